// Plain stand-in for the DevExpress.XtraEditors.Controls namespace, written from this program's callers (not the real library).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CheckStyles { Standard, Radio }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum SpinStyles { Vertical, Horizontal }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButtonImageOptions { }

    /// <summary>An editor button; grid cells show it by its Kind.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// All arguments but the kind are dropped, so caption, width, visibility, tooltip and tag
        /// are lost, whereas DevExpress keeps each of them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
            : this(kind) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, object superTip, bool enableImageTransparency)
            : this(kind) { }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class SpinEventArgs : EventArgs { }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    /// <summary>Asks the handler for the value of a field that the lookup's rows do not have.</summary>
    public class GetNotInListValueEventArgs : EventArgs
    {
        public GetNotInListValueEventArgs(string fieldName, int recordIndex) { FieldName = fieldName; RecordIndex = recordIndex; }
        public string FieldName { get; }
        public int RecordIndex { get; }
        public object Value { get; set; }
    }
    public delegate void GetNotInListValueEventHandler(object sender, GetNotInListValueEventArgs e);

    /// <summary>Items of a ComboBoxEdit: kept in the owner's ComboBox, which then reselects its EditValue.</summary>
    public class ComboBoxItemCollection
    {
        readonly ComboBox box;
        internal Action Changed;
        internal ComboBoxItemCollection(ComboBox box) { this.box = box; }
        public int Count => box.Items.Count;
        public object this[int index] => box.Items[index];
        public int IndexOf(object item) => item == null ? -1 : box.Items.IndexOf(item);
        public void Add(object item) { box.Items.Add(item); Changed?.Invoke(); }
        public void AddRange(object[] items) { box.Items.AddRange(items); Changed?.Invoke(); }
        public void Clear() { box.Items.Clear(); Changed?.Invoke(); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(int imageIndex) { ImageIndex = imageIndex; Value = imageIndex; }
        public int ImageIndex { get; }
        public object Value { get; }
    }
    public class ImageComboBoxItemCollection : List<ImageComboBoxItem> { }

    public class LookUpColumnInfo
    {
        /// <summary>
        /// Both constructors keep nothing, so field name, caption, width and format are lost,
        /// unlike DevExpress, which uses them for the lookup's popup columns.
        /// </summary>
        public LookUpColumnInfo(string fieldName, int width, string caption) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
            bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) { }
    }
    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }

    public class RadioGroupItem
    {
        string description;
        internal Action Changed;
        public RadioGroupItem(object value, string description) { Value = value; this.description = description; }
        public object Value { get; set; }
        public string Description { get => description; set { description = value; Changed?.Invoke(); } }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal Action Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        /// <summary>
        /// Only insertion and clearing raise Changed. Removing or replacing an item leaves the
        /// shown group as it was, whereas a DevExpress radio group updates on any change to its
        /// items.
        /// </summary>
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); item.Changed = () => Changed?.Invoke(); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
}
