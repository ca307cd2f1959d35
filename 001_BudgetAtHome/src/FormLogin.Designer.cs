namespace BudgetAtHome
{
    partial class FormLogin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabLogo = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.xtraTabLogin = new DevExpress.XtraTab.XtraTabPage();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lUser = new DevExpress.XtraEditors.LabelControl();
            this.leFelhasznalo = new DevExpress.XtraEditors.LookUpEdit();
            this.ePass = new DevExpress.XtraEditors.TextEdit();
            this.lPass = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.xtraTabLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leFelhasznalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.xtraTabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabLogo;
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.Size = new System.Drawing.Size(295, 81);
            this.xtraTabControl.TabIndex = 9;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabLogin,
            this.xtraTabLogo});
            // 
            // xtraTabLogo
            // 
            this.xtraTabLogo.Controls.Add(this.pictureBox);
            this.xtraTabLogo.Name = "xtraTabLogo";
            this.xtraTabLogo.Size = new System.Drawing.Size(295, 81);
            this.xtraTabLogo.Text = "xtraTabPage2";
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Image = Resources.budget_logo3;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(295, 81);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            // 
            // xtraTabLogin
            // 
            this.xtraTabLogin.Controls.Add(this.btnCancel);
            this.xtraTabLogin.Controls.Add(this.btnOK);
            this.xtraTabLogin.Controls.Add(this.lUser);
            this.xtraTabLogin.Controls.Add(this.leFelhasznalo);
            this.xtraTabLogin.Controls.Add(this.ePass);
            this.xtraTabLogin.Controls.Add(this.lPass);
            this.xtraTabLogin.Name = "xtraTabLogin";
            this.xtraTabLogin.Size = new System.Drawing.Size(295, 154);
            this.xtraTabLogin.Text = "xtraTabPage1";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(154, 111);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "$$Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Location = new System.Drawing.Point(73, 111);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "$$OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lUser
            // 
            this.lUser.Location = new System.Drawing.Point(12, 22);
            this.lUser.Name = "lUser";
            this.lUser.Size = new System.Drawing.Size(34, 13);
            this.lUser.TabIndex = 12;
            this.lUser.Text = "$$User";
            // 
            // leFelhasznalo
            // 
            this.leFelhasznalo.EnterMoveNextControl = true;
            this.leFelhasznalo.Location = new System.Drawing.Point(73, 19);
            this.leFelhasznalo.Name = "leFelhasznalo";
            this.leFelhasznalo.Properties.AutoSearchColumnIndex = 1;
            this.leFelhasznalo.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.leFelhasznalo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leFelhasznalo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nev", "Felhasználó", 160, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leFelhasznalo.Properties.DropDownRows = 4;
            this.leFelhasznalo.Properties.NullText = "<Nem ismert>";
            this.leFelhasznalo.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.leFelhasznalo.Properties.ShowFooter = false;
            this.leFelhasznalo.Properties.ShowHeader = false;
            this.leFelhasznalo.Size = new System.Drawing.Size(200, 20);
            this.leFelhasznalo.TabIndex = 9;
            this.leFelhasznalo.GetNotInListValue += new DevExpress.XtraEditors.Controls.GetNotInListValueEventHandler(this.leFelhasznalo_GetNotInListValue);
            this.leFelhasznalo.EditValueChanged += new System.EventHandler(this.leFelhasznalo_EditValueChanged);
            // 
            // ePass
            // 
            this.ePass.EditValue = "";
            this.ePass.Location = new System.Drawing.Point(73, 48);
            this.ePass.Name = "ePass";
            this.ePass.Properties.MaxLength = 30;
            this.ePass.Properties.NullValuePrompt = "Ide írja a jelszót";
            this.ePass.Properties.NullValuePromptShowForEmptyValue = true;
            this.ePass.Properties.PasswordChar = '*';
            this.ePass.Properties.UseSystemPasswordChar = true;
            this.ePass.Size = new System.Drawing.Size(200, 20);
            this.ePass.TabIndex = 10;
            this.ePass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ePass_KeyDown);
            // 
            // lPass
            // 
            this.lPass.Location = new System.Drawing.Point(12, 51);
            this.lPass.Name = "lPass";
            this.lPass.Size = new System.Drawing.Size(58, 13);
            this.lPass.TabIndex = 11;
            this.lPass.Text = "$$Password";
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 81);
            this.Controls.Add(this.xtraTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "$$LoginCaption";
            this.Shown += new System.EventHandler(this.FormLogin_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.xtraTabLogin.ResumeLayout(false);
            this.xtraTabLogin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leFelhasznalo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ePass.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabLogin;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lUser;
        private DevExpress.XtraEditors.LookUpEdit leFelhasznalo;
        private DevExpress.XtraEditors.TextEdit ePass;
        private DevExpress.XtraEditors.LabelControl lPass;
        private DevExpress.XtraTab.XtraTabPage xtraTabLogo;
        private System.Windows.Forms.PictureBox pictureBox;
    }
}
