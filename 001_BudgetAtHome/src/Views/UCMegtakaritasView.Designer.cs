namespace BudgetAtHome.Views
{
    partial class UCMegtakaritasView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridMegtakaritas = new DevExpress.XtraGrid.GridControl();
            this.gridViewMegtakaritas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sd = new System.Windows.Forms.SaveFileDialog();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.biEdit = new DevExpress.XtraBars.BarButtonItem();
            this.biDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridMegtakaritas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMegtakaritas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMegtakaritas
            // 
            this.gridMegtakaritas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMegtakaritas.Location = new System.Drawing.Point(0, 0);
            this.gridMegtakaritas.MainView = this.gridViewMegtakaritas;
            this.gridMegtakaritas.Name = "gridMegtakaritas";
            this.gridMegtakaritas.Size = new System.Drawing.Size(786, 485);
            this.gridMegtakaritas.TabIndex = 1;
            this.gridMegtakaritas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMegtakaritas});
            // 
            // gridViewMegtakaritas
            // 
            this.gridViewMegtakaritas.Appearance.EvenRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.FocusedCell.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.FocusedRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.GroupRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.HorzLine.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.OddRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.OddRow.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.Preview.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.gridViewMegtakaritas.Appearance.Preview.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.Row.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.Row.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.RowSeparator.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.SelectedRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewMegtakaritas.Appearance.VertLine.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewMegtakaritas.Appearance.VertLine.Options.UseFont = true;
            this.gridViewMegtakaritas.GridControl = this.gridMegtakaritas;
            this.gridViewMegtakaritas.Name = "gridViewMegtakaritas";
            this.gridViewMegtakaritas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMegtakaritas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewMegtakaritas.OptionsBehavior.Editable = false;
            this.gridViewMegtakaritas.OptionsBehavior.ReadOnly = true;
            this.gridViewMegtakaritas.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewMegtakaritas.OptionsCustomization.AllowFilter = false;
            this.gridViewMegtakaritas.OptionsCustomization.AllowGroup = false;
            this.gridViewMegtakaritas.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewMegtakaritas.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewMegtakaritas.OptionsFilter.AllowFilterEditor = false;
            this.gridViewMegtakaritas.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewMegtakaritas.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewMegtakaritas.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewMegtakaritas.OptionsFind.AllowFindPanel = false;
            this.gridViewMegtakaritas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewMegtakaritas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewMegtakaritas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewMegtakaritas.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewMegtakaritas.OptionsView.ShowGroupPanel = false;
            this.gridViewMegtakaritas.OptionsView.ShowIndicator = false;
            this.gridViewMegtakaritas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewMegtakaritas_MouseUp);
            this.gridViewMegtakaritas.DoubleClick += new System.EventHandler(this.gridViewMegtakaritas_DoubleClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.biDelete)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // biEdit
            // 
            this.biEdit.Caption = "Szerkesztés";
            this.biEdit.Id = 0;
            this.biEdit.ImageOptions.Image = global::BudgetAtHome.Resources.edit_button16x16;
            this.biEdit.Name = "biEdit";
            this.biEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biEdit_ItemClick);
            // 
            // biDelete
            // 
            this.biDelete.Caption = "Törlés";
            this.biDelete.Id = 1;
            this.biDelete.ImageOptions.Image = global::BudgetAtHome.Resources.delete16x16;
            this.biDelete.Name = "biDelete";
            this.biDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biDelete_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.biEdit,
            this.biDelete});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(786, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 485);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(786, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 485);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(786, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 485);
            // 
            // UCMegtakaritasView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridMegtakaritas);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UCMegtakaritasView";
            this.Size = new System.Drawing.Size(786, 485);
            ((System.ComponentModel.ISupportInitialize)(this.gridMegtakaritas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMegtakaritas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridMegtakaritas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMegtakaritas;
        private System.Windows.Forms.SaveFileDialog sd;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem biEdit;
        private DevExpress.XtraBars.BarButtonItem biDelete;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
    }
}
