/*
 * Records one dated item against an existing cost or income entry. A caller creates the dialog,
 * calls InitForm with the entry, then shows it; captions, colour and the save all read that stored
 * entry. On OK, CheckForm gates SaveBefizetes, which inserts the item and updates the parent entry
 * in one Firebird transaction, then closes the dialog. The date editor's change and spin events
 * keep the suffix label beside the date in step with the chosen day.
 */
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Resources;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public partial class FormKtgTetel : FormAlap
    {
        private Ktg ktg;
        readonly ResourceManager rmBigCategories;

        public FormKtgTetel()
        {
            InitializeComponent();
            rmBigCategories = ResourceHelper.GetRmCategories();

            // Replaces the designer's fixed "n0" formats with the current localization's number
            // format, so display, editing and the input mask agree.
            ceTeny.Properties.DisplayFormat.FormatString = Localization.Current.NumFormat;
            ceTeny.Properties.EditFormat.FormatString = Localization.Current.NumFormat;
            ceTeny.Properties.Mask.EditMask = Localization.Current.NumFormat;
        }

        public void InitForm(Ktg pKtg)
        {
            ktg = pKtg;
            // The date defaults to today before InitFormComponents refreshes the date suffix
            // label.
            deTeny.EditValue = DateTime.Today;
            InitFormComponents();
            // The image loads only for entries whose category index is positive; the lookup itself
            // uses KepIndex, with "_big" appended to the resource name.
            if (ktg.KtgTipusKategoriaIndex > 0)
            {
                pbKategoria.Image = (System.Drawing.Image)rmBigCategories.GetObject(Const.cCategoryResources[ktg.KepIndex] + "_big");
            }
            ceTeny.Focus();
        }

        private void deTerv_DateTimeChanged(object sender, EventArgs e)
        {
            LabelAnEnRefresh();
        }

        private void deTerv_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            LabelAnEnRefresh();
        }

        private void btnCancel2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckForm())
            {
                SaveBefizetes();
            }
        }

        private void ceTeny_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the error CheckForm raised once the value is back to zero or above.
            if (ceTeny.Value >= 0)
            {
                CancelError(lTerv);
            }
        }

        private void LabelAnEnRefresh()
        {
            lAnEn2.Text = BudgetFunctions.GetRagozasAnEn(deTeny.DateTime);
        }

        private void InitFormComponents()
        {
            // Direction 1 selects the income captions and colour; any other value is treated as a
            // cost.
            if (ktg.KtgFoTipusIrany == 1)
            {
                lFormCaption.Text = Localization.Current.Get("$$Income");
                Text = lFormCaption.Text;
                lTerv.Text = Localization.Current.Get("$$IncomeWithSubItems");
                ceTeny.ForeColor = ColorsAndBrushes.colorBevetel;
            }
            else
            {
                lFormCaption.Text = Localization.Current.Get("$$Cost");
                Text = lFormCaption.Text;
                lTerv.Text = Localization.Current.Get("$$CostWithSubItems");
                ceTeny.ForeColor = ColorsAndBrushes.colorKiadas;
            }
            LabelAnEnRefresh();
        }

        private void SaveBefizetes()
        {
            FbTransaction fbTrKtgTetel = null;

            try
            {
                // Both commands share this transaction, so the item insert and the parent update
                // commit together or not at all.
                fbTrKtgTetel = DataModule.Current.dbConn.BeginTransaction();

                FbCommand fbInsKtgTetel = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSKTGTETEL, DataModule.Current.dbConn, fbTrKtgTetel);
                fbInsKtgTetel.Parameters.AddWithValue("KT_KOLTSEGID", ktg.KtgId);
                fbInsKtgTetel.Parameters.AddWithValue("KT_DATUM", deTeny.DateTime.Date);
                fbInsKtgTetel.Parameters.AddWithValue("KT_ERTEK", ceTeny.Value);
                fbInsKtgTetel.ExecuteNonQuery();

                FbCommand fbUpdKtg = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_UPDKTGTETELEK, DataModule.Current.dbConn, fbTrKtgTetel);
                fbUpdKtg.Parameters.AddWithValue("ID", ktg.KtgId);
                fbUpdKtg.ExecuteNonQuery();

                fbTrKtgTetel.Commit();
            }
            catch (Exception E)
            {
                // Null means BeginTransaction itself threw, so there is nothing to roll back.
                if (fbTrKtgTetel != null)
                {
                    fbTrKtgTetel.Rollback();
                }
                XtraMessageBox.Show(Localization.Current.Get("$$ErrorDeletingCostIncome") + "\n" + E.Message, "BudgetAtHome");
            }

            // Reached on success and on failure alike, so the dialog closes either way, after any
            // error message.
            Close();
        }

        private bool CheckForm()
        {
            bool hiba = false;

            // Zero is accepted; only a negative value in a visible editor fails, e.g. -5 shows the
            // message beside lTerv and refocuses the editor.
            if (ceTeny.Value < 0 && ceTeny.Visible)
            {
                ShowErrorPosition(lTerv, Localization.Current.Get("$$PleaseFillValue"));
                ceTeny.Focus();
                hiba = true;
            }

            return !hiba;
        }

        private void FormKtgTetel_Shown(object sender, EventArgs e)
        {
            ceTeny.Focus();
        }
    }
}
