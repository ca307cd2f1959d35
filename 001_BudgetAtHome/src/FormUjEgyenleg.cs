/*
 * Lets the user record a new balance for a person or edit an existing one, and compares the
 * entered amount with a balance computed from stored data for the chosen date. The caller
 * constructs the form, then calls InitForm with an existing Egyenleg or null. InitForm fills the
 * person lookup, copies stored values into the editors when editing, and localizes captions.
 * Changing the date or the person recomputes the computed balance through DataModule, while
 * changing the amount recomputes only the difference. OK validates the person, writes an update or
 * insert through Firebird commands, refreshes the cached balance list and closes, and can then
 * open a monthly report.
 */
using BudgetAtHome.Classes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BudgetAtHomeDesktop.Common;
using System;
using System.Drawing;
using FirebirdSql.Data.FirebirdClient;
using System.Linq;
using System.Windows.Forms;

namespace BudgetAtHome
{
    /// <summary>
    /// Egyenleg rögzítése, szerkesztése űrlap.
    /// </summary>
    public partial class FormUjEgyenleg : FormAlap
    {
        #region FormInit, InitForm

        /// <summary>
        /// Balance being edited; null means a new entry. It decides between update and insert in
        /// Save, and whether stored values are loaded in InitFormComponents.
        /// </summary>
        private Egyenleg egyenlegObject;
        private KtgList bol = new KtgList();
        /// <summary>
        /// Last balance computed from stored data for the selected person and date. It is kept as a
        /// field so RefreshKulonbozet can recompute the difference when only the entered amount
        /// changes. It keeps its previous value when no person resolves.
        /// </summary>
        private decimal szamoltegyenleg;

        public FormUjEgyenleg()
        {
            this.InitializeComponent();
            // Replaces the designer's fixed n0 format with the localized number format, for
            // display, editing and the input mask alike.
            this.ceEgyenleg.Properties.DisplayFormat.FormatString = Localization.Current.NumFormat;
            this.ceEgyenleg.Properties.EditFormat.FormatString = Localization.Current.NumFormat;
            this.ceEgyenleg.Properties.Mask.EditMask = Localization.Current.NumFormat;
            this.Shown += new EventHandler(this.FormUjEgyenleg_Shown);
        }

        /// <summary>
        /// Űrlap inicializálása.
        /// </summary>
        /// <param name="pEgyenlegObject">Egyenleg objektum átadása,
        /// ha null akkor új rögzítés, egyébként módosítás.</param>
        public void InitForm(Egyenleg pEgyenlegObject)
        {
            this.egyenlegObject = pEgyenlegObject;
            // Default date for new entries; InitFormComponents overwrites it when editing.
            this.deDatum.DateTime = DateTime.Now;
            // Reset so no difference is computed from a value left over from an earlier use.
            this.szamoltegyenleg = 0;

            LabelAnEnRefresh();
            
            // The lookup must be filled before InitFormComponents sets its EditValue to a BSzla
            // Id.
            FormMain.Current.InitSzemelyLookup(this.leSzemely);
            
            InitFormComponents();
            // Runs after stored values are loaded, so the computed balance uses the stored date
            // and person.
            RefreshSzamoltEgyenlegEsKulonbozet();
            
            // initcaption localize
            Localization z = Localization.Current;
            this.Text = z.Get("$$AddNewBalance");
            this.leSzemely.Properties.NullText = z.Get("$$Unknown");
            this.memo.Properties.NullValuePrompt = z.Get("$$Note");

            // Uses the lookup's current display text; leSzemely_EditValueChanged rewrites this
            // label whenever a positive person value is chosen.
            this.lEgyenlege.Text = String.Format(z.Get("$$PersonsBalance"), this.leSzemely.Text);
            this.lDeviza.Text = z.Currency;
            // localize end

            // An existing balance keeps its stored person.
            if (this.egyenlegObject == null)
                FormMain.Current.InitSzemelyLookupUtolsoKivalasztott(this.leSzemely);
        }

