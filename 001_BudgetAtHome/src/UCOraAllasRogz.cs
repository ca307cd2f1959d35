/*
 * A single input row that collects three values: an item picked from a combo box filled from
 * DbCache.Current.oraList, a date, and a non-negative number with three decimals.
 * InitializeUserControl fills the combo through InitFrame and stores two callbacks, which the +
 * and − buttons invoke with this control as sender. idList runs parallel to the combo items, so
 * OraId turns the selected index back into an Id. Each editor's change handler colors that editor
 * white or cHibasErtek, and CheckUserControl repeats the same checks for all three at once.
 */
using BudgetAtHome.Classes;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public class UCOraAllasRogz : UserControl
    {
        /// <summary>
        /// Holds Ids in the same order as the combo items, so entry i belongs to item i; both are
        /// filled together in InitFrame.
        /// </summary>
        protected List<int> idList;
        /// <summary>
        /// Background that marks an invalid editor, or the whole row when AlreadyExists is called.
        /// </summary>
        protected Color cHibasErtek = Color.MistyRose;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CalcEdit ceOraAllas;
        private DevExpress.XtraEditors.DateEdit deDatum;
        private DevExpress.XtraEditors.LabelControl lOraMEgys;
        private DevExpress.XtraEditors.LabelControl lAnEn;
        private DevExpress.XtraEditors.SimpleButton sbMinus;
        private DevExpress.XtraEditors.SimpleButton sbPlus;
        private DevExpress.XtraEditors.ComboBoxEdit cbOra;

        public UCOraAllasRogz()
        {
            InitializeComponent();
            idList = new List<int>();
        }

        /// <summary>
        /// Plain delegate properties, not events: each holds one handler, and assigning replaces
        /// the previous one.
        /// </summary>
        public EventHandler OnPlusClick { get; set; }
        public EventHandler OnMinusClick { get; set; }

        public DateTime Datum
        {
            get { return deDatum.DateTime; }
            set
            {
                deDatum.DateTime = value;
                lAnEn.Text = BudgetFunctions.GetRagozasAnEn(value);
            }
        }

        public int OraId
        {
            get
            {
                // Returns -1 while nothing is selected, so callers must check for it before using
                // the Id.
                if (cbOra.SelectedIndex >= 0)
                {
                    return idList[cbOra.SelectedIndex];
                }
                return -1;
            }
        }

        public decimal OraAllas
        {
            get { return ceOraAllas.Value; }
        }

        public void InitializeUserControl(EventHandler pPlusClick, EventHandler pMinusClick)
        {
            // InitFrame appends without clearing, so a second call would list every item twice,
            // although idList and the combo would stay aligned.
            this.InitFrame();
            this.OnPlusClick = pPlusClick;
            this.OnMinusClick = pMinusClick;
        }

        public void InitFrame()
        {
            foreach (Ora ora in DbCache.Current.oraList)
            {
                this.idList.Add(ora.Id);
                this.cbOra.Properties.Items.Add(ora.Megnevezes);
            }
        }

        private void sbPlus_Click(object sender, EventArgs e)
        {
            if (this.OnPlusClick != null)
            {
                // Passes this control rather than the button as sender, so a host with several
                // rows can tell which row was clicked.
                OnPlusClick(this, EventArgs.Empty);
            }
        }

        private void sbMinus_Click(object sender, EventArgs e)
        {
            if (this.OnMinusClick != null)
            {
                OnMinusClick(this, EventArgs.Empty);
            }
        }

        public void InitControls()
        {
            cbOra.BackColor = Color.White;
            ceOraAllas.BackColor = Color.White;
            deDatum.BackColor = Color.White;
            this.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Marks only the fields that fail and never resets the ones that pass, so call
        /// InitControls first to clear earlier marks.
        /// </summary>
        public bool CheckUserControl()
        {
            bool result = true;
            if (cbOra.SelectedIndex < 0)
            {
                result = false;
                cbOra.BackColor = this.cHibasErtek;
            }
            if (deDatum.EditValue == null)
            {
                result = false;
                deDatum.BackColor = this.cHibasErtek;
            }
            // Zero passes and only negative values fail; for example, 0.000 is accepted and −0.001
            // is flagged.
            if (ceOraAllas.EditValue == null || ceOraAllas.Value < 0)
            {
                result = false;
                ceOraAllas.BackColor = this.cHibasErtek;
            }
            return result;
        }

        private void deDatum_EditValueChanged(object sender, EventArgs e)
        {
            lAnEn.Text = BudgetFunctions.GetRagozasAnEn(deDatum.DateTime);
            if (deDatum.EditValue == null)
            {
                deDatum.BackColor = this.cHibasErtek;
            }
            else
            {
                deDatum.BackColor = Color.White;
            }
            // Editing the date clears any row-wide mark left by AlreadyExists.
            this.BackColor = Color.Transparent;
        }

        private void cbOra_EditValueChanged(object sender, EventArgs e)
        {
            if (cbOra.SelectedIndex >= 0)
            {
                // Looks the selected Id up in the cache to show its Mertekegyseg; if several
                // entries match, the last one wins, and if none matches, the label keeps its old
                // text.
                for (int i = 0; i < DbCache.Current.oraList.Count; i++)
                {
                    if (DbCache.Current.oraList[i].Id == idList[cbOra.SelectedIndex])
                    {
                        lOraMEgys.Text = DbCache.Current.oraList[i].Mertekegyseg;
                    }
                }
                cbOra.BackColor = Color.White;
            }
            else
            {
                cbOra.BackColor = cHibasErtek;
            }
            this.BackColor = Color.Transparent;
        }

        private void ceOraAllas_EditValueChanged(object sender, EventArgs e)
        {
            if (ceOraAllas.EditValue != null)
            {
                if (ceOraAllas.Value < 0)
                {
                    ceOraAllas.BackColor = cHibasErtek;
                }
                else
                {
                    ceOraAllas.BackColor = Color.White;
                }
            }
            else
            {
                ceOraAllas.BackColor = cHibasErtek;
            }
        }

        /// <summary>
        /// Colors the whole row; an edit to the date or combo, or a call to InitControls, turns it
        /// transparent again.
        /// </summary>
        public void AlreadyExists()
        {
            this.BackColor = cHibasErtek;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ceOraAllas = new DevExpress.XtraEditors.CalcEdit();
            this.deDatum = new DevExpress.XtraEditors.DateEdit();
            this.lOraMEgys = new DevExpress.XtraEditors.LabelControl();
            this.lAnEn = new DevExpress.XtraEditors.LabelControl();
            this.sbMinus = new DevExpress.XtraEditors.SimpleButton();
            this.sbPlus = new DevExpress.XtraEditors.SimpleButton();
            this.cbOra = new DevExpress.XtraEditors.ComboBoxEdit();

            ((System.ComponentModel.ISupportInitialize)(this.ceOraAllas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOra.Properties)).BeginInit();
            base.SuspendLayout();
            this.ceOraAllas.EnterMoveNextControl = true;
            this.ceOraAllas.Location = new Point(309, 3);
            this.ceOraAllas.Name = "ceOraAllas";
            this.ceOraAllas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false) });
            this.ceOraAllas.Properties.DisplayFormat.FormatString = "n3";
            this.ceOraAllas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceOraAllas.Properties.EditFormat.FormatString = "n3";
            this.ceOraAllas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceOraAllas.Properties.Mask.EditMask = "n3";
            this.ceOraAllas.Properties.Precision = 3;
            this.ceOraAllas.Properties.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.ceOraAllas.Size = new System.Drawing.Size(100, 20);
            this.ceOraAllas.TabIndex = 2;
            this.ceOraAllas.EditValueChanged += new EventHandler(this.ceOraAllas_EditValueChanged);
            this.deDatum.EditValue = null;
            this.deDatum.EnterMoveNextControl = true;
            this.deDatum.Location = new Point(181, 3);
            this.deDatum.Name = "deDatum";
            this.deDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.deDatum.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.deDatum.Size = new System.Drawing.Size(100, 20);
            this.deDatum.TabIndex = 1;
            this.deDatum.EditValueChanged += new EventHandler(this.deDatum_EditValueChanged);
            this.lOraMEgys.Location = new Point(415, 6);
            this.lOraMEgys.Name = "lOraMEgys";
            this.lOraMEgys.Size = new System.Drawing.Size(21, 13);
            this.lOraMEgys.TabIndex = 10;
            this.lOraMEgys.Text = "kWh";
            this.lAnEn.Location = new Point(287, 6);
            this.lAnEn.Name = "lAnEn";
            this.lAnEn.Size = new System.Drawing.Size(16, 13);
            this.lAnEn.TabIndex = 11;
            this.lAnEn.Text = "-án";
            this.sbMinus.Location = new Point(471, 3);
            this.sbMinus.Name = "sbMinus";
            this.sbMinus.Size = new System.Drawing.Size(20, 20);
            this.sbMinus.TabIndex = 4;
            this.sbMinus.Text = "-";
            this.sbMinus.Click += new EventHandler(this.sbMinus_Click);
            this.sbPlus.Location = new Point(445, 3);
            this.sbPlus.Name = "sbPlus";
            this.sbPlus.Size = new System.Drawing.Size(20, 20);
            this.sbPlus.TabIndex = 3;
            this.sbPlus.Text = "+";
            this.sbPlus.Click += new EventHandler(this.sbPlus_Click);
            this.cbOra.Location = new Point(4, 3);
            this.cbOra.Name = "cbOra";
            this.cbOra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbOra.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOra.Size = new System.Drawing.Size(173, 20);
            this.cbOra.TabIndex = 0;
            this.cbOra.EditValueChanged += new EventHandler(this.cbOra_EditValueChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.cbOra);
            base.Controls.Add(this.sbPlus);
            base.Controls.Add(this.sbMinus);
            base.Controls.Add(this.lAnEn);
            base.Controls.Add(this.lOraMEgys);
            base.Controls.Add(this.deDatum);
            base.Controls.Add(this.ceOraAllas);
            base.Name = "UCOraAllasRogz";
            base.Size = new System.Drawing.Size(494, 26);
            ((System.ComponentModel.ISupportInitialize)(this.ceOraAllas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOra.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
