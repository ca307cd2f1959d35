/*
 * Records one or more new cost or income rows in the Firebird database from a dialog that switches
 * between three layouts: one payer (pnPerson1), two payers (pnPerson1 plus pnPerson2), or a payer
 * acting for another person (pnPerson3). After construction a caller must run InitForm, which sets
 * formmode and openMode; ControlRefresh, CheckForm, Save and InsKoltseg all branch on those two
 * values. OK runs CheckForm on the active layout, then Save opens a transaction and stores it in
 * the trans field. Save deletes the edited entry if needed, saves the type through ucKtgTipus,
 * inserts rows via InsKoltseg and commits. The two layout properties keep the multi-person and
 * instead-of modes mutually exclusive.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.XtraEditors;                                           //MessageBox, XtraMessageBox helyett
using DevExpress.XtraEditors.Controls;                                  //GetNotInListValue

using BudgetAtHome.Classes;

using BudgetAtHomeDesktop.Common.Model;
using BudgetAtHomeDesktop.Common;

namespace BudgetAtHome
{
    public partial class FormUjEsetiKtg : FormAlap
    {
        /// <summary>
        /// Integer value of the KtgFoTipusok passed to InitForm; compared with EsetiKtg and
        /// EsetiBevetel and also written to the K_FOTIPUS column.
        /// </summary>
        private int formmode;
        /// <summary>
        /// Entry being edited, or null when the two-argument InitForm was used; ControlRefresh and
        /// DelKtgFromSource dereference it in the edit modes, so those modes need the
        /// three-argument overload.
        /// </summary>
        private Ktg initBudgetObject = null;
        /// <summary>
        /// Set by Save before any command is built; InsKoltseg and DelKtgFromSource attach their
        /// commands to it, so they only work inside Save.
        /// </summary>
        private FbTransaction trans = null;

        public FormUjEsetiKtg()
        {
            // The designer layout is then reduced to the single-payer form: height 351 and the
            // second and third panels hidden.
            InitializeComponent();
            Height = 351;
            pnPerson2.Visible = false;
            pnPerson3.Visible = false;
            // The multi-person and instead-of buttons appear only when
            // DataModule.Current.MultiSzemely is set; ControlRefresh later hides btnMasHelyett
            // again for income.
            btnAddMultiPerson.Visible = DataModule.Current.MultiSzemely;
            btnMasHelyett.Visible = DataModule.Current.MultiSzemely;

            //Localization
            Localization l = Localization.Current;
            // Replaces the designer's fixed "n0" display, edit and mask formats of all three value
            // editors with the localized number format.
            ceTerv.Properties.DisplayFormat.FormatString = l.NumFormat;
            ceTerv.Properties.EditFormat.FormatString = l.NumFormat;
            ceTerv.Properties.Mask.EditMask = l.NumFormat;
            ceTerv2.Properties.DisplayFormat.FormatString = l.NumFormat;
            ceTerv2.Properties.EditFormat.FormatString = l.NumFormat;
            ceTerv2.Properties.Mask.EditMask = l.NumFormat;
            ceTerv3.Properties.DisplayFormat.FormatString = l.NumFormat;
            ceTerv3.Properties.EditFormat.FormatString = l.NumFormat;
            ceTerv3.Properties.Mask.EditMask = l.NumFormat;
        }

        private bool _multiPersonEditing = false;
        /// <summary>
        /// Turning this on first clears InsteadOfEditing, whose setter shrinks the form to 351 and
        /// hides pnPerson3; the height of 470 is assigned afterwards so it wins. No recursion
        /// occurs because the cleared setter takes its else branch, which does not touch this
        /// property.
        /// </summary>
        private bool MultiPersonEditing
        {
            get { return _multiPersonEditing; }
            set
            {
                _multiPersonEditing = value;
                if (value)
                {
                    InsteadOfEditing = false;
                    this.Height = 470;
                    pnPerson2.Visible = true;
                    // The two tints tell the two payer panels apart; turning the mode off resets
                    // only pnPerson1, since pnPerson2 is hidden then.
                    pnPerson1.BackColor = Color.FromArgb(0xff, 0xE6, 0xF0, 0xE6);
                    pnPerson2.BackColor = Color.FromArgb(0xff, 0xE6, 0xE6, 0xF0);
                }
                else
                {
                    this.Height = 351;
                    pnPerson2.Visible = false;
                    pnPerson1.BackColor = Color.Transparent;
                }
            }
        }
        private bool _insteadOfEditing = false;
        /// <summary>
        /// Mirror of MultiPersonEditing: switching on clears the multi-person layout first, then
        /// sets height 406 and shows pnPerson3; switching off returns to the single layout at 351.
        /// </summary>
        private bool InsteadOfEditing
        {
            get { return _insteadOfEditing; }
            set
            {
                _insteadOfEditing = value;
                if (value)
                {
                    MultiPersonEditing = false;
                    this.Height = 406;
                    pnPerson3.Visible = true;
                }
                else
                {
                    this.Height = 351;
                    pnPerson3.Visible = false;
                }
            }
        }

        /// <summary>
        /// Overload for creating a new entry; passes no existing entry.
        /// </summary>
        public void InitForm(KtgFoTipusok pMode, FormOpenMode pOpenMode)
        {
            InitForm(pMode, pOpenMode, null);
        }

        /// <summary>
        /// Must run before the form is shown. formmode and openMode are assigned before
        /// ControlRefresh because it branches on both; the current date set here is replaced by the
        /// entry's due date in omEdit.
        /// </summary>
        public void InitForm(KtgFoTipusok pMode, FormOpenMode pOpenMode, Ktg pBo)
        {
            formmode = (int)pMode;
            openMode = pOpenMode;
            deIdotartam.DateTime = DateTime.Now;
            initBudgetObject = pBo;

            // ucKtgTipus receives the mode and the entry here; in the edit modes ControlRefresh
            // loads the entry into it a second time.
            ucKtgTipus.InitForm(formmode);
            ucKtgTipus.Load(pBo);

            ControlRefresh();
            FormMain.Current.InitSzemelyLookup(leKiFizeti);
            FormMain.Current.InitSzemelyLookup(leKiFizeti2);
            FormMain.Current.InitSzemelyLookup(leKiFizeti3);
            FormMain.Current.InitSzemelyLookup(leKiHelyett);
            // Expense and income values get different text colours; any other mode keeps the
            // designer colour.
            if (pMode == KtgFoTipusok.EsetiKtg)
            {
                ceTerv.ForeColor = ColorsAndBrushes.colorKiadas;
                ceTerv2.ForeColor = ColorsAndBrushes.colorKiadas;
                ceTerv3.ForeColor = ColorsAndBrushes.colorKiadas;
            }
            else if (pMode == KtgFoTipusok.EsetiBevetel)
            {
                ceTerv.ForeColor = ColorsAndBrushes.colorBevetel;
                ceTerv2.ForeColor = ColorsAndBrushes.colorBevetel;
                ceTerv3.ForeColor = ColorsAndBrushes.colorBevetel;
            }

            //Localization
            Localization l = Localization.Current;
            lErtek.Text = l.Get("$$Value");
            lErtek2.Text = l.Get("$$Value");
            lErtek3.Text = l.Get("$$Value");
            lDeviza.Text = l.Currency;
            lDeviza2.Text = l.Currency;
            lDeviza3.Text = l.Currency;
            leKiFizeti.Properties.NullText = l.Get("$$Unknown");
            leKiFizeti2.Properties.NullText = l.Get("$$Unknown");
            leKiFizeti3.Properties.NullText = l.Get("$$Unknown");
            leKiHelyett.Properties.NullText = l.Get("$$Unknown");
            lMegjegyzes.Text = l.Get("$$Note");

            // Preselects the last chosen person unless an existing entry is edited. Save stores
            // the choice only after a successful commit.
            if (openMode != FormOpenMode.omEdit)
                FormMain.Current.InitSzemelyLookupUtolsoKivalasztott(leKiFizeti);
        }

        /// <summary>
        /// Applies mode-specific captions, then edit-mode values, then hides fields for category
        /// editing; each later block may override visibility set by an earlier one.
        /// </summary>
        private void ControlRefresh()
        {
            if (formmode == (int)KtgFoTipusok.EsetiKtg)
            {
                Text = Localization.Current.Get("$$NewOccasionalCost");
                lUjKtgCaption.Text = Text;
                lIdotartam.Text = Localization.Current.Get("$$DueDate");
                cbAutomatikus.Text = Localization.Current.Get("$$FulfillsAutomatically");
                cbAutomatikus2.Text = Localization.Current.Get("$$FulfillsAutomatically");
                cbAutomatikus3.Text = Localization.Current.Get("$$FulfillsAutomatically");
                lKiFizeti.Text = Localization.Current.Get("$$CostForWho");
                lKiFizeti2.Text = Localization.Current.Get("$$CostForWho");
                lKiFizeti3.Text = Localization.Current.Get("$$CostForWho");
                cbUtolag.Text = Localization.Current.Get("$$AlreadyFulfilled");
                cbUtolag2.Text = Localization.Current.Get("$$AlreadyFulfilled");
                cbUtolag3.Text = Localization.Current.Get("$$AlreadyFulfilled");

                // The automatic checkbox is shown only while the matching 'already done' box is
                // unchecked; the designer starts all three checked, so new entries open with it
                // hidden.
                cbAutomatikus.Visible = !cbUtolag.Checked;
                cbAutomatikus2.Visible = !cbUtolag2.Checked;
                cbAutomatikus3.Visible = !cbUtolag3.Checked;
                lKiHelyett.Text = Localization.Current.Get("$$InsteadOf");
            }
            if (formmode == (int)KtgFoTipusok.EsetiBevetel)
            {
                Text = Localization.Current.Get("$$NewOccasionalIncome");
                lUjKtgCaption.Text = Text;
                lIdotartam.Text = Localization.Current.Get("$$Time");
                cbAutomatikus.Text = Localization.Current.Get("$$ReceivedAutomatically");
                cbAutomatikus2.Text = Localization.Current.Get("$$ReceivedAutomatically");
                cbAutomatikus3.Text = Localization.Current.Get("$$ReceivedAutomatically");
                lKiFizeti.Text = Localization.Current.Get("$$WhosIncome");
                lKiFizeti2.Text = Localization.Current.Get("$$WhosIncome");
                lKiFizeti3.Text = Localization.Current.Get("$$WhosIncome");
                cbUtolag.Text = Localization.Current.Get("$$AlreadyReceived");
                cbUtolag2.Text = Localization.Current.Get("$$AlreadyReceived");
                cbUtolag3.Text = Localization.Current.Get("$$AlreadyReceived");

                cbAutomatikus.Visible = !cbUtolag.Checked;
                cbAutomatikus2.Visible = !cbUtolag2.Checked;
                cbAutomatikus3.Visible = !cbUtolag3.Checked;
                // Income entries never offer the instead-of layout, even when MultiSzemely enabled
                // the button in the constructor.
                btnMasHelyett.Visible = false;
            }
            if (openMode == FormOpenMode.omEdit || openMode == FormOpenMode.omEditCategory)
            {
                ucKtgTipus.Load(initBudgetObject);

                // In both edit modes the automatic checkboxes are shown regardless of the 'already
                // done' boxes, and all three take the stored AutomatikusTeljesites flag.
                cbAutomatikus.Visible = true;
                cbAutomatikus2.Visible = true;
                cbAutomatikus3.Visible = true;
                cbAutomatikus.Checked = initBudgetObject.AutomatikusTeljesites;
                cbAutomatikus2.Checked = initBudgetObject.AutomatikusTeljesites;
                cbAutomatikus3.Checked = initBudgetObject.AutomatikusTeljesites;

                if (openMode == FormOpenMode.omEdit)
                {
                    // Only the first panel is filled from the entry: planned value, account id and
                    // due date.
                    ceTerv.Value = (decimal)initBudgetObject.TervErtek;
                    leKiFizeti.EditValue = initBudgetObject.BSzlaId;
                    deIdotartam.DateTime = initBudgetObject.Esedekes;
                }
            }
            if (openMode == FormOpenMode.omEditCategory)
            {
                // Category editing hides the date, payer, value and note fields because CheckForm
                // skips their checks and InsKoltseg writes no rows in this mode.
                Text = Localization.Current.Get("$$EditingCategory");
                lIdotartam.Visible = false;
                deIdotartam.Visible = false;
                lKiFizeti.Visible = false;
                leKiFizeti.Visible = false;
                lErtek.Visible = false;
                ceTerv.Visible = false;
                lDeviza.Visible = false;
                cbUtolag.Visible = false;
                lMegjegyzes.Visible = false;
                eMegjegyzes.Visible = false;
                cbAutomatikus.Visible = false;
            }
        }

        private void ceTerv_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the error mark on the value label once a positive amount is typed; zero or
            // negative leaves it.
            if (ceTerv.Value > 0)
                CancelError(lErtek);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Close runs after Save whether or not it committed, since Save catches and reports
            // its own exceptions.
            if (!CheckForm()) return;
            Save();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Supplies values for the lookup's unbound fields by reading the row at e.RecordIndex from
        /// the cached account list; only the Id and OsszefuzottNev fields are answered and any
        /// other field is left unset.
        /// </summary>
        private void leKiFizeti_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
            if (e.FieldName == "Id")
                e.Value = DbCache.Current.bszlaList[e.RecordIndex].Id;
            if (e.FieldName == "OsszefuzottNev")
                e.Value = DbCache.Current.bszlaList[e.RecordIndex].OsszefuzottNev;
        }

        private void leKiFizeti_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue or an id of zero or below means no account is chosen, so the error
            // mark stays.
            if (leKiFizeti.EditValue != null && Convert.ToInt32(leKiFizeti.EditValue) > 0)
                CancelError(lKiFizeti);
        }

        /// <summary>
        /// Validates only the layout that Save will write, then defers to ucKtgTipus.Check;
        /// category editing skips every check and returns true at the end.
        /// </summary>
        private bool CheckForm()
        {
            if (openMode != FormOpenMode.omEditCategory)
            {
                if (!InsteadOfEditing && !MultiPersonEditing)
                {
                    if (ceTerv.Value <= 0)
                    {
                        MessageBox.Show(lErtek, "Adjon meg valós értéket!", "BudgetAtHome");
                        ceTerv.Focus();
                        return false;
                    }

                    // Null is tested separately before conversion; either null or an id at or
                    // below zero counts as no selection.
                    bool isNotOK = leKiFizeti.EditValue == null;
                    if (!isNotOK) isNotOK = Convert.ToInt32(leKiFizeti.EditValue) <= 0;
                    if (isNotOK)
                    {
                        MessageBox.Show("Adjon meg valós személyt, bankszámlaszámot, vagy rögzítsen újat!", "BudgetAtHome");
                        leKiFizeti.Focus();
                        return false;
                    }
                }
                else if (MultiPersonEditing)
                {
                    // Both amounts must be positive; for example 1500 and 0 fails with one shared
                    // message and no field is focused.
                    if (ceTerv.Value <= 0 || ceTerv2.Value <= 0)
                    {
                        MessageBox.Show("Adjon meg valós értéket minden mezőbe!", "BudgetAtHome");
                        return false;
                    }

                    // The ?? 0 turns an empty lookup into 0 so it fails the positive-id test
                    // instead of reaching Convert with null.
                    bool isNotOK = Convert.ToInt32(leKiFizeti.EditValue ?? 0) <= 0;
                    isNotOK = isNotOK || !(Convert.ToInt32(leKiFizeti2.EditValue ?? 0) > 0);
                    if (isNotOK)
                    {
                        MessageBox.Show("Adjon meg mindenütt valós személyt!", "BudgetAtHome");
                        return false;
                    }
                }
                else if (InsteadOfEditing)
                {
                    // Only the third panel's amount and its two lookups are checked; the first
                    // panel's fields are ignored in this layout.
                    if (ceTerv3.Value <= 0)
                    {
                        MessageBox.Show("Adjon meg valós értéket minden mezőbe!", "BudgetAtHome");
                        return false;
                    }

                    bool isNotOK = Convert.ToInt32(leKiHelyett.EditValue ?? 0) <= 0;
                    isNotOK = isNotOK || !(Convert.ToInt32(leKiFizeti3.EditValue ?? 0) > 0);
                    if (isNotOK)
                    {
                        MessageBox.Show("Adjon meg mindenütt valós személyt!", "BudgetAtHome");
                        return false;
                    }
                }

                return ucKtgTipus.Check();
						}
				return true;
		}

        private void Save()
        {
            // The date is read once so every row inserted by this save gets the same due date.
            DateTime selectedDate = deIdotartam.DateTime;
            int tipusId = 0;

            try
            {
                trans = DataModule.Current.dbConn.BeginTransaction();

                if (openMode == FormOpenMode.omEdit)
                {
                    // The old entry is removed inside the same transaction as the new insert, so a
                    // rollback restores it.
                    DelKtgFromSource();
                }
                // The type is saved before any row insert because the inserts need the TipusId it
                // produces.
                ucKtgTipus.Save(trans, formmode, oldNameDeleting: false);
                tipusId = ucKtgTipus.TipusId;
                bool OnlinetipusFrissitesSzukseges = ucKtgTipus.OnlinetipusFrissitesSzukseges;

                if (MultiPersonEditing)
                {
                    // Two separate rows with the same date, type and note, one per payer panel; an
                    // 'already done' box counts only while it is visible.
                    InsKoltseg(selectedDate, tipusId, leKiFizeti, ceTerv.Value, cbUtolag.Visible && cbUtolag.Checked, cbAutomatikus.Checked);
                    InsKoltseg(selectedDate, tipusId, leKiFizeti2, ceTerv2.Value, cbUtolag2.Visible && cbUtolag2.Checked, cbAutomatikus2.Checked);
                }
                else if (InsteadOfEditing)
                {
                    InsKoltseg(selectedDate, tipusId, leKiFizeti3, ceTerv3.Value, cbUtolag3.Visible && cbUtolag3.Checked, cbAutomatikus3.Checked);
                }
                else
                {
                    InsKoltseg(selectedDate, tipusId, leKiFizeti, ceTerv.Value, cbUtolag.Visible && cbUtolag.Checked, cbAutomatikus.Checked);
                }

                // The last-chosen person is updated only after the commit succeeds.
                trans.Commit();
                FormMain.Current.UpdateUtolsoKivalasztottSzemely(leKiFizeti);
            }
            catch (Exception ex)
            {
                // Rolls back whatever ran before the failure, including the delete and the type
                // save, then shows the exception text.
                if (trans != null) trans.Rollback();
                XtraMessageBox.Show("Hiba az új költség/bevétel rögzítése közben. A hiba eredeti szövege:\n" + ex.Message, "BudgetAtHome");
            }
        }

        /// <summary>
        /// Builds one SQL_INSKTG insert on the current transaction. The person id comes from the
        /// chosen account through GetSelectedSzemelyId, so an account missing from the cache yields
        /// -1.
        /// </summary>
        private void InsKoltseg(DateTime pDate, int pTipus, LookUpEdit edit, decimal value, bool utolag, bool automatikus)
        {
            // Category-only editing writes no cost rows.
            if (openMode == FormOpenMode.omEditCategory)
                return;

            FbCommand command = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSKTG, DataModule.Current.dbConn, trans);
            int bszlaId = Convert.ToInt32(edit.EditValue);
            int szemId = GetSelectedSzemelyId(bszlaId);
            command.Parameters.AddWithValue("K_TIPUS", pTipus);
            command.Parameters.AddWithValue("K_SZEMELY", szemId);
            command.Parameters.AddWithValue("K_BSZLAID", bszlaId);
            command.Parameters.AddWithValue("K_TERVERTEK", value);
            command.Parameters.AddWithValue("K_ESEDEKES", pDate.Date);
            // When the entry is recorded as already done, the actual value, person and account
            // copy the planned ones; otherwise all three are NULL.
            if (utolag)
            {
                command.Parameters.AddWithValue("K_TENYERTEK", value);
                command.Parameters.AddWithValue("K_TENYSZEMELY", szemId);
                command.Parameters.AddWithValue("K_TENYBSZLAID", bszlaId);
            }
            else
            {
                command.Parameters.AddWithValue("K_TENYERTEK", DBNull.Value);
                command.Parameters.AddWithValue("K_TENYSZEMELY", DBNull.Value);
                command.Parameters.AddWithValue("K_TENYBSZLAID", DBNull.Value);
            }
            // The completion date is set to the due date in both branches.
            command.Parameters.AddWithValue("K_TELJESITVE", pDate.Date);
            command.Parameters.AddWithValue("K_MUVELETID", 0);
            command.Parameters.AddWithValue("K_MEGJEGYZES", eMegjegyzes.Text);
            // The boolean is stored as a 16-bit 0 or 1, matching how K_MEGTAKARITAS is written
            // below.
            command.Parameters.AddWithValue("K_AUTOMATIKUSTELJESITES", Convert.ToInt16(automatikus));
            command.Parameters.AddWithValue("K_FOTIPUS", formmode);
            // In the instead-of layout the represented person comes from leKiHelyett's account;
            // for example, if that account's cached SzemelyId is 3, K_KIHELYETT becomes 3. In
            // every other layout it is NULL.
            if (InsteadOfEditing)
            {
                int bszlaIdHelyett = Convert.ToInt32(leKiHelyett.EditValue);
                int szemIdHelyett = GetSelectedSzemelyId(bszlaIdHelyett);
                command.Parameters.AddWithValue("K_KIHELYETT", szemIdHelyett);
            }
            else
            {
                command.Parameters.AddWithValue("K_KIHELYETT", DBNull.Value);
            }
            command.Parameters.AddWithValue("K_MEGTAKARITAS", Convert.ToInt16(0));
            command.ExecuteNonQuery();
            command.Dispose();
        }

        /// <summary>
        /// Runs SQL_DELKTGFROMDATE with the stored entry's type and due date, not the form's
        /// current values, so the stored entry is matched even if the user changed the date or
        /// type; K_MUVELETID is 0, the same value InsKoltseg writes.
        /// </summary>
        private void DelKtgFromSource()
        {
            FbCommand command = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_DELKTGFROMDATE, DataModule.Current.dbConn, trans);
            command.Parameters.AddWithValue("K_MUVELETID", 0);
            command.Parameters.AddWithValue("K_TIPUS", initBudgetObject.KtgTipus);
            command.Parameters.AddWithValue("K_ESEDEKES", initBudgetObject.Esedekes.Date);
            command.ExecuteNonQuery();
        }

        private int GetSelectedSzemelyId(int bszlaid)
        {
            BSzla cc = DbCache.Current.bszlaList.GetBSzlaObjectById(bszlaid);

            // Returns -1 when the account id is not in the cache, including 0 from an empty
            // lookup.
            return cc == null ? -1 : cc.SzemelyId;
        }

        private void cbUtolag_CheckedChanged(object sender, EventArgs e)
        {
            // Checking 'already done' hides the automatic checkbox and also unchecks it, so Save
            // cannot pass a hidden, checked value.
            if (formmode == (int)KtgFoTipusok.EsetiKtg || formmode == (int)KtgFoTipusok.EsetiBevetel)
            {
                cbAutomatikus.Visible = !cbUtolag.Checked;
                if (!cbAutomatikus.Visible) cbAutomatikus.Checked = false;
            }
        }

        private void cbUtolag2_CheckedChanged(object sender, EventArgs e)
        {
            if (formmode == (int)KtgFoTipusok.EsetiKtg || formmode == (int)KtgFoTipusok.EsetiBevetel)
            {
                cbAutomatikus2.Visible = !cbUtolag2.Checked;
                if (!cbAutomatikus2.Visible) cbAutomatikus2.Checked = false;
            }
        }

        private void btnAddMultiPerson_Click(object sender, EventArgs e)
        {
            // Toggles the two-payer layout; its setter turns off the instead-of layout when
            // switching on.
            MultiPersonEditing = !MultiPersonEditing;
        }

        private void btnMasHelyett_Click(object sender, EventArgs e)
        {
            // Toggles the instead-of layout; its setter turns off the two-payer layout when
            // switching on.
            InsteadOfEditing = !InsteadOfEditing;
        }
    }
}
