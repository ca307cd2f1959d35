namespace BudgetAtHome
{
    partial class FormUjEsetiKtg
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lUjKtgCaption = new DevExpress.XtraEditors.LabelControl();
            this.lIdotartam = new DevExpress.XtraEditors.LabelControl();
            this.deIdotartam = new DevExpress.XtraEditors.DateEdit();
            this.lKiFizeti = new DevExpress.XtraEditors.LabelControl();
            this.leKiFizeti = new DevExpress.XtraEditors.LookUpEdit();
            this.lErtek = new DevExpress.XtraEditors.LabelControl();
            this.ceTerv = new DevExpress.XtraEditors.CalcEdit();
            this.lDeviza = new DevExpress.XtraEditors.LabelControl();
            this.cbUtolag = new DevExpress.XtraEditors.CheckEdit();
            this.lMegjegyzes = new DevExpress.XtraEditors.LabelControl();
            this.eMegjegyzes = new DevExpress.XtraEditors.TextEdit();
            this.ucKtgTipus = new BudgetAtHome.UserControls.UCKtgTipus();
            this.btnAddMultiPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnMasHelyett = new DevExpress.XtraEditors.SimpleButton();
            this.pnPerson1 = new DevExpress.XtraEditors.PanelControl();
            this.cbAutomatikus = new DevExpress.XtraEditors.CheckEdit();
            this.pnPerson2 = new DevExpress.XtraEditors.PanelControl();
            this.lKiFizeti2 = new DevExpress.XtraEditors.LabelControl();
            this.leKiFizeti2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lErtek2 = new DevExpress.XtraEditors.LabelControl();
            this.cbAutomatikus2 = new DevExpress.XtraEditors.CheckEdit();
            this.ceTerv2 = new DevExpress.XtraEditors.CalcEdit();
            this.lDeviza2 = new DevExpress.XtraEditors.LabelControl();
            this.cbUtolag2 = new DevExpress.XtraEditors.CheckEdit();
            this.pnPerson3 = new DevExpress.XtraEditors.PanelControl();
            this.lKiHelyett = new DevExpress.XtraEditors.LabelControl();
            this.leKiHelyett = new DevExpress.XtraEditors.LookUpEdit();
            this.lKiFizeti3 = new DevExpress.XtraEditors.LabelControl();
            this.leKiFizeti3 = new DevExpress.XtraEditors.LookUpEdit();
            this.lErtek3 = new DevExpress.XtraEditors.LabelControl();
            this.cbAutomatikus3 = new DevExpress.XtraEditors.CheckEdit();
            this.ceTerv3 = new DevExpress.XtraEditors.CalcEdit();
            this.lDeviza3 = new DevExpress.XtraEditors.LabelControl();
            this.cbUtolag3 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.deIdotartam.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIdotartam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKiFizeti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTerv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUtolag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMegjegyzes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPerson1)).BeginInit();
            this.pnPerson1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutomatikus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPerson2)).BeginInit();
            this.pnPerson2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leKiFizeti2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutomatikus2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTerv2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUtolag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPerson3)).BeginInit();
            this.pnPerson3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leKiHelyett.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKiFizeti3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutomatikus3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTerv3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUtolag3.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(256, 344);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "$$OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(337, 344);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "$$Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lUjKtgCaption
            // 
            this.lUjKtgCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUjKtgCaption.Appearance.Options.UseFont = true;
            this.lUjKtgCaption.Location = new System.Drawing.Point(10, 12);
            this.lUjKtgCaption.Name = "lUjKtgCaption";
            this.lUjKtgCaption.Size = new System.Drawing.Size(141, 18);
            this.lUjKtgCaption.TabIndex = 1;
            this.lUjKtgCaption.Text = "$$NewOccasionalCost";
            // 
            // lIdotartam
            // 
            this.lIdotartam.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lIdotartam.Appearance.Options.UseFont = true;
            this.lIdotartam.Location = new System.Drawing.Point(10, 88);
            this.lIdotartam.Name = "lIdotartam";
            this.lIdotartam.Size = new System.Drawing.Size(73, 13);
            this.lIdotartam.TabIndex = 7;
            this.lIdotartam.Tag = "2";
            this.lIdotartam.Text = "Esedékesség";
            // 
            // deIdotartam
            // 
            this.deIdotartam.EditValue = null;
            this.deIdotartam.EnterMoveNextControl = true;
            this.deIdotartam.Location = new System.Drawing.Point(10, 107);
            this.deIdotartam.Name = "deIdotartam";
            this.deIdotartam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deIdotartam.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deIdotartam.Size = new System.Drawing.Size(100, 20);
            this.deIdotartam.TabIndex = 1;
            // 
            // lKiFizeti
            // 
            this.lKiFizeti.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKiFizeti.Appearance.Options.UseFont = true;
            this.lKiFizeti.Location = new System.Drawing.Point(6, 9);
            this.lKiFizeti.Name = "lKiFizeti";
            this.lKiFizeti.Size = new System.Drawing.Size(47, 13);
            this.lKiFizeti.TabIndex = 17;
            this.lKiFizeti.Tag = "4";
            this.lKiFizeti.Text = "Ki fizeti?";
            // 
            // leKiFizeti
            // 
            this.leKiFizeti.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.leKiFizeti.EnterMoveNextControl = true;
            this.leKiFizeti.Location = new System.Drawing.Point(6, 28);
            this.leKiFizeti.Name = "leKiFizeti";
            this.leKiFizeti.Properties.AutoSearchColumnIndex = 1;
            this.leKiFizeti.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.leKiFizeti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leKiFizeti.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OsszefuzottNev", "Bankszámlaszám", 160, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leKiFizeti.Properties.DropDownRows = 4;
            this.leKiFizeti.Properties.NullText = "<Nem ismert>";
            this.leKiFizeti.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.leKiFizeti.Properties.ShowFooter = false;
            this.leKiFizeti.Properties.ShowHeader = false;
            this.leKiFizeti.Size = new System.Drawing.Size(247, 20);
            this.leKiFizeti.TabIndex = 0;
            this.leKiFizeti.GetNotInListValue += new DevExpress.XtraEditors.Controls.GetNotInListValueEventHandler(this.leKiFizeti_GetNotInListValue);
            this.leKiFizeti.EditValueChanged += new System.EventHandler(this.leKiFizeti_EditValueChanged);
            // 
            // lErtek
            // 
            this.lErtek.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lErtek.Appearance.Options.UseFont = true;
            this.lErtek.Location = new System.Drawing.Point(6, 55);
            this.lErtek.Name = "lErtek";
            this.lErtek.Size = new System.Drawing.Size(31, 13);
            this.lErtek.TabIndex = 19;
            this.lErtek.Tag = "5";
            this.lErtek.Text = "Érték";
            // 
            // ceTerv
            // 
            this.ceTerv.EnterMoveNextControl = true;
            this.ceTerv.Location = new System.Drawing.Point(6, 73);
            this.ceTerv.Name = "ceTerv";
            this.ceTerv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceTerv.Properties.DisplayFormat.FormatString = "n0";
            this.ceTerv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTerv.Properties.EditFormat.FormatString = "n0";
            this.ceTerv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTerv.Properties.Mask.EditMask = "n0";
            this.ceTerv.Properties.Precision = 2;
            this.ceTerv.Size = new System.Drawing.Size(100, 20);
            this.ceTerv.TabIndex = 2;
            this.ceTerv.EditValueChanged += new System.EventHandler(this.ceTerv_EditValueChanged);
            // 
            // lDeviza
            // 
            this.lDeviza.Location = new System.Drawing.Point(112, 76);
            this.lDeviza.Name = "lDeviza";
            this.lDeviza.Size = new System.Drawing.Size(10, 13);
            this.lDeviza.TabIndex = 21;
            this.lDeviza.Text = ".-";
            // 
            // cbUtolag
            // 
            this.cbUtolag.EditValue = true;
            this.cbUtolag.EnterMoveNextControl = true;
            this.cbUtolag.Location = new System.Drawing.Point(143, 73);
            this.cbUtolag.Name = "cbUtolag";
            this.cbUtolag.Properties.Caption = "Már ki van fizetve (utólagos rögzítés)";
            this.cbUtolag.Size = new System.Drawing.Size(222, 19);
            this.cbUtolag.TabIndex = 3;
            this.cbUtolag.CheckedChanged += new System.EventHandler(this.cbUtolag_CheckedChanged);
            // 
            // lMegjegyzes
            // 
            this.lMegjegyzes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMegjegyzes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lMegjegyzes.Appearance.Options.UseFont = true;
            this.lMegjegyzes.Location = new System.Drawing.Point(12, 294);
            this.lMegjegyzes.Name = "lMegjegyzes";
            this.lMegjegyzes.Size = new System.Drawing.Size(68, 13);
            this.lMegjegyzes.TabIndex = 26;
            this.lMegjegyzes.Tag = "5";
            this.lMegjegyzes.Text = "Megjegyzés";
            // 
            // eMegjegyzes
            // 
            this.eMegjegyzes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.eMegjegyzes.Location = new System.Drawing.Point(10, 313);
            this.eMegjegyzes.Name = "eMegjegyzes";
            this.eMegjegyzes.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.eMegjegyzes.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.eMegjegyzes.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.eMegjegyzes.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.eMegjegyzes.Properties.MaxLength = 250;
            this.eMegjegyzes.Size = new System.Drawing.Size(402, 20);
            this.eMegjegyzes.TabIndex = 5;
            // 
            // ucKtgTipus
            // 
            this.ucKtgTipus.FoTipus = 0;
            this.ucKtgTipus.IsInitialized = false;
            this.ucKtgTipus.Location = new System.Drawing.Point(5, 3);
            this.ucKtgTipus.MainDFrom = new System.DateTime(((long)(0)));
            this.ucKtgTipus.MainDTo = new System.DateTime(((long)(0)));
            this.ucKtgTipus.Name = "ucKtgTipus";
            this.ucKtgTipus.OnlinetipusFrissitesSzukseges = false;
            this.ucKtgTipus.Size = new System.Drawing.Size(412, 79);
            this.ucKtgTipus.TabIndex = 0;
            this.ucKtgTipus.TipusId = 0;
            // 
            // btnAddMultiPerson
            // 
            this.btnAddMultiPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMultiPerson.Location = new System.Drawing.Point(10, 344);
            this.btnAddMultiPerson.Name = "btnAddMultiPerson";
            this.btnAddMultiPerson.Size = new System.Drawing.Size(75, 23);
            this.btnAddMultiPerson.TabIndex = 6;
            this.btnAddMultiPerson.Text = "$$MultiPerson";
            this.btnAddMultiPerson.Click += new System.EventHandler(this.btnAddMultiPerson_Click);
            // 
            // btnMasHelyett
            // 
            this.btnMasHelyett.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMasHelyett.Location = new System.Drawing.Point(91, 344);
            this.btnMasHelyett.Name = "btnMasHelyett";
            this.btnMasHelyett.Size = new System.Drawing.Size(99, 23);
            this.btnMasHelyett.TabIndex = 7;
            this.btnMasHelyett.Text = "$$InsteadOther";
            this.btnMasHelyett.Click += new System.EventHandler(this.btnMasHelyett_Click);
            // 
            // pnPerson1
            // 
            this.pnPerson1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnPerson1.Appearance.Options.UseBackColor = true;
            this.pnPerson1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnPerson1.Controls.Add(this.lKiFizeti);
            this.pnPerson1.Controls.Add(this.leKiFizeti);
            this.pnPerson1.Controls.Add(this.lErtek);
            this.pnPerson1.Controls.Add(this.cbAutomatikus);
            this.pnPerson1.Controls.Add(this.ceTerv);
            this.pnPerson1.Controls.Add(this.lDeviza);
            this.pnPerson1.Controls.Add(this.cbUtolag);
            this.pnPerson1.Location = new System.Drawing.Point(6, 133);
            this.pnPerson1.Name = "pnPerson1";
            this.pnPerson1.Size = new System.Drawing.Size(412, 102);
            this.pnPerson1.TabIndex = 2;
            // 
            // cbAutomatikus
            // 
            this.cbAutomatikus.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.cbAutomatikus.EnterMoveNextControl = true;
            this.cbAutomatikus.Location = new System.Drawing.Point(260, 28);
            this.cbAutomatikus.Name = "cbAutomatikus";
            this.cbAutomatikus.Properties.Caption = "Automatikusan megérkezik";
            this.cbAutomatikus.Size = new System.Drawing.Size(148, 19);
            this.cbAutomatikus.TabIndex = 1;
            // 
            // pnPerson2
            // 
            this.pnPerson2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnPerson2.Controls.Add(this.lKiFizeti2);
            this.pnPerson2.Controls.Add(this.leKiFizeti2);
            this.pnPerson2.Controls.Add(this.lErtek2);
            this.pnPerson2.Controls.Add(this.cbAutomatikus2);
            this.pnPerson2.Controls.Add(this.ceTerv2);
            this.pnPerson2.Controls.Add(this.lDeviza2);
            this.pnPerson2.Controls.Add(this.cbUtolag2);
            this.pnPerson2.Location = new System.Drawing.Point(6, 238);
            this.pnPerson2.Name = "pnPerson2";
            this.pnPerson2.Size = new System.Drawing.Size(412, 102);
            this.pnPerson2.TabIndex = 3;
            // 
            // lKiFizeti2
            // 
            this.lKiFizeti2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKiFizeti2.Appearance.Options.UseFont = true;
            this.lKiFizeti2.Location = new System.Drawing.Point(6, 9);
            this.lKiFizeti2.Name = "lKiFizeti2";
            this.lKiFizeti2.Size = new System.Drawing.Size(47, 13);
            this.lKiFizeti2.TabIndex = 17;
            this.lKiFizeti2.Tag = "4";
            this.lKiFizeti2.Text = "Ki fizeti?";
            // 
            // leKiFizeti2
            // 
            this.leKiFizeti2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.leKiFizeti2.EnterMoveNextControl = true;
            this.leKiFizeti2.Location = new System.Drawing.Point(6, 28);
            this.leKiFizeti2.Name = "leKiFizeti2";
            this.leKiFizeti2.Properties.AutoSearchColumnIndex = 1;
            this.leKiFizeti2.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.leKiFizeti2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leKiFizeti2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OsszefuzottNev", "Bankszámlaszám", 160, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leKiFizeti2.Properties.DropDownRows = 4;
            this.leKiFizeti2.Properties.NullText = "<Nem ismert>";
            this.leKiFizeti2.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.leKiFizeti2.Properties.ShowFooter = false;
            this.leKiFizeti2.Properties.ShowHeader = false;
            this.leKiFizeti2.Size = new System.Drawing.Size(247, 20);
            this.leKiFizeti2.TabIndex = 0;
            // 
            // lErtek2
            // 
            this.lErtek2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lErtek2.Appearance.Options.UseFont = true;
            this.lErtek2.Location = new System.Drawing.Point(6, 55);
            this.lErtek2.Name = "lErtek2";
            this.lErtek2.Size = new System.Drawing.Size(31, 13);
            this.lErtek2.TabIndex = 19;
            this.lErtek2.Tag = "5";
            this.lErtek2.Text = "Érték";
            // 
            // cbAutomatikus2
            // 
            this.cbAutomatikus2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.cbAutomatikus2.EnterMoveNextControl = true;
            this.cbAutomatikus2.Location = new System.Drawing.Point(260, 28);
            this.cbAutomatikus2.Name = "cbAutomatikus2";
            this.cbAutomatikus2.Properties.Caption = "Automatikusan megérkezik";
            this.cbAutomatikus2.Size = new System.Drawing.Size(148, 19);
            this.cbAutomatikus2.TabIndex = 1;
            // 
            // ceTerv2
            // 
            this.ceTerv2.EnterMoveNextControl = true;
            this.ceTerv2.Location = new System.Drawing.Point(6, 73);
            this.ceTerv2.Name = "ceTerv2";
            this.ceTerv2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceTerv2.Properties.DisplayFormat.FormatString = "n0";
            this.ceTerv2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTerv2.Properties.EditFormat.FormatString = "n0";
            this.ceTerv2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTerv2.Properties.Mask.EditMask = "n0";
            this.ceTerv2.Properties.Precision = 2;
            this.ceTerv2.Size = new System.Drawing.Size(100, 20);
            this.ceTerv2.TabIndex = 2;
            // 
            // lDeviza2
            // 
            this.lDeviza2.Location = new System.Drawing.Point(112, 76);
            this.lDeviza2.Name = "lDeviza2";
            this.lDeviza2.Size = new System.Drawing.Size(10, 13);
            this.lDeviza2.TabIndex = 21;
            this.lDeviza2.Text = ".-";
            // 
            // cbUtolag2
            // 
            this.cbUtolag2.EditValue = true;
            this.cbUtolag2.EnterMoveNextControl = true;
            this.cbUtolag2.Location = new System.Drawing.Point(143, 73);
            this.cbUtolag2.Name = "cbUtolag2";
            this.cbUtolag2.Properties.Caption = "Már ki van fizetve (utólagos rögzítés)";
            this.cbUtolag2.Size = new System.Drawing.Size(222, 19);
            this.cbUtolag2.TabIndex = 3;
            this.cbUtolag2.CheckedChanged += new System.EventHandler(this.cbUtolag2_CheckedChanged);
            // 
            // pnPerson3
            // 
            this.pnPerson3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnPerson3.Controls.Add(this.lKiHelyett);
            this.pnPerson3.Controls.Add(this.leKiHelyett);
            this.pnPerson3.Controls.Add(this.lKiFizeti3);
            this.pnPerson3.Controls.Add(this.leKiFizeti3);
            this.pnPerson3.Controls.Add(this.lErtek3);
            this.pnPerson3.Controls.Add(this.cbAutomatikus3);
            this.pnPerson3.Controls.Add(this.ceTerv3);
            this.pnPerson3.Controls.Add(this.lDeviza3);
            this.pnPerson3.Controls.Add(this.cbUtolag3);
            this.pnPerson3.Location = new System.Drawing.Point(6, 133);
            this.pnPerson3.Name = "pnPerson3";
            this.pnPerson3.Size = new System.Drawing.Size(412, 154);
            this.pnPerson3.TabIndex = 4;
            // 
            // lKiHelyett
            // 
            this.lKiHelyett.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKiHelyett.Appearance.Options.UseFont = true;
            this.lKiHelyett.Location = new System.Drawing.Point(7, 52);
            this.lKiHelyett.Name = "lKiHelyett";
            this.lKiHelyett.Size = new System.Drawing.Size(60, 13);
            this.lKiHelyett.TabIndex = 23;
            this.lKiHelyett.Tag = "4";
            this.lKiHelyett.Text = "Ki helyett?";
            // 
            // leKiHelyett
            // 
            this.leKiHelyett.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.leKiHelyett.EnterMoveNextControl = true;
            this.leKiHelyett.Location = new System.Drawing.Point(6, 72);
            this.leKiHelyett.Name = "leKiHelyett";
            this.leKiHelyett.Properties.AutoSearchColumnIndex = 1;
            this.leKiHelyett.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.leKiHelyett.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leKiHelyett.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OsszefuzottNev", "Bankszámlaszám", 160, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leKiHelyett.Properties.DropDownRows = 4;
            this.leKiHelyett.Properties.NullText = "<Nem ismert>";
            this.leKiHelyett.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.leKiHelyett.Properties.ShowFooter = false;
            this.leKiHelyett.Properties.ShowHeader = false;
            this.leKiHelyett.Size = new System.Drawing.Size(247, 20);
            this.leKiHelyett.TabIndex = 2;
            // 
            // lKiFizeti3
            // 
            this.lKiFizeti3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKiFizeti3.Appearance.Options.UseFont = true;
            this.lKiFizeti3.Location = new System.Drawing.Point(6, 9);
            this.lKiFizeti3.Name = "lKiFizeti3";
            this.lKiFizeti3.Size = new System.Drawing.Size(47, 13);
            this.lKiFizeti3.TabIndex = 17;
            this.lKiFizeti3.Tag = "4";
            this.lKiFizeti3.Text = "Ki fizeti?";
            // 
            // leKiFizeti3
            // 
            this.leKiFizeti3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.leKiFizeti3.EnterMoveNextControl = true;
            this.leKiFizeti3.Location = new System.Drawing.Point(6, 28);
            this.leKiFizeti3.Name = "leKiFizeti3";
            this.leKiFizeti3.Properties.AutoSearchColumnIndex = 1;
            this.leKiFizeti3.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.leKiFizeti3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.leKiFizeti3.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OsszefuzottNev", "Bankszámlaszám", 160, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leKiFizeti3.Properties.DropDownRows = 4;
            this.leKiFizeti3.Properties.NullText = "<Nem ismert>";
            this.leKiFizeti3.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.leKiFizeti3.Properties.ShowFooter = false;
            this.leKiFizeti3.Properties.ShowHeader = false;
            this.leKiFizeti3.Size = new System.Drawing.Size(247, 20);
            this.leKiFizeti3.TabIndex = 0;
            // 
            // lErtek3
            // 
            this.lErtek3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lErtek3.Appearance.Options.UseFont = true;
            this.lErtek3.Location = new System.Drawing.Point(6, 98);
            this.lErtek3.Name = "lErtek3";
            this.lErtek3.Size = new System.Drawing.Size(31, 13);
            this.lErtek3.TabIndex = 19;
            this.lErtek3.Tag = "5";
            this.lErtek3.Text = "Érték";
            // 
            // cbAutomatikus3
            // 
            this.cbAutomatikus3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.cbAutomatikus3.EnterMoveNextControl = true;
            this.cbAutomatikus3.Location = new System.Drawing.Point(260, 28);
            this.cbAutomatikus3.Name = "cbAutomatikus3";
            this.cbAutomatikus3.Properties.Caption = "Automatikusan megérkezik";
            this.cbAutomatikus3.Size = new System.Drawing.Size(148, 19);
            this.cbAutomatikus3.TabIndex = 1;
            // 
            // ceTerv3
            // 
            this.ceTerv3.EnterMoveNextControl = true;
            this.ceTerv3.Location = new System.Drawing.Point(6, 116);
            this.ceTerv3.Name = "ceTerv3";
            this.ceTerv3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceTerv3.Properties.DisplayFormat.FormatString = "n0";
            this.ceTerv3.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTerv3.Properties.EditFormat.FormatString = "n0";
            this.ceTerv3.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTerv3.Properties.Mask.EditMask = "n0";
            this.ceTerv3.Properties.Precision = 2;
            this.ceTerv3.Size = new System.Drawing.Size(100, 20);
            this.ceTerv3.TabIndex = 3;
            // 
            // lDeviza3
            // 
            this.lDeviza3.Location = new System.Drawing.Point(112, 119);
            this.lDeviza3.Name = "lDeviza3";
            this.lDeviza3.Size = new System.Drawing.Size(10, 13);
            this.lDeviza3.TabIndex = 21;
            this.lDeviza3.Text = ".-";
            // 
            // cbUtolag3
            // 
            this.cbUtolag3.EditValue = true;
            this.cbUtolag3.EnterMoveNextControl = true;
            this.cbUtolag3.Location = new System.Drawing.Point(143, 116);
            this.cbUtolag3.Name = "cbUtolag3";
            this.cbUtolag3.Properties.Caption = "Már ki van fizetve (utólagos rögzítés)";
            this.cbUtolag3.Size = new System.Drawing.Size(222, 19);
            this.cbUtolag3.TabIndex = 4;
            // 
            // FormUjEsetiKtg
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 379);
            this.Controls.Add(this.pnPerson3);
            this.Controls.Add(this.pnPerson2);
            this.Controls.Add(this.pnPerson1);
            this.Controls.Add(this.btnMasHelyett);
            this.Controls.Add(this.btnAddMultiPerson);
            this.Controls.Add(this.eMegjegyzes);
            this.Controls.Add(this.lMegjegyzes);
            this.Controls.Add(this.deIdotartam);
            this.Controls.Add(this.lIdotartam);
            this.Controls.Add(this.lUjKtgCaption);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.ucKtgTipus);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUjEsetiKtg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Új költség felvitele";
            ((System.ComponentModel.ISupportInitialize)(this.deIdotartam.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIdotartam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKiFizeti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTerv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUtolag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMegjegyzes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPerson1)).EndInit();
            this.pnPerson1.ResumeLayout(false);
            this.pnPerson1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutomatikus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPerson2)).EndInit();
            this.pnPerson2.ResumeLayout(false);
            this.pnPerson2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leKiFizeti2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutomatikus2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTerv2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUtolag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnPerson3)).EndInit();
            this.pnPerson3.ResumeLayout(false);
            this.pnPerson3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leKiHelyett.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKiFizeti3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutomatikus3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTerv3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUtolag3.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lUjKtgCaption;
        private DevExpress.XtraEditors.LabelControl lIdotartam;
        private DevExpress.XtraEditors.DateEdit deIdotartam;
        private DevExpress.XtraEditors.LabelControl lKiFizeti;
        private DevExpress.XtraEditors.LookUpEdit leKiFizeti;
        private DevExpress.XtraEditors.LabelControl lErtek;
        private DevExpress.XtraEditors.CalcEdit ceTerv;
        private DevExpress.XtraEditors.LabelControl lDeviza;
        private DevExpress.XtraEditors.CheckEdit cbUtolag;
        private DevExpress.XtraEditors.LabelControl lMegjegyzes;
        private DevExpress.XtraEditors.TextEdit eMegjegyzes;
        private UserControls.UCKtgTipus ucKtgTipus;
        private DevExpress.XtraEditors.SimpleButton btnAddMultiPerson;
        private DevExpress.XtraEditors.SimpleButton btnMasHelyett;
        private DevExpress.XtraEditors.PanelControl pnPerson1;
        private DevExpress.XtraEditors.PanelControl pnPerson2;
        private DevExpress.XtraEditors.LabelControl lKiFizeti2;
        private DevExpress.XtraEditors.LookUpEdit leKiFizeti2;
        private DevExpress.XtraEditors.LabelControl lErtek2;
        private DevExpress.XtraEditors.CalcEdit ceTerv2;
        private DevExpress.XtraEditors.LabelControl lDeviza2;
        private DevExpress.XtraEditors.CheckEdit cbUtolag2;
        private DevExpress.XtraEditors.CheckEdit cbAutomatikus;
        private DevExpress.XtraEditors.CheckEdit cbAutomatikus2;
        private DevExpress.XtraEditors.PanelControl pnPerson3;
        private DevExpress.XtraEditors.LabelControl lKiFizeti3;
        private DevExpress.XtraEditors.LookUpEdit leKiFizeti3;
        private DevExpress.XtraEditors.LabelControl lErtek3;
        private DevExpress.XtraEditors.CheckEdit cbAutomatikus3;
        private DevExpress.XtraEditors.CalcEdit ceTerv3;
        private DevExpress.XtraEditors.LabelControl lDeviza3;
        private DevExpress.XtraEditors.CheckEdit cbUtolag3;
        private DevExpress.XtraEditors.LabelControl lKiHelyett;
        private DevExpress.XtraEditors.LookUpEdit leKiHelyett;
    }
}
