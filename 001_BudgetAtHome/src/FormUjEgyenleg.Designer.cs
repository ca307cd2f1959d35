namespace BudgetAtHome
{
    partial class FormUjEgyenleg
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lDeviza;
        private DevExpress.XtraEditors.CalcEdit ceEgyenleg;
        private DevExpress.XtraEditors.LookUpEdit leSzemely;
        private DevExpress.XtraEditors.LabelControl lEgyenlege;
        private DevExpress.XtraEditors.LabelControl lAnEn;
        private DevExpress.XtraEditors.DateEdit deDatum;
        private DevExpress.XtraEditors.LabelControl lEgyenlegFormCaption;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.Utils.ImageCollection icSmall;
        private DevExpress.XtraEditors.LabelControl label;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lSzamoltEgyenleg;
        private DevExpress.XtraEditors.LabelControl lKulonbozet;
        private DevExpress.XtraEditors.MemoEdit memo;
        private DevExpress.XtraEditors.CheckEdit ceIdoszaki;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUjEgyenleg));
            this.lDeviza = new DevExpress.XtraEditors.LabelControl();
            this.ceEgyenleg = new DevExpress.XtraEditors.CalcEdit();
            this.leSzemely = new DevExpress.XtraEditors.LookUpEdit();
            this.lEgyenlege = new DevExpress.XtraEditors.LabelControl();
            this.lAnEn = new DevExpress.XtraEditors.LabelControl();
            this.deDatum = new DevExpress.XtraEditors.DateEdit();
            this.lEgyenlegFormCaption = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.icSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.label = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lSzamoltEgyenleg = new DevExpress.XtraEditors.LabelControl();
            this.lKulonbozet = new DevExpress.XtraEditors.LabelControl();
            this.memo = new DevExpress.XtraEditors.MemoEdit();
            this.ceIdoszaki = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEgyenleg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leSzemely.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIdoszaki.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lDeviza
            // 
            this.lDeviza.Location = new System.Drawing.Point(118, 110);
            this.lDeviza.Name = "lDeviza";
            this.lDeviza.Size = new System.Drawing.Size(10, 13);
            this.lDeviza.TabIndex = 30;
            this.lDeviza.Text = ".-";
            // 
            // ceEgyenleg
            // 
            this.ceEgyenleg.EnterMoveNextControl = true;
            this.ceEgyenleg.Location = new System.Drawing.Point(12, 107);
            this.ceEgyenleg.Name = "ceEgyenleg";
            this.ceEgyenleg.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ceEgyenleg.Properties.Appearance.Options.UseFont = true;
            this.ceEgyenleg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceEgyenleg.Properties.DisplayFormat.FormatString = "n0";
            this.ceEgyenleg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceEgyenleg.Properties.EditFormat.FormatString = "n0";
            this.ceEgyenleg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceEgyenleg.Properties.Mask.EditMask = "n0";
            this.ceEgyenleg.Properties.NullText = "0";
            this.ceEgyenleg.Properties.NullValuePromptShowForEmptyValue = true;
            this.ceEgyenleg.Size = new System.Drawing.Size(100, 20);
            this.ceEgyenleg.TabIndex = 2;
            this.ceEgyenleg.EditValueChanged += new System.EventHandler(this.ceEgyenleg_EditValueChanged);
            // 
            // leSzemely
            // 
            this.leSzemely.EnterMoveNextControl = true;
            this.leSzemely.Location = new System.Drawing.Point(12, 36);
            this.leSzemely.Name = "leSzemely";
            this.leSzemely.Properties.AutoSearchColumnIndex = 1;
            this.leSzemely.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.leSzemely.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leSzemely.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OsszefuzottNev", "Név", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leSzemely.Properties.NullText = "$$Unknown";
            this.leSzemely.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.leSzemely.Properties.ShowFooter = false;
            this.leSzemely.Properties.ShowHeader = false;
            this.leSzemely.Size = new System.Drawing.Size(272, 20);
            this.leSzemely.TabIndex = 0;
            this.leSzemely.GetNotInListValue += new DevExpress.XtraEditors.Controls.GetNotInListValueEventHandler(this.leSzemely_GetNotInListValue);
            this.leSzemely.EditValueChanged += new System.EventHandler(this.leSzemely_EditValueChanged);
            // 
            // lEgyenlege
            // 
            this.lEgyenlege.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lEgyenlege.Appearance.Options.UseFont = true;
            this.lEgyenlege.Location = new System.Drawing.Point(12, 62);
            this.lEgyenlege.Name = "lEgyenlege";
            this.lEgyenlege.Size = new System.Drawing.Size(61, 13);
            this.lEgyenlege.TabIndex = 28;
            this.lEgyenlege.Text = "lEgyenlege";
            // 
            // lAnEn
            // 
            this.lAnEn.Location = new System.Drawing.Point(118, 84);
            this.lAnEn.Name = "lAnEn";
            this.lAnEn.Size = new System.Drawing.Size(16, 13);
            this.lAnEn.TabIndex = 27;
            this.lAnEn.Text = "-án";
            // 
            // deDatum
            // 
            this.deDatum.EditValue = null;
            this.deDatum.EnterMoveNextControl = true;
            this.deDatum.Location = new System.Drawing.Point(12, 81);
            this.deDatum.Name = "deDatum";
            this.deDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDatum.Size = new System.Drawing.Size(100, 20);
            this.deDatum.TabIndex = 1;
            this.deDatum.DateTimeChanged += new System.EventHandler(this.deDatum_DateTimeChanged);
            this.deDatum.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.deDatum_Spin);
            // 
            // lEgyenlegFormCaption
            // 
            this.lEgyenlegFormCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lEgyenlegFormCaption.Appearance.Options.UseFont = true;
            this.lEgyenlegFormCaption.Location = new System.Drawing.Point(12, 12);
            this.lEgyenlegFormCaption.Name = "lEgyenlegFormCaption";
            this.lEgyenlegFormCaption.Size = new System.Drawing.Size(119, 18);
            this.lEgyenlegFormCaption.TabIndex = 23;
            this.lEgyenlegFormCaption.Tag = "1";
            this.lEgyenlegFormCaption.Text = "$$AddNewBalance";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(156, 303);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "$$Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.Location = new System.Drawing.Point(75, 303);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "$$OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // icSmall
            // 
            this.icSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icSmall.ImageStream")));
            this.icSmall.Images.SetKeyName(0, "house.png");
            this.icSmall.Images.SetKeyName(1, "draw_convolve.png");
            this.icSmall.Images.SetKeyName(2, "autos.png");
            this.icSmall.Images.SetKeyName(3, "gas.png");
            this.icSmall.Images.SetKeyName(4, "satellite_dish.png");
            this.icSmall.Images.SetKeyName(5, "basket.png");
            this.icSmall.Images.SetKeyName(6, "apple.png");
            this.icSmall.Images.SetKeyName(7, "candy_cane.png");
            this.icSmall.Images.SetKeyName(8, "cigarette.png");
            this.icSmall.Images.SetKeyName(9, "cactus.png");
            this.icSmall.Images.SetKeyName(10, "kids.png");
            this.icSmall.Images.SetKeyName(11, "sport_basketball.png");
            this.icSmall.Images.SetKeyName(12, "cat.png");
            this.icSmall.Images.SetKeyName(13, "handbag.png");
            this.icSmall.Images.SetKeyName(14, "newspaper.png");
            this.icSmall.Images.SetKeyName(15, "bandaid.png");
            this.icSmall.Images.SetKeyName(16, "backup_manager.png");
            this.icSmall.Images.SetKeyName(17, "books.png");
            this.icSmall.Images.SetKeyName(18, "cake.png");
            this.icSmall.Images.SetKeyName(19, "cards.png");
            this.icSmall.Images.SetKeyName(20, "church.png");
            this.icSmall.Images.SetKeyName(21, "lorry.png");
            this.icSmall.Images.SetKeyName(22, "ring.png");
            this.icSmall.Images.SetKeyName(23, "screwdriver.png");
            this.icSmall.Images.SetKeyName(24, "wine_pairings.png");
            this.icSmall.Images.SetKeyName(25, "artwork.png");
            this.icSmall.Images.SetKeyName(26, "application_delete.png");
            this.icSmall.Images.SetKeyName(27, "application_add.png");
            this.icSmall.Images.SetKeyName(28, "1311482038_sum.png");
            this.icSmall.Images.SetKeyName(29, "user.png");
            this.icSmall.Images.SetKeyName(30, "user_female.png");
            // 
            // label
            // 
            this.label.Location = new System.Drawing.Point(161, 227);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(62, 13);
            this.label.TabIndex = 33;
            this.label.Text = "$$Difference";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 227);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(99, 13);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "$$CalculatedBalance";
            // 
            // lSzamoltEgyenleg
            // 
            this.lSzamoltEgyenleg.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lSzamoltEgyenleg.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lSzamoltEgyenleg.Appearance.Options.UseBackColor = true;
            this.lSzamoltEgyenleg.Appearance.Options.UseFont = true;
            this.lSzamoltEgyenleg.Appearance.Options.UseTextOptions = true;
            this.lSzamoltEgyenleg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lSzamoltEgyenleg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lSzamoltEgyenleg.Location = new System.Drawing.Point(12, 246);
            this.lSzamoltEgyenleg.Name = "lSzamoltEgyenleg";
            this.lSzamoltEgyenleg.Size = new System.Drawing.Size(123, 18);
            this.lSzamoltEgyenleg.TabIndex = 4;
            this.lSzamoltEgyenleg.Text = "0.-";
            // 
            // lKulonbozet
            // 
            this.lKulonbozet.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lKulonbozet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lKulonbozet.Appearance.Options.UseBackColor = true;
            this.lKulonbozet.Appearance.Options.UseFont = true;
            this.lKulonbozet.Appearance.Options.UseTextOptions = true;
            this.lKulonbozet.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lKulonbozet.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lKulonbozet.Location = new System.Drawing.Point(162, 246);
            this.lKulonbozet.Name = "lKulonbozet";
            this.lKulonbozet.Size = new System.Drawing.Size(123, 18);
            this.lKulonbozet.TabIndex = 5;
            this.lKulonbozet.Text = "0.-";
            // 
            // memo
            // 
            this.memo.Location = new System.Drawing.Point(12, 133);
            this.memo.Name = "memo";
            this.memo.Properties.MaxLength = 4096;
            this.memo.Properties.NullValuePrompt = "Megjegyzés";
            this.memo.Size = new System.Drawing.Size(272, 86);
            this.memo.TabIndex = 3;
            // 
            // ceIdoszaki
            // 
            this.ceIdoszaki.Location = new System.Drawing.Point(12, 270);
            this.ceIdoszaki.Name = "ceIdoszaki";
            this.ceIdoszaki.Properties.Caption = "$$MakePaidOffReport";
            this.ceIdoszaki.Size = new System.Drawing.Size(272, 19);
            this.ceIdoszaki.TabIndex = 6;
            // 
            // FormUjEgyenleg
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 337);
            this.Controls.Add(this.ceIdoszaki);
            this.Controls.Add(this.memo);
            this.Controls.Add(this.lKulonbozet);
            this.Controls.Add(this.lSzamoltEgyenleg);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lDeviza);
            this.Controls.Add(this.ceEgyenleg);
            this.Controls.Add(this.leSzemely);
            this.Controls.Add(this.lEgyenlege);
            this.Controls.Add(this.lAnEn);
            this.Controls.Add(this.deDatum);
            this.Controls.Add(this.lEgyenlegFormCaption);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEgyenlegRogz";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "$$AddNewBalance";
            ((System.ComponentModel.ISupportInitialize)(this.ceEgyenleg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leSzemely.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIdoszaki.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
