namespace BudgetAtHome
{
    partial class UCTree2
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlMain = new DevExpress.XtraTreeList.TreeList();
            this.colCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cmMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.miDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteFromThis = new System.Windows.Forms.ToolStripMenuItem();
            this.miDeleteKtgTipus = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.tlMain)).BeginInit();
            this.cmMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlMain
            // 
            this.tlMain.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colCaption});
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.Size = new System.Drawing.Size(784, 668);
            this.tlMain.TabIndex = 0;
            this.tlMain.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tlMain_CustomDrawNodeCell);
            this.tlMain.DoubleClick += new System.EventHandler(this.tlMain_DoubleClick);
            this.tlMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tlMain_MouseUp);
            this.tlMain.Enter += new System.EventHandler(this.tlMain_Enter);
            // 
            // colCaption
            // 
            this.colCaption.Caption = " ";
            this.colCaption.FieldName = "Caption";
            this.colCaption.Name = "colCaption";
            this.colCaption.Tag = -1;
            this.colCaption.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String;
            this.colCaption.Visible = true;
            this.colCaption.VisibleIndex = 0;
            this.colCaption.Width = 270;
            // 
            // cmMain
            // 
            this.cmMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miEdit,
            this.miDelete,
            this.miDeleteFromThis,
            this.miDeleteKtgTipus});
            this.cmMain.Name = "cmMain";
            // 
            // miEdit
            // 
            this.miEdit.Name = "miEdit";
            this.miEdit.Text = "$$EditValue";
            this.miEdit.Click += new System.EventHandler(this.miEdit_Click);
            // 
            // miDelete
            // 
            this.miDelete.Name = "miDelete";
            this.miDelete.Text = "$$Delete";
            this.miDelete.Click += new System.EventHandler(this.miDelete_Click);
            // 
            // miDeleteFromThis
            // 
            this.miDeleteFromThis.Name = "miDeleteFromThis";
            this.miDeleteFromThis.Text = "$$DeleteFromThis";
            this.miDeleteFromThis.Click += new System.EventHandler(this.miDeleteFromThis_Click);
            // 
            // miDeleteKtgTipus
            // 
            this.miDeleteKtgTipus.Name = "miDeleteKtgTipus";
            this.miDeleteKtgTipus.Text = "$$DeleteWholeRow";
            this.miDeleteKtgTipus.Click += new System.EventHandler(this.miDeleteKtgTipus_Click);
            // 
            // UCTree2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlMain);
            this.Name = "UCTree2";
            this.Size = new System.Drawing.Size(784, 668);
            ((System.ComponentModel.ISupportInitialize)(this.tlMain)).EndInit();
            this.cmMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraTreeList.TreeList tlMain;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colCaption;
        private System.Windows.Forms.ContextMenuStrip cmMain;
        private System.Windows.Forms.ToolStripMenuItem miEdit;
        private System.Windows.Forms.ToolStripMenuItem miDelete;
        private System.Windows.Forms.ToolStripMenuItem miDeleteFromThis;
        private System.Windows.Forms.ToolStripMenuItem miDeleteKtgTipus;
    }
}
