// Plain stand-in for the DevExpress.XtraBars.Ribbon namespace, written from this program's callers (not the real library).
// The ribbon is a tab control: one tab per page, its groups' items as buttons of a tool strip; the gallery is a list view.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public DefaultBoolean AllowFormGlass { get; set; }
    }

    public class RibbonControl : TabControl, ISupportInitialize
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 110;
        }
        public BarManager Manager { get; } = new BarManager();
        public BarItems Items => Manager.Items;
        /// <summary>The ribbon pages (RibbonPage tabs).</summary>
        public TabPageCollection Pages => TabPages;
        public RibbonPage SelectedPage { get => SelectedTab as RibbonPage; set => SelectedTab = value; }
        /// <summary>
        /// BeginInit and EndInit are empty in this stub, so each change made between them rebuilds
        /// the tab at once.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RibbonPage : TabPage
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
        public RibbonPage() { Controls.Add(strip); Groups = new RibbonPageGroupCollection(this); }
        public RibbonPageGroupCollection Groups { get; }

        /// <summary>Rebuilds the strip: per visible group its caption, then its items' buttons.</summary>
        internal void Rebuild()
        {
            var old = strip.Items.Cast<ToolStripItem>().ToList();
            strip.Items.Clear();
            old.ForEach(i => i.Dispose());
            foreach (var g in Groups.Where(g => g.Visible))
            {
                if (strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(new ToolStripLabel(g.Text) { ForeColor = SystemColors.GrayText });
                foreach (var item in g.ItemLinks) strip.Items.Add(item.CreateView(false));
            }
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        /// <summary>
        /// Only insertion is watched: removing or replacing a group leaves the page's tool strip as
        /// it was, whereas a DevExpress ribbon drops a removed group from view.
        /// </summary>
        protected override void InsertItem(int index, RibbonPageGroup group) { base.InsertItem(index, group); group.Page = page; page.Rebuild(); }
    }

    public class RibbonPageGroup : Component
    {
        string text = "";
        bool visible = true;
        public RibbonPageGroup() { ItemLinks.Changed = () => Page?.Rebuild(); }
        internal RibbonPage Page { get; set; }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Page?.Rebuild(); } }
        public bool Visible { get => visible; set { visible = value; Page?.Rebuild(); } }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>No skins exist in the stand-in: shown as a plain button with its caption.</summary>
    public class RibbonGalleryBarItem : BarItem { }

    public class BackstageViewButtonItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
    }

    public class BackstageViewTabItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
    }

    public class BackstageViewItemSeparator : Component
    {
        public string Name { get; set; }
    }

    public class GalleryItem
    {
        bool isChecked;
        internal ListViewItem View;
        /// <summary>
        /// Only image, caption, tag and checked state are kept. Hover image, description, image
        /// indexes, hint and visible are ignored, so every item shows and no description or hint
        /// appears, unlike DevExpress.
        /// </summary>
        public GalleryItem(Image image, Image hoverImage, string caption, string description, int imageIndex, int hoverImageIndex,
            object tag, string hint, bool visible, bool isChecked)
        { Image = image; Caption = caption; Tag = tag; this.isChecked = isChecked; }
        public Image Image { get; }
        public string Caption { get; }
        public object Tag { get; set; }
        public bool Checked { get => isChecked; set { isChecked = value; if (View?.ListView != null) View.Selected = value; } }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        readonly GalleryItemGroup group;
        internal GalleryItemCollection(GalleryItemGroup group) { this.group = group; }
        protected override void InsertItem(int index, GalleryItem item)
        {
            base.InsertItem(index, item);
            if (index == Count - 1 && group.Gallery?.Groups.LastOrDefault() == group) group.Gallery.Control.AddView(item);
            else group.Gallery?.Control.Fill();
        }
        protected override void ClearItems() { base.ClearItems(); group.Gallery?.Control.Fill(); }
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection(this); }
        internal GalleryControlGallery Gallery { get; set; }
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; }
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        readonly GalleryControlGallery gallery;
        internal GalleryItemGroupCollection(GalleryControlGallery gallery) { this.gallery = gallery; }
        protected override void InsertItem(int index, GalleryItemGroup group) { base.InsertItem(index, group); group.Gallery = gallery; gallery.Control.Fill(); }
    }

    public class GalleryControlGallery
    {
        internal GalleryControlGallery(GalleryControl control) { Control = control; Groups = new GalleryItemGroupCollection(this); }
        internal GalleryControl Control { get; }
        public GalleryItemGroupCollection Groups { get; }
        /// <summary>
        /// AllowFilter, HoverImageSize, ItemImageLocation and ScrollMode are only stored and
        /// nothing here reads them, so no filter box, hover image or smooth scrolling appears as it
        /// would in DevExpress. ImageSize is read only when Fill runs.
        /// </summary>
        public bool AllowFilter { get; set; }
        public Size HoverImageSize { get; set; }
        public Size ImageSize { get; set; } = new Size(32, 32);
        public Locations ItemImageLocation { get; set; }
        public GalleryScrollMode ScrollMode { get; set; }
        public bool ShowItemText { get; set; } = true;
        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler ItemDoubleClick;
        internal void RaiseItemClick(GalleryItem item, bool twice) =>
            (twice ? ItemDoubleClick : ItemClick)?.Invoke(this, new GalleryItemClickEventArgs(item));
    }

    /// <summary>Lists the gallery's items (image and caption, else tag) in a list view; a click raises ItemClick, a double click ItemDoubleClick.</summary>
    public class GalleryControl : Panel, ISupportInitialize
    {
        readonly ListView list = new ListView { Dock = DockStyle.Fill, MultiSelect = false, HideSelection = false, View = View.LargeIcon };
        readonly ImageList images = new ImageList { ColorDepth = ColorDepth.Depth32Bit };
        public GalleryControl()
        {
            Gallery = new GalleryControlGallery(this);
            list.LargeImageList = images;
            list.MouseClick += (s, e) => OnItemClick(e, false);
            list.MouseDoubleClick += (s, e) => OnItemClick(e, true);
            Controls.Add(list);
        }
        public GalleryControlGallery Gallery { get; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }

        void OnItemClick(MouseEventArgs e, bool twice)
        {
            if (list.GetItemAt(e.X, e.Y)?.Tag is GalleryItem item) Gallery.RaiseItemClick(item, twice);
        }
        internal void Fill()
        {
            list.BeginUpdate();
            list.Items.Clear();
            images.Images.Clear();
            images.ImageSize = Gallery.ImageSize;
            foreach (var item in Gallery.Groups.SelectMany(g => g.Items)) AddView(item);
            list.EndUpdate();
        }
        internal void AddView(GalleryItem item)
        {
            if (item.Image != null) images.Images.Add(item.Image);
            item.View = list.Items.Add(new ListViewItem(!Gallery.ShowItemText ? "" : item.Caption != "" ? item.Caption : Convert.ToString(item.Tag), item.Image != null ? images.Images.Count - 1 : -1) { Tag = item });
            item.View.Selected = item.Checked;
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>The designer's client area of a gallery control; the list view does the showing, so it stays hidden.</summary>
    public class GalleryControlClient : Control
    {
        public GalleryControlClient() { Visible = false; }
        public GalleryControl GalleryControl { get; set; }
    }
}