        /// <summary>
        /// A form megjelenése után egyszeri lekérdezés a számolt egyenleghez.
        /// </summary>
        private void FormUjEgyenleg_Shown(object sender, EventArgs e)
        {
            // Reuses the person handler to refresh the caption label and the computed balance
            // once. It does nothing when no person is selected or the value is not positive.
            this.leSzemely_EditValueChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Esemény FormUjEgyenleg

        private void deDatum_DateTimeChanged(object sender, EventArgs e)
        {
            // The computed balance depends on the date, so both the suffix and the figures are
            // refreshed; the spin handler below does the same.
            LabelAnEnRefresh();
            RefreshSzamoltEgyenlegEsKulonbozet();
        }

        private void deDatum_Spin(object sender, SpinEventArgs e)
        {
            LabelAnEnRefresh();
            RefreshSzamoltEgyenlegEsKulonbozet();
        }

        /// <summary>
        /// Rögzítés, ha nincs hiba akkor bezárja a formot.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Nothing is saved or closed when validation fails; CheckForm has already shown the
            // error.
            if (this.CheckForm())
            {
                this.Save();
                // Reloads the cached balance list so the cache includes the row just written.
                DbCache.Current.egyenlegList.RefreshList();
                this.Close();
                
                // The optional report covers the whole month of the entered date, from
                // GetHonapEleje to GetHonapVege, for the person the lookup resolves to. If no
                // cached Szemely matches, no report is shown.
                if (this.ceIdoszaki.Checked)
                {
                    int szemelyId = this.GetSelectedSzemelyId();

                    Szemely itt = DbCache.Current.szemelyList
                        .FirstOrDefault(sz => sz.Id == szemelyId);

                    if (itt != null)
                    {
                        FormMain.Current.ShowReportAt(itt,
                            this.memo.Text,
                            Functions.GetHonapEleje(this.deDatum.DateTime),
                            Functions.GetHonapVege(this.deDatum.DateTime));
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Esemény leEzutan

        private void leEzutan_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
            if (e.FieldName == "KtgId")
                e.Value = bol[e.RecordIndex].KtgId;

            if (e.FieldName == "KtgTipusNev")
                e.Value = bol[e.RecordIndex].KtgTipusNev;
        }

        private void leSzemely_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
            // Rows are read by index from the cached bszlaList, so RecordIndex must follow that
            // list's order. Id here is the BSzla Id, which the lookup holds as its value.
            if (e.FieldName == "Id")
                e.Value = DbCache.Current.bszlaList[e.RecordIndex].Id;

            if (e.FieldName == "OsszefuzottNev")
                e.Value = DbCache.Current.bszlaList[e.RecordIndex].OsszefuzottNev;
        }

        private void leSzemely_EditValueChanged(object sender, EventArgs e)
        {
            // Null or non-positive values, such as an empty selection, leave the labels and the
            // computed balance unchanged.
            if (this.leSzemely.EditValue == null)
                return;

            if (Convert.ToInt32(this.leSzemely.EditValue) > 0)
            {
                this.lEgyenlege.Text = string.Format(Localization.Current.Get("$$PersonsBalance"), this.leSzemely.Text);
                // Clears the error CheckForm may have attached to the caption label.
                this.CancelError(this.lEgyenlegFormCaption);
                this.RefreshSzamoltEgyenlegEsKulonbozet();
            }
        }

        private void ceEgyenleg_EditValueChanged(object sender, EventArgs e)
        {
            RefreshKulonbozet();
        }

        #endregion

        #region Számolás

        private void RefreshSzamoltEgyenlegEsKulonbozet()
        {
            // -1 means no person; the query runs for any Id of zero or more.
            int szemelyId = this.GetSelectedSzemelyId();
            if (szemelyId > -1)
            {
                // The data layer returns a double. Convert.ToDecimal throws OverflowException for
                // NaN, infinity or values beyond the decimal range.
                double calced = DataModule.Current.GetEgyenlegAtDate(szemelyId, this.deDatum.DateTime);
                szamoltegyenleg = Convert.ToDecimal(calced);
                // Custom format: group separators, at least one digit, then a literal ',-' suffix.
                // For example, 12345 gives 12,345,- with a comma group separator.
                this.lSzamoltEgyenleg.Text = szamoltegyenleg.ToString("#,#0',-'");
                // The difference depends on the new computed value, so it is refreshed here too.
                RefreshKulonbozet();
            }
        }

        private void RefreshKulonbozet()
        {
            // The difference is entered minus computed: an entered 10000 and a computed 12500 give
            // -2500, shown as -2,500,- in red.
            decimal kul = this.ceEgyenleg.Value - szamoltegyenleg;

            // When either amount is zero, the difference is shown as 0 in the default color rather
            // than as the raw subtraction.
            if (this.ceEgyenleg.Value != 0 && szamoltegyenleg != 0)
            {
                this.lKulonbozet.Text = kul.ToString("#,#0',-'");

                if (kul < 0)
                {
                    this.lKulonbozet.ForeColor = Color.FromArgb(160, 0, 0);
                }
                else
                    if (kul > 0)
                    {
                        this.lKulonbozet.ForeColor = Color.FromArgb(0, 160, 0);
                        // The format adds a sign to negatives only, so a plus is prefixed by hand,
                        // e.g. +1,000,-.
                        this.lKulonbozet.Text = '+' + this.lKulonbozet.Text;
                    }
                    else
                    {
                        this.lKulonbozet.ForeColor = this.lSzamoltEgyenleg.ForeColor;
                    }
            }
            else
            {
                this.lKulonbozet.Text = (0).ToString("#,#0',-'");
                this.lKulonbozet.ForeColor = this.lSzamoltEgyenleg.ForeColor;
            }
        }

        #endregion


        /// <summary>
        /// Inicializálja az űrlap főbb komponenseit
        /// </summary>
        private void InitFormComponents()
        {
            // EgyenlegObject ki van töltve egyenlegForm InitForm metódusból amikor módosítás

            if (this.egyenlegObject != null)
            {
                // Stored values replace the defaults set in InitForm.
                this.deDatum.DateTime = this.egyenlegObject.Datum;
                this.ceEgyenleg.Value = (decimal)this.egyenlegObject.EgyenlegErtek;
                // The lookup holds BSzla Ids, so the stored person Id is mapped through
                // GetBSzlaId. That gives -1 when no account matches, and CheckForm later rejects
                // it.
                this.leSzemely.EditValue = GetBSzlaId(this.egyenlegObject.SzemelyId);
                this.memo.Text = this.egyenlegObject.Megjegyzes;
            }
        }

        /// <summary>
        /// Frissíti a dátum melletti -án/-én ragot.
        /// </summary>
        private void LabelAnEnRefresh()
        {
            this.lAnEn.Text = BudgetFunctions.GetRagozasAnEn(this.deDatum.DateTime);
        }

        /// <summary>
        /// Ellenőrzi az űrlapot.
        /// </summary>
        /// <returns>Ha nincs hiba akkor true értékkel tér vissza..</returns>
        private Boolean CheckForm()
        {
            // result true means an error: no selection, or an Id of zero or below, such as the -1
            // from GetBSzlaId.
            var result = this.leSzemely.EditValue == null;

            if (!result)
                result = Convert.ToInt32(this.leSzemely.EditValue) <= 0;

            if (result)
            {
                this.ShowErrorPosition(this.lEgyenlegFormCaption,
                    Localization.Current.Get("$$ChooseOrNewPerson"));
                this.leSzemely.Focus();
                result = true;
            }

            // Negated so callers get true when the form is valid.
            return !result;
        }

        /// <summary>
        /// Az űrlap adatainak rögzítése.
        /// </summary>
        private void Save()
        {
            if (this.egyenlegObject != null)
            {
                // Both branches send the same values except for the key: the update targets the
                // stored Id, while the insert passes E_MUVELETID -1 instead.
                FbCommand upd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_UPDEGYENLEG, DataModule.Current.dbConn);
                // E_SZEMELYID is the person resolved from the lookup and E_BSZLAID is the raw
                // lookup value; the date is stripped of its time part.
                upd.Parameters.AddWithValue("E_SZEMELYID", this.GetSelectedSzemelyId());
                upd.Parameters.AddWithValue("E_BSZLAID", Convert.ToInt32(this.leSzemely.EditValue));
                upd.Parameters.AddWithValue("E_DATUM", this.deDatum.DateTime.Date);
                upd.Parameters.AddWithValue("E_EGYENLEG", this.ceEgyenleg.Value);
                upd.Parameters.AddWithValue("E_KTGSORREND", -1);
                upd.Parameters.AddWithValue("E_MEGJEGYZES", this.memo.Text);
                upd.Parameters.AddWithValue("E_ID", this.egyenlegObject.Id);
                upd.ExecuteNonQuery();
            }
            else
            {
                FbCommand ins = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSEGYENLEG, DataModule.Current.dbConn);
                ins.Parameters.AddWithValue("E_SZEMELYID", this.GetSelectedSzemelyId());
                ins.Parameters.AddWithValue("E_BSZLAID", Convert.ToInt32(this.leSzemely.EditValue));
                ins.Parameters.AddWithValue("E_DATUM", this.deDatum.DateTime.Date);
                ins.Parameters.AddWithValue("E_EGYENLEG", this.ceEgyenleg.Value);
                ins.Parameters.AddWithValue("E_KTGSORREND", -1);
                ins.Parameters.AddWithValue("E_MEGJEGYZES", this.memo.Text);
                ins.Parameters.AddWithValue("E_MUVELETID", -1);
                ins.ExecuteNonQuery();
            }

            // Runs only after the command succeeds. An exception from ExecuteNonQuery skips the
            // last-person update and the message, and propagates out of btnOK_Click before the
            // cache refresh and Close.
            FormMain.Current.UpdateUtolsoKivalasztottSzemely(this.leSzemely);
            XtraMessageBox.Show(Localization.Current.Get("$$SavingSuccessful"), "BudgetAtHome");
        }

        /// <summary>
        /// A személyhez tartozó BSzla Id-je, ha nincs ilyen akkor -1.
        /// </summary>
        /// <param name="szemelyId">A személy azonosítója.</param>
        private int GetBSzlaId(long szemelyId)
        {
            // The first match wins if several accounts share a person Id.
            BSzla item = DbCache.Current.bszlaList.FirstOrDefault(b => b.SzemelyId == szemelyId);
            if (item == null) return -1;
            return item.Id; 
        }

        /// <summary>
        /// Kiolvassa a kiválasztott személy Id-jét.
        /// </summary>
        /// <returns>EditValue alapján egy egész érték.</returns>
        private int GetSelectedSzemelyId()
        {
            // Maps the lookup's BSzla Id back to its SzemelyId; gives -1 when nothing is selected
            // or the Id is not in the cache.
            if (this.leSzemely.EditValue != null)
            {
                // this.leSzemely.EditValue = BSzlaId

                BSzla item = DbCache.Current.bszlaList.GetBSzlaObjectById(Convert.ToInt32(this.leSzemely.EditValue));

                if (item != null)
                    return item.SzemelyId;

                return -1;
            }

            return -1;
        }
    }
}
