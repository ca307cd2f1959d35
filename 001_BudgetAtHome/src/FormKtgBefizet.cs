/*
 * A dialog that shows one planned cost or income item (a Ktg) and lets the user record its actual
 * payment, undo that payment, or change its plan, writing the result to the database through
 * FirebirdClient commands. InitForm stores the item and a mode number in belsomod, loads the
 * item's detail rows through RefreshTetelek, and then lets InitFormComponents set the captions and
 * choose which controls show, based on the mode and the item's Fizetve flag. belsomod is the
 * shared state that decides what SaveBefizetes writes: 1 or 2 record the payment, 3 inserts a new
 * item, and 4 updates the plan. btnBefizet moves an unpaid item into mode 1, and btnNemFizet
 * removes a recorded payment. InitForm must run before the form is shown, because almost every
 * handler reads ktg.
 */
using System;
using System.Data;
using BudgetAtHomeDesktop.Common.Model;
using BudgetAtHome;
using BudgetAtHome.Classes;
using System.Resources;
using System.Windows.Forms;
using BudgetAtHomeDesktop.Common;
using DevExpress.XtraEditors.Controls;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors;

namespace BudgetAtHome
{
    /// <summary>
    /// The form's size and button positions are set in code for each mode, so layout changes must
    /// be made in both the designer and InitFormComponents or btnBefizet_Click.
    /// </summary>
    public class FormKtgBefizet : FormAlap
    {
        /// <summary>
        /// The item being shown. SaveBefizetes and CancelBefizetes copy the new actual value, date
        /// and note back into it after their commands run.
        /// </summary>
        private Ktg ktg;
        /// <summary>
        /// Mode selector: 0 by default, 1 after btnBefizet, 2 set by InitFormComponents for an
        /// already paid item, and 3 or 4 only when the caller passes them. With 0, SaveBefizetes
        /// runs no command but still commits and closes.
        /// </summary>
        private int belsomod;
        /// <summary>
        /// Source of the large category images loaded in InitForm.
        /// </summary>
        private ResourceManager rmBigCategories;
        /// <summary>
        /// The item's detail rows bound to gridDetail. It stays null until RefreshTetelek runs with
        /// a non-null ktg.
        /// </summary>
        private DataTable dtTetelek;

        private System.ComponentModel.IContainer components;
        private LabelControl lFormCaption;
        private LabelControl lDeviza1;
        private CalcEdit ceTerv;
        private LabelControl lTerv;
        private LabelControl lAnEn;
        private DateEdit deTerv;
        private LabelControl lDeviza2;
        private CalcEdit ceTeny;
        private LabelControl lValos;
        private LabelControl lAnEn2;
        private DateEdit deTeny;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private SimpleButton btnBefizet;
        private SimpleButton btnCancel2;
        private CheckEdit cbEgyenleg;
        private TextEdit eMegjegyzes;
        private LabelControl lMegjegyzes;
        private LabelControl lDeviza3;
        private CalcEdit ceEgyenleg;
        private SimpleButton btnNemFizet;
        private PictureBox pbKategoria;
        private LookUpEdit leKiFizette;
        private LabelControl lKiFizette;
        private DevExpress.XtraGrid.GridControl gridDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;

        /// <summary>
        /// True only when detail rows were loaded and there is at least one. It makes the actual
        /// amount read-only and enlarges the form so the grid shows.
        /// </summary>
        private bool TetelesRogzites
        {
            get
            {
                if (dtTetelek == null)
                {
                    return false;
                }
                return dtTetelek.Rows.Count > 0;
            }
        }

        /// <summary>
        /// Replaces the designer's fixed "n0" format on all three calculator editors with the
        /// localized number format, so display, editing and the input mask agree.
        /// </summary>
        public FormKtgBefizet()
        {
            this.InitializeComponent();
            this.belsomod = 0;
            this.rmBigCategories = ResourceHelper.GetRmCategories();
            this.ceTerv.Properties.DisplayFormat.FormatString = Localization.Current.NumFormat;
            this.ceTerv.Properties.EditFormat.FormatString = Localization.Current.NumFormat;
            this.ceTerv.Properties.Mask.EditMask = Localization.Current.NumFormat;
            this.ceTeny.Properties.DisplayFormat.FormatString = Localization.Current.NumFormat;
            this.ceTeny.Properties.EditFormat.FormatString = Localization.Current.NumFormat;
            this.ceTeny.Properties.Mask.EditMask = Localization.Current.NumFormat;
            this.ceEgyenleg.Properties.DisplayFormat.FormatString = Localization.Current.NumFormat;
            this.ceEgyenleg.Properties.EditFormat.FormatString = Localization.Current.NumFormat;
            this.ceEgyenleg.Properties.Mask.EditMask = Localization.Current.NumFormat;
        }

        /// <summary>
        /// Opens the form in mode 0, so the mode comes only from the item's paid state.
        /// </summary>
        public void InitForm(Ktg pKtg, FormOpenMode pOpenMode)
        {
            this.InitForm(pKtg, pOpenMode, 0);
        }

