namespace BudgetAtHome
{
    partial class FormSettings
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
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel1 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel2 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel3 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel4 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel5 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTab = new DevExpress.XtraTab.XtraTabControl();
            this.tabEvesNezet = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.checkEgyenlegSor1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEgyenlegSor3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEgyenlegSor2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkGongy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEves3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEves2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEves1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabAltalanos = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.checkDisableSkin = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tabProgression = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.checkCompleteProgress = new DevExpress.XtraEditors.CheckEdit();
            this.tabOccasionalCost = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.labelShowGhostItemCaption2 = new DevExpress.XtraEditors.LabelControl();
            this.spinOccasional = new DevExpress.XtraEditors.SpinEdit();
            this.labelShowGhostItemCaption1 = new DevExpress.XtraEditors.LabelControl();
            this.labelShowGhostItemInfo = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.checkShowGhostItem = new DevExpress.XtraEditors.CheckEdit();
            this.labelShowHighCostsInfo = new DevExpress.XtraEditors.LabelControl();
            this.trackBarHighCostsRate = new DevExpress.XtraEditors.TrackBarControl();
            this.checkShowHighCosts = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tabSzemelyek = new DevExpress.XtraTab.XtraTabPage();
            this.btnUjSzemely = new DevExpress.XtraEditors.SimpleButton();
            this.gridSzemely = new DevExpress.XtraGrid.GridControl();
            this.gridViewSzemely = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSzemely = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkJelszoNelkul = new DevExpress.XtraEditors.CheckEdit();
            this.checkSzemelyEgymas = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tabFokategoriak = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ucListaFoKategoria = new BudgetAtHome.Controls.UCListaKategoria();
            this.tabKategoriak = new DevExpress.XtraTab.XtraTabPage();
            this.cb4 = new DevExpress.XtraEditors.CheckButton();
            this.cb3 = new DevExpress.XtraEditors.CheckButton();
            this.cb2 = new DevExpress.XtraEditors.CheckButton();
            this.cb1 = new DevExpress.XtraEditors.CheckButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.ucListaKategoria = new BudgetAtHome.Controls.UCListaKategoria();
            this.tabPhone = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.checkPhoneKezi = new DevExpress.XtraEditors.CheckEdit();
            this.checkPhoneAuto = new DevExpress.XtraEditors.CheckEdit();
            this.labelBudgetCaption = new DevExpress.XtraEditors.LabelControl();
            this.listBoxItems = new System.Windows.Forms.ListBox();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.checkUpdates = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab)).BeginInit();
            this.xtraTab.SuspendLayout();
            this.tabEvesNezet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEgyenlegSor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEgyenlegSor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEgyenlegSor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGongy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEves3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEves2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEves1.Properties)).BeginInit();
            this.tabAltalanos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableSkin.Properties)).BeginInit();
            this.tabProgression.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompleteProgress.Properties)).BeginInit();
            this.tabOccasionalCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOccasional.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowGhostItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHighCostsRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHighCostsRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowHighCosts.Properties)).BeginInit();
            this.tabSzemelyek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSzemely)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSzemely)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkJelszoNelkul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSzemelyEgymas.Properties)).BeginInit();
            this.tabFokategoriak.SuspendLayout();
            this.tabKategoriak.SuspendLayout();
            this.tabPhone.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPhoneKezi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPhoneAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUpdates.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(501, 456);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "$$OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(582, 456);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "$$Cancel";
            // 
            // xtraTab
            // 
            this.xtraTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTab.Location = new System.Drawing.Point(187, 12);
            this.xtraTab.Name = "xtraTab";
            this.xtraTab.SelectedTabPage = this.tabAltalanos;
            this.xtraTab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTab.Size = new System.Drawing.Size(475, 440);
            this.xtraTab.TabIndex = 1;
            this.xtraTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAltalanos,
            this.tabEvesNezet,
            this.tabProgression,
            this.tabOccasionalCost,
            this.tabSzemelyek,
            this.tabFokategoriak,
            this.tabKategoriak,
            this.tabPhone});
            this.xtraTab.TabPageWidth = 100;
            // 
            // tabEvesNezet
            // 
            this.tabEvesNezet.Controls.Add(this.labelControl9);
            this.tabEvesNezet.Controls.Add(this.checkEgyenlegSor1);
            this.tabEvesNezet.Controls.Add(this.checkEgyenlegSor3);
            this.tabEvesNezet.Controls.Add(this.checkEgyenlegSor2);
            this.tabEvesNezet.Controls.Add(this.labelControl11);
            this.tabEvesNezet.Controls.Add(this.panelControl2);
            this.tabEvesNezet.Controls.Add(this.labelControl14);
            this.tabEvesNezet.Controls.Add(this.labelControl13);
            this.tabEvesNezet.Controls.Add(this.labelControl12);
            this.tabEvesNezet.Controls.Add(this.panelControl1);
            this.tabEvesNezet.Controls.Add(this.checkGongy);
            this.tabEvesNezet.Controls.Add(this.checkEves3);
            this.tabEvesNezet.Controls.Add(this.checkEves2);
            this.tabEvesNezet.Controls.Add(this.checkEves1);
            this.tabEvesNezet.Controls.Add(this.labelControl1);
            this.tabEvesNezet.Name = "tabEvesNezet";
            this.tabEvesNezet.Size = new System.Drawing.Size(469, 434);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(51, 340);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(166, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "$$CalculateCumulativeBalanceInfo";
            // 
            // checkEgyenlegSor1
            // 
            this.checkEgyenlegSor1.Location = new System.Drawing.Point(37, 221);
            this.checkEgyenlegSor1.Name = "checkEgyenlegSor1";
            this.checkEgyenlegSor1.Properties.Caption = "$$YearViewUserRowDontShow";
            this.checkEgyenlegSor1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEgyenlegSor1.Properties.RadioGroupIndex = 4;
            this.checkEgyenlegSor1.Size = new System.Drawing.Size(419, 19);
            this.checkEgyenlegSor1.TabIndex = 8;
            this.checkEgyenlegSor1.TabStop = false;
            // 
            // checkEgyenlegSor3
            // 
            this.checkEgyenlegSor3.Location = new System.Drawing.Point(37, 273);
            this.checkEgyenlegSor3.Name = "checkEgyenlegSor3";
            this.checkEgyenlegSor3.Properties.Caption = "$$YearViewUserRowMonthlyIncomeExpenseSummaryTopRow";
            this.checkEgyenlegSor3.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEgyenlegSor3.Properties.RadioGroupIndex = 4;
            this.checkEgyenlegSor3.Size = new System.Drawing.Size(419, 19);
            this.checkEgyenlegSor3.TabIndex = 10;
            this.checkEgyenlegSor3.TabStop = false;
            // 
            // checkEgyenlegSor2
            // 
            this.checkEgyenlegSor2.Location = new System.Drawing.Point(37, 247);
            this.checkEgyenlegSor2.Name = "checkEgyenlegSor2";
            this.checkEgyenlegSor2.Properties.Caption = "$$YearViewUserRowMonthlyIncomeExpenseSummary";
            this.checkEgyenlegSor2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEgyenlegSor2.Properties.RadioGroupIndex = 4;
            this.checkEgyenlegSor2.Size = new System.Drawing.Size(419, 19);
            this.checkEgyenlegSor2.TabIndex = 9;
            this.checkEgyenlegSor2.TabStop = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(29, 203);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(170, 13);
            this.labelControl11.TabIndex = 7;
            this.labelControl11.Text = "$$YearViewUserRowCaptionSetting";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl2.Location = new System.Drawing.Point(14, 303);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(442, 2);
            this.panelControl2.TabIndex = 15;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(51, 150);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(89, 13);
            this.labelControl14.TabIndex = 6;
            this.labelControl14.Text = "$$YearViewDetail3";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(51, 106);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(89, 13);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Text = "$$YearViewDetail2";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(51, 66);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(89, 13);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "$$YearViewDetail1";
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Location = new System.Drawing.Point(14, 188);
            this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(442, 2);
            this.panelControl1.TabIndex = 5;
            // 
            // checkGongy
            // 
            this.checkGongy.EditValue = true;
            this.checkGongy.Location = new System.Drawing.Point(14, 313);
            this.checkGongy.Name = "checkGongy";
            this.checkGongy.Properties.Caption = "$$CalculateCumulativeBalance";
            this.checkGongy.Size = new System.Drawing.Size(442, 19);
            this.checkGongy.TabIndex = 11;
            // 
            // checkEves3
            // 
            this.checkEves3.Location = new System.Drawing.Point(27, 125);
            this.checkEves3.Name = "checkEves3";
            this.checkEves3.Properties.Caption = "$$FullModeYearView";
            this.checkEves3.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEves3.Properties.RadioGroupIndex = 2;
            this.checkEves3.Size = new System.Drawing.Size(216, 19);
            this.checkEves3.TabIndex = 5;
            this.checkEves3.TabStop = false;
            // 
            // checkEves2
            // 
            this.checkEves2.EditValue = true;
            this.checkEves2.Location = new System.Drawing.Point(27, 85);
            this.checkEves2.Name = "checkEves2";
            this.checkEves2.Properties.Caption = "$$NormalYearView";
            this.checkEves2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEves2.Properties.RadioGroupIndex = 2;
            this.checkEves2.Size = new System.Drawing.Size(216, 19);
            this.checkEves2.TabIndex = 3;
            // 
            // checkEves1
            // 
            this.checkEves1.Enabled = false;
            this.checkEves1.Location = new System.Drawing.Point(27, 43);
            this.checkEves1.Name = "checkEves1";
            this.checkEves1.Properties.Caption = "$$SimpleYearView";
            this.checkEves1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEves1.Properties.RadioGroupIndex = 2;
            this.checkEves1.Size = new System.Drawing.Size(216, 19);
            this.checkEves1.TabIndex = 1;
            this.checkEves1.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(14, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(113, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "$$YearViewSettings";
            // 
            // tabAltalanos
            // 
            this.tabAltalanos.Controls.Add(this.labelControl10);
            this.tabAltalanos.Controls.Add(this.checkUpdates);
            this.tabAltalanos.Controls.Add(this.panelControl5);
            this.tabAltalanos.Controls.Add(this.labelControl5);
            this.tabAltalanos.Controls.Add(this.checkDisableSkin);
            this.tabAltalanos.Controls.Add(this.labelControl2);
            this.tabAltalanos.Name = "tabAltalanos";
            this.tabAltalanos.Size = new System.Drawing.Size(469, 434);
            this.tabAltalanos.Tag = "0";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl5.AppearanceDisabled.ForeColor = System.Drawing.Color.Silver;
            this.labelControl5.AppearanceDisabled.Options.UseForeColor = true;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(38, 58);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(415, 37);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "$$DisableSkinInfo";
            // 
            // checkDisableSkin
            // 
            this.checkDisableSkin.Location = new System.Drawing.Point(14, 33);
            this.checkDisableSkin.Name = "checkDisableSkin";
            this.checkDisableSkin.Properties.Caption = "$$DisableSkin";
            this.checkDisableSkin.Size = new System.Drawing.Size(263, 19);
            this.checkDisableSkin.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(14, 14);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "$$General";
            // 
            // tabProgression
            // 
            this.tabProgression.Controls.Add(this.pictureEdit3);
            this.tabProgression.Controls.Add(this.labelControl6);
            this.tabProgression.Controls.Add(this.checkCompleteProgress);
            this.tabProgression.Name = "tabProgression";
            this.tabProgression.Size = new System.Drawing.Size(469, 434);
            this.tabProgression.Text = "xtraTabPage1";
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit3.EditValue = Resources.sett03;
            this.pictureEdit3.Location = new System.Drawing.Point(99, 115);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit3.Size = new System.Drawing.Size(246, 119);
            this.pictureEdit3.TabIndex = 25;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(49, 43);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(405, 66);
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "$$ProgressInfo";
            // 
            // checkCompleteProgress
            // 
            this.checkCompleteProgress.EditValue = true;
            this.checkCompleteProgress.Location = new System.Drawing.Point(12, 18);
            this.checkCompleteProgress.Name = "checkCompleteProgress";
            this.checkCompleteProgress.Properties.Caption = "$$ShowCompleteProgress";
            this.checkCompleteProgress.Size = new System.Drawing.Size(442, 19);
            this.checkCompleteProgress.TabIndex = 23;
            this.checkCompleteProgress.CheckedChanged += new System.EventHandler(this.checkCompleteProgress_CheckedChanged);
            // 
            // tabOccasionalCost
            // 
            this.tabOccasionalCost.Controls.Add(this.pictureEdit1);
            this.tabOccasionalCost.Controls.Add(this.pictureEdit2);
            this.tabOccasionalCost.Controls.Add(this.labelShowGhostItemCaption2);
            this.tabOccasionalCost.Controls.Add(this.spinOccasional);
            this.tabOccasionalCost.Controls.Add(this.labelShowGhostItemCaption1);
            this.tabOccasionalCost.Controls.Add(this.labelShowGhostItemInfo);
            this.tabOccasionalCost.Controls.Add(this.panelControl3);
            this.tabOccasionalCost.Controls.Add(this.checkShowGhostItem);
            this.tabOccasionalCost.Controls.Add(this.labelShowHighCostsInfo);
            this.tabOccasionalCost.Controls.Add(this.trackBarHighCostsRate);
            this.tabOccasionalCost.Controls.Add(this.checkShowHighCosts);
            this.tabOccasionalCost.Controls.Add(this.labelControl4);
            this.tabOccasionalCost.Name = "tabOccasionalCost";
            this.tabOccasionalCost.Size = new System.Drawing.Size(469, 434);
            this.tabOccasionalCost.Text = "xtraTabPage1";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit1.EditValue = Resources.sett02;
            this.pictureEdit1.Location = new System.Drawing.Point(94, 153);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Size = new System.Drawing.Size(243, 66);
            this.pictureEdit1.TabIndex = 22;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.EditValue = Resources.sett01;
            this.pictureEdit2.Location = new System.Drawing.Point(92, 346);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Size = new System.Drawing.Size(248, 65);
            this.pictureEdit2.TabIndex = 21;
            // 
            // labelShowGhostItemCaption2
            // 
            this.labelShowGhostItemCaption2.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelShowGhostItemCaption2.Appearance.Options.UseForeColor = true;
            this.labelShowGhostItemCaption2.AppearanceDisabled.ForeColor = System.Drawing.Color.Silver;
            this.labelShowGhostItemCaption2.AppearanceDisabled.Options.UseForeColor = true;
            this.labelShowGhostItemCaption2.Location = new System.Drawing.Point(291, 303);
            this.labelShowGhostItemCaption2.Name = "labelShowGhostItemCaption2";
            this.labelShowGhostItemCaption2.Size = new System.Drawing.Size(131, 13);
            this.labelShowGhostItemCaption2.TabIndex = 20;
            this.labelShowGhostItemCaption2.Text = "$$ShowGhostItemCaption2";
            // 
            // spinOccasional
            // 
            this.spinOccasional.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinOccasional.Location = new System.Drawing.Point(223, 300);
            this.spinOccasional.Name = "spinOccasional";
            this.spinOccasional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinOccasional.Properties.DisplayFormat.FormatString = "n0";
            this.spinOccasional.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinOccasional.Properties.EditFormat.FormatString = "n0";
            this.spinOccasional.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinOccasional.Properties.Mask.EditMask = "n0";
            this.spinOccasional.Properties.MaxLength = 2;
            this.spinOccasional.Properties.MaxValue = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.spinOccasional.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinOccasional.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spinOccasional.Size = new System.Drawing.Size(62, 20);
            this.spinOccasional.TabIndex = 19;
            // 
            // labelShowGhostItemCaption1
            // 
            this.labelShowGhostItemCaption1.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelShowGhostItemCaption1.Appearance.Options.UseForeColor = true;
            this.labelShowGhostItemCaption1.AppearanceDisabled.ForeColor = System.Drawing.Color.Silver;
            this.labelShowGhostItemCaption1.AppearanceDisabled.Options.UseForeColor = true;
            this.labelShowGhostItemCaption1.Location = new System.Drawing.Point(56, 303);
            this.labelShowGhostItemCaption1.Name = "labelShowGhostItemCaption1";
            this.labelShowGhostItemCaption1.Size = new System.Drawing.Size(131, 13);
            this.labelShowGhostItemCaption1.TabIndex = 18;
            this.labelShowGhostItemCaption1.Text = "$$ShowGhostItemCaption1";
            // 
            // labelShowGhostItemInfo
            // 
            this.labelShowGhostItemInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelShowGhostItemInfo.Appearance.Options.UseForeColor = true;
            this.labelShowGhostItemInfo.AppearanceDisabled.ForeColor = System.Drawing.Color.Silver;
            this.labelShowGhostItemInfo.AppearanceDisabled.Options.UseForeColor = true;
            this.labelShowGhostItemInfo.Location = new System.Drawing.Point(56, 275);
            this.labelShowGhostItemInfo.Name = "labelShowGhostItemInfo";
            this.labelShowGhostItemInfo.Size = new System.Drawing.Size(108, 13);
            this.labelShowGhostItemInfo.TabIndex = 17;
            this.labelShowGhostItemInfo.Text = "$$ShowGhostItemInfo";
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl3.Location = new System.Drawing.Point(13, 232);
            this.panelControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(442, 2);
            this.panelControl3.TabIndex = 16;
            // 
            // checkShowGhostItem
            // 
            this.checkShowGhostItem.EditValue = true;
            this.checkShowGhostItem.Location = new System.Drawing.Point(14, 247);
            this.checkShowGhostItem.Name = "checkShowGhostItem";
            this.checkShowGhostItem.Properties.Caption = "$$ShowGhostItem";
            this.checkShowGhostItem.Size = new System.Drawing.Size(442, 19);
            this.checkShowGhostItem.TabIndex = 15;
            this.checkShowGhostItem.CheckedChanged += new System.EventHandler(this.checkShowGhostItem_CheckedChanged);
            // 
            // labelShowHighCostsInfo
            // 
            this.labelShowHighCostsInfo.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelShowHighCostsInfo.Appearance.Options.UseForeColor = true;
            this.labelShowHighCostsInfo.AppearanceDisabled.ForeColor = System.Drawing.Color.Silver;
            this.labelShowHighCostsInfo.AppearanceDisabled.Options.UseForeColor = true;
            this.labelShowHighCostsInfo.Location = new System.Drawing.Point(56, 64);
            this.labelShowHighCostsInfo.Name = "labelShowHighCostsInfo";
            this.labelShowHighCostsInfo.Size = new System.Drawing.Size(106, 13);
            this.labelShowHighCostsInfo.TabIndex = 14;
            this.labelShowHighCostsInfo.Text = "$$ShowHighCostsInfo";
            // 
            // trackBarHighCostsRate
            // 
            this.trackBarHighCostsRate.EditValue = 50;
            this.trackBarHighCostsRate.Location = new System.Drawing.Point(56, 83);
            this.trackBarHighCostsRate.Name = "trackBarHighCostsRate";
            this.trackBarHighCostsRate.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarHighCostsRate.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel1.Label = "10%";
            trackBarLabel1.Value = 10;
            trackBarLabel2.Label = "30%";
            trackBarLabel2.Value = 30;
            trackBarLabel3.Label = "50%";
            trackBarLabel3.Value = 50;
            trackBarLabel4.Label = "70%";
            trackBarLabel4.Value = 70;
            trackBarLabel5.Label = "90%";
            trackBarLabel5.Value = 90;
            this.trackBarHighCostsRate.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel1,
            trackBarLabel2,
            trackBarLabel3,
            trackBarLabel4,
            trackBarLabel5});
            this.trackBarHighCostsRate.Properties.LargeChange = 10;
            this.trackBarHighCostsRate.Properties.Maximum = 90;
            this.trackBarHighCostsRate.Properties.Minimum = 10;
            this.trackBarHighCostsRate.Properties.ShowLabels = true;
            this.trackBarHighCostsRate.Properties.ShowValueToolTip = true;
            this.trackBarHighCostsRate.Properties.SmallChange = 10;
            this.trackBarHighCostsRate.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.ArrowKeysAndMouse;
            this.trackBarHighCostsRate.Properties.TickFrequency = 10;
            this.trackBarHighCostsRate.Size = new System.Drawing.Size(288, 72);
            this.trackBarHighCostsRate.TabIndex = 13;
            this.trackBarHighCostsRate.Value = 50;
            // 
            // checkShowHighCosts
            // 
            this.checkShowHighCosts.EditValue = true;
            this.checkShowHighCosts.Location = new System.Drawing.Point(14, 34);
            this.checkShowHighCosts.Name = "checkShowHighCosts";
            this.checkShowHighCosts.Properties.Caption = "$$ShowHighCosts";
            this.checkShowHighCosts.Size = new System.Drawing.Size(442, 19);
            this.checkShowHighCosts.TabIndex = 12;
            this.checkShowHighCosts.CheckedChanged += new System.EventHandler(this.checkShowHighCosts_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(14, 15);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(146, 13);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "$$OccasionalCostSettings";
            // 
            // tabSzemelyek
            // 
            this.tabSzemelyek.Controls.Add(this.btnUjSzemely);
            this.tabSzemelyek.Controls.Add(this.gridSzemely);
            this.tabSzemelyek.Controls.Add(this.checkJelszoNelkul);
            this.tabSzemelyek.Controls.Add(this.checkSzemelyEgymas);
            this.tabSzemelyek.Controls.Add(this.labelControl3);
            this.tabSzemelyek.Name = "tabSzemelyek";
            this.tabSzemelyek.Size = new System.Drawing.Size(469, 434);
            // 
            // btnUjSzemely
            // 
            this.btnUjSzemely.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUjSzemely.Location = new System.Drawing.Point(14, 312);
            this.btnUjSzemely.Name = "btnUjSzemely";
            this.btnUjSzemely.Size = new System.Drawing.Size(75, 23);
            this.btnUjSzemely.TabIndex = 5;
            this.btnUjSzemely.Text = "$$AddUser";
            this.btnUjSzemely.Click += new System.EventHandler(this.btnUjSzemely_Click);
            // 
            // gridSzemely
            // 
            this.gridSzemely.Location = new System.Drawing.Point(14, 83);
            this.gridSzemely.MainView = this.gridViewSzemely;
            this.gridSzemely.Name = "gridSzemely";
            this.gridSzemely.Size = new System.Drawing.Size(439, 219);
            this.gridSzemely.TabIndex = 4;
            this.gridSzemely.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSzemely});
            this.gridSzemely.DoubleClick += new System.EventHandler(this.gridSzemely_DoubleClick);
            // 
            // gridViewSzemely
            // 
            this.gridViewSzemely.Appearance.EvenRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.FocusedCell.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewSzemely.Appearance.FocusedRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.GroupRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewSzemely.Appearance.HorzLine.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewSzemely.Appearance.OddRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewSzemely.Appearance.OddRow.Options.UseFont = true;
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
            this.gridViewSzemely.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridViewSzemely.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSzemely});
            this.gridViewSzemely.GridControl = this.gridSzemely;
            this.gridViewSzemely.Name = "gridViewSzemely";
            this.gridViewSzemely.OptionsBehavior.ReadOnly = true;
            this.gridViewSzemely.OptionsFilter.AllowFilterEditor = false;
            this.gridViewSzemely.OptionsFind.AllowFindPanel = false;
            this.gridViewSzemely.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateFocusedItem;
            this.gridViewSzemely.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
            this.gridViewSzemely.OptionsView.ShowColumnHeaders = false;
            this.gridViewSzemely.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewSzemely.OptionsView.ShowGroupPanel = false;
            this.gridViewSzemely.OptionsView.ShowIndicator = false;
            this.gridViewSzemely.OptionsView.ShowViewCaption = true;
            this.gridViewSzemely.ViewCaption = "Személyek";
            // 
            // colSzemely
            // 
            this.colSzemely.Caption = "Név";
            this.colSzemely.FieldName = "SZ_NEV";
            this.colSzemely.Name = "colSzemely";
            this.colSzemely.OptionsColumn.AllowEdit = false;
            this.colSzemely.OptionsColumn.ReadOnly = true;
            this.colSzemely.Visible = true;
            this.colSzemely.VisibleIndex = 0;
            // 
            // checkJelszoNelkul
            // 
            this.checkJelszoNelkul.Location = new System.Drawing.Point(34, 58);
            this.checkJelszoNelkul.Name = "checkJelszoNelkul";
            this.checkJelszoNelkul.Properties.Caption = "$$UseBudgetWithoutPassword";
            this.checkJelszoNelkul.Size = new System.Drawing.Size(286, 19);
            this.checkJelszoNelkul.TabIndex = 3;
            // 
            // checkSzemelyEgymas
            // 
            this.checkSzemelyEgymas.Location = new System.Drawing.Point(34, 33);
            this.checkSzemelyEgymas.Name = "checkSzemelyEgymas";
            this.checkSzemelyEgymas.Properties.Caption = "$$SeeDataEachOther";
            this.checkSzemelyEgymas.Size = new System.Drawing.Size(286, 19);
            this.checkSzemelyEgymas.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(14, 14);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(93, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "$$UsersSettings";
            // 
            // tabFokategoriak
            // 
            this.tabFokategoriak.Controls.Add(this.labelControl8);
            this.tabFokategoriak.Controls.Add(this.ucListaFoKategoria);
            this.tabFokategoriak.Name = "tabFokategoriak";
            this.tabFokategoriak.Size = new System.Drawing.Size(469, 434);
            this.tabFokategoriak.Tag = "1";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(14, 14);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(102, 13);
            this.labelControl8.TabIndex = 3;
            this.labelControl8.Text = "$$MainCategories";
            // 
            // ucListaFoKategoria
            // 
            this.ucListaFoKategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucListaFoKategoria.Filter = 1;
            this.ucListaFoKategoria.Location = new System.Drawing.Point(0, 33);
            this.ucListaFoKategoria.Name = "ucListaFoKategoria";
            this.ucListaFoKategoria.Size = new System.Drawing.Size(469, 398);
            this.ucListaFoKategoria.TabIndex = 0;
            // 
            // tabKategoriak
            // 
            this.tabKategoriak.Controls.Add(this.cb4);
            this.tabKategoriak.Controls.Add(this.cb3);
            this.tabKategoriak.Controls.Add(this.cb2);
            this.tabKategoriak.Controls.Add(this.cb1);
            this.tabKategoriak.Controls.Add(this.labelControl7);
            this.tabKategoriak.Controls.Add(this.ucListaKategoria);
            this.tabKategoriak.Name = "tabKategoriak";
            this.tabKategoriak.Size = new System.Drawing.Size(469, 434);
            this.tabKategoriak.Tag = "2";
            // 
            // cb4
            // 
            this.cb4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb4.GroupIndex = 1;
            this.cb4.Location = new System.Drawing.Point(391, 9);
            this.cb4.Name = "cb4";
            this.cb4.Size = new System.Drawing.Size(72, 23);
            this.cb4.TabIndex = 6;
            this.cb4.TabStop = false;
            this.cb4.Tag = "4";
            this.cb4.Text = "$$OccasionalIncome";
            this.cb4.Visible = false;
            this.cb4.CheckedChanged += new System.EventHandler(this.cb1_CheckedChanged);
            // 
            // cb3
            // 
            this.cb3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb3.GroupIndex = 1;
            this.cb3.Location = new System.Drawing.Point(313, 9);
            this.cb3.Name = "cb3";
            this.cb3.Size = new System.Drawing.Size(72, 23);
            this.cb3.TabIndex = 5;
            this.cb3.TabStop = false;
            this.cb3.Tag = "3";
            this.cb3.Text = "$$PlannedIncome";
            this.cb3.Visible = false;
            this.cb3.CheckedChanged += new System.EventHandler(this.cb1_CheckedChanged);
            // 
            // cb2
            // 
            this.cb2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb2.GroupIndex = 1;
            this.cb2.Location = new System.Drawing.Point(235, 9);
            this.cb2.Name = "cb2";
            this.cb2.Size = new System.Drawing.Size(72, 23);
            this.cb2.TabIndex = 4;
            this.cb2.TabStop = false;
            this.cb2.Tag = "2";
            this.cb2.Text = "$$OccasionalCost";
            this.cb2.Visible = false;
            this.cb2.CheckedChanged += new System.EventHandler(this.cb1_CheckedChanged);
            // 
            // cb1
            // 
            this.cb1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb1.Checked = true;
            this.cb1.GroupIndex = 1;
            this.cb1.Location = new System.Drawing.Point(157, 9);
            this.cb1.Name = "cb1";
            this.cb1.Size = new System.Drawing.Size(72, 23);
            this.cb1.TabIndex = 3;
            this.cb1.Tag = "1";
            this.cb1.Text = "$$PlannedCost";
            this.cb1.Visible = false;
            this.cb1.CheckedChanged += new System.EventHandler(this.cb1_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(14, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(75, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "$$Categories";
            // 
            // ucListaKategoria
            // 
            this.ucListaKategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucListaKategoria.Filter = 1;
            this.ucListaKategoria.Location = new System.Drawing.Point(0, 33);
            this.ucListaKategoria.Name = "ucListaKategoria";
            this.ucListaKategoria.Size = new System.Drawing.Size(469, 398);
            this.ucListaKategoria.TabIndex = 1;
            // 
            // tabPhone
            // 
            this.tabPhone.Controls.Add(this.labelControl15);
            this.tabPhone.Controls.Add(this.labelControl16);
            this.tabPhone.Controls.Add(this.panelControl4);
            this.tabPhone.Controls.Add(this.checkPhoneKezi);
            this.tabPhone.Controls.Add(this.checkPhoneAuto);
            this.tabPhone.Controls.Add(this.labelBudgetCaption);
            this.tabPhone.Name = "tabPhone";
            this.tabPhone.Size = new System.Drawing.Size(469, 434);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(50, 124);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(405, 33);
            this.labelControl15.TabIndex = 18;
            this.labelControl15.Text = "A kategóriák és a költségek szinkronizációjáról csak értesítést kapunk, de mi magunk végezhetjük el a szinkronizációt.";
            this.labelControl15.Click += new System.EventHandler(this.labelControl15_Click);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(50, 66);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(405, 34);
            this.labelControl16.TabIndex = 17;
            this.labelControl16.Text = "A helyi költség kategóriák és az online rögzített eseti költségek szinkronizációja a háttérben, beavatkozás nélkül történik.";
            this.labelControl16.Click += new System.EventHandler(this.labelControl16_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl4.Location = new System.Drawing.Point(13, 169);
            this.panelControl4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(442, 2);
            this.panelControl4.TabIndex = 16;
            // 
            // checkPhoneKezi
            // 
            this.checkPhoneKezi.Location = new System.Drawing.Point(26, 103);
            this.checkPhoneKezi.Name = "checkPhoneKezi";
            this.checkPhoneKezi.Properties.Caption = "Kézi szinkronizáció";
            this.checkPhoneKezi.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkPhoneKezi.Properties.RadioGroupIndex = 2;
            this.checkPhoneKezi.Size = new System.Drawing.Size(216, 19);
            this.checkPhoneKezi.TabIndex = 15;
            this.checkPhoneKezi.TabStop = false;
            // 
            // checkPhoneAuto
            // 
            this.checkPhoneAuto.EditValue = true;
            this.checkPhoneAuto.Location = new System.Drawing.Point(26, 45);
            this.checkPhoneAuto.Name = "checkPhoneAuto";
            this.checkPhoneAuto.Properties.Caption = "Automatikus szinkronizáció";
            this.checkPhoneAuto.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkPhoneAuto.Properties.RadioGroupIndex = 2;
            this.checkPhoneAuto.Size = new System.Drawing.Size(216, 19);
            this.checkPhoneAuto.TabIndex = 14;
            // 
            // labelBudgetCaption
            // 
            this.labelBudgetCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelBudgetCaption.Appearance.Options.UseFont = true;
            this.labelBudgetCaption.Location = new System.Drawing.Point(15, 16);
            this.labelBudgetCaption.Name = "labelBudgetCaption";
            this.labelBudgetCaption.Size = new System.Drawing.Size(88, 13);
            this.labelBudgetCaption.TabIndex = 2;
            this.labelBudgetCaption.Text = "BudgetAtPhone";
            // 
            // listBoxItems
            // 
            this.listBoxItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBoxItems.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.listBoxItems.FormattingEnabled = true;
            this.listBoxItems.ItemHeight = 18;
            this.listBoxItems.Items.AddRange(new object[] {
            "$$General",
            "$$YearView",
            "$$Progression",
            "$$OccasionalCost",
            "$$Users",
            "$$MainCategories",
            "$$Categories",
            "BudgetAtPhone"});
            this.listBoxItems.Location = new System.Drawing.Point(12, 12);
            this.listBoxItems.Name = "listBoxItems";
            this.listBoxItems.Size = new System.Drawing.Size(170, 436);
            this.listBoxItems.TabIndex = 0;
            this.listBoxItems.SelectedIndexChanged += new System.EventHandler(this.listBoxItems_SelectedIndexChanged);
            // 
            // panelControl5
            // 
            this.panelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl5.Location = new System.Drawing.Point(13, 100);
            this.panelControl5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(442, 2);
            this.panelControl5.TabIndex = 16;
            // 
            // checkUpdates
            // 
            this.checkUpdates.Location = new System.Drawing.Point(14, 113);
            this.checkUpdates.Name = "checkUpdates";
            this.checkUpdates.Properties.Caption = "$$CheckForUpdatesOnStartup";
            this.checkUpdates.Size = new System.Drawing.Size(263, 19);
            this.checkUpdates.TabIndex = 17;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AppearanceDisabled.ForeColor = System.Drawing.Color.Silver;
            this.labelControl10.AppearanceDisabled.Options.UseForeColor = true;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(38, 138);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(415, 37);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "$$CheckForUpdatesOnStartupInfo";
            // 
            // FormSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(669, 491);
            this.Controls.Add(this.listBoxItems);
            this.Controls.Add(this.xtraTab);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "$$Settings";
            this.Shown += new System.EventHandler(this.FormSettings_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTab)).EndInit();
            this.xtraTab.ResumeLayout(false);
            this.tabEvesNezet.ResumeLayout(false);
            this.tabEvesNezet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEgyenlegSor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEgyenlegSor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEgyenlegSor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkGongy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEves3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEves2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEves1.Properties)).EndInit();
            this.tabAltalanos.ResumeLayout(false);
            this.tabAltalanos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableSkin.Properties)).EndInit();
            this.tabProgression.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCompleteProgress.Properties)).EndInit();
            this.tabOccasionalCost.ResumeLayout(false);
            this.tabOccasionalCost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOccasional.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowGhostItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHighCostsRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHighCostsRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowHighCosts.Properties)).EndInit();
            this.tabSzemelyek.ResumeLayout(false);
            this.tabSzemelyek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSzemely)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSzemely)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkJelszoNelkul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSzemelyEgymas.Properties)).EndInit();
            this.tabFokategoriak.ResumeLayout(false);
            this.tabFokategoriak.PerformLayout();
            this.tabKategoriak.ResumeLayout(false);
            this.tabKategoriak.PerformLayout();
            this.tabPhone.ResumeLayout(false);
            this.tabPhone.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPhoneKezi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPhoneAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUpdates.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraTab.XtraTabControl xtraTab;
        private DevExpress.XtraTab.XtraTabPage tabAltalanos;
        private DevExpress.XtraTab.XtraTabPage tabFokategoriak;
        private System.Windows.Forms.ListBox listBoxItems;
        private DevExpress.XtraTab.XtraTabPage tabKategoriak;
        private BudgetAtHome.Controls.UCListaKategoria ucListaFoKategoria;
        private BudgetAtHome.Controls.UCListaKategoria ucListaKategoria;
        private DevExpress.XtraTab.XtraTabPage tabSzemelyek;
        private DevExpress.XtraTab.XtraTabPage tabEvesNezet;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit checkEves3;
        private DevExpress.XtraEditors.CheckEdit checkEves2;
        private DevExpress.XtraEditors.CheckEdit checkEves1;
        private DevExpress.XtraEditors.CheckEdit checkGongy;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkSzemelyEgymas;
        private DevExpress.XtraEditors.CheckEdit checkJelszoNelkul;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraGrid.GridControl gridSzemely;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSzemely;
        private DevExpress.XtraGrid.Columns.GridColumn colSzemely;
        private DevExpress.XtraEditors.SimpleButton btnUjSzemely;
        private DevExpress.XtraEditors.CheckButton cb4;
        private DevExpress.XtraEditors.CheckButton cb3;
        private DevExpress.XtraEditors.CheckButton cb2;
        private DevExpress.XtraEditors.CheckButton cb1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.CheckEdit checkEgyenlegSor3;
        private DevExpress.XtraEditors.CheckEdit checkEgyenlegSor2;
        private DevExpress.XtraEditors.CheckEdit checkEgyenlegSor1;
        private DevExpress.XtraEditors.CheckEdit checkDisableSkin;
        private DevExpress.XtraTab.XtraTabPage tabPhone;
        private DevExpress.XtraEditors.LabelControl labelBudgetCaption;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.CheckEdit checkPhoneKezi;
        private DevExpress.XtraEditors.CheckEdit checkPhoneAuto;
        private DevExpress.XtraTab.XtraTabPage tabOccasionalCost;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit checkShowHighCosts;
        private DevExpress.XtraEditors.TrackBarControl trackBarHighCostsRate;
        private DevExpress.XtraEditors.LabelControl labelShowHighCostsInfo;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.CheckEdit checkShowGhostItem;
        private DevExpress.XtraEditors.LabelControl labelShowGhostItemInfo;
        private DevExpress.XtraEditors.LabelControl labelShowGhostItemCaption1;
        private DevExpress.XtraEditors.SpinEdit spinOccasional;
        private DevExpress.XtraEditors.LabelControl labelShowGhostItemCaption2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTab.XtraTabPage tabProgression;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit checkCompleteProgress;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit checkUpdates;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl10;
    }
}
