// Plain stand-in for the DevExpress.XtraTab namespace, written from this program's callers (not the real library).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Maps the tab control onto a WinForms TabControl; unlike the library, PageEnabled is only
    /// stored, so a disabled page can still be selected, and BorderStyle, BorderStylePage,
    /// LookAndFeel and TabPageWidth do not change how tabs look.
    /// </summary>
    public class XtraTabPage : TabPage
    {
        public bool PageEnabled { get; set; } = true;
    }

    public class XtraTabPageCollection
    {
        readonly TabControl.TabPageCollection pages;
        internal XtraTabPageCollection(TabControl.TabPageCollection pages) { this.pages = pages; }
        public void AddRange(XtraTabPage[] pages) => this.pages.AddRange(pages);
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A tab control of XtraTabPages; with ShowTabHeader False the tab headers are hidden.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(base.TabPages); }
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public int TabPageWidth { get; set; }
        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                if (value != DefaultBoolean.False) return;
                Appearance = TabAppearance.FlatButtons;
                ItemSize = new Size(0, 1);
                SizeMode = TabSizeMode.Fixed;
            }
        }
        public event TabPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(SelectedTabPage));
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
