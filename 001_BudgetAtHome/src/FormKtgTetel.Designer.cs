namespace BudgetAtHome
{
    partial class FormKtgTetel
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
            this.lFormCaption = new DevExpress.XtraEditors.LabelControl();
            this.lTerv = new DevExpress.XtraEditors.LabelControl();
            this.lDeviza2 = new DevExpress.XtraEditors.LabelControl();
            this.ceTeny = new DevExpress.XtraEditors.CalcEdit();
            this.lAnEn2 = new DevExpress.XtraEditors.LabelControl();
            this.deTeny = new DevExpress.XtraEditors.DateEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.pbKategoria = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ceTeny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTeny.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTeny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKategoria)).BeginInit();
            this.SuspendLayout();
            // 
            // lFormCaption
            // 
            this.lFormCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lFormCaption.Appearance.Options.UseFont = true;
            this.lFormCaption.Location = new System.Drawing.Point(12, 12);
            this.lFormCaption.Name = "lFormCaption";
            this.lFormCaption.Size = new System.Drawing.Size(59, 18);
            this.lFormCaption.TabIndex = 24;
            this.lFormCaption.Text = "Befizetés";
            // 
            // lTerv
            // 
            this.lTerv.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTerv.Appearance.Options.UseFont = true;
            this.lTerv.Location = new System.Drawing.Point(12, 36);
            this.lTerv.Name = "lTerv";
            this.lTerv.Size = new System.Drawing.Size(87, 13);
            this.lTerv.TabIndex = 34;
            this.lTerv.Tag = "1";
            this.lTerv.Text = "Tételes költség";
            // 
            // lDeviza2
            // 
            this.lDeviza2.Location = new System.Drawing.Point(246, 59);
            this.lDeviza2.Name = "lDeviza2";
            this.lDeviza2.Size = new System.Drawing.Size(10, 13);
            this.lDeviza2.TabIndex = 40;
            this.lDeviza2.Text = ".-";
            // 
            // ceTeny
            // 
            this.ceTeny.EnterMoveNextControl = true;
            this.ceTeny.Location = new System.Drawing.Point(140, 56);
            this.ceTeny.Name = "ceTeny";
            this.ceTeny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceTeny.Properties.DisplayFormat.FormatString = "n0";
            this.ceTeny.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTeny.Properties.EditFormat.FormatString = "n0";
            this.ceTeny.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTeny.Properties.Mask.EditMask = "n0";
            this.ceTeny.Properties.NullText = "0";
            this.ceTeny.Properties.NullValuePromptShowForEmptyValue = true;
            this.ceTeny.Size = new System.Drawing.Size(100, 20);
            this.ceTeny.TabIndex = 1;
            this.ceTeny.EditValueChanged += new System.EventHandler(this.ceTeny_EditValueChanged);
            // 
            // lAnEn2
            // 
            this.lAnEn2.Location = new System.Drawing.Point(118, 59);
            this.lAnEn2.Name = "lAnEn2";
            this.lAnEn2.Size = new System.Drawing.Size(16, 13);
            this.lAnEn2.TabIndex = 38;
            this.lAnEn2.Text = "-án";
            // 
            // deTeny
            // 
            this.deTeny.EditValue = null;
            this.deTeny.EnterMoveNextControl = true;
            this.deTeny.Location = new System.Drawing.Point(12, 56);
            this.deTeny.Name = "deTeny";
            this.deTeny.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTeny.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTeny.Size = new System.Drawing.Size(100, 20);
            this.deTeny.TabIndex = 0;
            this.deTeny.DateTimeChanged += new System.EventHandler(this.deTerv_DateTimeChanged);
            this.deTeny.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.deTerv_Spin);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(140, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "$$Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel2_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(59, 88);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "$$OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pbKategoria
            // 
            this.pbKategoria.Location = new System.Drawing.Point(224, 12);
            this.pbKategoria.Name = "pbKategoria";
            this.pbKategoria.Size = new System.Drawing.Size(32, 32);
            this.pbKategoria.TabIndex = 46;
            this.pbKategoria.TabStop = false;
            // 
            // FormKtgTetel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 123);
            this.Controls.Add(this.pbKategoria);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lDeviza2);
            this.Controls.Add(this.ceTeny);
            this.Controls.Add(this.lAnEn2);
            this.Controls.Add(this.deTeny);
            this.Controls.Add(this.lTerv);
            this.Controls.Add(this.lFormCaption);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKtgTetel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Befizetés";
            this.Shown += new System.EventHandler(this.FormKtgTetel_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ceTeny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTeny.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTeny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKategoria)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lFormCaption;
        private DevExpress.XtraEditors.LabelControl lTerv;
        private DevExpress.XtraEditors.LabelControl lDeviza2;
        private DevExpress.XtraEditors.CalcEdit ceTeny;
        private DevExpress.XtraEditors.LabelControl lAnEn2;
        private DevExpress.XtraEditors.DateEdit deTeny;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private System.Windows.Forms.PictureBox pbKategoria;
    }
}
