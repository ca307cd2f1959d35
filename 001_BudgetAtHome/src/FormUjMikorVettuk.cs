/*
 * Records when an item was bought, with an optional warranty date, value and note, and saves it to
 * the database. The constructor fills the category gallery group and localizes captions and number
 * formats. The caller then calls InitForm with an id, an open mode and a data row. InitForm either
 * sets today's date for a new entry or loads the row's values for editing. OK runs CheckForm and
 * then Save, which writes the category through ucKtgTipus1 and the purchase row with one command,
 * both inside a single transaction.
 */
#region

using System;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHome.UserControls;
using BudgetAtHomeDesktop.Common;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;

#endregion

namespace BudgetAtHome
{
    public partial class FormUjMikorVettuk : FormAlap
    {
        #region privates

        /// <summary>
        /// Category resource manager that the constructor passes to
        /// FormMain.Current.FillGalleryGroup to fill groupMain.
        /// </summary>
        private System.Resources.ResourceManager rmBigCategories;

        /// <summary>/// A "Nagy Kategóriák" gala csoportja/// </summary>
        private GalleryItemGroup groupMain;

        /// <summary>
        /// Set anew by each Save call and used for both the category save and the purchase command,
        /// so either both commit or both roll back.
        /// </summary>
        private FbTransaction trans;
        /// <summary>
        /// Key of the edited record, sent as the ID parameter in edit mode; insert mode sends
        /// DBNull instead.
        /// </summary>
        private int Id;

        #endregion

        //==========================================================================
        #region initialization

        public FormUjMikorVettuk()
        {
            InitializeComponent();
            rmBigCategories = ResourceHelper.GetRmCategories();
            groupMain = new GalleryItemGroup();
            groupMain.Caption = Localization.Current.Get("$$Categories");
            FormMain.Current.FillGalleryGroup(rmBigCategories, groupMain, string.Empty);

            // Felirat lokalizálása
            Text = Localization.Current.Get("$$BuyWhen");
            lUjKtgCaption.Text = Localization.Current.Get("$$BuyWhen");
            lIdotartam.Text = Localization.Current.Get("$$BuyWhen");

            lGarancia.Text = Localization.Current.Get("$$Garancia");
            // Érték felirat
            lErtek.Text = Localization.Current.Get("$$Value");
            // Deviza (forint) felirata
            lDeviza.Text = ".-";
            // Megjegyzés felirati
            lComment.Text = Localization.Current.Get("$$Note");
            // Gombok szövegének lokalizálása
            btnOK.Text = Localization.Current.Get("$$OK");
            btnCancel.Text = Localization.Current.Get("$$Cancel");
            // Az összeg beviteli gombokra minta szám formátum beállítása
            ceErtek.Properties.DisplayFormat.FormatString = Localization.Current.NumFormat;
            ceErtek.Properties.EditFormat.FormatString = Localization.Current.NumFormat;
            ceErtek.Properties.Mask.EditMask = Localization.Current.NumFormat;
        }

        public void InitForm(int pId, FormOpenMode pOpenMode, System.Data.DataRow pRow)
        {
            openMode = pOpenMode;
            Id = pId;
            // The same 3 is passed to ucKtgTipus1.Save, so loading and saving use one setting of
            // the type control.
            ucKtgTipus1.InitForm(3);
            ucKtgTipus1.TipusId = pRow.GetValueInt("TIPUS");
            if (openMode == FormOpenMode.omInsert)
            {
                // A new entry starts on the current date; the warranty and value editors stay
                // empty.
                deMikor.DateTime = DateTime.Now;
            }
            else if (openMode == FormOpenMode.omEdit)
            {
                if (pRow != null)
                {
                    // Only GARANCIA and ERTEK are checked for DBNull, so those editors stay empty
                    // when the stored value is null.
                    deMikor.DateTime = pRow.GetValueDateTime("MIKORVETTUKDATUM");
                    if (pRow["GARANCIA"] != System.DBNull.Value)
                        deGarancia.DateTime = pRow.GetValueDateTime("GARANCIA");
                    if (pRow["ERTEK"] != System.DBNull.Value)
                        ceErtek.Value = pRow.GetValueDecimal("ERTEK");

                    // Loads the saved category into the type control after the date, warranty,
                    // value and note editors are filled.
                    eMegjegyzes.Text = pRow.GetValue("MEGJEGYZES");
                    ucKtgTipus1.LoadByDataRow(pRow);
                }
            }
        }

