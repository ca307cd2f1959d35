/*
 * Holds the shared colors, brushes and fonts for drawing rows by kind: cost, income, moved,
 * balance, ghost, high-value cost and saving. Each kind has a normal and a focused look.
 * Everything is created once when the class is first used and then reused.
 */
namespace BudgetAtHome {
    public static class ColorsAndBrushes {
        /// <summary>
        /// These two colors use the same RGB values as foreBrushKiadas and foreBrushBevetel below,
        /// and as the private colors in ResourceHelper, so changing one tone means changing all of
        /// them.
        /// </summary>
        public static readonly Color colorKiadas = Color.FromArgb(160, 0, 0);
        public static readonly Color colorBevetel = Color.FromArgb(0, 160, 0);
        /// <summary>
        /// The brushes and fonts are GDI+ objects shared by every caller, so disposing one would
        /// break drawing everywhere else that uses it.
        /// </summary>
        public static readonly Brush backBrushNormal = new SolidBrush(Color.White);
        public static readonly Brush foreBrushNormal = new SolidBrush(Color.Black);
        public static readonly Brush backBrushFocused = new SolidBrush(Color.FromArgb(210, 210, 210));
        public static readonly Brush foreBrushKiadas = new SolidBrush(Color.FromArgb(160, 0, 0));
        public static readonly Brush foreBrushBevetel = new SolidBrush(Color.FromArgb(0, 160, 0));
        public static readonly Brush foreBrushAthelyezett = new SolidBrush(Color.FromArgb(200, 200, 200));
        public static readonly Brush foreBrushEgyenleg = new SolidBrush(Color.FromArgb(40, 40, 160));
        public static readonly Brush foreBrushGhostItem = new SolidBrush(Color.FromArgb(200, 200, 200));
        public static readonly Color backBrushKiadas = Color.FromArgb(250, 235, 235);
        /// <summary>
        /// Every focused background uses the same gray (210,210,210), whatever the row kind, so
        /// focus looks the same across kinds.
        /// </summary>
        public static readonly Color backBrushKiadasFocused = Color.FromArgb(210, 210, 210);
        public static readonly Color backBrushBevetel = Color.FromArgb(230, 245, 230);
        public static readonly Color backBrushBevetelFocused = Color.FromArgb(210, 210, 210);
        public static readonly Color backBrushHighValueCost = Color.FromArgb(250, 215, 215);
        public static readonly Color backBrushHighValueCostFocused = Color.FromArgb(210, 210, 210);
        public static readonly Color backBrushMegtakaritas = Color.FromArgb(250, 235, 250);
        public static readonly Color backBrushMegtakaritasFocused = Color.FromArgb(210, 210, 210);
        /// <summary>
        /// normalFont and focusedFont are identical, so focus changes only the background; only
        /// boldFont differs.
        /// </summary>
        public static readonly Font normalFont = new("Trebuchet MS", 9);
        public static readonly Font focusedFont = new("Trebuchet MS", 9);
        public static readonly Font boldFont = new("Trebuchet MS", 9, FontStyle.Bold);
    }
}
