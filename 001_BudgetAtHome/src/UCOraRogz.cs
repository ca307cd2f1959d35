/*
 * An input row for a record made of a type chosen from a combo box plus two text fields. The combo
 * is filled from the OT_ID and OT_MEGNEVEZES columns of DbCache.Current.dtOraTipusok. idList keeps
 * the Ids in item order, so OraTipusId can map between Id and selection in both directions. The
 * two label captions come from Localization, and Id and NewFrame are plain properties held for the
 * host. The + and − buttons forward to callbacks stored by InitializeUserControl, and validation
 * follows the same pattern of coloring each field white or cHibasErtek.
 */
using BudgetAtHome.Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public class UCOraRogz : UserControl
    {
        protected List<int> idList;

        protected System.Drawing.Color cHibasErtek = System.Drawing.Color.MistyRose;
        public bool NewFrame { get; set; } = true;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton sbMinus;
        private DevExpress.XtraEditors.SimpleButton sbPlus;
        private DevExpress.XtraEditors.ComboBoxEdit cbOraTipus;
        private DevExpress.XtraEditors.LabelControl lID;
        private DevExpress.XtraEditors.TextEdit eOraszam;
        private DevExpress.XtraEditors.TextEdit eMegnevezes;
        private DevExpress.XtraEditors.LabelControl lCaption;

        public UCOraRogz()
        {
            InitializeComponent();
            idList = new List<int>();
            // Runs after InitializeComponent, so the localized captions overwrite the designer
            // defaults; swapping the order would undo them.
            this.lCaption.Text = Localization.Current.Get("$$MeterName");
            this.lID.Text = Localization.Current.Get("$$MeterID");
        }

        public EventHandler OnPlusClick { get; set; }
        public EventHandler OnMinusClick { get; set; }

        public int OraTipusId
        {
            get
            {
                if (this.cbOraTipus.SelectedIndex >= 0)
                {
                    return idList[this.cbOraTipus.SelectedIndex];
                }
                return -1;
            }
            // An Id that is not in idList makes IndexOf return -1, which leaves nothing selected.
            // The setter needs InitFrame to have run first, because until then idList is empty.
            set { this.cbOraTipus.SelectedIndex = idList.IndexOf(value); }
        }

        public string Megnevezes
        {
            get { return this.eMegnevezes.Text; }
            set { this.eMegnevezes.Text = value; }
        }

        public string Oraszam
        {
            get { return this.eOraszam.Text; }
            set { this.eOraszam.Text = value; }
        }

        public int Id { get; set; }

        public void InitializeUserControl(EventHandler pPlusClick, EventHandler pMinusClick)
        {
            this.InitFrame();
            this.OnPlusClick = pPlusClick;
            this.OnMinusClick = pMinusClick;
        }

        public void InitFrame()
        {
            foreach (System.Data.DataRow dr in DbCache.Current.dtOraTipusok.Rows)
            {
                // Convert.ToInt32 accepts any numeric column type, while the string cast on the
                // name requires that column to hold a string.
                this.idList.Add(Convert.ToInt32(dr["OT_ID"]));
                this.cbOraTipus.Properties.Items.Add((string)dr["OT_MEGNEVEZES"]);
            }
        }

        private void sbPlus_Click(object sender, EventArgs e)
        {
            // Does nothing when no callback was supplied; this control is passed as sender.
            OnPlusClick?.Invoke(this, EventArgs.Empty);
        }

        private void sbMinus_Click(object sender, EventArgs e)
        {
            OnMinusClick?.Invoke(this, EventArgs.Empty);
        }

        public void InitControls()
        {
            cbOraTipus.BackColor = System.Drawing.Color.White;
            eMegnevezes.BackColor = System.Drawing.Color.White;
            eOraszam.BackColor = System.Drawing.Color.White;
            this.BackColor = System.Drawing.Color.Transparent;
        }

        public bool CheckUserControl()
        {
            bool result = true;
            if (this.cbOraTipus.SelectedIndex < 0)
            {
                result = false;
                this.cbOraTipus.BackColor = this.cHibasErtek;
            }
            // Trim makes a whitespace-only entry count as empty, so "   " fails the same way ""
            // does.
            if (this.eMegnevezes.Text.Trim() == string.Empty)
            {
                result = false;
                this.eMegnevezes.BackColor = this.cHibasErtek;
            }
            if (this.eOraszam.Text.Trim() == string.Empty)
            {
                result = false;
                this.eOraszam.BackColor = this.cHibasErtek;
            }
            return result;
        }

        private void cbOra_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cbOraTipus.SelectedIndex >= 0)
            {
                this.cbOraTipus.BackColor = System.Drawing.Color.White;
            }
            else
            {
                this.cbOraTipus.BackColor = this.cHibasErtek;
            }
            // Only the combo handler clears a row-wide background; the two text handlers change
            // just their own editor.
            this.BackColor = System.Drawing.Color.Transparent;
        }


        private void eMegnevezes_EditValueChanged(object sender, EventArgs e)
        {
            if (this.eMegnevezes.Text.Trim() == string.Empty)
            {
                this.eMegnevezes.BackColor = this.cHibasErtek;
            }
            else
            {
                this.eMegnevezes.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Gives live feedback with the same rule CheckUserControl applies, so a field turns white
        /// as soon as it holds a non-blank character.
        /// </summary>
        private void eOraszam_EditValueChanged(object sender, EventArgs e)
        {
            if (this.eOraszam.Text.Trim() == string.Empty)
            {
                this.eOraszam.BackColor = this.cHibasErtek;
            }
            else
            {
                this.eOraszam.BackColor = System.Drawing.Color.White;
            }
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
            this.sbMinus = new DevExpress.XtraEditors.SimpleButton();
            this.sbPlus = new DevExpress.XtraEditors.SimpleButton();
            this.cbOraTipus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lID = new DevExpress.XtraEditors.LabelControl();
            this.eOraszam = new DevExpress.XtraEditors.TextEdit();
            this.eMegnevezes = new DevExpress.XtraEditors.TextEdit();
            this.lCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cbOraTipus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eOraszam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMegnevezes.Properties)).BeginInit();
            base.SuspendLayout();

            this.sbMinus.Location = new System.Drawing.Point(517, 3);
            this.sbMinus.Name = "sbMinus";
            this.sbMinus.Size = new System.Drawing.Size(20, 20);
            this.sbMinus.TabIndex = 4;
            this.sbMinus.Text = "-";
            this.sbMinus.Click += new System.EventHandler(this.sbMinus_Click);
            this.sbPlus.Location = new System.Drawing.Point(491, 3);
            this.sbPlus.Name = "sbPlus";
            this.sbPlus.Size = new System.Drawing.Size(20, 20);
            this.sbPlus.TabIndex = 3;
            this.sbPlus.Text = "+";
            this.sbPlus.Click += new System.EventHandler(this.sbPlus_Click);
            this.cbOraTipus.Location = new System.Drawing.Point(4, 3);
            this.cbOraTipus.Name = "cbOraTipus";
            this.cbOraTipus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOraTipus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOraTipus.Size = new System.Drawing.Size(105, 20);
            this.cbOraTipus.TabIndex = 0;
            this.cbOraTipus.EditValueChanged += new System.EventHandler(this.cbOra_EditValueChanged);
            this.lID.Location = new System.Drawing.Point(336, 6);
            this.lID.Name = "lID";
            this.lID.Size = new System.Drawing.Size(46, 13);
            this.lID.TabIndex = 5;
            this.lID.Text = "Óraszám:";
            this.eOraszam.Location = new System.Drawing.Point(384, 3);
            this.eOraszam.Name = "eOraszam";
            this.eOraszam.Properties.MaxLength = 40;
            this.eOraszam.Size = new System.Drawing.Size(100, 20);
            this.eOraszam.TabIndex = 2;
            this.eOraszam.EditValueChanged += new System.EventHandler(this.eOraszam_EditValueChanged);
            this.eMegnevezes.Location = new System.Drawing.Point(184, 3);
            this.eMegnevezes.Name = "eMegnevezes";
            this.eMegnevezes.Properties.MaxLength = 80;
            this.eMegnevezes.Size = new System.Drawing.Size(146, 20);
            this.eMegnevezes.TabIndex = 1;
            this.eMegnevezes.EditValueChanged += new System.EventHandler(this.eMegnevezes_EditValueChanged);
            this.lCaption.Location = new System.Drawing.Point(115, 6);
            this.lCaption.Name = "lCaption";
            this.lCaption.Size = new System.Drawing.Size(64, 13);
            this.lCaption.TabIndex = 7;
            this.lCaption.Text = "Megnevezés:";

            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.eMegnevezes);
            base.Controls.Add(this.lCaption);
            base.Controls.Add(this.eOraszam);
            base.Controls.Add(this.lID);
            base.Controls.Add(this.cbOraTipus);
            base.Controls.Add(this.sbPlus);
            base.Controls.Add(this.sbMinus);
            base.Name = "UCOraRogz";
            base.Size = new System.Drawing.Size(540, 26);
            ((System.ComponentModel.ISupportInitialize)(this.cbOraTipus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eOraszam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMegnevezes.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
