// Plain stand-in for the DevExpress.XtraEditors namespace, written from this program's callers (not the real library).
// Each editor is the nearest WinForms control; EditValue follows the control's value and EditValueChanged fires on change.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum DropDownArrowStyle { Default, Show, Hide, SplitButton }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum FormatCondition { None, Equal, NotEqual, Less, Greater, LessOrEqual, GreaterOrEqual, Expression }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    static class Edit
    {
        /// <summary>EnterMoveNextControl: Enter moves the focus to the next control.</summary>
        internal static bool EnterMoves(Control c, Keys key, bool on)
        {
            if (!on || key != Keys.Enter) return false;
            (c.FindForm() ?? c.Parent)?.SelectNextControl(c, true, true, true, true);
            return true;
        }

        internal static System.Windows.Forms.BorderStyle Border(BorderStyles b) =>
            b == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;

        internal static bool SameValue(object a, object b) =>
            Equals(a, b) || (a != null && b != null && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture));
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard WinForms message box. DevExpress XtraMessageBox shows its own form
        /// painted with the application's skin.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
    }

    public class XtraForm : Form
    {
        // The program shows its dialogs without disposing them; Mono's finalizer would tear them down on its own
        // thread (Form.Dispose(false) lays out the owner there) and end the process. So a form is disposed only
        // by the code that opened it, or not at all.
        public XtraForm() { GC.SuppressFinalize(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormBorderEffect FormBorderEffect { get; set; }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Mono leaves a form disabled when ShowDialog follows an earlier Show (the login form does so).
            if (Visible && Modal) BeginInvoke((Action)(() => { Enabled = false; Enabled = true; }));
        }
    }

    public class XtraUserControl : UserControl { }

    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = Edit.Border(value); } }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        /// <summary>
        /// Vertical sizes like Horizontal here, growing to fit a single line. A DevExpress
        /// LabelControl in Vertical mode keeps its width, wraps the text and grows only in height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }

        void ApplyAppearance()
        {
            var a = Appearance;
            if (a.Options.UseFont) Font = a.Font;
            if (a.Options.UseForeColor) ForeColor = a.ForeColor;
            if (a.Options.UseBackColor) BackColor = a.BackColor;
            var h = a.TextOptions.HAlignment;
            var v = a.TextOptions.VAlignment;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public class SimpleButton : Button { }

    /// <summary>Opens its DropDownControl menu under the button on click.</summary>
    public class DropDownButton : SimpleButton
    {
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The menu opens on a click anywhere on the button, and DropDownArrowStyle is ignored.
            // In DevExpress, by default a click on the main part raises Click only, and the
            // separate arrow opens the menu.
            DropDownControl?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    public class SimpleButtonImageOptions
    {
        readonly ButtonBase owner;
        internal SimpleButtonImageOptions(ButtonBase owner) { this.owner = owner; }
        public Image Image { get => owner.Image; set => owner.Image = value; }
    }

    /// <summary>A toggle button; buttons of one parent with the same GroupIndex (>= 0) act as radio buttons.</summary>
    public class CheckButton : CheckBox
    {
        public CheckButton()
        {
            Appearance = System.Windows.Forms.Appearance.Button;
            AutoCheck = false;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            ImageOptions = new SimpleButtonImageOptions(this);
        }
        public int GroupIndex { get; set; } = -1;
        public SimpleButtonImageOptions ImageOptions { get; }
        protected override void OnClick(EventArgs e)
        {
            if (GroupIndex < 0 || !Checked) Checked = !Checked;
            base.OnClick(e);
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && GroupIndex >= 0 && Parent != null)
                foreach (var b in Parent.Controls.OfType<CheckButton>())
                    if (b != this && b.GroupIndex == GroupIndex) b.Checked = false;
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>Only used as a type whose EditValue is read; the editors below do not derive from it.</summary>
    public class BaseEdit : Control
    {
        public virtual object EditValue { get; set; }
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.Changed += n => ApplyProperties();
        }
        internal virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties { get; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// Text backs EditValue, so a number set here reads back as its string and null reads back
        /// as an empty string. DevExpress TextEdit returns the assigned object, null included.
        /// </summary>
        public virtual object EditValue { get => Text; set => Text = Convert.ToString(value); }
        public event EventHandler EditValueChanged;
        protected void RaiseEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); OnTextEdited(); }
        protected virtual void OnTextEdited() => RaiseEditValueChanged();
        protected override bool ProcessDialogKey(Keys keyData) => Edit.EnterMoves(this, keyData, EnterMoveNextControl) || base.ProcessDialogKey(keyData);
        protected virtual void ApplyProperties()
        {
            var p = Properties;
            MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            ReadOnly = p.ReadOnly;
            PasswordChar = p.PasswordChar;
            UseSystemPasswordChar = p.UseSystemPasswordChar;
            if (p.Appearance.Options.UseFont) Font = p.Appearance.Font;
        }
    }

    /// <summary>
    /// No editor buttons are drawn and this control never raises ButtonClick, so it works as a
    /// plain text box. DevExpress ButtonEdit draws a button beside the text by default.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A numeric text box: Value/EditValue is the parsed text, shown with DisplayFormat outside editing.</summary>
    public class CalcEdit : TextEdit
    {
        decimal value;
        bool showing;
        public CalcEdit() { TextAlign = HorizontalAlignment.Right; ShowValue(); }
        internal override RepositoryItemTextEdit CreateProperties() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;

        public decimal Value
        {
            get => value;
            set { bool changed = this.value != value; this.value = value; ShowValue(); if (changed) RaiseEditValueChanged(); }
        }
        public override object EditValue
        {
            get => value;
            set => Value = value == null || value is DBNull ? 0m : Convert.ToDecimal(value);
        }

        void ShowValue()
        {
            showing = true;
            Text = (Focused ? Properties.EditFormat : Properties.DisplayFormat).Format(value);
            showing = false;
        }
        protected override void OnTextEdited()
        {
            if (showing) return;
            var culture = CultureInfo.CurrentCulture.NumberFormat;
            string s = new string(Text.Where(ch => char.IsDigit(ch) || ch == '-' || culture.NumberDecimalSeparator.IndexOf(ch) >= 0
                || culture.NumberGroupSeparator.IndexOf(ch) >= 0 && !char.IsWhiteSpace(ch)).ToArray());
            decimal d = 0m;
            if (s.Length > 0 && !decimal.TryParse(s, NumberStyles.Number, culture, out d)) return;
            if (d == value) return;
            value = d;
            RaiseEditValueChanged();
        }
        protected override void ApplyProperties() { base.ApplyProperties(); if (!Focused) ShowValue(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ShowValue(); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); ShowValue(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); ShowValue(); }
    }

    /// <summary>A date text box (DisplayFormat, else the short date pattern); EditValue is null while empty. Up/Down spin it.</summary>
    public class DateEdit : TextBox
    {
        DateTime? value;
        bool showing;
        /// <summary>
        /// Only a text box: no calendar drops down, so a date is typed or stepped with Up/Down.
        /// DevExpress DateEdit opens a calendar from its drop-down button.
        /// </summary>
        public DateEdit() { Properties.Changed += n => { ReadOnly = Properties.ReadOnly; ShowValue(); }; }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler DateTimeChanged;
        public event EventHandler EditValueChanged;
        public event SpinEventHandler Spin;

        public object EditValue
        {
            get => value;
            set => SetValue(value == null || value is DBNull ? (DateTime?)null : Convert.ToDateTime(value), true);
        }
        public DateTime DateTime { get => value ?? DateTime.MinValue; set => SetValue(value, true); }

        string Format => string.IsNullOrEmpty(Properties.DisplayFormat.FormatString)
            ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern : Properties.DisplayFormat.FormatString;
        void SetValue(DateTime? v, bool show)
        {
            bool changed = v != value;
            value = v;
            if (show) ShowValue();
            if (!changed) return;
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        void ShowValue()
        {
            showing = true;
            Text = value?.ToString(Format) ?? "";
            showing = false;
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (showing) return;
            string t = Text.Trim();
            if (t.Length == 0) SetValue(null, false);
            else if (DateTime.TryParseExact(t, Format, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out var d)
                || DateTime.TryParse(t, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d)) SetValue(d, false);
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ShowValue(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); ShowValue(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (ReadOnly || e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) return;
            int step = e.KeyCode == Keys.Up ? 1 : -1;
            var d = value ?? DateTime.Today;
            SetValue(Format.Contains("d") ? d.AddDays(step) : d.AddMonths(step), true);
            e.Handled = true;
            Spin?.Invoke(this, new SpinEventArgs());
        }
        protected override bool ProcessDialogKey(Keys keyData) => Edit.EnterMoves(this, keyData, EnterMoveNextControl) || base.ProcessDialogKey(keyData);
    }

    /// <summary>A drop-down list of Properties.Items; EditValue is the selected item and is reselected when the items change.</summary>
    public class ComboBoxEdit : ComboBox
    {
        object editValue;
        bool syncing;
        public ComboBoxEdit()
        {
            // Typing is never allowed, and an EditValue outside Items selects nothing. A
            // DevExpress ComboBoxEdit lets text be typed by default and shows an EditValue that is
            // not in Items.
            DropDownStyle = ComboBoxStyle.DropDownList;
            var items = new ComboBoxItemCollection(this) { Changed = SelectEditValue };
            Properties = new RepositoryItemComboBox(items);
        }
        public RepositoryItemComboBox Properties { get; }
        public event EventHandler EditValueChanged;
        public object EditValue { get => editValue; set { editValue = value; SelectedIndex = Properties.Items.IndexOf(value); } }

        void SelectEditValue()
        {
            syncing = true;
            SelectedIndex = Properties.Items.IndexOf(editValue);
            syncing = false;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (syncing) return;
            if (SelectedIndex >= 0) editValue = SelectedItem;
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A drop-down list of Properties.DataSource rows showing DisplayMember; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEdit : ComboBox
    {
        object editValue;
        bool filling;
        sealed class Row
        {
            public object Value;
            public string Text;
            public override string ToString() => Text;
        }

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties.Changed += n => Fill();
        }
        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged;
        public event GetNotInListValueEventHandler GetNotInListValue;

        public object EditValue
        {
            get => editValue;
            set
            {
                bool changed = !Edit.SameValue(editValue, value);
                editValue = value;
                SelectEditValue();
                if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Fill()
        {
            filling = true;
            Items.Clear();
            if (Properties.DataSource is IList list)
                for (int i = 0; i < list.Count; i++)
                    Items.Add(new Row { Value = Field(list, i, Properties.ValueMember), Text = Convert.ToString(Field(list, i, Properties.DisplayMember)) });
            // ReadOnly disables the whole control here, so it greys out and takes no focus. A
            // read-only DevExpress editor stays enabled and focusable.
            if (Properties.ReadOnly) Enabled = false;
            filling = false;
            SelectEditValue();
        }
        object Field(IList list, int index, string member)
        {
            object row = list[index];
            if (string.IsNullOrEmpty(member) || row == null) return row;
            var p = TypeDescriptor.GetProperties(row)[member];
            if (p != null) return p.GetValue(row);
            var e = new GetNotInListValueEventArgs(member, index);
            GetNotInListValue?.Invoke(this, e);
            return e.Value;
        }
        void SelectEditValue()
        {
            filling = true;
            int i = Items.Count - 1;
            while (i >= 0 && !Edit.SameValue(((Row)Items[i]).Value, editValue)) i--;
            SelectedIndex = i;
            filling = false;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (filling || SelectedIndex < 0) return;
            editValue = ((Row)SelectedItem).Value;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override bool ProcessDialogKey(Keys keyData) => Edit.EnterMoves(this, keyData, EnterMoveNextControl) || base.ProcessDialogKey(keyData);
    }

    /// <summary>A check box; with CheckStyle Radio it is one of the radio boxes of its parent that share RadioGroupIndex.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += n =>
            {
                if (n == nameof(RepositoryItemCheckEdit.Caption)) Text = Properties.Caption;
                AutoCheck = Properties.CheckStyle != CheckStyles.Radio;
            };
        }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public bool EnterMoveNextControl { get; set; }
        /// <summary>
        /// The getter gives Checked as a bool even when ValueChecked and ValueUnchecked hold other
        /// values. DevExpress CheckEdit returns ValueChecked or ValueUnchecked.
        /// </summary>
        public object EditValue { get => Checked; set => Checked = value is bool b ? b : Edit.SameValue(value, Properties.ValueChecked); }

        bool IsRadio => Properties.CheckStyle == CheckStyles.Radio;
        protected override void OnClick(EventArgs e)
        {
            if (IsRadio) Checked = true;
            base.OnClick(e);
        }
        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && IsRadio && Parent != null)
                foreach (var c in Parent.Controls.OfType<CheckEdit>())
                    if (c != this && c.IsRadio && c.Properties.RadioGroupIndex == Properties.RadioGroupIndex) c.Checked = false;
            base.OnCheckedChanged(e);
        }
        protected override bool ProcessDialogKey(Keys keyData) => Edit.EnterMoves(this, keyData, EnterMoveNextControl) || base.ProcessDialogKey(keyData);
    }

    /// <summary>Radio buttons for Properties.Items, one per row; EditValue is the Value of the chosen item.</summary>
    public class RadioGroup : Panel
    {
        object editValue;
        public RadioGroup()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Properties.Changed += n => Build();
        }
        public RepositoryItemRadioGroup Properties { get; } = new RepositoryItemRadioGroup();
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => editValue;
            set
            {
                int old = SelectedIndex;
                editValue = value;
                ShowSelection();
                if (old != SelectedIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                // Raised on every set, even when the value is the same. DevExpress raises
                // EditValueChanged only when the value changes.
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Edit.SameValue(Properties.Items[i].Value, editValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        void Build()
        {
            while (Controls.Count > 0) Controls[0].Dispose();
            int n = Properties.Items.Count;
            for (int i = 0; i < n; i++)
            {
                int index = i;
                var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, AutoCheck = false, Left = 6 };
                rb.Top = ClientSize.Height * (2 * i + 1) / (2 * n) - rb.PreferredSize.Height / 2;
                rb.Click += (s, e) => SelectedIndex = index;
                Controls.Add(rb);
            }
            ShowSelection();
        }
        void ShowSelection()
        {
            int sel = SelectedIndex;
            for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == sel;
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Build(); }
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            // Until MinValue or MaxValue is set, the range is fixed at minus to plus one billion.
            // A DevExpress SpinEdit whose MinValue and MaxValue are both zero has no limits.
            Minimum = -1000000000m;
            Maximum = 1000000000m;
            Properties.Changed += n =>
            {
                if (Properties.MinValue == 0m && Properties.MaxValue == 0m) return;
                Minimum = Properties.MinValue;
                Maximum = Math.Max(Properties.MinValue, Properties.MaxValue);
            };
        }
        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        public object EditValue { get => Value; set => Value = Convert.ToDecimal(value); }
    }

    /// <summary>A track bar; an EditValue set before the range is kept until the range allows it.</summary>
    public class TrackBarControl : TrackBar, ISupportInitialize
    {
        int? pending;
        public TrackBarControl() { Properties.Changed += n => ApplyProperties(); }
        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();
        public object EditValue { get => Value; set { pending = Convert.ToInt32(value); ApplyProperties(); } }

        void ApplyProperties()
        {
            var p = Properties;
            Minimum = p.Minimum;
            Maximum = Math.Max(p.Minimum, p.Maximum);
            TickFrequency = p.TickFrequency;
            SmallChange = p.SmallChange;
            LargeChange = p.LargeChange;
            if (pending is int v)
            {
                Value = Math.Min(Math.Max(v, Minimum), Maximum);
                if (v == Value) pending = null;
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class PictureEdit : PictureBox
    {
        BorderStyles borderStyle;
        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; }
        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        /// <summary>
        /// ShowCameraMenuItem is ignored and no context menu is shown. DevExpress PictureEdit
        /// offers a menu to cut, copy, paste, load and save the image.
        /// </summary>
        public object EditValue { get => Image; set => Image = value as Image; }
        public new BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; base.BorderStyle = Edit.Border(value); } }
    }

    public class SplitGroupPanel : Panel
    {
        public SplitGroupPanel() { Dock = DockStyle.Fill; }
    }

    /// <summary>A SplitContainer whose panels are SplitGroupPanels; the splitter position is kept within the size.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        int position = -1;
        bool applying;
        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
            SplitterMoved += (s, e) => { if (!applying) position = SplitterDistance; };
        }
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool Horizontal
        {
            get => Orientation == Orientation.Vertical;
            set => Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
        }
        public int SplitterPosition { get => SplitterDistance; set { position = value; ApplyPosition(); } }

        void ApplyPosition()
        {
            int max = (Horizontal ? Width : Height) - Panel2MinSize - SplitterWidth;
            if (position < 0 || max <= Panel1MinSize) return;
            applying = true;
            SplitterDistance = Math.Max(Panel1MinSize, Math.Min(position, max));
            applying = false;
        }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ApplyPosition(); }
        // The designer adds the panels' children before it sizes the control; Mono measures their anchors
        // again when a layout resumes, so the panels stay suspended until the control has its size.
        void ISupportInitialize.BeginInit() { Panel1.SuspendLayout(); Panel2.SuspendLayout(); }
        void ISupportInitialize.EndInit() { Panel1.ResumeLayout(false); Panel2.ResumeLayout(false); }
    }

    /// <summary>A format rule: values meeting Condition against Expression take Appearance.</summary>
    public class FormatConditionRuleValue
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatCondition Condition { get; set; }
        public string Expression { get; set; }
    }
}