        /// <summary>
        /// RefreshTetelek has to run before InitFormComponents, which reads TetelesRogzites to
        /// decide on the grid, the form height and the read-only state.
        /// </summary>
        public void InitForm(Ktg pKtg, FormOpenMode pOpenMode, int pBelsoMod)
        {
            this.ktg = pKtg;
            base.openMode = pOpenMode;
            this.belsomod = pBelsoMod;

            RefreshTetelek();

            this.InitFormComponents();
            FormMain.Current.InitSzemelyLookup(this.leKiFizette);

            // The picture stays empty when the category index is zero or less. Otherwise the image
            // name is the cCategoryResources entry at KepIndex with "_big" appended.
            if (ktg.KtgTipusKategoriaIndex > 0)
            {
                this.pbKategoria.Image = (System.Drawing.Image)this.rmBigCategories.GetObject(Const.cCategoryResources[ktg.KepIndex] + "_big");
            }
        }

        /// <summary>
        /// Loads the rows whose KT_KOLTSEGID equals the item's id, binds them to the grid and
        /// writes the sum of KT_ERTEK into the actual amount. For example, rows of 1500 and 2500
        /// give 4000, and no rows give 0.
        /// </summary>
        private void RefreshTetelek()
        {
            if (ktg == null)
            {
                return;
            }

            dtTetelek = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETKTGTETELEK,
                new BudgetFbParameter[] { new BudgetFbParameter("KT_KOLTSEGID", FbDbType.Integer, ktg.KtgId) });
            this.gridDetail.DataSource = dtTetelek;

            decimal teny = 0;
            foreach (DataRow dr in dtTetelek.Rows)
            {
                teny += ValueFunctions.GetValueDecimal(dr, "KT_ERTEK");
            }
            this.ceTeny.Value = teny;
        }

        /// <summary>
        /// Both date editors are wired to this handler and to the Spin handler, so a change in
        /// either date updates both suffix labels.
        /// </summary>
        private void deTerv_DateTimeChanged(object sender, EventArgs e)
        {
            this.LabelAnEnRefresh();
        }

        private void deTerv_Spin(object sender, SpinEventArgs e)
        {
            this.LabelAnEnRefresh();
        }

        /// <summary>
        /// Turns the compact view of an unpaid item into the payment entry view in mode 1. It
        /// copies the planned date and amount into the actual fields as defaults, preselects the
        /// planned account, hides the grid, and moves OK and Cancel to 270 in a 340-high form.
        /// </summary>
        private void btnBefizet_Click(object sender, EventArgs e)
        {
            this.belsomod = 1;
            this.lMegjegyzes.Visible = true;
            this.eMegjegyzes.Visible = true;
            this.cbEgyenleg.Visible = true;
            this.ceEgyenleg.Visible = true;
            this.lDeviza3.Visible = true;
            this.btnOK.Visible = true;
            this.btnCancel.Visible = true;
            this.btnNemFizet.Visible = false;
            this.btnBefizet.Visible = false;
            this.btnCancel2.Visible = false;
            this.lValos.Visible = true;
            this.deTeny.Visible = true;
            this.lAnEn2.Visible = true;
            this.ceTeny.Visible = true;
            this.lDeviza2.Visible = true;
            this.leKiFizette.Visible = true;
            this.lKiFizette.Visible = true;
            this.gridDetail.Visible = false;
            // The balance editor follows the checkbox's current state here, because the checkbox
            // may already be checked before CheckedChanged fires.
            this.ceEgyenleg.Enabled = this.cbEgyenleg.Checked;
            this.lDeviza3.Enabled = this.cbEgyenleg.Checked;
            this.deTeny.DateTime = this.deTerv.DateTime;
            this.ceTeny.Value = this.ceTerv.Value;
            base.Height = 340;
            this.leKiFizette.EditValue = ktg.BSzlaId;
            this.btnOK.Top = 270;
            this.btnCancel.Top = 270;
            this.ceTeny.Focus();
        }

