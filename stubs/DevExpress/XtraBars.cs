// Plain stand-in for the DevExpress.XtraBars namespace, written from this program's callers (not the real library).
// Bar items are shown as tool strip buttons (ribbon) or menu items (popup menu); a click raises ItemClick.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
    }

    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public string Caption { get => caption; set { caption = value; UpdateViews(); } }
        public bool Enabled { get => enabled; set { enabled = value; UpdateViews(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image LargeGlyph { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>A tool strip button (menu == false) or menu item showing this item; it follows later changes.</summary>
        internal ToolStripItem CreateView(bool menu)
        {
            ToolStripItem v = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            v.Click += (s, e) => PerformClick();
            views.RemoveAll(x => x.IsDisposed);
            views.Add(v);
            UpdateView(v);
            return v;
        }
        protected void UpdateViews() { foreach (var v in views) UpdateView(v); }
        /// <summary>
        /// Only caption and enabled state reach the views. ImageOptions.Image and LargeGlyph are
        /// never drawn, so every button and menu entry is text only, unlike DevExpress, which shows
        /// the item's glyph.
        /// </summary>
        protected virtual void UpdateView(ToolStripItem v) { v.Text = caption; v.Enabled = enabled; }
        internal virtual void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    /// <summary>With ButtonStyle Check a click toggles Down; Down items of one manager sharing a GroupIndex (!= 0) exclude each other.</summary>
    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool Down
        {
            get => down;
            set
            {
                down = value;
                if (value && GroupIndex != 0 && Manager != null)
                    foreach (var b in Manager.Items.OfType<BarButtonItem>())
                        if (b != this && b.GroupIndex == GroupIndex) b.Down = false;
                UpdateViews();
            }
        }
        protected override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            if (v is ToolStripButton b) b.Checked = down;
            else if (v is ToolStripMenuItem m) m.Checked = down;
        }
        internal override void PerformClick()
        {
            if (ButtonStyle == BarButtonStyle.Check && !(down && GroupIndex != 0)) Down = !down;
            base.PerformClick();
        }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = manager; }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarDockControls : List<BarDockControl> { }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class BarManagerProperties
    {
        /// <summary>
        /// These settings are only stored and nothing here reads them, so glyph sizes, large icons
        /// and link lighting have no effect on how items look, unlike DevExpress.
        /// </summary>
        public bool AllowLinkLighting { get; set; }
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
        public bool LargeIcons { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Items linked into a ribbon page group; the group redraws when they change.</summary>
    public class BarItemLinkCollection : Collection<BarItem>
    {
        internal Action Changed;
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class LinksInfo : List<LinkPersistInfo> { }

    /// <summary>Shows its linked items as a context menu.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;
        public PopupMenu(IContainer container) { container?.Add(this); }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            menu?.Dispose();
            menu = new ContextMenuStrip();
            foreach (var link in LinksPersistInfo) menu.Items.Add(link.Item.CreateView(true));
            menu.Show(screenPoint);
        }
        protected override void Dispose(bool disposing) { if (disposing) menu?.Dispose(); base.Dispose(disposing); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
