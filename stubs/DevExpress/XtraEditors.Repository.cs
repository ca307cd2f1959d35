// Plain stand-in for the DevExpress.XtraEditors.Repository namespace, written from this program's callers (not the real library).
// A repository item is the settings bag of an editor; the owning editor listens to Changed and applies the settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum SmallChangeUseMode { ArrowKeys, ArrowKeysAndMouse }

    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int maxLength;
        TextEditStyles textEditStyle;
        /// <summary>Raised with the property name when a setting that the editor shows changes.</summary>
        internal event Action<string> Changed;
        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = null) { field = value; Changed?.Invoke(name); }
        protected void OnChanged(string name) => Changed?.Invoke(name);

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public int MaxLength { get => maxLength; set => Set(ref maxLength, value); }
        public TextEditStyles TextEditStyle { get => textEditStyle; set => Set(ref textEditStyle, value); }
        /// <summary>
        /// NullText, NullValuePrompt and AutoHeight are only stored, and no editor here reads them.
        /// DevExpress editors show NullText or the prompt while the value is empty.
        /// </summary>
        public string NullText { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();

        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(nameof(Appearance)); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => OnChanged(null);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        bool useSystemPasswordChar;
        public char PasswordChar { get => passwordChar; set => Set(ref passwordChar, value); }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set => Set(ref useSystemPasswordChar, value); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton button) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
    }

    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Precision and ShowDropDown are only stored. CalcEdit never opens a calculator drop-down,
        /// which the DevExpress CalcEdit does.
        /// </summary>
        public int Precision { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        internal RepositoryItemComboBox(ComboBoxItemCollection items) { Items = items; }
        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource;
        string displayMember, valueMember;
        public object DataSource { get => dataSource; set => Set(ref dataSource, value); }
        public string DisplayMember { get => displayMember; set => Set(ref displayMember, value); }
        public string ValueMember { get => valueMember; set => Set(ref valueMember, value); }
        /// <summary>
        /// Columns and the header, footer, search and best-fit settings are only stored. LookUpEdit
        /// lists DisplayMember alone, where a DevExpress lookup's drop-down shows a grid built from
        /// these Columns.
        /// </summary>
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int AutoSearchColumnIndex { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public int DropDownRows { get; set; } = 7;
        public SearchMode SearchMode { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue;
        public decimal MinValue { get => minValue; set => Set(ref minValue, value); }
        public decimal MaxValue { get => maxValue; set => Set(ref maxValue, value); }
        public SpinStyles SpinStyle { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        CheckStyles checkStyle;
        public string Caption { get => caption; set => Set(ref caption, value); }
        public CheckStyles CheckStyle { get => checkStyle; set => Set(ref checkStyle, value); }
        public int RadioGroupIndex { get; set; } = -1;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public event EventHandler EditValueChanged;
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItem
    {
        public event EventHandler Click;
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
    }

    /// <summary>Shows the image of the item whose Value equals the cell value.</summary>
    public class RepositoryItemImageComboBox : RepositoryItem
    {
        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public ImageCollection SmallImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        internal Image GetImage(object value)
        {
            var item = Items.Find(i => Equals(i.Value, value) || (value != null && !(value is DBNull) && Convert.ToString(i.Value) == Convert.ToString(value)));
            return item == null ? null : SmallImages?.Images[item.ImageIndex];
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public RepositoryItemRadioGroup() { Items.Changed = () => OnChanged(nameof(Items)); }
    }

    public class TrackBarLabel
    {
        public string Label { get; set; }
        public int Value { get; set; }
    }
    public class TrackBarLabelCollection : List<TrackBarLabel> { }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int minimum, maximum = 10, tickFrequency = 1, smallChange = 1, largeChange = 5;
        public int Minimum { get => minimum; set => Set(ref minimum, value); }
        public int Maximum { get => maximum; set => Set(ref maximum, value); }
        public int TickFrequency { get => tickFrequency; set => Set(ref tickFrequency, value); }
        public int SmallChange { get => smallChange; set => Set(ref smallChange, value); }
        public int LargeChange { get => largeChange; set => Set(ref largeChange, value); }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();
        public bool ShowLabels { get; set; }
        public bool ShowValueToolTip { get; set; }
        public SmallChangeUseMode SmallChangeUseMode { get; set; }
    }

    /// <summary>In-place editors of a grid (GridControl.RepositoryItems).</summary>
    public class RepositoryItemCollection : List<RepositoryItem>
    {
        public RepositoryItem Add(string editorName)
        {
            // Only "ImageComboBoxEdit" gives a matching item. Any other name, known or not, gives
            // a plain RepositoryItemTextEdit, whereas DevExpress creates the repository item
            // registered for that editor name.
            RepositoryItem item = editorName == "ImageComboBoxEdit" ? new RepositoryItemImageComboBox() : (RepositoryItem)new RepositoryItemTextEdit();
            Add(item);
            return item;
        }
    }
}
