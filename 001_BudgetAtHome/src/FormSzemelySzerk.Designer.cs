namespace BudgetAtHome {
    partial class FormSzemelySzerk {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnMegsem = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.labelNev = new DevExpress.XtraEditors.LabelControl();
            this.eNev = new DevExpress.XtraEditors.TextEdit();
            this.ce1 = new DevExpress.XtraEditors.CheckEdit();
            this.ce2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ePass1 = new DevExpress.XtraEditors.TextEdit();
            this.ePass2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.eNev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePass1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePass2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(140, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "$$OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnMegsem
            // 
            this.btnMegsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMegsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMegsem.Location = new System.Drawing.Point(221, 185);
            this.btnMegsem.Name = "btnMegsem";
            this.btnMegsem.Size = new System.Drawing.Size(75, 23);
            this.btnMegsem.TabIndex = 6;
            this.btnMegsem.Text = "$$Cancel";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Location = new System.Drawing.Point(12, 185);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "$$Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // labelNev
            // 
            this.labelNev.Location = new System.Drawing.Point(14, 12);
            this.labelNev.Name = "labelNev";
            this.labelNev.Size = new System.Drawing.Size(39, 13);
            this.labelNev.TabIndex = 3;
            this.labelNev.Text = "$$Name";
            // 
            // eNev
            // 
            this.eNev.Location = new System.Drawing.Point(12, 31);
            this.eNev.Name = "eNev";
            this.eNev.Properties.MaxLength = 80;
            this.eNev.Size = new System.Drawing.Size(284, 20);
            this.eNev.TabIndex = 0;
            // 
            // ce1
            // 
            this.ce1.EditValue = true;
            this.ce1.Location = new System.Drawing.Point(12, 57);
            this.ce1.Name = "ce1";
            this.ce1.Properties.Caption = "$$Male";
            this.ce1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ce1.Properties.RadioGroupIndex = 1;
            this.ce1.Size = new System.Drawing.Size(74, 19);
            this.ce1.TabIndex = 1;
            // 
            // ce2
            // 
            this.ce2.Location = new System.Drawing.Point(92, 57);
            this.ce2.Name = "ce2";
            this.ce2.Properties.Caption = "$$Female";
            this.ce2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.ce2.Properties.RadioGroupIndex = 1;
            this.ce2.Size = new System.Drawing.Size(72, 19);
            this.ce2.TabIndex = 2;
            this.ce2.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "$$Password";
            // 
            // ePass1
            // 
            this.ePass1.Location = new System.Drawing.Point(12, 101);
            this.ePass1.Name = "ePass1";
            this.ePass1.Properties.MaxLength = 30;
            this.ePass1.Properties.PasswordChar = '*';
            this.ePass1.Size = new System.Drawing.Size(181, 20);
            this.ePass1.TabIndex = 3;
            // 
            // ePass2
            // 
            this.ePass2.Location = new System.Drawing.Point(12, 147);
            this.ePass2.Name = "ePass2";
            this.ePass2.Properties.MaxLength = 30;
            this.ePass2.Properties.PasswordChar = '*';
            this.ePass2.Size = new System.Drawing.Size(181, 20);
            this.ePass2.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 128);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(107, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "$$PasswordOnceMore";
            // 
            // FormSzemelySzerk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 220);
            this.Controls.Add(this.ePass2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.ePass1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.ce2);
            this.Controls.Add(this.ce1);
            this.Controls.Add(this.eNev);
            this.Controls.Add(this.labelNev);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnMegsem);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSzemelySzerk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "$$User";
            ((System.ComponentModel.ISupportInitialize)(this.eNev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePass1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePass2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnMegsem;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.LabelControl labelNev;
        private DevExpress.XtraEditors.TextEdit eNev;
        private DevExpress.XtraEditors.CheckEdit ce1;
        private DevExpress.XtraEditors.CheckEdit ce2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit ePass1;
        private DevExpress.XtraEditors.TextEdit ePass2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