        #endregion
        //==========================================================================
        #region events

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckForm())
            {
                if (Save())
                {
                    // Setting DialogResult closes the modal dialog with OK, so the caller can know
                    // the row was saved.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // None keeps the dialog open after a failed save, so the user can retry or
                    // cancel.
                    DialogResult = DialogResult.None;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        #endregion
        //==========================================================================
        #region functions

        /// <summary>
        /// Only the purchase date and the category are required; warranty, value and note may
        /// stay empty.
        /// </summary>
        private bool CheckForm()
        {
            // A null EditValue means no purchase date was chosen; the error marker is placed on
            // the date's label.
            if (deMikor.EditValue == null)
            {
                ShowErrorPosition(lIdotartam, Localization.Current.Get("$$IncompleteInputData"));
                deMikor.Focus();
                return false;
            }
            // Clears any marker left by an earlier failed check before the category control
            // validates itself.
            CancelError(lIdotartam);
            return ucKtgTipus1.Check();
        }

        private bool Save()
        {
            var Result = false;
            FbCommand cmd = null;
            try
            {
                trans = DataModule.Current.dbConn.BeginTransaction();
                // The category is saved first, and TipusId and Megnevezes are read from the
                // control after this call.
                ucKtgTipus1.Save(trans, 3, false);
                // One statement serves both insert and update, told apart by the ID parameter.
                cmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_IUMIKORVETTUK, DataModule.Current.dbConn, trans);
                if (openMode == FormOpenMode.omInsert)
                {
                    cmd.Parameters.AddWithValue("ID", DBNull.Value);
                }
                else
                {
                    cmd.Parameters.AddWithValue("ID", Id);
                }
                cmd.Parameters.AddWithValue("TIPUS", ucKtgTipus1.TipusId); // TIPUS
                cmd.Parameters.AddWithValue("MEGNEVEZES", ucKtgTipus1.Megnevezes); // MEGNEVEZES
                cmd.Parameters.AddWithValue("MIKORVETTUKDATUM", deMikor.DateTime); //MIKORVETTUKDATUM)
                // Empty warranty or value editors are stored as DBNull rather than a default date
                // or zero.
                if (deGarancia.EditValue != null)
                {
                    cmd.Parameters.AddWithValue("GARANCIA", deGarancia.DateTime);
                }
                else
                {
                    cmd.Parameters.AddWithValue("GARANCIA", DBNull.Value);
                }
                if (ceErtek.EditValue != null)
                {
                    cmd.Parameters.AddWithValue("ERTEK", ceErtek.Value); //ERTEK
                }
                else
                {
                    cmd.Parameters.AddWithValue("ERTEK", DBNull.Value); //ERTEK
                }
                cmd.Parameters.AddWithValue("MEGJEGYZES", eMegjegyzes.Text); // MEGJEGYZES
                cmd.ExecuteNonQuery();
                trans.Commit();
                Result = true;
            }
            catch (Exception ex)
            {
                // trans stays null if BeginTransaction itself threw, so Rollback runs only for a
                // started transaction.
                if (trans != null)
                    trans.Rollback();
                // The exception message is shown in the localized text; Result stays false, so
                // btnOK_Click keeps the dialog open.
                XtraMessageBox.Show(string.Format(Localization.Current.Get("$$NewItemSavingException"), ex.Message), "BudgetAtHome");
            }
            return Result;
        }

        #endregion
    }
}
