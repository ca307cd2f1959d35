/*
 * Modal dialog that collects a date range and a person that is not marked deleted. The constructor
 * fills in default values. The two EditValueChanged handlers keep From no later than To. OK closes
 * the dialog only when Szemely resolves to a cached person.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using DevExpress.XtraEditors;

namespace BudgetAtHome.Forms
{
    public class IdoszakiPenztarJelentes : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DateEdit deFrom;
        private SimpleButton btnOK;
        private SimpleButton btnMegsem;
        private DateEdit deTo;
        private LookUpEdit leSzemely;

        public DateTime DFrom
        {
            get { return deFrom.DateTime; }
        }

        public DateTime DTo
        {
            get { return deTo.DateTime; }
        }

        /// <summary>
        /// Looks up the selected Id in DbCache.Current.szemelyList. Returns null when nothing is
        /// selected or when no cached entry has that Id.
        /// </summary>
        public Szemely Szemely
        {
            get
            {
                if (leSzemely.EditValue != null)
                {
                    var sz = DbCache.Current.szemelyList.FirstOrDefault(sz => sz.Id == Convert.ToInt32(leSzemely.EditValue));
                    if (sz != null)
                    {
                        return sz;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
        }

        public IdoszakiPenztarJelentes()
        {
            InitializeComponent();

            // Functions.GetHonapEleje is applied twice. One day before the first result becomes
            // To, and GetHonapEleje of that day becomes From.
            var honapElseNapja = Functions.GetHonapEleje(DateTime.Today).AddDays(-1);
            var honapElsejeElseHonap = Functions.GetHonapEleje(honapElseNapja);
            deFrom.DateTime = honapElsejeElseHonap;
            deTo.DateTime = honapElseNapja;

            // Only persons with Torolt false are offered. DropDownRows is set to their count, and
            // the first person is preselected when there is one.
            var szemelyek = DbCache.Current.szemelyList.Where(sz => sz.Torolt == false).ToList();
            leSzemely.Properties.DataSource = szemelyek;
            leSzemely.Properties.DropDownRows = szemelyek.Count;
            if (szemelyek.Any())
            {
                leSzemely.EditValue = szemelyek[0].Id;
            }


            Text = Localization.Current.Get("$$CashReport");
            btnOK.Text = Localization.Current.Get("$$OK");
            btnMegsem.Text = Localization.Current.Get("$$Cancel");
        }

        private void deFrom_EditValueChanged(object sender, EventArgs e)
        {
            // Moving From past To drags To along with it. That assignment raises deTo's handler,
            // which finds the dates equal and changes nothing.
            if (deFrom.DateTime > deTo.DateTime)
            {
                deTo.DateTime = deFrom.DateTime;
            }
        }

        private void deTo_EditValueChanged(object sender, EventArgs e)
        {
            if (deTo.DateTime < deFrom.DateTime)
            {
                deFrom.DateTime = deTo.DateTime;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has no DialogResult of its own, so the dialog stays open unless this line sets
            // one.
            if (Szemely != null)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show(Localization.Current.Get("$$ChoosePerson"));
            }
        }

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
            deFrom = new DateEdit();
            btnOK = new SimpleButton();
            btnMegsem = new SimpleButton();
            deTo = new DateEdit();
            leSzemely = new LookUpEdit();
            ((System.ComponentModel.ISupportInitialize) (deFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (deFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (deTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (deTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (leSzemely.Properties)).BeginInit();
            SuspendLayout();
            // 
            // deFrom
            // 
            deFrom.EditValue = null;
            deFrom.Location = new System.Drawing.Point(12, 29);
            deFrom.Name = "deFrom";
            deFrom.Properties.Buttons.AddRange(new[]
                                                   {
                                                       new DevExpress.XtraEditors.Controls.EditorButton(
                                                           DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                                   });
            deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new[]
                                                                          {
                                                                              new DevExpress.XtraEditors.Controls.
                                                                                  EditorButton(
                                                                                  DevExpress.XtraEditors.Controls.
                                                                                      ButtonPredefines.Combo)
                                                                          });
            deFrom.Size = new System.Drawing.Size(100, 20);
            deFrom.TabIndex = 0;
            deFrom.EditValueChanged += deFrom_EditValueChanged;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(36, 87);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 3;
            btnOK.Text = "OK";
            btnOK.Click += btnOK_Click;
            // 
            // btnMegsem
            // 
            btnMegsem.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnMegsem.DialogResult = DialogResult.Cancel;
            btnMegsem.Location = new System.Drawing.Point(117, 87);
            btnMegsem.Name = "btnMegsem";
            btnMegsem.Size = new System.Drawing.Size(75, 23);
            btnMegsem.TabIndex = 4;
            btnMegsem.Text = "Mégsem";
            // 
            // deTo
            // 
            deTo.EditValue = null;
            deTo.Location = new System.Drawing.Point(118, 29);
            deTo.Name = "deTo";
            deTo.Properties.Buttons.AddRange(new[]
                                                 {
                                                     new DevExpress.XtraEditors.Controls.EditorButton(
                                                         DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                                 });
            deTo.Properties.CalendarTimeProperties.Buttons.AddRange(new[]
                                                                        {
                                                                            new DevExpress.XtraEditors.Controls.
                                                                                EditorButton(
                                                                                DevExpress.XtraEditors.Controls.
                                                                                    ButtonPredefines.Combo)
                                                                        });
            deTo.Size = new System.Drawing.Size(100, 20);
            deTo.TabIndex = 1;
            deTo.EditValueChanged += deTo_EditValueChanged;
            // 
            // leSzemely
            // 
            leSzemely.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            leSzemely.EnterMoveNextControl = true;
            leSzemely.Location = new System.Drawing.Point(12, 55);
            leSzemely.Name = "leSzemely";
            leSzemely.Properties.AutoSearchColumnIndex = 1;
            leSzemely.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            leSzemely.Properties.Buttons.AddRange(new[]
                                                      {
                                                          new DevExpress.XtraEditors.Controls.EditorButton(
                                                              DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                                                      });
            leSzemely.Properties.Columns.AddRange(new[]
                                                      {
                                                          new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nev", 160,
                                                                                                               "Név")
                                                      });
            leSzemely.Properties.DisplayMember = "Nev";
            leSzemely.Properties.DropDownRows = 4;
            leSzemely.Properties.NullText = "<Nem ismert>";
            leSzemely.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            leSzemely.Properties.ShowFooter = false;
            leSzemely.Properties.ShowHeader = false;
            leSzemely.Properties.ValueMember = "Id";
            leSzemely.Size = new System.Drawing.Size(204, 20);
            leSzemely.TabIndex = 2;
            // 
            // IdoszakiPenztarJelentes
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(230, 121);
            Controls.Add(leSzemely);
            Controls.Add(deTo);
            Controls.Add(btnMegsem);
            Controls.Add(btnOK);
            Controls.Add(deFrom);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "IdoszakiPenztarJelentes";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Időszaki Pénztárjelentés";
            ((System.ComponentModel.ISupportInitialize) (deFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (deFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (deTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (deTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (leSzemely.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
