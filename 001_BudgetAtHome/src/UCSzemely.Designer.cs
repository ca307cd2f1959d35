namespace BudgetAtHome
{
    partial class UCSzemely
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
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.gridSzemely = new DevExpress.XtraGrid.GridControl();
            this.gridViewSzemely = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMegnevezes = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridSzemely)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSzemely)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNew.Location = new System.Drawing.Point(12, 205);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "Új";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(93, 205);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Törlés";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // gridSzemely
            // 
            this.gridSzemely.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSzemely.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridSzemely.Location = new System.Drawing.Point(3, 3);
            this.gridSzemely.MainView = this.gridViewSzemely;
            this.gridSzemely.Name = "gridSzemely";
            this.gridSzemely.Size = new System.Drawing.Size(423, 191);
            this.gridSzemely.TabIndex = 3;
            this.gridSzemely.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSzemely});
            // 
            // gridViewSzemely
            // 
            this.gridViewSzemely.Appearance.EvenRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.FocusedCell.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewSzemely.Appearance.FocusedRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.GroupButton.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.GroupButton.Options.UseFont = true;
            this.gridViewSzemely.Appearance.GroupRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.HorzLine.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewSzemely.Appearance.OddRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.OddRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.Preview.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.gridViewSzemely.Appearance.Preview.Options.UseFont = true;
            this.gridViewSzemely.Appearance.Row.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.Row.Options.UseFont = true;
            this.gridViewSzemely.Appearance.RowSeparator.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewSzemely.Appearance.SelectedRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.TopNewRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.TopNewRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.VertLine.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.VertLine.Options.UseFont = true;
            this.gridViewSzemely.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKep,
            this.colMegnevezes});
            this.gridViewSzemely.GridControl = this.gridSzemely;
            this.gridViewSzemely.Name = "gridViewSzemely";
            this.gridViewSzemely.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            this.gridViewSzemely.OptionsBehavior.ReadOnly = true;
            this.gridViewSzemely.OptionsCustomization.AllowFilter = false;
            this.gridViewSzemely.OptionsCustomization.AllowGroup = false;
            this.gridViewSzemely.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewSzemely.OptionsFind.AllowFindPanel = false;
            this.gridViewSzemely.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSzemely.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSzemely.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSzemely.OptionsSelection.MultiSelect = true;
            this.gridViewSzemely.OptionsView.ShowColumnHeaders = false;
            this.gridViewSzemely.OptionsView.ShowGroupPanel = false;
            this.gridViewSzemely.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSzemely.OptionsView.ShowIndicator = false;
            this.gridViewSzemely.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewSzemely.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewSzemely_CustomUnboundColumnData);
            // 
            // colKep
            // 
            this.colKep.Caption = " ";
            this.colKep.FieldName = "KEP";
            this.colKep.Name = "colKep";
            this.colKep.OptionsColumn.AllowEdit = false;
            this.colKep.OptionsColumn.FixedWidth = true;
            this.colKep.OptionsColumn.ReadOnly = true;
            this.colKep.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.colKep.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colKep.Visible = true;
            this.colKep.VisibleIndex = 0;
            this.colKep.Width = 30;
            // 
            // colMegnevezes
            // 
            this.colMegnevezes.Caption = "Megnevezés";
            this.colMegnevezes.FieldName = "SZ_NEV";
            this.colMegnevezes.Name = "colMegnevezes";
            this.colMegnevezes.OptionsColumn.AllowEdit = false;
            this.colMegnevezes.OptionsColumn.ReadOnly = true;
            this.colMegnevezes.Visible = true;
            this.colMegnevezes.VisibleIndex = 1;
            this.colMegnevezes.Width = 257;
            // 
            // UCSzemely
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridSzemely);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Name = "UCSzemely";
            this.Size = new System.Drawing.Size(429, 240);
            ((System.ComponentModel.ISupportInitialize)(this.gridSzemely)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSzemely)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridSzemely;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSzemely;
        private DevExpress.XtraGrid.Columns.GridColumn colKep;
        private DevExpress.XtraGrid.Columns.GridColumn colMegnevezes;
    }
}
