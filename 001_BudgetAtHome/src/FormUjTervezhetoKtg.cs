/*
 * A dialog that creates or rewrites a scheduled series of budget rows of one main type: a cost, an
 * income or, with the saving flag, a saving. After construction, InitForm must be called. It
 * stores the main type, open mode and edited object, sets up ucKtgTipus and the captions, and
 * calls ControlRefresh, which fills the fields from the edited object. Editor events recompute the
 * running total through AllControlChange and GetOsszesen, and clear error markers. OK runs
 * CheckForm and then Save. Save works inside one Firebird transaction held in trans: it deletes
 * the old rows when editing, saves the type through ucKtgTipus, and inserts one row per scheduled
 * date through InsKoltseg.
 */
#nullable enable

using BudgetAtHome.Classes;
using BudgetAtHome.UserControls;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public class FormUjTervezhetoKtg : FormAlap
    {
        /// <summary>
        /// Integer value of the KtgFoTipusok passed to InitForm; it is 0 until then, and
        /// GetHonapSzam, LabelTolRefresh and InsKoltseg branch on it.
        /// </summary>
        private int formmode = 0;
        /// <summary>
        /// The row being edited. ControlRefresh, CheckForm and DelKtgFromSource dereference it in
        /// the edit open modes, so those modes need a non-null object.
        /// </summary>
        private Ktg? initBudgetObject = null;
        /// <summary>
        /// Set at the start of Save; InsKoltseg, DelKtgFromSource and GetRemainingCount attach
        /// their commands to it, so all writes of one save commit or roll back together.
        /// </summary>
        private FbTransaction? trans;
        /// <summary>
        /// Switches the captions to the saving texts and is written to K_MEGTAKARITAS as 0 or 1 on
        /// each inserted row.
        /// </summary>
        private bool savingMode;
        private IContainer? components;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        private LabelControl lUjKtgCaption;
        private LabelControl lIdotartam;
        private DateEdit deIdotartam;
        private LabelControl lTol;
        private CalcEdit ceHonap;
        private LabelControl lHonap;
        private CheckEdit cbIsmeretlen;
        private RadioGroup rgGyak;
        private CalcEdit ceGyak;
        private LabelControl lGyakorisag;
        private LabelControl lKiFizeti;
        private LookUpEdit leKiFizeti;
        private LabelControl lErtek;
        private CalcEdit ceTerv;
        private LabelControl lDeviza;
        private CheckEdit cbUtolag;
        private LabelControl lOsszesen;
        private UCKtgTipus ucKtgTipus;
        private CheckEdit cbAutomatikus;

        public FormUjTervezhetoKtg()
        {
            InitializeComponent();

            // The handlers are called directly so that ceHonap, lHonap and ceGyak get their
            // visibility and enabled state, and the total label is computed, from these starting
            // values.
            cbIsmeretlen.Checked = false;
            cbIsmeretlen_CheckedChanged(cbIsmeretlen, EventArgs.Empty);
            rgGyak.SelectedIndex = 0;
            rgGyak_SelectedIndexChanged(rgGyak, EventArgs.Empty);

            //Mivel futásidőben adjuk meg a devizajelöléssel kiegészített formátumot,
            //így a dizájnereben nem állíthatjuk be...
            ceTerv.Properties.DisplayFormat.FormatString = Localization.Current.NumFormat;
            ceTerv.Properties.EditFormat.FormatString = Localization.Current.NumFormat;
            ceTerv.Properties.Mask.EditMask = Localization.Current.NumFormat;
        }

        public void InitForm(KtgFoTipusok pMode, FormOpenMode pOpenMode, bool saving = false)
        {
            // Passes no edited object, so this overload fits only open modes other than omEdit and
            // omEditCategory.
            InitForm(pMode, pOpenMode, saving, null);
        }

        public void InitForm(KtgFoTipusok pMode, FormOpenMode pOpenMode, bool saving, Ktg? pBo)
        {
            Localization loc = Localization.Current;

            // openMode and initBudgetObject must be set before ControlRefresh runs below, because
            // it reads both. deIdotartam gets the current date first so that edit mode can
            // overwrite it with the stored due date.
            formmode = (int)pMode;
            openMode = pOpenMode;
            savingMode = saving;
            deIdotartam.DateTime = DateTime.Now;
            initBudgetObject = pBo;
            // The control gets the main type before it loads the object.
            ucKtgTipus.InitForm(formmode);

            ucKtgTipus.Load(pBo);
            LabelTolRefresh();
            ControlRefresh();

            FormMain.Current.InitSzemelyLookup(leKiFizeti);

            //Felirat a kiegyenlítendő rész feliratának beállítása...
            if (pMode == KtgFoTipusok.FixKtg || pMode == KtgFoTipusok.TervezhetoKtg)
            {
                ceTerv.ForeColor = ColorsAndBrushes.colorKiadas;
                lKiFizeti.Text = loc.Get("$$CostForWho");
            }
            else if (pMode == KtgFoTipusok.FixBevetel || pMode == KtgFoTipusok.TervezhetoBevetel)
            {
                ceTerv.ForeColor = ColorsAndBrushes.colorBevetel;
                lKiFizeti.Text = loc.Get("$$IncomeForWho");
            }

            lIdotartam.Text = loc.Get("$$Duration");
            lHonap.Text = loc.Get("$$ForMonths");
            cbIsmeretlen.Text = loc.Get("$$UnknownDuration");
            lGyakorisag.Text = loc.Get("$$Frequency");
            cbAutomatikus.Text = loc.Get("$$FulfillsAutomatically");
            lErtek.Text = loc.Get("$$Value");
            cbUtolag.Text = loc.Get("$$AlreadyFulfilled");
            rgGyak.Properties.Items[0].Description = loc.Get("$$InEveryMonth");
            rgGyak.Properties.Items[1].Description = loc.Get("$$InEverySecondMonth");
            rgGyak.Properties.Items[2].Description = loc.Get("$$Other");
            leKiFizeti.Properties.NullText = loc.Get("$$Unknown");
            lDeviza.Text = loc.Currency;

            // These run after ControlRefresh, so in saving mode they override the window and
            // header captions it set.
            if (savingMode)
            {
                Text = loc.Get("$$NewPlannableSaving");
                lUjKtgCaption.Text = loc.Get("$$NewPlannableSaving");
                lKiFizeti.Text = loc.Get("$$SavingToWho");
            }

            // An existing entry keeps its stored payer.
            if (openMode != FormOpenMode.omEdit)
                FormMain.Current.InitSzemelyLookupUtolsoKivalasztott(leKiFizeti);
        }

        /// <summary>
        /// A date change alters both the schedule-based total and the "from" phrase, so both are
        /// refreshed.
        /// </summary>
        private void deIdotartam_DateTimeChanged(object? sender, EventArgs? e)
        {
            AllControlChange();
            LabelTolRefresh();
        }

        private void deIdotartam_Spin(object? sender, SpinEventArgs e)
        {
            AllControlChange();
            LabelTolRefresh();
        }

        /// <summary>
        /// The duration error clears once the month count is positive or the duration is marked
        /// unknown; a zero count leaves the marker in place.
        /// </summary>
        private void ceHonap_EditValueChanged(object? sender, EventArgs? e)
        {
            AllControlChange();
            if (ceHonap.Value > decimal.Zero || cbIsmeretlen.Checked == true)
                CancelError(lIdotartam);
        }

        private void ceTerv_EditValueChanged(object? sender, EventArgs? e)
        {
            AllControlChange();

            if (ceTerv.Value > decimal.Zero)
                CancelError(lErtek);
        }

        /// <summary>
        /// Index 2 is the custom frequency and the only case where ceGyak is editable. The error
        /// clears for the two fixed choices, or for a custom value above zero.
        /// </summary>
        private void rgGyak_SelectedIndexChanged(object? sender, EventArgs? e)
        {
            ceGyak.Enabled = rgGyak.SelectedIndex == 2;
            AllControlChange();

            if ((ceGyak.Enabled && ceGyak.Value > decimal.Zero) || rgGyak.SelectedIndex < 2)
                CancelError(lGyakorisag);

            if (ceGyak.Enabled)
                ceGyak.Focus();
        }

        /// <summary>
        /// Save catches and reports its own exceptions, so Close runs after a failed save as well.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckForm())
            {
                Save();
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cbIsmeretlen_CheckedChanged(object sender, EventArgs e)
        {
            ceHonap.Visible = !cbIsmeretlen.Checked;
            lHonap.Visible = !cbIsmeretlen.Checked;
            LabelTolRefresh();

            if (ceHonap.Value > decimal.Zero || cbIsmeretlen.Checked == true)
                CancelError(lIdotartam);

            AllControlChange();
        }

        /// <summary>
        /// Supplies Id and OsszefuzottNev by record index from DbCache bszlaList, so the lookup
        /// rows must line up index for index with that list.
        /// </summary>
        private void leKiFizeti_GetNotInListValue(object? sender, GetNotInListValueEventArgs e)
        {
            if (e.FieldName == "Id")
                e.Value = DbCache.Current.bszlaList[e.RecordIndex].Id;
            if (e.FieldName == "OsszefuzottNev")
                e.Value = DbCache.Current.bszlaList[e.RecordIndex].OsszefuzottNev;
        }

        private void ceGyak_EditValueChanged(object? sender, EventArgs? e)
        {
            if (ceGyak.Enabled && ceGyak.Value > decimal.Zero && rgGyak.SelectedIndex == 2)
                CancelError(lGyakorisag);
        }

        private void leKiFizeti_EditValueChanged(object? sender, EventArgs? e)
        {
            // A cleared lookup leaves any payer error shown; only a positive id removes it.
            if (leKiFizeti.EditValue == null)
                return;

            if (Convert.ToInt32(leKiFizeti.EditValue) > 0)
                CancelError(lKiFizeti);
        }

        private void LabelTolRefresh()
        {
            // The pay wording is used for FixKtg and TervezhetoKtg, and the income wording for
            // every other type. The date phrase from GetRagozasTolTol fills the placeholder.
            string liText = (formmode == (int)KtgFoTipusok.FixKtg || formmode == (int)KtgFoTipusok.TervezhetoKtg)
                            ? "$$ShouldBePaidFrom"
                            : "$$ShouldBeIncomeFrom";

            lTol.Text = string.Format(Localization.Current.Get(liText), BudgetFunctions.GetRagozasTolTol(deIdotartam.DateTime));
        }

        private void AllControlChange()
        {
            lOsszesen.Text = string.Empty;

            decimal liErtek = GetOsszesen();

            // The label stays empty for a zero total and for an unknown duration, where the series
            // has no fixed length.
            if (liErtek != decimal.Zero && !cbIsmeretlen.Checked)
                lOsszesen.Text = string.Format(Localization.Current.Get("$$TotalInParentheses"),
                                                liErtek.ToString(Localization.Current.NumFormat), Localization.Current.Currency);
        }

        private decimal GetOsszesen()
        {
            int liHonapSuruseg = GetHonapSuruseg();
            int liHo = GetHonapSzam();
            decimal locReturn = decimal.Zero;

            if (liHonapSuruseg > 0)
            {
                // Example: 12 months every 2 months at 5000 gives 5000 × Ceiling(12 / 2) = 30000,
                // and 5 months every 2 months gives 3 items as Save does.
                // When the months do not exceed the frequency, a single amount is returned. A
                // frequency of 0 returns 0, which leaves the total label empty.
                if (liHo > liHonapSuruseg)
                    locReturn = ceTerv.Value * decimal.Ceiling((decimal)liHo / liHonapSuruseg);
                else
                    locReturn = ceTerv.Value;
            }

            return locReturn;
        }

        private int GetHonapSuruseg()
        {
            // Converts the selected radio index, not the items' stored values (1, 2, 0), into
            // months between rows. Index 0 gives 1, index 1 gives 2, and index 2 gives ceGyak
            // rounded to an int. With nothing selected the result is 0.
            if (rgGyak.SelectedIndex == 0)
                return 1;
            else if (rgGyak.SelectedIndex == 1)
                return 2;
            else if (rgGyak.SelectedIndex == 2)
                return Convert.ToInt32(ceGyak.Value);

            return 0;
        }

        private int GetHonapSzam()
        {
            // EsetiKtg and EsetiBevetel count as a single month. An unknown duration gives 0,
            // which Save treats as an open-ended series.
            if (formmode == (int)KtgFoTipusok.EsetiKtg || formmode == (int)KtgFoTipusok.EsetiBevetel)
                return 1;
            else if (!cbIsmeretlen.Checked)
                return Convert.ToInt32(ceHonap.Value);

            return 0;
        }

        private void ControlRefresh()
        {
            // cbUtolag is hidden here, so InsKoltseg writes nulls for the TENY parameters unless
            // the checkbox is made visible again.
            cbUtolag.Visible = false;

            if (formmode == (int)KtgFoTipusok.TervezhetoKtg)
            {
                Text = openMode == FormOpenMode.omEdit ? Localization.Current.Get("$$EditingPlannableCost") : Localization.Current.Get("$$NewPlannableCost");
                lUjKtgCaption.Text = Text;
                lKiFizeti.Text = Localization.Current.Get("$$CostForWho");
                cbAutomatikus.Text = Localization.Current.Get("$$FulfillsAutomatically");
            }

            if (formmode == (int)KtgFoTipusok.TervezhetoBevetel)
            {
                Text = openMode == FormOpenMode.omEdit ? Localization.Current.Get("$$EditingPlannableIncome") : Localization.Current.Get("$$NewPlannableIncome");
                lUjKtgCaption.Text = Text;
                cbIsmeretlen.Text = Localization.Current.Get("$$UnknownDuration");
                lKiFizeti.Text = Localization.Current.Get("$$IncomeForWho");
                cbAutomatikus.Text = Localization.Current.Get("$$ReceivedAutomatically");
            }

            // Category editing loads only the type and the automatic flag. Full editing also
            // restores the value, account, unknown flag, due date, duration and frequency.
            if (openMode == FormOpenMode.omEdit || openMode == FormOpenMode.omEditCategory)
            {
                ucKtgTipus.Load(initBudgetObject);
                cbAutomatikus.Visible = true;

                cbAutomatikus.Checked = initBudgetObject!.AutomatikusTeljesites;

                if (openMode == FormOpenMode.omEdit)
                {
                    ceTerv.Value = (decimal)initBudgetObject.TervErtek;
                    leKiFizeti.EditValue = initBudgetObject.BSzlaId;
                    cbIsmeretlen.Checked = initBudgetObject.IsmeretlenHossz;
                    deIdotartam.DateTime = initBudgetObject.Esedekes;
                    int liKtgSurGyak = DbCache.Current.ktgList.GetFrequencyBudgetObjects(initBudgetObject);
                    // The duration is in months: the remaining items times the frequency.
                    ceHonap.Value = GetRemainingCount(initBudgetObject) * Math.Max(1, liKtgSurGyak);

                    // Maps the stored frequency back to the radio group. For example, 1 selects
                    // monthly and 2 selects every second month. A frequency of 3 selects Other
                    // with ceGyak set to 3, and with 4 remaining rows ceHonap becomes 12. A
                    // frequency of 0 or less falls back to monthly.
                    if (liKtgSurGyak < 3 && liKtgSurGyak > 0)
                        rgGyak.SelectedIndex = liKtgSurGyak - 1;
                    else if (liKtgSurGyak >= 3)
                    {
                        rgGyak.SelectedIndex = 2;
                        ceGyak.Value = liKtgSurGyak;
                        ceGyak.Enabled = true;
                    }
                    else rgGyak.SelectedIndex = 0;
                }
            }

            // Category editing hides every schedule and amount field and leaves only the type
            // control and the buttons; CheckForm then skips the field checks, and InsKoltseg
            // writes nothing.
            if (openMode == FormOpenMode.omEditCategory)
            {
                Text = Localization.Current.Get("$$EditingCategory");

                lIdotartam.Visible = false;
                deIdotartam.Visible = false;

                lTol.Visible = false;
                ceHonap.Visible = false;
                lHonap.Visible = false;

                cbIsmeretlen.Visible = false;

                lGyakorisag.Visible = false;
                rgGyak.Visible = false;

                lKiFizeti.Visible = false;
                leKiFizeti.Visible = false;

                lErtek.Visible = false;
                ceTerv.Visible = false;
                lDeviza.Visible = false;
                lOsszesen.Visible = false;

                cbUtolag.Visible = false;
                ceGyak.Visible = false;

                cbAutomatikus.Visible = false;
            }

            LabelTolRefresh();
        }

        private bool CheckForm()
        {
            // Each failed check sets hiba without returning, so every bad field gets its marker,
            // and the focus ends on the last failing one.
            bool hiba = false;

            if (openMode != FormOpenMode.omEditCategory)
            {
                if (ceTerv.Value <= decimal.Zero)
                {
                    ShowErrorPosition(lErtek, Localization.Current.Get("$$PleaseFillValue"));
                    ceTerv.Focus();
                    hiba = true;
                }

                // A null lookup value or an id of 0 or less both count as no payer chosen.
                bool locCCheck = leKiFizeti.EditValue == null;
                if (!locCCheck)
                    locCCheck = Convert.ToInt32(leKiFizeti.EditValue) <= 0;

                if (locCCheck)
                {
                    ShowErrorPosition(lKiFizeti, Localization.Current.Get("$$ChooseOrNewPerson"));
                    leKiFizeti.Focus();
                    hiba = true;
                }

                if (rgGyak.Visible && rgGyak.SelectedIndex == 2 && ceGyak.Value <= decimal.Zero)
                {
                    ShowErrorPosition(lGyakorisag, Localization.Current.Get("$$ChooseFrequency"));
                    ceGyak.Focus();
                    hiba = true;
                }

                // The duration is checked only while ceHonap is visible, so an unknown duration
                // passes with any month count.
                if (ceHonap.Visible && ceHonap.Value <= decimal.Zero)
                {
                    ShowErrorPosition(lIdotartam, Localization.Current.Get("$$ChooseDuration"));
                    ceHonap.Focus();
                    hiba = true;
                }

                // ucKtgTipus is checked only when all the form's own fields passed.
                if (!hiba)
                    hiba = !ucKtgTipus.Check();
            }

            // When editing, this counts the completed rows of the same type from the edited due
            // date. If any exist, the user must confirm, and declining makes CheckForm return
            // false.
            if (openMode == FormOpenMode.omEdit && !hiba)
            {
                DataModule loc = BudgetAtHomeDesktop.Common.DataModule.Current;
                int liDb = loc.GetTeljesitettDb(initBudgetObject!.KtgTipus, initBudgetObject.Esedekes.Date);

                if (liDb > 0)
                    hiba = !BudgetFunctions.Confirm($"Figyelem! {initBudgetObject.Esedekes.Date:d} dátumtól kezdődően már {liDb} db teljesített tétel található!\nEZEK A TÉTELEK TÖRLŐDNEK, az ütemezés átszerkesztése miatt!\nValóban szeretné folytatni?", 2);
            }

            return !hiba;
        }

        private void Save()
        {
            DateTime dat = deIdotartam.DateTime;
            int honapSurgyak = GetHonapSuruseg();
            int honapSzam = GetHonapSzam();
            int tipusId = 0;
            // The end date is fixed from the start date before dat is reused as the loop cursor.
            // For example, from January 15 with 3 months, the end is April 15, which yields rows
            // on January 15, February 15 and March 15. Every 2 months over 5 months yields
            // January, March and May.
            DateTime vegsoDatum = dat.AddMonths(honapSzam);
            // If the start date equals GetHonapVege of itself, every later date is passed through
            // GetHonapVege too. Each date is counted from the start date, so monthly from
            // January 30 it is February 28 and then March 30.
            bool honapvegzes = dat.Date == Functions.GetHonapVege(dat.Date);
            DateTime kezdet = dat;
            // The number of intervals already scheduled. The loop pre-increments it, so the second
            // generated date is two intervals after kezdet.
            int lepes = 1;

            try
            {
                trans = BudgetAtHomeDesktop.Common.DataModule.Current.dbConn.BeginTransaction();

                // When editing, the old rows are deleted inside the same transaction before any
                // insert, so a rollback restores them together with the rest.
                if (openMode == FormOpenMode.omEdit)
                    DelKtgFromSource(0);

                // The unknown-duration flag counts only while its checkbox is visible; category
                // editing hides it.
                ucKtgTipus.Save(trans, formmode, cbIsmeretlen.Checked && cbIsmeretlen.Visible);

                // TipusId is read after ucKtgTipus.Save, which receives the transaction, so new
                // rows reference the type saved in this transaction.
                tipusId = ucKtgTipus.TipusId;
                _ = ucKtgTipus.OnlinetipusFrissitesSzukseges;

                // The first row always falls on the start date itself, without month-end
                // adjustment.
                InsKoltseg(dat, tipusId);

                if (honapSzam > 0)
                {
                    dat = kezdet.AddMonths(honapSurgyak);

                    while (dat < vegsoDatum)
                    {
                        InsKoltseg(honapvegzes ? Functions.GetHonapVege(dat) : dat, tipusId);
                        dat = kezdet.AddMonths(++lepes * honapSurgyak);
                    }
                }
                else if (honapSzam == 0)
                {
                    // An unknown duration produces the first row plus 120 more, one every
                    // honapSurgyak months. With a monthly frequency that spans ten years after the
                    // start.
                    for (int i = 0; i < 120; i++)
                    {
                        dat = kezdet.AddMonths((i + 1) * honapSurgyak);
                        InsKoltseg(honapvegzes ? Functions.GetHonapVege(dat) : dat, tipusId);
                    }
                }
                // The last chosen person is recorded only after a successful commit; the catch
                // path skips it.
                trans.Commit();

                //Jegyezzük fel, hogyha sikeresen bevittünk tételt,
                //hogy melyik személy volt ennek a kiexecutálója...
                FormMain.Current.UpdateUtolsoKivalasztottSzemely(leKiFizeti);
            }
            catch (Exception ex)
            {
                // trans is null only if BeginTransaction itself threw; otherwise every write of
                // this save is undone before the message appears.
                if (trans != null)
                    trans.Rollback();

                XtraMessageBox.Show("Hiba az új költség/bevétel rögzítése közben. A hiba eredeti szövege:\n" + ex.Message, "BudgetAtHome");
            }
        }

        private void InsKoltseg(DateTime pDate, int pTipus)
        {
            // Category-only editing writes no cost rows.
            if (openMode == FormOpenMode.omEditCategory)
                return;

            // Each row uses its own command bound to the shared transaction. K_TERVERTEK is the
            // single amount per row, not the total shown in lOsszesen.
            FbCommand cmSql = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSKTG, BudgetAtHomeDesktop.Common.DataModule.Current.dbConn, trans);

            int liSzemelyId = GetSelectedSzemelyId();

            cmSql.Parameters.AddWithValue("K_TIPUS", pTipus);
            cmSql.Parameters.AddWithValue("K_SZEMELY", liSzemelyId);
            cmSql.Parameters.AddWithValue("K_BSZLAID", Convert.ToInt32(leKiFizeti.EditValue));
            cmSql.Parameters.AddWithValue("K_TERVERTEK", ceTerv.Value);
            cmSql.Parameters.AddWithValue("K_ESEDEKES", pDate.Date);

            // When the already-fulfilled box is visible and checked, the actual value, person and
            // account equal the planned ones.
            if (cbUtolag.Visible && cbUtolag.Checked)
            {
                cmSql.Parameters.AddWithValue("K_TENYERTEK", ceTerv.Value);
                cmSql.Parameters.AddWithValue("K_TENYSZEMELY", liSzemelyId);
                cmSql.Parameters.AddWithValue("K_TENYBSZLAID", Convert.ToInt32(leKiFizeti.EditValue));
            }
            else
            {
                cmSql.Parameters.AddWithValue("K_TENYERTEK", DBNull.Value);
                cmSql.Parameters.AddWithValue("K_TENYSZEMELY", DBNull.Value);
                cmSql.Parameters.AddWithValue("K_TENYBSZLAID", DBNull.Value);
            }

            // K_TELJESITVE always receives the due date, whatever the fulfilment state; flags go
            // in as Int16 0 or 1.
            cmSql.Parameters.AddWithValue("K_TELJESITVE", pDate.Date);
            cmSql.Parameters.AddWithValue("K_MUVELETID", 0);
            cmSql.Parameters.AddWithValue("K_MEGJEGYZES", string.Empty);
            cmSql.Parameters.AddWithValue("K_AUTOMATIKUSTELJESITES", Convert.ToInt16(cbAutomatikus.Checked));
            cmSql.Parameters.AddWithValue("K_FOTIPUS", formmode);
            cmSql.Parameters.AddWithValue("K_KIHELYETT", DBNull.Value);
            cmSql.Parameters.AddWithValue("K_MEGTAKARITAS", Convert.ToInt16(savingMode));

            cmSql.ExecuteNonQuery();
            cmSql.Dispose();
        }

        private void DelKtgFromSource(int pMuveletId)
        {
            // Runs SQL_DELKTGFROMDATE with the operation id, plus the type and due date of the
            // edited row. Save calls it with 0.
            FbCommand cmSql = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_DELKTGFROMDATE, BudgetAtHomeDesktop.Common.DataModule.Current.dbConn, trans);

            cmSql.Parameters.AddWithValue("K_MUVELETID", pMuveletId);
            cmSql.Parameters.AddWithValue("K_TIPUS", initBudgetObject!.KtgTipus);
            cmSql.Parameters.AddWithValue("K_ESEDEKES", initBudgetObject.Esedekes.Date);

            cmSql.ExecuteNonQuery();
        }

        private int GetSelectedSzemelyId()
        {
            //Nem a nyers Id-t mentjük, hanem a személy Id-t, hogy adott személy
            //kiadásai és bevételei demonstrálható legyen!
            BSzla? loc = DbCache.Current.bszlaList.GetBSzlaObjectById(Convert.ToInt32(leKiFizeti.EditValue));

            // Gives -1 when the selected account id has no entry in bszlaList; that -1 is stored
            // as K_SZEMELY.
            return loc == null ? -1 : loc.SzemelyId;
        }

        private int GetRemainingCount(Ktg pObject)
        {
            int retVal = 0;
            // Called from ControlRefresh, before Save has begun a transaction. It reads the first
            // column of the first result row as the remaining row count.
            FbCommand cmSql = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETKTGCOUNTFROMDATE, BudgetAtHomeDesktop.Common.DataModule.Current.dbConn, trans);

            cmSql.Parameters.AddWithValue("PTIPUS", pObject.KtgTipus);
            cmSql.Parameters.AddWithValue("PESEDEKES", pObject.Esedekes);

            FbDataReader dr = cmSql.ExecuteReader();
            dr.Read();
            retVal = Convert.ToInt32(dr[0]);
            dr.Close();

            return retVal;
        }

        private void cbUtolag_CheckedChanged(object? sender, EventArgs? e)
        {
            // Only the Eseti types react: marking the row as already fulfilled hides and clears
            // automatic fulfilment, and unmarking shows it again.
            if ((formmode == (int)KtgFoTipusok.EsetiKtg) || (formmode == (int)KtgFoTipusok.EsetiBevetel))
            {
                cbAutomatikus.Visible = !cbUtolag.Checked;

                if (!cbAutomatikus.Visible)
                    cbAutomatikus.Checked = false;
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The $$ keys and the default texts set here are replaced by InitForm and
        /// ControlRefresh, and the constructor replaces ceTerv's n0 format. ceHonap starts at 1,
        /// allows at most three digits, and ceGyak starts at 3.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            lUjKtgCaption = new LabelControl();
            lIdotartam = new LabelControl();
            deIdotartam = new DateEdit();
            lTol = new LabelControl();
            ceHonap = new CalcEdit();
            lHonap = new LabelControl();
            cbIsmeretlen = new CheckEdit();
            rgGyak = new RadioGroup();
            ceGyak = new CalcEdit();
            lGyakorisag = new LabelControl();
            lKiFizeti = new LabelControl();
            leKiFizeti = new LookUpEdit();
            lErtek = new LabelControl();
            ceTerv = new CalcEdit();
            lDeviza = new LabelControl();
            cbUtolag = new CheckEdit();
            lOsszesen = new LabelControl();
            cbAutomatikus = new CheckEdit();
            ucKtgTipus = new UCKtgTipus();
            ((ISupportInitialize)deIdotartam.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)deIdotartam.Properties).BeginInit();
            ((ISupportInitialize)ceHonap.Properties).BeginInit();
            ((ISupportInitialize)cbIsmeretlen.Properties).BeginInit();
            ((ISupportInitialize)rgGyak.Properties).BeginInit();
            ((ISupportInitialize)ceGyak.Properties).BeginInit();
            ((ISupportInitialize)leKiFizeti.Properties).BeginInit();
            ((ISupportInitialize)ceTerv.Properties).BeginInit();
            ((ISupportInitialize)cbUtolag.Properties).BeginInit();
            ((ISupportInitialize)cbAutomatikus.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new System.Drawing.Point(256, 385);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 11;
            btnOK.Text = "$$OK";
            btnOK.Click += btnOK_Click;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new System.Drawing.Point(337, 385);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 12;
            btnCancel.Text = "$$Cancel";
            btnCancel.Click += btnCancel_Click;
            // 
            // lUjKtgCaption
            // 
            lUjKtgCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            lUjKtgCaption.Appearance.Options.UseFont = true;
            lUjKtgCaption.Location = new System.Drawing.Point(10, 12);
            lUjKtgCaption.Name = "lUjKtgCaption";
            lUjKtgCaption.Size = new System.Drawing.Size(133, 18);
            lUjKtgCaption.TabIndex = 1;
            lUjKtgCaption.Text = "$$NewPlannableCost";
            // 
            // lIdotartam
            // 
            lIdotartam.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lIdotartam.Appearance.Options.UseFont = true;
            lIdotartam.Location = new System.Drawing.Point(10, 88);
            lIdotartam.Name = "lIdotartam";
            lIdotartam.Size = new System.Drawing.Size(59, 13);
            lIdotartam.TabIndex = 7;
            lIdotartam.Tag = "2";
            lIdotartam.Text = "Időtartam";
            // 
            // deIdotartam
            // 
            deIdotartam.EditValue = null;
            deIdotartam.EnterMoveNextControl = true;
            deIdotartam.Location = new System.Drawing.Point(10, 107);
            deIdotartam.Name = "deIdotartam";
            deIdotartam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deIdotartam.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            deIdotartam.Size = new System.Drawing.Size(100, 20);
            deIdotartam.TabIndex = 1;
            deIdotartam.DateTimeChanged += deIdotartam_DateTimeChanged;
            deIdotartam.Spin += deIdotartam_Spin;
            // 
            // lTol
            // 
            lTol.Location = new System.Drawing.Point(118, 110);
            lTol.Name = "lTol";
            lTol.Size = new System.Drawing.Size(66, 13);
            lTol.TabIndex = 9;
            lTol.Text = "-től kell fizetni";
            // 
            // ceHonap
            // 
            ceHonap.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            ceHonap.EnterMoveNextControl = true;
            ceHonap.Location = new System.Drawing.Point(190, 107);
            ceHonap.Name = "ceHonap";
            ceHonap.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            ceHonap.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ceHonap.Properties.Mask.EditMask = "d";
            ceHonap.Properties.MaxLength = 3;
            ceHonap.Size = new System.Drawing.Size(49, 20);
            ceHonap.TabIndex = 2;
            ceHonap.EditValueChanged += ceHonap_EditValueChanged;
            // 
            // lHonap
            // 
            lHonap.Location = new System.Drawing.Point(245, 110);
            lHonap.Name = "lHonap";
            lHonap.Size = new System.Drawing.Size(88, 13);
            lHonap.TabIndex = 11;
            lHonap.Text = "hónapon keresztül";
            // 
            // cbIsmeretlen
            // 
            cbIsmeretlen.EnterMoveNextControl = true;
            cbIsmeretlen.Location = new System.Drawing.Point(25, 133);
            cbIsmeretlen.Name = "cbIsmeretlen";
            cbIsmeretlen.Properties.Caption = "Nem tudom meddig kell fizetni";
            cbIsmeretlen.Size = new System.Drawing.Size(214, 19);
            cbIsmeretlen.TabIndex = 3;
            cbIsmeretlen.CheckedChanged += cbIsmeretlen_CheckedChanged;
            // 
            // rgGyak
            // 
            rgGyak.EditValue = (short)1;
            rgGyak.EnterMoveNextControl = true;
            rgGyak.Location = new System.Drawing.Point(10, 185);
            rgGyak.Name = "rgGyak";
            rgGyak.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "Havonta"), new DevExpress.XtraEditors.Controls.RadioGroupItem((short)2, "Kéthavonta"), new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, "Egyéb") });
            rgGyak.Size = new System.Drawing.Size(402, 96);
            rgGyak.TabIndex = 4;
            rgGyak.SelectedIndexChanged += rgGyak_SelectedIndexChanged;
            // 
            // ceGyak
            // 
            ceGyak.EditValue = new decimal(new int[] { 3, 0, 0, 0 });
            ceGyak.Location = new System.Drawing.Point(94, 250);
            ceGyak.Name = "ceGyak";
            ceGyak.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            ceGyak.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ceGyak.Properties.Mask.EditMask = "d";
            ceGyak.Size = new System.Drawing.Size(49, 20);
            ceGyak.TabIndex = 5;
            ceGyak.EditValueChanged += ceGyak_EditValueChanged;
            // 
            // lGyakorisag
            // 
            lGyakorisag.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lGyakorisag.Appearance.Options.UseFont = true;
            lGyakorisag.Location = new System.Drawing.Point(10, 166);
            lGyakorisag.Name = "lGyakorisag";
            lGyakorisag.Size = new System.Drawing.Size(64, 13);
            lGyakorisag.TabIndex = 16;
            lGyakorisag.Tag = "3";
            lGyakorisag.Text = "Gyakoriság";
            // 
            // lKiFizeti
            // 
            lKiFizeti.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lKiFizeti.Appearance.Options.UseFont = true;
            lKiFizeti.Location = new System.Drawing.Point(10, 287);
            lKiFizeti.Name = "lKiFizeti";
            lKiFizeti.Size = new System.Drawing.Size(47, 13);
            lKiFizeti.TabIndex = 17;
            lKiFizeti.Tag = "4";
            lKiFizeti.Text = "Ki fizeti?";
            // 
            // leKiFizeti
            // 
            leKiFizeti.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            leKiFizeti.EnterMoveNextControl = true;
            leKiFizeti.Location = new System.Drawing.Point(10, 306);
            leKiFizeti.Name = "leKiFizeti";
            leKiFizeti.Properties.AutoSearchColumnIndex = 1;
            leKiFizeti.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            leKiFizeti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            leKiFizeti.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("OsszefuzottNev", "Bankszámlaszám", 160, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            leKiFizeti.Properties.DropDownRows = 4;
            leKiFizeti.Properties.NullText = "<Nem ismert>";
            leKiFizeti.Properties.SearchMode = SearchMode.AutoComplete;
            leKiFizeti.Properties.ShowFooter = false;
            leKiFizeti.Properties.ShowHeader = false;
            leKiFizeti.Size = new System.Drawing.Size(247, 20);
            leKiFizeti.TabIndex = 6;
            leKiFizeti.GetNotInListValue += leKiFizeti_GetNotInListValue;
            leKiFizeti.EditValueChanged += leKiFizeti_EditValueChanged;
            // 
            // lErtek
            // 
            lErtek.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lErtek.Appearance.Options.UseFont = true;
            lErtek.Location = new System.Drawing.Point(10, 333);
            lErtek.Name = "lErtek";
            lErtek.Size = new System.Drawing.Size(31, 13);
            lErtek.TabIndex = 19;
            lErtek.Tag = "5";
            lErtek.Text = "Érték";
            // 
            // ceTerv
            // 
            ceTerv.EnterMoveNextControl = true;
            ceTerv.Location = new System.Drawing.Point(10, 351);
            ceTerv.Name = "ceTerv";
            ceTerv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ceTerv.Properties.DisplayFormat.FormatString = "n0";
            ceTerv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ceTerv.Properties.EditFormat.FormatString = "n0";
            ceTerv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            ceTerv.Properties.Mask.EditMask = "n0";
            ceTerv.Properties.Precision = 2;
            ceTerv.Size = new System.Drawing.Size(100, 20);
            ceTerv.TabIndex = 8;
            ceTerv.EditValueChanged += ceTerv_EditValueChanged;
            // 
            // lDeviza
            // 
            lDeviza.Location = new System.Drawing.Point(116, 354);
            lDeviza.Name = "lDeviza";
            lDeviza.Size = new System.Drawing.Size(10, 13);
            lDeviza.TabIndex = 21;
            lDeviza.Text = ".-";
            // 
            // cbUtolag
            // 
            cbUtolag.EditValue = true;
            cbUtolag.EnterMoveNextControl = true;
            cbUtolag.Location = new System.Drawing.Point(147, 351);
            cbUtolag.Name = "cbUtolag";
            cbUtolag.Properties.Caption = "Már ki van fizetve (utólagos rögzítés)";
            cbUtolag.Size = new System.Drawing.Size(236, 19);
            cbUtolag.TabIndex = 9;
            cbUtolag.CheckedChanged += cbUtolag_CheckedChanged;
            // 
            // lOsszesen
            // 
            lOsszesen.Location = new System.Drawing.Point(149, 354);
            lOsszesen.Name = "lOsszesen";
            lOsszesen.Size = new System.Drawing.Size(45, 13);
            lOsszesen.TabIndex = 9;
            lOsszesen.Text = "               ";
            // 
            // cbAutomatikus
            // 
            cbAutomatikus.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cbAutomatikus.EnterMoveNextControl = true;
            cbAutomatikus.Location = new System.Drawing.Point(264, 306);
            cbAutomatikus.Name = "cbAutomatikus";
            cbAutomatikus.Properties.Caption = "Automatikusan megérkezik";
            cbAutomatikus.Size = new System.Drawing.Size(148, 19);
            cbAutomatikus.TabIndex = 7;
            // 
            // ucKtgTipus
            // 
            ucKtgTipus.FoTipus = 0;
            ucKtgTipus.IsInitialized = false;
            ucKtgTipus.Location = new System.Drawing.Point(5, 3);
            ucKtgTipus.MainDFrom = new DateTime(0L);
            ucKtgTipus.MainDTo = new DateTime(0L);
            ucKtgTipus.Name = "ucKtgTipus";
            ucKtgTipus.OnlinetipusFrissitesSzukseges = false;
            ucKtgTipus.Size = new System.Drawing.Size(412, 79);
            ucKtgTipus.TabIndex = 0;
            ucKtgTipus.TipusId = 0;
            // 
            // FormUjTervezhetoKtg
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(424, 420);
            Controls.Add(cbAutomatikus);
            Controls.Add(lOsszesen);
            Controls.Add(cbUtolag);
            Controls.Add(lDeviza);
            Controls.Add(ceTerv);
            Controls.Add(lErtek);
            Controls.Add(leKiFizeti);
            Controls.Add(lKiFizeti);
            Controls.Add(lGyakorisag);
            Controls.Add(ceGyak);
            Controls.Add(rgGyak);
            Controls.Add(cbIsmeretlen);
            Controls.Add(lHonap);
            Controls.Add(ceHonap);
            Controls.Add(lTol);
            Controls.Add(deIdotartam);
            Controls.Add(lIdotartam);
            Controls.Add(lUjKtgCaption);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(ucKtgTipus);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormUjKtg";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Új költség felvitele";
            ((ISupportInitialize)deIdotartam.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)deIdotartam.Properties).EndInit();
            ((ISupportInitialize)ceHonap.Properties).EndInit();
            ((ISupportInitialize)cbIsmeretlen.Properties).EndInit();
            ((ISupportInitialize)rgGyak.Properties).EndInit();
            ((ISupportInitialize)ceGyak.Properties).EndInit();
            ((ISupportInitialize)leKiFizeti.Properties).EndInit();
            ((ISupportInitialize)ceTerv.Properties).EndInit();
            ((ISupportInitialize)cbUtolag.Properties).EndInit();
            ((ISupportInitialize)cbAutomatikus.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Windows Form Designer generated code
    }
}