        /// <summary>
        /// The designer wires both btnCancel and btnCancel2 to this handler, and it closes the form
        /// without saving.
        /// </summary>
        private void btnCancel2_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// When CheckForm fails, the form stays open with its error marks, and nothing is written.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.CheckForm())
            {
                SaveBefizetes();
            }
        }

        /// <summary>
        /// The confirmation text is resource string 7 for the item's direction, and the payment is
        /// removed only if the user confirms.
        /// </summary>
        private void btnNemFizet_Click(object sender, EventArgs e)
        {
            if (BudgetFunctions.Confirm(ResourceHelper.GetString(7, this.ktg.KtgFoTipusIrany), 2))
            {
                CancelBefizetes();
            }
        }

        private void cbEgyenleg_CheckedChanged(object sender, EventArgs e)
        {
            this.ceEgyenleg.Enabled = this.cbEgyenleg.Checked;
            this.lDeviza3.Enabled = this.cbEgyenleg.Checked;
            if (this.ceEgyenleg.Enabled)
            {
                this.ceEgyenleg.Focus();
            }
        }

        /// <summary>
        /// A zero actual amount counts as valid, matching CheckForm, which rejects only negative
        /// values.
        /// </summary>
        private void ceTeny_EditValueChanged(object sender, EventArgs e)
        {
            if (this.ceTeny.Value >= 0m)
            {
                base.CancelError(this.lValos);
            }
        }

        /// <summary>
        /// The planned amount must be strictly positive, the same rule CheckForm applies, so the
        /// error mark is cleared only above zero.
        /// </summary>
        private void ceTerv_EditValueChanged(object sender, EventArgs e)
        {
            if (this.ceTerv.Value > 0m)
            {
                base.CancelError(this.lTerv);
            }
        }

        /// <summary>
        /// Always loads the planned date and amount. Modes 3 and 4 unlock them and give them the
        /// actual editors' back color. Unpaid items and modes 3 and 4 get a 170-high form without
        /// the actual section. Paid items show the stored actual values and switch to mode 2.
        /// </summary>
        private void InitFormComponents()
        {
            this.deTerv.DateTime = this.ktg.Esedekes;
            this.ceTerv.Value = (decimal)this.ktg.TervErtek;
            if (this.belsomod == 3 || this.belsomod == 4)
            {
                this.deTerv.Properties.ReadOnly = false;
                this.ceTerv.Properties.ReadOnly = false;
                this.deTerv.BackColor = this.deTeny.BackColor;
                this.ceTerv.BackColor = this.ceTeny.BackColor;
            }
            // Every caption and color is picked by an index together with KtgFoTipusIrany, so the
            // same form reads correctly for both directions of the item.
            this.lFormCaption.Text = ResourceHelper.GetString(1, this.ktg.KtgFoTipusIrany);
            base.Text = lFormCaption.Text;
            this.lTerv.Text = ResourceHelper.GetString(2, this.ktg.KtgFoTipusIrany);
            this.lValos.Text = ResourceHelper.GetString(3, this.ktg.KtgFoTipusIrany);
            this.btnBefizet.Text = ResourceHelper.GetString(4, this.ktg.KtgFoTipusIrany);
            this.btnNemFizet.Text = ResourceHelper.GetString(5, this.ktg.KtgFoTipusIrany);
            this.ceTerv.ForeColor = ResourceHelper.GetColor(1, this.ktg.KtgFoTipusIrany);
            this.ceTeny.ForeColor = ResourceHelper.GetColor(1, this.ktg.KtgFoTipusIrany);
            this.lKiFizette.Text = ResourceHelper.GetString(8, this.ktg.KtgFoTipusIrany);
            if (!this.ktg.Fizetve || this.belsomod == 3 || this.belsomod == 4)
            {
                this.lMegjegyzes.Visible = false;
                this.eMegjegyzes.Visible = false;
                this.cbEgyenleg.Visible = false;
                this.ceEgyenleg.Visible = false;
                this.lDeviza3.Visible = false;
                this.btnOK.Visible = false;
                this.btnCancel.Visible = false;
                this.btnNemFizet.Visible = false;
                this.lValos.Visible = false;
                this.deTeny.Visible = false;
                this.lAnEn2.Visible = false;
                this.ceTeny.Visible = false;
                this.lDeviza2.Visible = false;
                this.lKiFizette.Visible = false;
                this.leKiFizette.Visible = false;
                this.gridDetail.Visible = false;
                base.Height = 170;
                // In modes 3 and 4 OK and Cancel replace Befizet and Cancel2 at top 96, so
                // SaveBefizetes can store the edited plan.
                if (this.belsomod == 3 || this.belsomod == 4)
                {
                    this.btnBefizet.Visible = false;
                    this.btnCancel2.Visible = false;
                    this.btnOK.Visible = true;
                    this.btnCancel.Visible = true;
                    this.btnOK.Top = 96;
                    this.btnCancel.Top = 96;
                }
            }
            else
            {
                // For a paid item the balance entry stays hidden. Because of that, SaveBefizetes
                // never writes a balance row in mode 2.
                this.btnBefizet.Visible = false;
                this.btnCancel2.Visible = false;
                this.cbEgyenleg.Visible = false;
                this.ceEgyenleg.Visible = false;
                this.lDeviza3.Visible = false;
                this.gridDetail.Visible = true;
                this.deTeny.DateTime = this.ktg.Teljesitve;
                // This replaces the detail row sum that RefreshTetelek put into ceTeny with the
                // stored actual value.
                this.ceTeny.Value = (decimal)this.ktg.TenyErtek;
                this.eMegjegyzes.Text = this.ktg.Megjegyzes;
                base.Height = 320;
                // The Visible setting a few lines above is overridden here: the grid's final
                // visibility depends only on TetelesRogzites, with height 460 if there are rows
                // and 320 if not.
                this.gridDetail.Visible = false;
                if (TetelesRogzites)
                {
                    base.Height = 460;
                    this.gridDetail.Visible = true;
                }
                this.btnOK.Top = 224;
                this.btnCancel.Top = 224;
                this.btnNemFizet.Top = 254;
                this.leKiFizette.EditValue = this.ktg.TenyBSzlaId;
                // Mode 2 marks an existing payment being edited. SaveBefizetes handles modes 1 and
                // 2 the same way.
                this.belsomod = 2;
            }

            // When detail rows exist, the actual amount is their sum from RefreshTetelek, so it is
            // locked and its label switches to resource string 6.
            if (TetelesRogzites)
            {
                ceTeny.Properties.ReadOnly = TetelesRogzites;
                lValos.Text = ResourceHelper.GetString(6, this.ktg.KtgFoTipusIrany);
            }

            this.LabelAnEnRefresh();
        }

        /// <summary>
        /// Each suffix label is rebuilt from its own editor's date.
        /// </summary>
        private void LabelAnEnRefresh()
        {
            this.lAnEn.Text = BudgetFunctions.GetRagozasAnEn(this.deTerv.DateTime);
            this.lAnEn2.Text = BudgetFunctions.GetRagozasAnEn(this.deTeny.DateTime);
        }

        /// <summary>
        /// All commands share one transaction that is committed at the end. Any exception rolls it
        /// back and shows a message, and the form closes either way.
        /// </summary>
        private void SaveBefizetes()
        {
            FbTransaction tran = null;
            try
            {
                tran = DataModule.Current.dbConn.BeginTransaction();

                // The in-memory item is updated right after ExecuteNonQuery, before the commit. A
                // later failure such as the balance insert therefore rolls back the database but
                // leaves these fields changed.
                if (this.belsomod == 1 || this.belsomod == 2)
                {
                    // Befizetés
                    FbCommand cmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_KTGBEFIZET, DataModule.Current.dbConn, tran);
                    cmd.Parameters.AddWithValue("K_TENYERTEK", this.ceTeny.Value);
                    cmd.Parameters.AddWithValue("K_TELJESITVE", this.deTeny.DateTime.Date);
                    cmd.Parameters.AddWithValue("K_MEGJEGYZES", this.eMegjegyzes.Text);
                    // The paying person is derived from the selected account, and it is -1 when
                    // the account lookup returns null.
                    cmd.Parameters.AddWithValue("K_TENYSZEMELY", GetSelectedSzemelyId());
                    // Convert.ToInt32 turns a null EditValue into 0.
                    cmd.Parameters.AddWithValue("K_TENYBSZLAID", Convert.ToInt32(this.leKiFizette.EditValue));
                    cmd.Parameters.AddWithValue("K_MUVELETID", 0);
                    cmd.Parameters.AddWithValue("K_ID", this.ktg.KtgId);
                    cmd.ExecuteNonQuery();
                    this.ktg.TenyErtek = (double)this.ceTeny.Value;
                    this.ktg.Teljesitve = this.deTeny.DateTime;
                    this.ktg.Megjegyzes = this.eMegjegyzes.Text;

                    // Ha kell egyenleget is kell kimentenem
                    if (this.cbEgyenleg.Visible && this.cbEgyenleg.Checked)
                    {
                        FbCommand cmd2 = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSEGYENLEG, DataModule.Current.dbConn, tran);
                        cmd2.Parameters.AddWithValue("E_SZEMELYID", Convert.ToInt32(this.ktg.SzemelyId));
                        cmd2.Parameters.AddWithValue("E_BSZLAID", this.ktg.BSzlaId);
                        cmd2.Parameters.AddWithValue("E_DATUM", this.deTeny.DateTime.Date);
                        cmd2.Parameters.AddWithValue("E_EGYENLEG", this.ceEgyenleg.Value);
                        cmd2.Parameters.AddWithValue("E_KTGSORREND", this.ktg.KtgId);
                        cmd2.Parameters.AddWithValue("E_MUVELETID", 0);
                        cmd2.Parameters.AddWithValue("E_MEGJEGYZES", string.Empty);
                        cmd2.ExecuteNonQuery();
                    }
                }
                else if (this.belsomod == 3)
                {
                    // Újraterveztem
                    FbCommand cmd3 = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSKTG, DataModule.Current.dbConn, tran);
                    cmd3.Parameters.AddWithValue("K_TIPUS", this.ktg.KtgTipus);
                    cmd3.Parameters.AddWithValue("K_SZEMELY", this.ktg.SzemelyId);
                    cmd3.Parameters.AddWithValue("K_BSZLAID", this.ktg.BSzlaId);
                    cmd3.Parameters.AddWithValue("K_TERVERTEK", this.ceTerv.Value);
                    cmd3.Parameters.AddWithValue("K_ESEDEKES", this.deTerv.DateTime.Date);
                    cmd3.Parameters.AddWithValue("K_TENYERTEK", DBNull.Value);
                    cmd3.Parameters.AddWithValue("K_TENYSZEMELY", DBNull.Value);
                    cmd3.Parameters.AddWithValue("K_TENYBSZLAID", DBNull.Value);
                    cmd3.Parameters.AddWithValue("K_TELJESITVE", this.deTerv.DateTime.Date);
                    cmd3.Parameters.AddWithValue("K_MUVELETID", 0);
                    cmd3.Parameters.AddWithValue("K_MEGJEGYZES", this.eMegjegyzes.Text);
                    cmd3.Parameters.AddWithValue("K_AUTOMATIKUSTELJESITES", Convert.ToInt16(this.ktg.AutomatikusTeljesites));
                    cmd3.Parameters.AddWithValue("K_FOTIPUS", this.ktg.KtgFoTipusId);
                    cmd3.Parameters.AddWithValue("K_KIHELYETT", DBNull.Value);
                    cmd3.Parameters.AddWithValue("K_MEGTAKARITAS", Convert.ToInt16("0"));
                    cmd3.ExecuteNonQuery();
                }
                else if (this.belsomod == 4)
                {
                    // Átütemeztem
                    FbCommand cmd4 = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_UPDKTGTERV2, DataModule.Current.dbConn, tran);
                    cmd4.Parameters.AddWithValue("K_TERVERTEK", this.ceTerv.Value);
                    cmd4.Parameters.AddWithValue("K_ESEDEKES", this.deTerv.DateTime.Date);
                    cmd4.Parameters.AddWithValue("K_MUVELETID", 0);
                    cmd4.Parameters.AddWithValue("K_ID", this.ktg.KtgId);
                    cmd4.ExecuteNonQuery();
                }

                tran.Commit();
            }
            catch (Exception ex)
            {
                // The transaction is null here when BeginTransaction itself threw, and then there
                // is nothing to roll back.
                if (tran != null) tran.Rollback();
                XtraMessageBox.Show($"{Localization.Current.Get("$$ErrorDeletingCostIncome")}\n{ex.Message}", "BudgetAtHome");
            }

            base.Close();
        }

        /// <summary>
        /// Both checks always run, so both error marks can appear, and focus ends on the last
        /// failing editor. For example, an actual amount of -5 and a planned amount of 0 mark both
        /// labels, focus the planned editor and return false.
        /// </summary>
        private bool CheckForm()
        {
            bool hiba = false;
            if (this.ceTeny.Value < 0m && this.ceTeny.Visible)
            {
                ShowErrorPosition(this.lValos, Localization.Current.Get("$$PleaseFillValue"));
                this.ceTeny.Focus();
                hiba = true;
            }
            if (this.ceTerv.Value <= 0m && this.ceTerv.Enabled && this.ceTerv.Visible)
            {
                ShowErrorPosition(this.lTerv, Localization.Current.Get("$$PleaseFillValue"));
                this.ceTerv.Focus();
                hiba = true;
            }
            return hiba == false;
        }

        /// <summary>
        /// The two cancel commands run one after another on the connection outside any transaction.
        /// The item's actual value, date and note are then reset in memory, and the date becomes
        /// the DateTime with zero ticks.
        /// </summary>
        private void CancelBefizetes()
        {
            FbCommand cmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_KTGBEFIZETCANCEL, DataModule.Current.dbConn);
            cmd.Parameters.AddWithValue("K_ID", this.ktg.KtgId);
            cmd.ExecuteNonQuery();
            FbCommand cmd2 = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_KTGBEFIZETCANCEL2, DataModule.Current.dbConn);
            cmd2.Parameters.AddWithValue("K_ID", this.ktg.KtgId);
            cmd2.ExecuteNonQuery();
            this.ktg.TenyErtek = 0.0;
            this.ktg.Teljesitve = DateTime.FromBinary(0L);
            this.ktg.Megjegyzes = "";

            base.Close();
        }

        /// <summary>
        /// Supplies the Id and OsszefuzottNev values for a lookup record from the cached account
        /// list by record index. Any other field name is left unset.
        /// </summary>
        private void leKiFizette_GetNotInListValue(object sender, GetNotInListValueEventArgs e)
        {
            if (e.FieldName == "Id")
            {
                e.Value = DbCache.Current.bszlaList[e.RecordIndex].Id;
            }
            if (e.FieldName == "OsszefuzottNev")
            {
                e.Value = DbCache.Current.bszlaList[e.RecordIndex].OsszefuzottNev;
            }
        }

        /// <summary>
        /// Maps the selected account to its owner.
        /// </summary>
        private int GetSelectedSzemelyId()
        {
            BSzla bs = DbCache.Current.bszlaList.GetBSzlaObjectById(Convert.ToInt32(this.leKiFizette.EditValue));
            return bs != null ? bs.SzemelyId : -1;
        }

        /// <summary>
        /// Deletes the focused detail row after confirmation. The delete by KT_ID and
        /// SQL_UPDKTGTETELEK for the item id run in one transaction. On success the grid and the
        /// summed amount are reloaded. On failure the transaction is rolled back, a message is
        /// shown, and the form stays open.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
            var row = gridViewDetail.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }

            if (BudgetFunctions.Confirm(Localization.Current.Get("$$ConfirmDeletion"), 2))
            {
                FbTransaction tran = null;
                try
                {

                    tran = DataModule.Current.dbConn.BeginTransaction();

                    FbCommand cmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_KTGTETELTOROL, DataModule.Current.dbConn, tran);
                    cmd.Parameters.AddWithValue("KT_ID", ValueFunctions.GetValueLong(row, "KT_ID"));
                    cmd.ExecuteNonQuery();

                    cmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_UPDKTGTETELEK, DataModule.Current.dbConn, tran);
                    cmd.Parameters.AddWithValue("ID", ktg.KtgId);
                    cmd.ExecuteNonQuery();

                    tran.Commit();
                    // Reloading here updates the grid and the actual amount, but the form height,
                    // the grid visibility and the read-only state are left as InitFormComponents
                    // set them.
                    RefreshTetelek();
                }
                catch (Exception ex)
                {
                    if (tran != null)
                    {
                        tran.Rollback();
                    }
                    XtraMessageBox.Show($"{Localization.Current.Get("$$ErrorDeletingItem")}\n{ex.Message}", "BudgetAtHome");
                }
            }
        }

        /// <summary>
        /// The designer components container is disposed only during explicit disposal and only
        /// when it exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls with default texts, many of them $$ keys like those passed to
        /// Localization.Current.Get. The planned editors start read-only, deTeny uses the deTerv
        /// handlers, and btnCancel uses btnCancel2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.lFormCaption = new LabelControl();
            this.lDeviza1 = new LabelControl();
            this.ceTerv = new CalcEdit();
            this.lTerv = new LabelControl();
            this.lAnEn = new LabelControl();
            this.deTerv = new DateEdit();
            this.lDeviza2 = new LabelControl();
            this.ceTeny = new CalcEdit();
            this.lValos = new LabelControl();
            this.lAnEn2 = new LabelControl();
            this.deTeny = new DateEdit();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.btnBefizet = new SimpleButton();
            this.btnCancel2 = new SimpleButton();
            this.cbEgyenleg = new CheckEdit();
            this.eMegjegyzes = new TextEdit();
            this.lMegjegyzes = new LabelControl();
            this.lDeviza3 = new LabelControl();
            this.ceEgyenleg = new CalcEdit();
            this.btnNemFizet = new SimpleButton();
            this.pbKategoria = new PictureBox();
            this.leKiFizette = new LookUpEdit();
            this.lKiFizette = new LabelControl();
            this.gridDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTerv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerv.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTeny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTeny.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTeny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEgyenleg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMegjegyzes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEgyenleg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKategoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKiFizette.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // lFormCaption
            // 
            this.lFormCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lFormCaption.Appearance.Options.UseFont = true;
            this.lFormCaption.Location = new System.Drawing.Point(12, 12);
            this.lFormCaption.Name = "lFormCaption";
            this.lFormCaption.Size = new System.Drawing.Size(59, 18);
            this.lFormCaption.TabIndex = 24;
            this.lFormCaption.Text = "Befizetés";
            // 
            // lDeviza1
            // 
            this.lDeviza1.Location = new System.Drawing.Point(246, 58);
            this.lDeviza1.Name = "lDeviza1";
            this.lDeviza1.Size = new System.Drawing.Size(10, 13);
            this.lDeviza1.TabIndex = 35;
            this.lDeviza1.Text = ".-";
            // 
            // ceTerv
            // 
            this.ceTerv.EnterMoveNextControl = true;
            this.ceTerv.Location = new System.Drawing.Point(140, 55);
            this.ceTerv.Name = "ceTerv";
            this.ceTerv.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ceTerv.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ceTerv.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ceTerv.Properties.DisplayFormat.FormatString = "n0";
            this.ceTerv.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTerv.Properties.EditFormat.FormatString = "n0";
            this.ceTerv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTerv.Properties.Mask.EditMask = "n0";
            this.ceTerv.Properties.NullText = "0";
            this.ceTerv.Properties.NullValuePromptShowForEmptyValue = true;
            this.ceTerv.Properties.ReadOnly = true;
            this.ceTerv.Size = new System.Drawing.Size(100, 20);
            this.ceTerv.TabIndex = 1;
            this.ceTerv.EditValueChanged += new System.EventHandler(this.ceTerv_EditValueChanged);
            // 
            // lTerv
            // 
            this.lTerv.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTerv.Appearance.Options.UseFont = true;
            this.lTerv.Location = new System.Drawing.Point(12, 36);
            this.lTerv.Name = "lTerv";
            this.lTerv.Size = new System.Drawing.Size(101, 13);
            this.lTerv.TabIndex = 34;
            this.lTerv.Tag = "1";
            this.lTerv.Text = "Tervezett költség";
            // 
            // lAnEn
            // 
            this.lAnEn.Location = new System.Drawing.Point(118, 58);
            this.lAnEn.Name = "lAnEn";
            this.lAnEn.Size = new System.Drawing.Size(16, 13);
            this.lAnEn.TabIndex = 33;
            this.lAnEn.Text = "-án";
            // 
            // deTerv
            // 
            this.deTerv.EditValue = null;
            this.deTerv.EnterMoveNextControl = true;
            this.deTerv.Location = new System.Drawing.Point(12, 55);
            this.deTerv.Name = "deTerv";
            this.deTerv.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.deTerv.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deTerv.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.deTerv.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.deTerv.Properties.ReadOnly = true;
            this.deTerv.Size = new System.Drawing.Size(100, 20);
            this.deTerv.TabIndex = 0;
            this.deTerv.DateTimeChanged += new System.EventHandler(this.deTerv_DateTimeChanged);
            this.deTerv.Spin += new SpinEventHandler(this.deTerv_Spin);
            // 
            // lDeviza2
            // 
            this.lDeviza2.Location = new System.Drawing.Point(246, 103);
            this.lDeviza2.Name = "lDeviza2";
            this.lDeviza2.Size = new System.Drawing.Size(10, 13);
            this.lDeviza2.TabIndex = 40;
            this.lDeviza2.Text = ".-";
            // 
            // ceTeny
            // 
            this.ceTeny.EnterMoveNextControl = true;
            this.ceTeny.Location = new System.Drawing.Point(140, 100);
            this.ceTeny.Name = "ceTeny";
            this.ceTeny.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ceTeny.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.ceTeny.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ceTeny.Properties.DisplayFormat.FormatString = "n0";
            this.ceTeny.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTeny.Properties.EditFormat.FormatString = "n0";
            this.ceTeny.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceTeny.Properties.Mask.EditMask = "n0";
            this.ceTeny.Properties.NullText = "0";
            this.ceTeny.Properties.NullValuePromptShowForEmptyValue = true;
            this.ceTeny.Size = new System.Drawing.Size(100, 20);
            this.ceTeny.TabIndex = 3;
            this.ceTeny.EditValueChanged += new System.EventHandler(this.ceTeny_EditValueChanged);
            // 
            // lValos
            // 
            this.lValos.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lValos.Appearance.Options.UseFont = true;
            this.lValos.Location = new System.Drawing.Point(12, 81);
            this.lValos.Name = "lValos";
            this.lValos.Size = new System.Drawing.Size(85, 13);
            this.lValos.TabIndex = 39;
            this.lValos.Tag = "2";
            this.lValos.Text = "Valós befizetés";
            // 
            // lAnEn2
            // 
            this.lAnEn2.Location = new System.Drawing.Point(118, 103);
            this.lAnEn2.Name = "lAnEn2";
            this.lAnEn2.Size = new System.Drawing.Size(16, 13);
            this.lAnEn2.TabIndex = 38;
            this.lAnEn2.Text = "-án";
            // 
            // deTeny
            // 
            this.deTeny.EditValue = null;
            this.deTeny.EnterMoveNextControl = true;
            this.deTeny.Location = new System.Drawing.Point(12, 100);
            this.deTeny.Name = "deTeny";
            this.deTeny.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.deTeny.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.deTeny.Size = new System.Drawing.Size(100, 20);
            this.deTeny.TabIndex = 2;
            this.deTeny.DateTimeChanged += new System.EventHandler(this.deTerv_DateTimeChanged);
            this.deTeny.Spin += new SpinEventHandler(this.deTerv_Spin);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom;
            this.btnCancel.Location = new System.Drawing.Point(140, 273);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "$$Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel2_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom;
            this.btnOK.Location = new System.Drawing.Point(59, 273);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "$$OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnBefizet
            // 
            this.btnBefizet.Location = new System.Drawing.Point(29, 97);
            this.btnBefizet.Name = "btnBefizet";
            this.btnBefizet.Size = new System.Drawing.Size(123, 23);
            this.btnBefizet.TabIndex = 4;
            this.btnBefizet.Text = "Befizettem";
            this.btnBefizet.Click += new System.EventHandler(this.btnBefizet_Click);
            // 
            // btnCancel2
            // 
            this.btnCancel2.Location = new System.Drawing.Point(158, 97);
            this.btnCancel2.Name = "btnCancel2";
            this.btnCancel2.Size = new System.Drawing.Size(76, 23);
            this.btnCancel2.TabIndex = 5;
            this.btnCancel2.Text = "$$Cancel";
            this.btnCancel2.Click += new System.EventHandler(this.btnCancel2_Click);
            // 
            // cbEgyenleg
            // 
            this.cbEgyenleg.EnterMoveNextControl = true;
            this.cbEgyenleg.Location = new System.Drawing.Point(10, 216);
            this.cbEgyenleg.Name = "cbEgyenleg";
            this.cbEgyenleg.Properties.Caption = "$$MyBalanceAtThisMoment";
            this.cbEgyenleg.Size = new System.Drawing.Size(214, 19);
            this.cbEgyenleg.TabIndex = 8;
            this.cbEgyenleg.CheckedChanged += new System.EventHandler(this.cbEgyenleg_CheckedChanged);
            // 
            // eMegjegyzes
            // 
            this.eMegjegyzes.EnterMoveNextControl = true;
            this.eMegjegyzes.Location = new System.Drawing.Point(12, 190);
            this.eMegjegyzes.Name = "eMegjegyzes";
            this.eMegjegyzes.Properties.MaxLength = 80;
            this.eMegjegyzes.Size = new System.Drawing.Size(244, 20);
            this.eMegjegyzes.TabIndex = 7;
            // 
            // lMegjegyzes
            // 
            this.lMegjegyzes.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lMegjegyzes.Appearance.Options.UseFont = true;
            this.lMegjegyzes.Location = new System.Drawing.Point(12, 171);
            this.lMegjegyzes.Name = "lMegjegyzes";
            this.lMegjegyzes.Size = new System.Drawing.Size(40, 13);
            this.lMegjegyzes.TabIndex = 43;
            this.lMegjegyzes.Text = "$$Note";
            // 
            // lDeviza3
            // 
            this.lDeviza3.Location = new System.Drawing.Point(135, 244);
            this.lDeviza3.Name = "lDeviza3";
            this.lDeviza3.Size = new System.Drawing.Size(10, 13);
            this.lDeviza3.TabIndex = 45;
            this.lDeviza3.Text = ".-";
            // 
            // ceEgyenleg
            // 
            this.ceEgyenleg.EnterMoveNextControl = true;
            this.ceEgyenleg.Location = new System.Drawing.Point(29, 241);
            this.ceEgyenleg.Name = "ceEgyenleg";
            this.ceEgyenleg.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ceEgyenleg.Properties.DisplayFormat.FormatString = "n0";
            this.ceEgyenleg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceEgyenleg.Properties.EditFormat.FormatString = "n0";
            this.ceEgyenleg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ceEgyenleg.Properties.Mask.EditMask = "n0";
            this.ceEgyenleg.Properties.NullText = "0";
            this.ceEgyenleg.Properties.NullValuePromptShowForEmptyValue = true;
            this.ceEgyenleg.Size = new System.Drawing.Size(100, 20);
            this.ceEgyenleg.TabIndex = 9;
            // 
            // btnNemFizet
            // 
            this.btnNemFizet.Anchor = AnchorStyles.Bottom;
            this.btnNemFizet.Location = new System.Drawing.Point(76, 273);
            this.btnNemFizet.Name = "btnNemFizet";
            this.btnNemFizet.Size = new System.Drawing.Size(122, 23);
            this.btnNemFizet.TabIndex = 12;
            this.btnNemFizet.Text = "Mégsem fizettem be!";
            this.btnNemFizet.Click += new System.EventHandler(this.btnNemFizet_Click);
            // 
            // pbKategoria
            // 
            this.pbKategoria.Location = new System.Drawing.Point(224, 12);
            this.pbKategoria.Name = "pbKategoria";
            this.pbKategoria.Size = new System.Drawing.Size(32, 32);
            this.pbKategoria.TabIndex = 46;
            this.pbKategoria.TabStop = false;
            // 
            // leKiFizette
            // 
            this.leKiFizette.EnterMoveNextControl = true;
            this.leKiFizette.Location = new System.Drawing.Point(12, 145);
            this.leKiFizette.Name = "leKiFizette";
            this.leKiFizette.Properties.AutoSearchColumnIndex = 1;
            this.leKiFizette.Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            this.leKiFizette.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.leKiFizette.Properties.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("OsszefuzottNev", "Bankszámlaszám", 160, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leKiFizette.Properties.DropDownRows = 4;
            this.leKiFizette.Properties.NullText = "<Nem ismert>";
            this.leKiFizette.Properties.SearchMode = SearchMode.AutoComplete;
            this.leKiFizette.Properties.ShowFooter = false;
            this.leKiFizette.Properties.ShowHeader = false;
            this.leKiFizette.Size = new System.Drawing.Size(244, 20);
            this.leKiFizette.TabIndex = 6;
            this.leKiFizette.GetNotInListValue += new GetNotInListValueEventHandler(this.leKiFizette_GetNotInListValue);
            // 
            // lKiFizette
            // 
            this.lKiFizette.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKiFizette.Appearance.Options.UseFont = true;
            this.lKiFizette.Location = new System.Drawing.Point(12, 126);
            this.lKiFizette.Name = "lKiFizette";
            this.lKiFizette.Size = new System.Drawing.Size(56, 13);
            this.lKiFizette.TabIndex = 48;
            this.lKiFizette.Tag = "4";
            this.lKiFizette.Text = "Ki fizette?";
            // 
            // gridDetail
            // 
            this.gridDetail.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gridDetail.Location = new System.Drawing.Point(10, 302);
            this.gridDetail.MainView = this.gridViewDetail;
            this.gridDetail.Name = "gridDetail";
            this.gridDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gridDetail.Size = new System.Drawing.Size(266, 133);
            this.gridDetail.TabIndex = 49;
            this.gridDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridViewDetail.GridControl = this.gridDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDetail.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDetail.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewDetail.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewDetail.OptionsCustomization.AllowFilter = false;
            this.gridViewDetail.OptionsCustomization.AllowGroup = false;
            this.gridViewDetail.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDetail.OptionsDetail.ShowDetailTabs = false;
            this.gridViewDetail.OptionsDetail.SmartDetailExpand = false;
            this.gridViewDetail.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDetail.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewDetail.OptionsFilter.AllowFilterEditor = false;
            this.gridViewDetail.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewDetail.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewDetail.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewDetail.OptionsFind.AllowFindPanel = false;
            this.gridViewDetail.OptionsFind.ShowClearButton = false;
            this.gridViewDetail.OptionsFind.ShowCloseButton = false;
            this.gridViewDetail.OptionsFind.ShowFindButton = false;
            this.gridViewDetail.OptionsMenu.EnableColumnMenu = false;
            this.gridViewDetail.OptionsMenu.EnableFooterMenu = false;
            this.gridViewDetail.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewDetail.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDetail.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridViewDetail.OptionsMenu.ShowDateTimeGroupIntervalItems = false;
            this.gridViewDetail.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewDetail.OptionsMenu.ShowSplitItem = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDetail.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewDetail.OptionsView.ShowColumnHeaders = false;
            this.gridViewDetail.OptionsView.ShowDetailButtons = false;
            this.gridViewDetail.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDetail.OptionsView.ShowIndicator = false;
            this.gridViewDetail.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "   ";
            this.gridColumn1.DisplayFormat.FormatString = "d";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn1.FieldName = "KT_DATUM";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 94;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "  ";
            this.gridColumn2.DisplayFormat.FormatString = "#,0#',-'";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "KT_ERTEK";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 95;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.Caption = "   ";
            this.gridColumn3.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gridColumn3.FieldName = "TOROL";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 60;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // FormKtgBefizet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 440);
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.leKiFizette);
            this.Controls.Add(this.lKiFizette);
            this.Controls.Add(this.pbKategoria);
            this.Controls.Add(this.btnNemFizet);
            this.Controls.Add(this.lDeviza3);
            this.Controls.Add(this.ceEgyenleg);
            this.Controls.Add(this.eMegjegyzes);
            this.Controls.Add(this.lMegjegyzes);
            this.Controls.Add(this.cbEgyenleg);
            this.Controls.Add(this.btnCancel2);
            this.Controls.Add(this.btnBefizet);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lDeviza2);
            this.Controls.Add(this.ceTeny);
            this.Controls.Add(this.lValos);
            this.Controls.Add(this.lAnEn2);
            this.Controls.Add(this.deTeny);
            this.Controls.Add(this.lDeviza1);
            this.Controls.Add(this.ceTerv);
            this.Controls.Add(this.lTerv);
            this.Controls.Add(this.lAnEn);
            this.Controls.Add(this.deTerv);
            this.Controls.Add(this.lFormCaption);
            this.FormBorderEffect = FormBorderEffect.Default;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKtgBefizet";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Befizetés";
            ((System.ComponentModel.ISupportInitialize)(this.ceTerv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerv.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTerv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTeny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTeny.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTeny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEgyenleg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eMegjegyzes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceEgyenleg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKategoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leKiFizette.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
