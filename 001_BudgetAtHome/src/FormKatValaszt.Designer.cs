namespace BudgetAtHome
{
    partial class FormKatValaszt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKatValaszt));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcKategoria = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.gridValaszt = new DevExpress.XtraGrid.GridControl();
            this.gridViewValaszt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKtgTipusNev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelMain = new DevExpress.XtraEditors.LabelControl();
            this.eSearch = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcKategoria)).BeginInit();
            this.gcKategoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridValaszt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValaszt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eSearch.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcKategoria
            // 
            this.gcKategoria.Controls.Add(this.galleryControlClient1);
            this.gcKategoria.DesignGalleryGroupIndex = 0;
            this.gcKategoria.DesignGalleryItemIndex = 0;
            this.gcKategoria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcKategoria.Gallery.AllowFilter = false;
            this.gcKategoria.Gallery.HoverImageSize = new System.Drawing.Size(16, 16);
            this.gcKategoria.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.gcKategoria.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            this.gcKategoria.Gallery.ScrollMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryScrollMode.Smooth;
            this.gcKategoria.Gallery.ShowItemText = true;
            this.gcKategoria.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.gcKategoria_Gallery_ItemDoubleClick);
            this.gcKategoria.Location = new System.Drawing.Point(0, 0);
            this.gcKategoria.Name = "gcKategoria";
            this.gcKategoria.Size = new System.Drawing.Size(664, 248);
            this.gcKategoria.TabIndex = 0;
            this.gcKategoria.Text = "Kategóriák";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.gcKategoria;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(643, 244);
            // 
            // gridValaszt
            // 
            this.gridValaszt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridValaszt.Location = new System.Drawing.Point(0, 0);
            this.gridValaszt.MainView = this.gridViewValaszt;
            this.gridValaszt.Name = "gridValaszt";
            this.gridValaszt.Size = new System.Drawing.Size(664, 298);
            this.gridValaszt.TabIndex = 0;
            this.gridValaszt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewValaszt});
            this.gridValaszt.DoubleClick += new System.EventHandler(this.gridValaszt_DoubleClick);
            // 
            // gridViewValaszt
            // 
            this.gridViewValaszt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKep,
            this.colKtgTipusNev});
            this.gridViewValaszt.GridControl = this.gridValaszt;
            this.gridViewValaszt.Name = "gridViewValaszt";
            this.gridViewValaszt.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewValaszt.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewValaszt.OptionsBehavior.ReadOnly = true;
            this.gridViewValaszt.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewValaszt.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewValaszt.OptionsCustomization.AllowFilter = false;
            this.gridViewValaszt.OptionsCustomization.AllowGroup = false;
            this.gridViewValaszt.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewValaszt.OptionsCustomization.AllowSort = false;
            this.gridViewValaszt.OptionsMenu.EnableColumnMenu = false;
            this.gridViewValaszt.OptionsMenu.EnableFooterMenu = false;
            this.gridViewValaszt.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewValaszt.OptionsView.ShowColumnHeaders = false;
            this.gridViewValaszt.OptionsView.ShowGroupPanel = false;
            this.gridViewValaszt.OptionsView.ShowIndicator = false;
            this.gridViewValaszt.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewValaszt_CustomUnboundColumnData);
            // 
            // colKep
            // 
            this.colKep.FieldName = "Kep";
            this.colKep.Name = "colKep";
            this.colKep.OptionsColumn.AllowEdit = false;
            this.colKep.OptionsColumn.ReadOnly = true;
            this.colKep.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.colKep.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colKep.Visible = true;
            this.colKep.VisibleIndex = 0;
            this.colKep.Width = 30;
            // 
            // colKtgTipusNev
            // 
            this.colKtgTipusNev.Caption = "Kategória";
            this.colKtgTipusNev.FieldName = "KtgTipusNev";
            this.colKtgTipusNev.Name = "colKtgTipusNev";
            this.colKtgTipusNev.OptionsColumn.AllowEdit = false;
            this.colKtgTipusNev.OptionsColumn.ReadOnly = true;
            this.colKtgTipusNev.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colKtgTipusNev.Visible = true;
            this.colKtgTipusNev.VisibleIndex = 1;
            this.colKtgTipusNev.Width = 516;
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Location = new System.Drawing.Point(10, 31);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gcKategoria);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.gridValaszt);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(664, 551);
            this.splitContainerControl.SplitterPosition = 248;
            this.splitContainerControl.TabIndex = 26;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // labelMain
            // 
            this.labelMain.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelMain.Location = new System.Drawing.Point(12, 9);
            this.labelMain.Name = "labelMain";
            this.labelMain.Size = new System.Drawing.Size(325, 13);
            this.labelMain.TabIndex = 27;
            this.labelMain.Text = "Duplakattintással válasszon új, vagy meglévő kategóriát:";
            // 
            // eSearch
            // 
            this.eSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eSearch.Location = new System.Drawing.Point(464, 3);
            this.eSearch.Name = "eSearch";
            this.eSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, ((System.Drawing.Image)(resources.GetObject("buttonEdit1.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.eSearch.Properties.NullValuePrompt = "Keresés";
            this.eSearch.Size = new System.Drawing.Size(210, 22);
            this.eSearch.TabIndex = 0;
            this.eSearch.EditValueChanged += new System.EventHandler(this.eSearch_EditValueChanged);
            // 
            // FormKatValaszt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 594);
            this.Controls.Add(this.eSearch);
            this.Controls.Add(this.labelMain);
            this.Controls.Add(this.splitContainerControl);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormKatValaszt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kategória kiválasztása";
            ((System.ComponentModel.ISupportInitialize)(this.gcKategoria)).EndInit();
            this.gcKategoria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridValaszt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValaszt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eSearch.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.GalleryControl gcKategoria;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraGrid.GridControl gridValaszt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewValaszt;
        private DevExpress.XtraGrid.Columns.GridColumn colKtgTipusNev;
        private DevExpress.XtraGrid.Columns.GridColumn colKep;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.LabelControl labelMain;
        private DevExpress.XtraEditors.ButtonEdit eSearch;
    }
}
