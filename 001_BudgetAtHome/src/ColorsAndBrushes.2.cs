/*
 * Holds shared, read-only drawing resources: two text colours for the two kinds of amount, a set
 * of solid brushes for foreground and background, pale background colours for row types with their
 * focused variants, and three fonts. All fields are static and created once, on first use of the
 * class, so every caller gets the same instances.
 */
using System.Drawing;

namespace BudgetAtHome
{
    public static class ColorsAndBrushes
    {
        public static readonly Color colorKiadas = Color.FromArgb(160, 0, 0);
        public static readonly Color colorBevetel = Color.FromArgb(0, 160, 0);
        /// <summary>
        /// These brushes are single shared instances, so a caller that disposes one would break
        /// drawing for every other user; callers must only borrow them.
        /// </summary>
        public static readonly Brush backBrushNormal = new SolidBrush(Color.White);
        public static readonly Brush foreBrushNormal = new SolidBrush(Color.Black);
        public static readonly Brush backBrushFocused = new SolidBrush(Color.FromArgb(210, 210, 210));
        public static readonly Brush foreBrushKiadas = new SolidBrush(Color.FromArgb(160, 0, 0));
        public static readonly Brush foreBrushBevetel = new SolidBrush(Color.FromArgb(0, 160, 0));
        public static readonly Brush foreBrushAthelyezett = new SolidBrush(Color.FromArgb(200, 200, 200));
        public static readonly Brush foreBrushEgyenleg = new SolidBrush(Color.FromArgb(40, 40, 160));
        public static readonly Brush foreBrushGhostItem = new SolidBrush(Color.FromArgb(200, 200, 200));
        /// <summary>
        /// Despite the Brush in their names, the backBrush fields from here on are Color values, so
        /// a caller must build its own brush or use them as a control's back colour; every Focused
        /// variant uses the same grey (210, 210, 210) as backBrushFocused.
        /// </summary>
        public static readonly Color backBrushKiadas = Color.FromArgb(250, 235, 235);
        public static readonly Color backBrushKiadasFocused = Color.FromArgb(210, 210, 210);
        public static readonly Color backBrushBevetel = Color.FromArgb(230, 245, 230);
        public static readonly Color backBrushBevetelFocused = Color.FromArgb(210, 210, 210);
        public static readonly Color backBrushHighValueCost = Color.FromArgb(250, 215, 215);
        public static readonly Color backBrushHighValueCostFocused = Color.FromArgb(210, 210, 210);
        public static readonly Color backBrushMegtakaritas = Color.FromArgb(250, 235, 250);
        public static readonly Color backBrushMegtakaritasFocused = Color.FromArgb(210, 210, 210);
        /// <summary>
        /// normalFont and focusedFont have identical family, size and style, so switching between
        /// them changes nothing visible; boldFont differs only in style.
        /// </summary>
        public static readonly Font normalFont = new Font("Trebuchet MS", 9f);
        public static readonly Font focusedFont = new Font("Trebuchet MS", 9f);
        public static readonly Font boldFont = new Font("Trebuchet MS", 9f, FontStyle.Bold);
    }
}
