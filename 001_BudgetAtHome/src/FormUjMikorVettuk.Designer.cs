namespace BudgetAtHome
{
    partial class FormUjMikorVettuk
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
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lUjKtgCaption = new DevExpress.XtraEditors.LabelControl();
            this.lIdotartam = new DevExpress.XtraEditors.LabelControl();
            this.deMikor = new DevExpress.XtraEditors.DateEdit();
            this.lErtek = new DevExpress.XtraEditors.LabelControl();
            this.ceErtek = new DevExpress.XtraEditors.CalcEdit();
            this.lDeviza = new DevExpress.XtraEditors.LabelControl();
            this.deGarancia = new DevExpress.XtraEditors.DateEdit();
            this.lGarancia = new DevExpress.XtraEditors.LabelControl();
            this.eMegjegyzes = new DevExpress.XtraEditors.TextEdit();
            this.lComment = new DevExpress.XtraEditors.LabelControl();
            this.ucKtgTipus1 = new BudgetAtHome.UserControls.UCKtgTipus();
            ((System.ComponentModel.ISupportInitialize)(this.deMikor.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMikor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceErtek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGarancia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGarancia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMegjegyzes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(256, 182);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(337, 182);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Mégsem";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lUjKtgCaption
            // 
            this.lUjKtgCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUjKtgCaption.Appearance.Options.UseFont = true;
            this.lUjKtgCaption.Location = new System.Drawing.Point(10, 12);
            this.lUjKtgCaption.Name = "lUjKtgCaption";
            this.lUjKtgCaption.Size = new System.Drawing.Size(93, 18);
            this.lUjKtgCaption.TabIndex = 1;
            this.lUjKtgCaption.Text = "Mikor vettem?";
            // 
            // lIdotartam
            // 
            this.lIdotartam.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lIdotartam.Appearance.Options.UseFont = true;
            this.lIdotartam.Location = new System.Drawing.Point(10, 88);
            this.lIdotartam.Name = "lIdotartam";
            this.lIdotartam.Size = new System.Drawing.Size(83, 13);
            this.lIdotartam.TabIndex = 7;
            this.lIdotartam.Tag = "2";
            this.lIdotartam.Text = "Mikor vettem?";
            // 
            // deMikor
            // 
            this.deMikor.EditValue = null;
            this.deMikor.EnterMoveNextControl = true;
            this.deMikor.Location = new System.Drawing.Point(10, 107);
            this.deMikor.Name = "deMikor";
            this.deMikor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deMikor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deMikor.Size = new System.Drawing.Size(100, 20);
            this.deMikor.TabIndex = 1;
            // 
            // lErtek
            // 
            this.lErtek.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lErtek.Appearance.Options.UseFont = true;
            this.lErtek.Location = new System.Drawing.Point(222, 89);
            this.lErtek.Name = "lErtek";
            this.lErtek.Size = new System.Drawing.Size(25, 13);
            this.lErtek.TabIndex = 19;
            this.lErtek.Tag = "5";
            this.lErtek.Text = "Érték";
            // 
            // ceErtek
            // 
            this.ceErtek.EnterMoveNextControl = true;
            this.ceErtek.Location = new System.Drawing.Point(222, 107);
            this.ceErtek.Name = "ceErtek";
            this.ceErtek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceErtek.Properties.DisplayFormat.FormatString = "n0";
            this.ceErtek.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceErtek.Properties.EditFormat.FormatString = "n0";
            this.ceErtek.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceErtek.Properties.Mask.EditMask = "n0";
            this.ceErtek.Properties.Precision = 2;
            this.ceErtek.Size = new System.Drawing.Size(100, 20);
            this.ceErtek.TabIndex = 3;
            // 
            // lDeviza
            // 
            this.lDeviza.Location = new System.Drawing.Point(328, 110);
            this.lDeviza.Name = "lDeviza";
            this.lDeviza.Size = new System.Drawing.Size(10, 13);
            this.lDeviza.TabIndex = 21;
            this.lDeviza.Text = ".-";
            // 
            // deGarancia
            // 
            this.deGarancia.EditValue = null;
            this.deGarancia.EnterMoveNextControl = true;
            this.deGarancia.Location = new System.Drawing.Point(116, 107);
            this.deGarancia.Name = "deGarancia";
            this.deGarancia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deGarancia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deGarancia.Size = new System.Drawing.Size(100, 20);
            this.deGarancia.TabIndex = 2;
            // 
            // lGarancia
            // 
            this.lGarancia.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lGarancia.Appearance.Options.UseFont = true;
            this.lGarancia.Location = new System.Drawing.Point(116, 88);
            this.lGarancia.Name = "lGarancia";
            this.lGarancia.Size = new System.Drawing.Size(42, 13);
            this.lGarancia.TabIndex = 27;
            this.lGarancia.Tag = "2";
            this.lGarancia.Text = "Garancia";
            // 
            // eMegjegyzes
            // 
            this.eMegjegyzes.Location = new System.Drawing.Point(10, 151);
            this.eMegjegyzes.Name = "eMegjegyzes";
            this.eMegjegyzes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.eMegjegyzes.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.eMegjegyzes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.eMegjegyzes.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.eMegjegyzes.Properties.MaxLength = 80;
            this.eMegjegyzes.Size = new System.Drawing.Size(402, 20);
            this.eMegjegyzes.TabIndex = 4;
            // 
            // lComment
            // 
            this.lComment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lComment.Appearance.Options.UseFont = true;
            this.lComment.Location = new System.Drawing.Point(10, 133);
            this.lComment.Name = "lComment";
            this.lComment.Size = new System.Drawing.Size(57, 13);
            this.lComment.TabIndex = 29;
            this.lComment.Tag = "1";
            this.lComment.Text = "Megjegyzés";
            // 
            // ucKtgTipus1
            // 
            this.ucKtgTipus1.FoTipus = 0;
            this.ucKtgTipus1.IsInitialized = false;
            this.ucKtgTipus1.Location = new System.Drawing.Point(5, 3);
            this.ucKtgTipus1.MainDFrom = new System.DateTime(((long)(0)));
            this.ucKtgTipus1.MainDTo = new System.DateTime(((long)(0)));
            this.ucKtgTipus1.Name = "ucKtgTipus1";
            this.ucKtgTipus1.OnlinetipusFrissitesSzukseges = false;
            this.ucKtgTipus1.Size = new System.Drawing.Size(412, 79);
            this.ucKtgTipus1.TabIndex = 0;
            this.ucKtgTipus1.TipusId = 0;
            // 
            // FormUjMikorVettuk
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 217);
            this.Controls.Add(this.eMegjegyzes);
            this.Controls.Add(this.lComment);
            this.Controls.Add(this.deGarancia);
            this.Controls.Add(this.lGarancia);
            this.Controls.Add(this.lDeviza);
            this.Controls.Add(this.ceErtek);
            this.Controls.Add(this.lErtek);
            this.Controls.Add(this.deMikor);
            this.Controls.Add(this.lIdotartam);
            this.Controls.Add(this.lUjKtgCaption);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ucKtgTipus1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUjMikorVettuk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mikor vettem?";
            ((System.ComponentModel.ISupportInitialize)(this.deMikor.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deMikor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceErtek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGarancia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deGarancia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMegjegyzes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lUjKtgCaption;
        private DevExpress.XtraEditors.LabelControl lIdotartam;
        private DevExpress.XtraEditors.DateEdit deMikor;
        private DevExpress.XtraEditors.LabelControl lErtek;
        private DevExpress.XtraEditors.CalcEdit ceErtek;
        private DevExpress.XtraEditors.LabelControl lDeviza;
        private DevExpress.XtraEditors.DateEdit deGarancia;
        private DevExpress.XtraEditors.LabelControl lGarancia;
        private DevExpress.XtraEditors.TextEdit eMegjegyzes;
        private DevExpress.XtraEditors.LabelControl lComment;
        private BudgetAtHome.UserControls.UCKtgTipus ucKtgTipus1;
    }
}
