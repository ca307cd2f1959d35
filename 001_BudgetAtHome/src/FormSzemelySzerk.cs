/*
 * Creates or edits one person in a modal dialog, along with their password. InitForm must be
 * called before the dialog is shown: it stores the id, open mode and no-password flag, shows
 * Delete only in edit mode, and in edit mode loads the stored values. OK runs Check and then
 * SaveForm, which writes all rows in one transaction. Delete removes the person, and if that
 * person is the logged-in user it ends the process.
 */
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using static BudgetAtHome.FormAlap;

namespace BudgetAtHome {
    public partial class FormSzemelySzerk : FormAlap {
        #region Fields

        /// <summary>
        /// On insert, SaveForm replaces this with a generator value. It is also written as the sort
        /// order.
        /// </summary>
        int Id;
        /// <summary>
        /// When true, both password fields are disabled, and Check then skips its password rules
        /// because it tests ePass1.Enabled.
        /// </summary>
        bool JelszoNelkul;

        #endregion
        public FormSzemelySzerk() {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the form
        /// </summary>
        /// <param name="pId">Id</param>
        /// <param name="pOpenMode">Open mode</param>
        /// <param name="pJelszoNelkul">No password</param>
        public void InitForm( int pId, FormOpenMode pOpenMode, bool pJelszoNelkul ) {
            Id = pId;
            // SaveForm reads openMode to decide whether to generate an id and run the extra
            // insert.
            openMode = pOpenMode;
            JelszoNelkul = pJelszoNelkul;

            btnDelete.Visible = (pOpenMode == FormOpenMode.omEdit);
            ePass1.Enabled = ! JelszoNelkul;
            ePass2.Enabled = ! JelszoNelkul;

            // In insert mode the fields keep their designer defaults: empty text with ce1 checked.
            if( pOpenMode == FormOpenMode.omEdit ) {
                LoadData();
            }
        }

        /// <summary>
        /// Loads the data
        /// </summary>
        public void LoadData() {
            DataTable dbRead = DataModule.Current.GetDataTableBySql( BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETSZEMELY2,
                new BudgetFbParameter( "ID", FbDbType.BigInt, Id ) );

            // The query must return a row for Id, and only the first row is read.
            eNev.Text = dbRead.Rows[0].GetValue( "SZ_NEV" );
            ePass1.Text = dbRead.Rows[0].GetValue( "P_PASS" );
            // Copying the password into the confirmation field makes Check's match test pass
            // unless the user edits one of them.
            ePass2.Text = ePass1.Text;

            // An SZ_NEM of 0 checks ce1 and any other value checks ce2, the inverse of GetNem.
            if( dbRead.Rows[0].GetValueInt( "SZ_NEM" ) == 0 ) {
                ce1.Checked = true;
            } else {
                ce2.Checked = true;
            }
        }

        /// <summary>
        /// Checks form items
        /// </summary>
        /// <returns>Returns true if everything is correct</returns>
        public bool Check() {
            bool Result = true;

            // At most one message is shown per call, and a name of only spaces counts as empty.
            if( eNev.Text.Trim() == string.Empty ) {
                Result = false;
                XtraMessageBox.Show( Localization.Current.Get( "$$PleaseEnterName" ), "BudgetAtHome" );
            } else {
                // The empty test trims, but the match test does not: " a" and "a" are both
                // non-empty yet fail to match.
                if( ( ePass1.Text.Trim() == String.Empty || ePass2.Text.Trim() == String.Empty ) && ePass1.Enabled ) {
                    Result = false;
                    XtraMessageBox.Show( Localization.Current.Get( "$$PleaseEnterPassword" ), "BudgetAtHome" );
                } else if( ePass1.Text != ePass2.Text && ePass1.Enabled ) {
                    Result = false;
                    XtraMessageBox.Show( Localization.Current.Get( "$$PasswordsDontMatch" ), "BudgetAtHome" );
                }
            }

            return Result;
        }

        /// <summary>
        /// Save form
        /// </summary>
        /// <returns>Returns true if successful</returns>
        public bool SaveForm() {
            bool Result = true;
            FbTransaction tr = null;

            try {
                // All three commands share tr, so a failure in any of them rolls back the others.
                tr = DataModule.Current.dbConn.BeginTransaction( IsolationLevel.ReadCommitted );

                if( openMode == FormOpenMode.omInsert ) {
                    // If saving then fails, Id keeps this generated value, and a retry draws a new
                    // one because openMode is still insert.
                    Id = DataModule.Current.GetGeneratorNextValue( "GEN_SZEMELY_ID", tr );
                }

                FbCommand dbCmd = new FbCommand( BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSUPDSZEMELY, DataModule.Current.dbConn, tr );
                dbCmd.Parameters.AddWithValue( "SZ_ID", Id );
                dbCmd.Parameters.AddWithValue( "SZ_NEV", eNev.Text );
                dbCmd.Parameters.AddWithValue( "SZ_SORREND", Id );
                dbCmd.Parameters.AddWithValue( "SZ_NEM", GetNem() );
                dbCmd.ExecuteNonQuery();

                FbCommand dbCmdPass = new FbCommand( BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSUPDPASS, DataModule.Current.dbConn, tr );
                dbCmdPass.Parameters.AddWithValue( "P_SZEMELYID", Id );
                // This runs even with the password fields disabled, writing the loaded value or an
                // empty string.
                dbCmdPass.Parameters.AddWithValue( "P_PASS", ePass1.Text );
                dbCmdPass.ExecuteNonQuery();

                if( openMode == FormOpenMode.omInsert ) {
                    // Only a newly inserted person gets this SQL_INSBSZLA row, with empty text
                    // fields and "HUF".
                    FbCommand dbCmdSzla = new FbCommand( BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSBSZLA, DataModule.Current.dbConn, tr );
                    dbCmdSzla.Parameters.AddWithValue( "BSZLA_SZID", Id );
                    dbCmdSzla.Parameters.AddWithValue( "BSZLA_SZAMLASZAM", string.Empty );
                    dbCmdSzla.Parameters.AddWithValue( "BSZLA_MEGNEVEZES", string.Empty );
                    dbCmdSzla.Parameters.AddWithValue( "BSZLA_SORREND", Id );
                    dbCmdSzla.Parameters.AddWithValue( "BSZLA_DEVIZA", "HUF" );
                    dbCmdSzla.ExecuteNonQuery();
                }

                tr.Commit();

            } catch( Exception ex ) {
                // The full exception text is shown, and because btnOK_Click only sets OK on
                // success, the dialog stays open.
                Result = false;

                if( tr != null ) {
                    tr.Rollback();
                }

                XtraMessageBox.Show( string.Format( Localization.Current.Get( "$$ErrorWhileSavingUser" ), ex.ToString() ), "BudgetAtHome" );
            }

            return Result;
        }

        /// <summary>
        /// Returns the selected gender
        /// </summary>
        /// <returns>0 if the first option is checked, otherwise 1</returns>
        private int GetNem() {
            return ce1.Checked ? 0 : 1;
        }

        #region Events
        private void btnDelete_Click( object sender, EventArgs e ) {
            string Msg = Localization.Current.Get( "$$ConfirmDeleteUser" );

            // Deleting the logged-in user uses a different confirmation text.
            if( Id == FormMain.Current.LoggedUserId ) {
                Msg = Localization.Current.Get( "$$ConfirmDeleteYourself" );
            }

            if( BudgetFunctions.Confirm( Msg ) ) {
                DataModule.Current.DeleteUser( Id );

                // For the logged-in user, Aborting is set on FormMain.Current and the process
                // exits with code 0 instead of returning a dialog result.
                if( Id == FormMain.Current.LoggedUserId ) {
                    XtraMessageBox.Show( Localization.Current.Get( "$$UserDeletingSuccessfulDoRestart" ), "BudgetAtHome" );
                    DialogResult = DialogResult.None;
                    FormMain.Current.Aborting = true;
                    Environment.Exit(0);
                } else {
                    DialogResult = DialogResult.OK;
                }
            }
        }

        private void btnOK_Click( object sender, EventArgs e ) {
            // Saving happens only after validation passes, and OK closes the dialog only when the
            // save succeeds.
            if( Check() ) {
                if( SaveForm() ) {
                    DialogResult = DialogResult.OK;
                }
            }
        }
        #endregion
    }
}
