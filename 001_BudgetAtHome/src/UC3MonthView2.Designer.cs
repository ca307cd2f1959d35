namespace BudgetAtHome
{
    partial class UC3MonthView2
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lAktAtlagBevetel = new DevExpress.XtraEditors.LabelControl();
            this.lAktAtlagEsetiKtg = new DevExpress.XtraEditors.LabelControl();
            this.lAktAtlagTervKtg = new DevExpress.XtraEditors.LabelControl();
            this.lAktAtlagKtg = new DevExpress.XtraEditors.LabelControl();
            this.lAktEgyenleg = new DevExpress.XtraEditors.LabelControl();
            this.lEgyenleg = new DevExpress.XtraEditors.LabelControl();
            this.lAktTetelBevetel = new DevExpress.XtraEditors.LabelControl();
            this.lAktTetelEsetiKtg = new DevExpress.XtraEditors.LabelControl();
            this.lAktTetelTervKtg = new DevExpress.XtraEditors.LabelControl();
            this.lAktTetelOsszKtg = new DevExpress.XtraEditors.LabelControl();
            this.lElozoIsmertEgyenleg = new DevExpress.XtraEditors.LabelControl();
            this.lElozoBevetel = new DevExpress.XtraEditors.LabelControl();
            this.lElozoEsetiKtg = new DevExpress.XtraEditors.LabelControl();
            this.lElozoTervKtg = new DevExpress.XtraEditors.LabelControl();
            this.lElozoOsszKtg = new DevExpress.XtraEditors.LabelControl();
            this.lAktVarhatoEgyenleg = new DevExpress.XtraEditors.LabelControl();
            this.lAktBevetel = new DevExpress.XtraEditors.LabelControl();
            this.lAktEsetiKtg = new DevExpress.XtraEditors.LabelControl();
            this.lAktTervKtg = new DevExpress.XtraEditors.LabelControl();
            this.lAktOsszKtg = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lHonap = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lAktAtlagBevetel);
            this.panelControl1.Controls.Add(this.lAktAtlagEsetiKtg);
            this.panelControl1.Controls.Add(this.lAktAtlagTervKtg);
            this.panelControl1.Controls.Add(this.lAktAtlagKtg);
            this.panelControl1.Controls.Add(this.lAktEgyenleg);
            this.panelControl1.Controls.Add(this.lEgyenleg);
            this.panelControl1.Controls.Add(this.lAktTetelBevetel);
            this.panelControl1.Controls.Add(this.lAktTetelEsetiKtg);
            this.panelControl1.Controls.Add(this.lAktTetelTervKtg);
            this.panelControl1.Controls.Add(this.lAktTetelOsszKtg);
            this.panelControl1.Controls.Add(this.lElozoIsmertEgyenleg);
            this.panelControl1.Controls.Add(this.lElozoBevetel);
            this.panelControl1.Controls.Add(this.lElozoEsetiKtg);
            this.panelControl1.Controls.Add(this.lElozoTervKtg);
            this.panelControl1.Controls.Add(this.lElozoOsszKtg);
            this.panelControl1.Controls.Add(this.lAktVarhatoEgyenleg);
            this.panelControl1.Controls.Add(this.lAktBevetel);
            this.panelControl1.Controls.Add(this.lAktEsetiKtg);
            this.panelControl1.Controls.Add(this.lAktTervKtg);
            this.panelControl1.Controls.Add(this.lAktOsszKtg);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.lHonap);
            this.panelControl1.Location = new System.Drawing.Point(784, 25);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(573, 579);
            this.panelControl1.TabIndex = 2;
            // 
            // lAktAtlagBevetel
            // 
            this.lAktAtlagBevetel.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lAktAtlagBevetel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lAktAtlagBevetel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktAtlagBevetel.Location = new System.Drawing.Point(418, 140);
            this.lAktAtlagBevetel.Name = "lAktAtlagBevetel";
            this.lAktAtlagBevetel.Size = new System.Drawing.Size(140, 20);
            this.lAktAtlagBevetel.TabIndex = 57;
            this.lAktAtlagBevetel.Text = "0,-";
            // 
            // lAktAtlagEsetiKtg
            // 
            this.lAktAtlagEsetiKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lAktAtlagEsetiKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lAktAtlagEsetiKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktAtlagEsetiKtg.Location = new System.Drawing.Point(418, 116);
            this.lAktAtlagEsetiKtg.Name = "lAktAtlagEsetiKtg";
            this.lAktAtlagEsetiKtg.Size = new System.Drawing.Size(140, 18);
            this.lAktAtlagEsetiKtg.TabIndex = 56;
            this.lAktAtlagEsetiKtg.Text = "0,-";
            // 
            // lAktAtlagTervKtg
            // 
            this.lAktAtlagTervKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lAktAtlagTervKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lAktAtlagTervKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktAtlagTervKtg.Location = new System.Drawing.Point(418, 92);
            this.lAktAtlagTervKtg.Name = "lAktAtlagTervKtg";
            this.lAktAtlagTervKtg.Size = new System.Drawing.Size(140, 18);
            this.lAktAtlagTervKtg.TabIndex = 55;
            this.lAktAtlagTervKtg.Text = "0,-";
            // 
            // lAktAtlagKtg
            // 
            this.lAktAtlagKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lAktAtlagKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lAktAtlagKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktAtlagKtg.Location = new System.Drawing.Point(418, 66);
            this.lAktAtlagKtg.Name = "lAktAtlagKtg";
            this.lAktAtlagKtg.Size = new System.Drawing.Size(140, 20);
            this.lAktAtlagKtg.TabIndex = 54;
            this.lAktAtlagKtg.Text = "0,-";
            // 
            // lAktEgyenleg
            // 
            this.lAktEgyenleg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lAktEgyenleg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lAktEgyenleg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktEgyenleg.Location = new System.Drawing.Point(167, 166);
            this.lAktEgyenleg.Name = "lAktEgyenleg";
            this.lAktEgyenleg.Size = new System.Drawing.Size(171, 20);
            this.lAktEgyenleg.TabIndex = 53;
            this.lAktEgyenleg.Text = "0,-";
            // 
            // lEgyenleg
            // 
            this.lEgyenleg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lEgyenleg.Location = new System.Drawing.Point(31, 164);
            this.lEgyenleg.Name = "lEgyenleg";
            this.lEgyenleg.Size = new System.Drawing.Size(108, 20);
            this.lEgyenleg.TabIndex = 52;
            this.lEgyenleg.Text = "Ezek egyenlege:";
            // 
            // lAktTetelBevetel
            // 
            this.lAktTetelBevetel.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lAktTetelBevetel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lAktTetelBevetel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktTetelBevetel.Location = new System.Drawing.Point(344, 140);
            this.lAktTetelBevetel.Name = "lAktTetelBevetel";
            this.lAktTetelBevetel.Size = new System.Drawing.Size(68, 20);
            this.lAktTetelBevetel.TabIndex = 51;
            this.lAktTetelBevetel.Text = "(0 tétel)";
            // 
            // lAktTetelEsetiKtg
            // 
            this.lAktTetelEsetiKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lAktTetelEsetiKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lAktTetelEsetiKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktTetelEsetiKtg.Location = new System.Drawing.Point(344, 116);
            this.lAktTetelEsetiKtg.Name = "lAktTetelEsetiKtg";
            this.lAktTetelEsetiKtg.Size = new System.Drawing.Size(68, 18);
            this.lAktTetelEsetiKtg.TabIndex = 50;
            this.lAktTetelEsetiKtg.Text = "(0 tétel)";
            // 
            // lAktTetelTervKtg
            // 
            this.lAktTetelTervKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lAktTetelTervKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lAktTetelTervKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktTetelTervKtg.Location = new System.Drawing.Point(344, 92);
            this.lAktTetelTervKtg.Name = "lAktTetelTervKtg";
            this.lAktTetelTervKtg.Size = new System.Drawing.Size(68, 18);
            this.lAktTetelTervKtg.TabIndex = 49;
            this.lAktTetelTervKtg.Text = "(0 tétel)";
            // 
            // lAktTetelOsszKtg
            // 
            this.lAktTetelOsszKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lAktTetelOsszKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lAktTetelOsszKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktTetelOsszKtg.Location = new System.Drawing.Point(344, 66);
            this.lAktTetelOsszKtg.Name = "lAktTetelOsszKtg";
            this.lAktTetelOsszKtg.Size = new System.Drawing.Size(68, 20);
            this.lAktTetelOsszKtg.TabIndex = 48;
            this.lAktTetelOsszKtg.Text = "(0 tétel)";
            // 
            // lElozoIsmertEgyenleg
            // 
            this.lElozoIsmertEgyenleg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lElozoIsmertEgyenleg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lElozoIsmertEgyenleg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lElozoIsmertEgyenleg.Location = new System.Drawing.Point(167, 398);
            this.lElozoIsmertEgyenleg.Name = "lElozoIsmertEgyenleg";
            this.lElozoIsmertEgyenleg.Size = new System.Drawing.Size(171, 20);
            this.lElozoIsmertEgyenleg.TabIndex = 47;
            this.lElozoIsmertEgyenleg.Text = "0,-";
            // 
            // lElozoBevetel
            // 
            this.lElozoBevetel.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lElozoBevetel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lElozoBevetel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lElozoBevetel.Location = new System.Drawing.Point(167, 372);
            this.lElozoBevetel.Name = "lElozoBevetel";
            this.lElozoBevetel.Size = new System.Drawing.Size(171, 20);
            this.lElozoBevetel.TabIndex = 46;
            this.lElozoBevetel.Text = "0,-";
            // 
            // lElozoEsetiKtg
            // 
            this.lElozoEsetiKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lElozoEsetiKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lElozoEsetiKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lElozoEsetiKtg.Location = new System.Drawing.Point(167, 348);
            this.lElozoEsetiKtg.Name = "lElozoEsetiKtg";
            this.lElozoEsetiKtg.Size = new System.Drawing.Size(171, 18);
            this.lElozoEsetiKtg.TabIndex = 45;
            this.lElozoEsetiKtg.Text = "0,-";
            // 
            // lElozoTervKtg
            // 
            this.lElozoTervKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lElozoTervKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lElozoTervKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lElozoTervKtg.Location = new System.Drawing.Point(167, 324);
            this.lElozoTervKtg.Name = "lElozoTervKtg";
            this.lElozoTervKtg.Size = new System.Drawing.Size(171, 18);
            this.lElozoTervKtg.TabIndex = 44;
            this.lElozoTervKtg.Text = "0,-";
            // 
            // lElozoOsszKtg
            // 
            this.lElozoOsszKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lElozoOsszKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lElozoOsszKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lElozoOsszKtg.Location = new System.Drawing.Point(167, 298);
            this.lElozoOsszKtg.Name = "lElozoOsszKtg";
            this.lElozoOsszKtg.Size = new System.Drawing.Size(171, 20);
            this.lElozoOsszKtg.TabIndex = 43;
            this.lElozoOsszKtg.Text = "0,-";
            // 
            // lAktVarhatoEgyenleg
            // 
            this.lAktVarhatoEgyenleg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lAktVarhatoEgyenleg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lAktVarhatoEgyenleg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktVarhatoEgyenleg.Location = new System.Drawing.Point(167, 192);
            this.lAktVarhatoEgyenleg.Name = "lAktVarhatoEgyenleg";
            this.lAktVarhatoEgyenleg.Size = new System.Drawing.Size(171, 20);
            this.lAktVarhatoEgyenleg.TabIndex = 42;
            this.lAktVarhatoEgyenleg.Text = "0,-";
            // 
            // lAktBevetel
            // 
            this.lAktBevetel.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lAktBevetel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lAktBevetel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktBevetel.Location = new System.Drawing.Point(167, 140);
            this.lAktBevetel.Name = "lAktBevetel";
            this.lAktBevetel.Size = new System.Drawing.Size(171, 20);
            this.lAktBevetel.TabIndex = 41;
            this.lAktBevetel.Text = "0,-";
            // 
            // lAktEsetiKtg
            // 
            this.lAktEsetiKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lAktEsetiKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lAktEsetiKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktEsetiKtg.Location = new System.Drawing.Point(167, 116);
            this.lAktEsetiKtg.Name = "lAktEsetiKtg";
            this.lAktEsetiKtg.Size = new System.Drawing.Size(171, 18);
            this.lAktEsetiKtg.TabIndex = 40;
            this.lAktEsetiKtg.Text = "0,-";
            // 
            // lAktTervKtg
            // 
            this.lAktTervKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lAktTervKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lAktTervKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktTervKtg.Location = new System.Drawing.Point(167, 92);
            this.lAktTervKtg.Name = "lAktTervKtg";
            this.lAktTervKtg.Size = new System.Drawing.Size(171, 18);
            this.lAktTervKtg.TabIndex = 39;
            this.lAktTervKtg.Text = "0,-";
            // 
            // lAktOsszKtg
            // 
            this.lAktOsszKtg.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lAktOsszKtg.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lAktOsszKtg.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lAktOsszKtg.Location = new System.Drawing.Point(167, 66);
            this.lAktOsszKtg.Name = "lAktOsszKtg";
            this.lAktOsszKtg.Size = new System.Drawing.Size(171, 20);
            this.lAktOsszKtg.TabIndex = 38;
            this.lAktOsszKtg.Text = "0,-";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.labelControl7.Location = new System.Drawing.Point(31, 396);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(138, 18);
            this.labelControl7.TabIndex = 37;
            this.labelControl7.Text = "Utolsó ismert egyenleg:";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.labelControl8.Location = new System.Drawing.Point(31, 370);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(92, 18);
            this.labelControl8.TabIndex = 36;
            this.labelControl8.Text = "Összes bevétel:";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.labelControl9.Location = new System.Drawing.Point(60, 346);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(34, 18);
            this.labelControl9.TabIndex = 35;
            this.labelControl9.Text = "Eseti:";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.labelControl10.Location = new System.Drawing.Point(60, 322);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(62, 18);
            this.labelControl10.TabIndex = 34;
            this.labelControl10.Text = "Tervezett:";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.labelControl11.Location = new System.Drawing.Point(31, 296);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(91, 18);
            this.labelControl11.TabIndex = 33;
            this.labelControl11.Text = "Összes költség:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 16F);
            this.labelControl6.Location = new System.Drawing.Point(31, 263);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(111, 27);
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "Előző hónap";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.labelControl5.Location = new System.Drawing.Point(31, 190);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(122, 20);
            this.labelControl5.TabIndex = 31;
            this.labelControl5.Text = "Várható egyenleg:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.labelControl4.Location = new System.Drawing.Point(31, 138);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(102, 20);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "Összes bevétel:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.labelControl3.Location = new System.Drawing.Point(60, 114);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 18);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "Eseti:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.labelControl2.Location = new System.Drawing.Point(60, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 18);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Tervezett:";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.labelControl13.Location = new System.Drawing.Point(31, 64);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(101, 20);
            this.labelControl13.TabIndex = 27;
            this.labelControl13.Text = "Összes költség:";
            // 
            // lHonap
            // 
            this.lHonap.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 21F);
            this.lHonap.Location = new System.Drawing.Point(31, 23);
            this.lHonap.Name = "lHonap";
            this.lHonap.Size = new System.Drawing.Size(79, 36);
            this.lHonap.TabIndex = 26;
            this.lHonap.Text = "Hónap";
            // 
            // UC3MonthView2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "UC3MonthView2";
            this.Size = new System.Drawing.Size(1366, 668);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lAktTetelBevetel;
        private DevExpress.XtraEditors.LabelControl lAktTetelEsetiKtg;
        private DevExpress.XtraEditors.LabelControl lAktTetelTervKtg;
        private DevExpress.XtraEditors.LabelControl lAktTetelOsszKtg;
        private DevExpress.XtraEditors.LabelControl lElozoIsmertEgyenleg;
        private DevExpress.XtraEditors.LabelControl lElozoBevetel;
        private DevExpress.XtraEditors.LabelControl lElozoEsetiKtg;
        private DevExpress.XtraEditors.LabelControl lElozoTervKtg;
        private DevExpress.XtraEditors.LabelControl lElozoOsszKtg;
        private DevExpress.XtraEditors.LabelControl lAktVarhatoEgyenleg;
        private DevExpress.XtraEditors.LabelControl lAktBevetel;
        private DevExpress.XtraEditors.LabelControl lAktEsetiKtg;
        private DevExpress.XtraEditors.LabelControl lAktTervKtg;
        private DevExpress.XtraEditors.LabelControl lAktOsszKtg;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lHonap;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lAktEgyenleg;
        private DevExpress.XtraEditors.LabelControl lEgyenleg;
        private DevExpress.XtraEditors.LabelControl lAktAtlagKtg;
        private DevExpress.XtraEditors.LabelControl lAktAtlagTervKtg;
        private DevExpress.XtraEditors.LabelControl lAktAtlagEsetiKtg;
        private DevExpress.XtraEditors.LabelControl lAktAtlagBevetel;
    }
}
