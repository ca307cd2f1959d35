namespace BudgetAtHome
{
    partial class UCIdoszakiTerv
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelMegnevezes;
        private DevExpress.XtraEditors.ComboBoxEdit cbMuvelet;
        private DevExpress.XtraEditors.ComboBoxEdit cbHavi;
        private DevExpress.XtraEditors.CalcEdit ceModErtek;
        private DevExpress.XtraEditors.ComboBoxEdit cbSzlkMod;
        private DevExpress.XtraEditors.LabelControl labelHaviMult;
        private DevExpress.XtraEditors.LabelControl labelNapiMult;
        private DevExpress.XtraEditors.LabelControl labelOsszMult;
        private DevExpress.XtraEditors.LabelControl lMonth1;
        private DevExpress.XtraEditors.LabelControl lDay1;
        private DevExpress.XtraEditors.LabelControl lSum1;
        private DevExpress.XtraEditors.LabelControl lSum2;
        private DevExpress.XtraEditors.LabelControl lDay2;
        private DevExpress.XtraEditors.LabelControl lMonth2;
        private DevExpress.XtraEditors.LabelControl labelOsszJovo;
        private DevExpress.XtraEditors.LabelControl labelNapiJovo;
        private DevExpress.XtraEditors.LabelControl labelHaviJovo;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        public System.Windows.Forms.PictureBox pbIkon;
        private DevExpress.XtraEditors.LabelControl labelDisabled;
        private DevExpress.XtraEditors.PanelControl panelControl1;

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
            this.labelMegnevezes = new DevExpress.XtraEditors.LabelControl();
            this.pbIkon = new System.Windows.Forms.PictureBox();
            this.cbMuvelet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbHavi = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceModErtek = new DevExpress.XtraEditors.CalcEdit();
            this.cbSzlkMod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelHaviMult = new DevExpress.XtraEditors.LabelControl();
            this.labelNapiMult = new DevExpress.XtraEditors.LabelControl();
            this.labelOsszMult = new DevExpress.XtraEditors.LabelControl();
            this.lMonth1 = new DevExpress.XtraEditors.LabelControl();
            this.lDay1 = new DevExpress.XtraEditors.LabelControl();
            this.lSum1 = new DevExpress.XtraEditors.LabelControl();
            this.lSum2 = new DevExpress.XtraEditors.LabelControl();
            this.lDay2 = new DevExpress.XtraEditors.LabelControl();
            this.lMonth2 = new DevExpress.XtraEditors.LabelControl();
            this.labelOsszJovo = new DevExpress.XtraEditors.LabelControl();
            this.labelNapiJovo = new DevExpress.XtraEditors.LabelControl();
            this.labelHaviJovo = new DevExpress.XtraEditors.LabelControl();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelDisabled = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pbIkon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMuvelet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHavi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceModErtek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSzlkMod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMegnevezes
            // 
            this.labelMegnevezes.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelMegnevezes.Appearance.Options.UseFont = true;
            this.labelMegnevezes.Location = new System.Drawing.Point(27, 5);
            this.labelMegnevezes.Name = "labelMegnevezes";
            this.labelMegnevezes.Size = new System.Drawing.Size(117, 19);
            this.labelMegnevezes.TabIndex = 0;
            this.labelMegnevezes.Text = "labelMegnevezes";
            // 
            // pbIkon
            // 
            this.pbIkon.Location = new System.Drawing.Point(7, 7);
            this.pbIkon.Name = "pbIkon";
            this.pbIkon.Size = new System.Drawing.Size(16, 16);
            this.pbIkon.TabIndex = 1;
            this.pbIkon.TabStop = false;
            // 
            // cbMuvelet
            // 
            this.cbMuvelet.EditValue = "növelem";
            this.cbMuvelet.Location = new System.Drawing.Point(304, 42);
            this.cbMuvelet.Name = "cbMuvelet";
            this.cbMuvelet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMuvelet.Properties.Items.AddRange(new object[] {
            "növelem",
            "csökkentem"});
            this.cbMuvelet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMuvelet.Size = new System.Drawing.Size(81, 20);
            this.cbMuvelet.TabIndex = 2;
            this.cbMuvelet.SelectedIndexChanged += new System.EventHandler(this.cbHavi_SelectedIndexChanged);
            // 
            // cbHavi
            // 
            this.cbHavi.EditValue = "havi szinten";
            this.cbHavi.Location = new System.Drawing.Point(209, 42);
            this.cbHavi.Name = "cbHavi";
            this.cbHavi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbHavi.Properties.Items.AddRange(new object[] {
            "havi szinten",
            "az időszakra"});
            this.cbHavi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbHavi.Size = new System.Drawing.Size(89, 20);
            this.cbHavi.TabIndex = 3;
            this.cbHavi.SelectedIndexChanged += new System.EventHandler(this.cbHavi_SelectedIndexChanged);
            // 
            // ceModErtek
            // 
            this.ceModErtek.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceModErtek.Location = new System.Drawing.Point(391, 42);
            this.ceModErtek.Name = "ceModErtek";
            this.ceModErtek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceModErtek.Properties.DisplayFormat.FormatString = "n0";
            this.ceModErtek.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ceModErtek.Properties.EditFormat.FormatString = "n0";
            this.ceModErtek.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.ceModErtek.Properties.Mask.EditMask = "n0";
            this.ceModErtek.Properties.MaxLength = 8;
            this.ceModErtek.Size = new System.Drawing.Size(73, 20);
            this.ceModErtek.TabIndex = 4;
            this.ceModErtek.EditValueChanged += new System.EventHandler(this.cbHavi_SelectedIndexChanged);
            // 
            // cbSzlkMod
            // 
            this.cbSzlkMod.EditValue = "százalékkal";
            this.cbSzlkMod.Location = new System.Drawing.Point(470, 42);
            this.cbSzlkMod.Name = "cbSzlkMod";
            this.cbSzlkMod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSzlkMod.Properties.Items.AddRange(new object[] {
            "százalékkal",
            "Ft-tal"});
            this.cbSzlkMod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSzlkMod.Size = new System.Drawing.Size(115, 20);
            this.cbSzlkMod.TabIndex = 5;
            this.cbSzlkMod.SelectedIndexChanged += new System.EventHandler(this.cbHavi_SelectedIndexChanged);
            // 
            // labelHaviMult
            // 
            this.labelHaviMult.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelHaviMult.Appearance.Options.UseFont = true;
            this.labelHaviMult.Appearance.Options.UseTextOptions = true;
            this.labelHaviMult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelHaviMult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelHaviMult.Location = new System.Drawing.Point(0, 28);
            this.labelHaviMult.Name = "labelHaviMult";
            this.labelHaviMult.Size = new System.Drawing.Size(107, 18);
            this.labelHaviMult.TabIndex = 9;
            this.labelHaviMult.Text = "0";
            // 
            // labelNapiMult
            // 
            this.labelNapiMult.Appearance.Options.UseTextOptions = true;
            this.labelNapiMult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelNapiMult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelNapiMult.Location = new System.Drawing.Point(54, 52);
            this.labelNapiMult.Name = "labelNapiMult";
            this.labelNapiMult.Size = new System.Drawing.Size(53, 13);
            this.labelNapiMult.TabIndex = 10;
            this.labelNapiMult.Text = "0";
            // 
            // labelOsszMult
            // 
            this.labelOsszMult.Appearance.Options.UseTextOptions = true;
            this.labelOsszMult.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelOsszMult.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelOsszMult.Location = new System.Drawing.Point(30, 65);
            this.labelOsszMult.Name = "labelOsszMult";
            this.labelOsszMult.Size = new System.Drawing.Size(77, 13);
            this.labelOsszMult.TabIndex = 11;
            this.labelOsszMult.Text = "0";
            // 
            // lMonth1
            // 
            this.lMonth1.Location = new System.Drawing.Point(114, 33);
            this.lMonth1.Name = "lMonth1";
            this.lMonth1.Size = new System.Drawing.Size(26, 13);
            this.lMonth1.TabIndex = 12;
            this.lMonth1.Text = ".-/hó";
            // 
            // lDay1
            // 
            this.lDay1.Location = new System.Drawing.Point(114, 52);
            this.lDay1.Name = "lDay1";
            this.lDay1.Size = new System.Drawing.Size(32, 13);
            this.lDay1.TabIndex = 13;
            this.lDay1.Text = ".-/nap";
            // 
            // lSum1
            // 
            this.lSum1.Location = new System.Drawing.Point(114, 65);
            this.lSum1.Name = "lSum1";
            this.lSum1.Size = new System.Drawing.Size(57, 13);
            this.lSum1.TabIndex = 14;
            this.lSum1.Text = ".- összesen";
            // 
            // lSum2
            // 
            this.lSum2.Location = new System.Drawing.Point(701, 65);
            this.lSum2.Name = "lSum2";
            this.lSum2.Size = new System.Drawing.Size(57, 13);
            this.lSum2.TabIndex = 23;
            this.lSum2.Text = ".- összesen";
            // 
            // lDay2
            // 
            this.lDay2.Location = new System.Drawing.Point(701, 52);
            this.lDay2.Name = "lDay2";
            this.lDay2.Size = new System.Drawing.Size(32, 13);
            this.lDay2.TabIndex = 22;
            this.lDay2.Text = ".-/nap";
            // 
            // lMonth2
            // 
            this.lMonth2.Location = new System.Drawing.Point(701, 33);
            this.lMonth2.Name = "lMonth2";
            this.lMonth2.Size = new System.Drawing.Size(26, 13);
            this.lMonth2.TabIndex = 21;
            this.lMonth2.Text = ".-/hó";
            // 
            // labelOsszJovo
            // 
            this.labelOsszJovo.Appearance.Options.UseTextOptions = true;
            this.labelOsszJovo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelOsszJovo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelOsszJovo.Location = new System.Drawing.Point(618, 65);
            this.labelOsszJovo.Name = "labelOsszJovo";
            this.labelOsszJovo.Size = new System.Drawing.Size(77, 13);
            this.labelOsszJovo.TabIndex = 20;
            this.labelOsszJovo.Text = "0";
            // 
            // labelNapiJovo
            // 
            this.labelNapiJovo.Appearance.Options.UseTextOptions = true;
            this.labelNapiJovo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelNapiJovo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelNapiJovo.Location = new System.Drawing.Point(618, 52);
            this.labelNapiJovo.Name = "labelNapiJovo";
            this.labelNapiJovo.Size = new System.Drawing.Size(77, 13);
            this.labelNapiJovo.TabIndex = 19;
            this.labelNapiJovo.Text = "0";
            // 
            // labelHaviJovo
            // 
            this.labelHaviJovo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelHaviJovo.Appearance.Options.UseFont = true;
            this.labelHaviJovo.Appearance.Options.UseTextOptions = true;
            this.labelHaviJovo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelHaviJovo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelHaviJovo.Location = new System.Drawing.Point(588, 28);
            this.labelHaviJovo.Name = "labelHaviJovo";
            this.labelHaviJovo.Size = new System.Drawing.Size(107, 18);
            this.labelHaviJovo.TabIndex = 18;
            this.labelHaviJovo.Text = "0";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(209, 28);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 24;
            this.btnEdit.Text = "Módosítom";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(794, 27);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 25;
            this.btnSave.Text = "OK";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(794, 56);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "Mégsem";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelDisabled
            // 
            this.labelDisabled.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelDisabled.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelDisabled.Appearance.Options.UseFont = true;
            this.labelDisabled.Appearance.Options.UseForeColor = true;
            this.labelDisabled.Location = new System.Drawing.Point(321, 41);
            this.labelDisabled.Name = "labelDisabled";
            this.labelDisabled.Size = new System.Drawing.Size(198, 19);
            this.labelDisabled.TabIndex = 27;
            this.labelDisabled.Text = "Az elem módosításra került.";
            this.labelDisabled.Visible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(110)))), ((int)(((byte)(110)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(5, 85);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(868, 2);
            this.panelControl1.TabIndex = 28;
            // 
            // UCIdoszakiTerv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lSum2);
            this.Controls.Add(this.lDay2);
            this.Controls.Add(this.lMonth2);
            this.Controls.Add(this.labelOsszJovo);
            this.Controls.Add(this.labelNapiJovo);
            this.Controls.Add(this.labelHaviJovo);
            this.Controls.Add(this.lSum1);
            this.Controls.Add(this.lDay1);
            this.Controls.Add(this.lMonth1);
            this.Controls.Add(this.labelOsszMult);
            this.Controls.Add(this.labelNapiMult);
            this.Controls.Add(this.labelHaviMult);
            this.Controls.Add(this.cbSzlkMod);
            this.Controls.Add(this.ceModErtek);
            this.Controls.Add(this.cbHavi);
            this.Controls.Add(this.cbMuvelet);
            this.Controls.Add(this.pbIkon);
            this.Controls.Add(this.labelMegnevezes);
            this.Controls.Add(this.labelDisabled);
            this.Name = "UCIdoszakiTerv";
            this.Size = new System.Drawing.Size(878, 87);
            ((System.ComponentModel.ISupportInitialize)(this.pbIkon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMuvelet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHavi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceModErtek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSzlkMod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
