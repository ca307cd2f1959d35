/*
 * Shows the non-deleted persons from the shared cache in a read-only grid and lets the user delete
 * one or save changes to the database. `InitForm` fills the working list `szemelyek` from
 * `DbCache.Current.szemelyList`, and the grid and card event handlers look up rows in that list by
 * row index. `DeleteUser` removes a person through `DataModule`, then refreshes the cache,
 * rebuilds the list and rebinds the grid. `SaveModifications` writes every cached person inside
 * one Firebird transaction.
 */
using System;
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using FirebirdSql.Data.FirebirdClient;
using System.Data.Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public partial class UCSzemely : UCAlap
    {
        /// <summary>
        /// Table whose rows supply the `SZ_NEM` value for the unbound `KEP` column, looked up by
        /// list source row index.
        /// </summary>
        DataTable dtSzemely;
        /// <summary>
        /// Working list of persons not flagged `Torolt`; the index values from grid events point
        /// into this list.
        /// </summary>
        SzemelyList szemelyek = new SzemelyList();

        public UCSzemely()
        {
            InitializeComponent();

            btnNew.Text = Localization.Current.Get("$$AddPerson");
            btnDelete.Text = Localization.Current.Get("$$DeletePerson");
        }

        public void InitForm(FormOpenMode pOpenMode)
        {
            // Clearing first means repeated calls rebuild the list from the cache instead of
            // appending duplicates.
            szemelyek.Clear();
            foreach (Szemely szem in DbCache.Current.szemelyList)
                if (!szem.Torolt)
                    szemelyek.Add(szem);
        }

        /// <summary>
        /// Maps the field names `Id`, `Nev` and `Nem` to the person at `ListSourceRowIndex`; on
        /// set, only `Nev` and `Nem` are written back, so `Id` cannot change from the view.
        /// </summary>
        private void cardView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.IsGetData) {
                if (e.Column.FieldName == "Id") {
                    e.Value = szemelyek[e.ListSourceRowIndex].Id;
                }
                if (e.Column.FieldName == "Nev") {
                    e.Value = szemelyek[e.ListSourceRowIndex].Nev;
                }
                if (e.Column.FieldName == "Nem") {
                    e.Value = szemelyek[e.ListSourceRowIndex].Nem;
                }
            } else if (e.IsSetData) {
                if (e.Column.FieldName == "Nev") {
                    szemelyek[e.ListSourceRowIndex].Nev = (string)e.Value;
                }
                if (e.Column.FieldName == "Nem")
                    szemelyek[e.ListSourceRowIndex].Nem = Convert.ToInt32(e.Value);
            }
        }

        private void gridSzemely_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete and Backspace both lead to `DeleteUser`, which still asks for confirmation
            // first.
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
                DeleteUser();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SaveModifications();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteUser();
        }

        private void cardView1_CustomDrawCardCaption(object sender, CardCaptionCustomDrawEventArgs e)
        {
            // For a person flagged `Torolt`, the localized prefix text is used as a format string
            // with the name as argument {0}.
            if (szemelyek[e.RowHandle].Torolt)
                e.CardCaption = String.Format(Localization.Current.Get("$$DeletedPersonPrefix"), szemelyek[e.RowHandle].Nev);
            else
                e.CardCaption = szemelyek[e.RowHandle].Nev;
        }

        private void FormSzemely_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both the person list and the subaccount list are reloaded, so the caches reflect
            // whatever was written while the control was in use.
            DbCache.Current.szemelyList.RefreshList();
            DbCache.Current.bszlaList.RefreshList();
        }

        /// <summary>
        /// Runs only if at least one row is selected and the user confirms; the person removed is
        /// taken from the focused row's `SZ_ID`, not from every selected row.
        /// </summary>
        private void DeleteUser()
        {
            if (gridViewSzemely.SelectedRowsCount > 0)
                if (BudgetFunctions.Confirm(Localization.Current.Get("$$ConfirmDeleteUser"), 2))
                {
                    DataRow row = gridViewSzemely.GetFocusedDataRow();
                    if (DataModule.Current.DeleteUser(ValueFunctions.GetValueLong(row, "SZ_ID")))
                    {
                        DbCache.Current.szemelyList.RefreshList();
                        InitForm(FormOpenMode.omNone);
                        // Setting `DataSource` to null before assigning the same list instance
                        // again makes the grid drop its old binding and reread `szemelyek`.
                        gridSzemely.DataSource = null;
                        gridSzemely.DataSource = szemelyek;
                    }
                }
        }

        /// <summary>
        /// Walks the whole cache, not the filtered list. An `Id` of -1 marks a person not yet
        /// stored: stored persons are updated, including their `Torolt` flag, and new persons are
        /// inserted. A new person who is already flagged `Torolt` is skipped entirely.
        /// </summary>
        private void SaveModifications()
        {
            int id = 0;
            FbTransaction dbTran = null;

            try
            {
                dbTran = DataModule.Current.dbConn.BeginTransaction();

                foreach (Szemely szem in DbCache.Current.szemelyList)
                {
                    if (szem.Id != -1)
                    {
                        FbCommand cmd = new FbCommand(DataModule.Sql.SQL_UPDSZEMELY, DataModule.Current.dbConn, dbTran);
                        cmd.Parameters.AddWithValue("SZ_NEV", szem.Nev);
                        cmd.Parameters.AddWithValue("SZ_NEM", szem.Nem);
                        cmd.Parameters.AddWithValue("SZ_TOROLT", szem.Torolt);
                        cmd.Parameters.AddWithValue("SZ_ID", szem.Id);
                        cmd.ExecuteNonQuery();

                        // For a stored person flagged `Torolt`, their subaccounts are deleted in
                        // the same transaction as the update.
                        if (szem.Torolt)
                        {
                            // 2015.08.24 - Amikor a személy törlésre kerül, akkor azzal egyben törlődnek a hozzá kapcsolódó alszámlák is
                            cmd = new FbCommand(DataModule.Sql.SQL_DELSZEMELYBSZLA, DataModule.Current.dbConn, dbTran);
                            cmd.Parameters.AddWithValue("BSZLA_SZID", szem.Id);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else if (szem.Id == -1 && !szem.Torolt)
                    {
                        FbCommand cmd = new FbCommand(DataModule.Sql.SQL_INSSZEMELY, DataModule.Current.dbConn, dbTran);
                        cmd.Parameters.AddWithValue("SZ_NEV", szem.Nev);
                        cmd.Parameters.AddWithValue("SZ_NEM", szem.Nem);
                        cmd.Parameters.AddWithValue("SZ_SORREND", szem.Sorrend);
                        cmd.ExecuteNonQuery();

                        // Generator értékének növelése
                        id = DataModule.Current.GetGeneratorNextValue("GEN_SZEMELY_ID", dbTran);


                        // Alapértelmezett alszámla létrehozása
                        FbCommand cmdB = new FbCommand(DataModule.Sql.SQL_INSBSZLA, DataModule.Current.dbConn, dbTran);
                        // The default subaccount is linked to the id taken from `GEN_SZEMELY_ID`
                        // after the insert, with placeholder number and name, order -1 and
                        // currency HUF.
                        cmdB.Parameters.AddWithValue("BSZLA_SZID", id);
                        cmdB.Parameters.AddWithValue("BSZLA_SZAMLASZAM", "< Ismeretlen >");
                        cmdB.Parameters.AddWithValue("BSZLA_MEGNEVEZES", "< Ismeretlen >");
                        cmdB.Parameters.AddWithValue("BSZLA_SORREND", -1);
                        cmdB.Parameters.AddWithValue("BSZLA_DEVIZA", "HUF");
                        cmdB.ExecuteNonQuery();
                    }
                }

                // Commit happens only after every person is processed, so a failure at any point
                // leaves none of the changes stored.
                dbTran.Commit();
            }
            catch (Exception ex)
            {
                // `dbTran` is still null if `BeginTransaction` itself threw, so there is nothing
                // to roll back then.
                if (dbTran != null)
                {
                    dbTran.Rollback();
                }
                // The exception is not rethrown; callers get no signal of failure beyond this
                // message.
                XtraMessageBox.Show(String.Format(Localization.Current.Get("$$PersonSavingError"), ex.Message), "BudgetAtHome");
            }
        }

        private void gridViewSzemely_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.IsGetData)
                switch (e.Column.FieldName)
                {
                    case "KEP":
                        // The integer `KEP` column shows the `SZ_NEM` value of the `dtSzemely` row
                        // at the same list source index.
                        e.Value = ValueFunctions.GetValueInt(dtSzemely.Rows[e.ListSourceRowIndex], "SZ_NEM");
                        break;
                }
        }
    }
}
