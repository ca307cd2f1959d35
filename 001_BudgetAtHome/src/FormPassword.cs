/*
 * Password-change dialog for one user. The constructor stores the user id and, when the
 * no-password setting is on, disables the old-password field. Clicking OK runs CheckForm and then
 * Save, and the form closes only when both succeed. CheckForm checks that both new entries are
 * filled, that the old password matches the stored one (only while its field is enabled), and that
 * the new entries agree. Save writes the no-password setting as 0 and the new password in one
 * Firebird transaction, then reloads the settings.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;
using BudgetAtHomeDesktop.Common;
using BudgetAtHome.Classes;

namespace BudgetAtHome
{
    /// <summary>
    /// Jelszóváltoztató ablak
    /// </summary>
    public class FormPassword : FormAlap
    {
        /// <summary>
        /// Set once in the constructor; it selects whose password CheckForm reads and Save updates.
        /// </summary>
        private int UserId;

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Designer 
        /// </summary>
        public FormPassword(FormMain fMain, int pUserId)
        {
            //Required by the Windows Form Designer
            InitializeComponent();

            UserId = pUserId;

            // With the no-password setting on, the old-password field is disabled, and CheckForm
            // skips the old-password comparison because it tests eOldPass.Enabled.
            if (DataModule.Current.Settings.Jelszonelkul)
            {
                lOldPass.Enabled = false;
                eOldPass.Enabled = false;
            }

            // Localized texts replace the designer placeholders; the old-password prompt keeps its
            // designer text.
            this.Text = Localization.Current.Get("$$ChangePassword");
            eNewPass.Properties.NullValuePrompt = Localization.Current.Get("$$NewPassword");
            eNewPass2.Properties.NullValuePrompt = Localization.Current.Get("$$NewPasswordAgain");
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private TextEdit eOldPass;
        private LabelControl lOldPass;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private TextEdit eNewPass;
        private LabelControl lNewPass;
        private TextEdit eNewPass2;
        private LabelControl lNewPass2;
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.eOldPass = new TextEdit();
            this.lOldPass = new LabelControl();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.eNewPass = new TextEdit();
            this.lNewPass = new LabelControl();
            this.eNewPass2 = new TextEdit();
            this.lNewPass2 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.eOldPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eNewPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eNewPass2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // eOldPass
            // 
            this.eOldPass.EditValue = "";
            this.eOldPass.Location = new System.Drawing.Point(144, 9);
            this.eOldPass.Name = "eOldPass";
            this.eOldPass.Properties.MaxLength = 30;
            this.eOldPass.Properties.NullValuePrompt = "Az Ön régi jelszava";
            this.eOldPass.Properties.NullValuePromptShowForEmptyValue = true;
            this.eOldPass.Properties.PasswordChar = '*';
            this.eOldPass.Properties.UseSystemPasswordChar = true;
            this.eOldPass.Size = new System.Drawing.Size(200, 20);
            this.eOldPass.TabIndex = 0;
            this.eOldPass.EditValueChanged += new EventHandler(this.eOldPass_EditValueChanged);
            // 
            // lOldPass
            // 
            this.lOldPass.Location = new System.Drawing.Point(12, 12);
            this.lOldPass.Name = "lOldPass";
            this.lOldPass.Size = new System.Drawing.Size(74, 13);
            this.lOldPass.TabIndex = 8;
            this.lOldPass.Tag = "1";
            this.lOldPass.Text = "$$OldPassword";

            //
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(178, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "$$Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((AnchorStyles)(AnchorStyles.Bottom));
            this.btnOK.Location = new System.Drawing.Point(97, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "$$OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            // 
            // eNewPass
            // 
            this.eNewPass.EditValue = "";
            this.eNewPass.Location = new System.Drawing.Point(144, 35);
            this.eNewPass.Name = "eNewPass";
            this.eNewPass.Properties.MaxLength = 30;
            this.eNewPass.Properties.NullValuePrompt = "Az Ön új jelszava";
            this.eNewPass.Properties.NullValuePromptShowForEmptyValue = true;
            this.eNewPass.Properties.PasswordChar = '*';
            this.eNewPass.Properties.UseSystemPasswordChar = true;
            this.eNewPass.Size = new System.Drawing.Size(200, 20);
            this.eNewPass.TabIndex = 1;
            this.eNewPass.EditValueChanged += new EventHandler(this.eNewPass_EditValueChanged);
            // 
            // lNewPass
            // 
            this.lNewPass.Location = new System.Drawing.Point(12, 38);
            this.lNewPass.Name = "lNewPass";
            this.lNewPass.Size = new System.Drawing.Size(79, 13);
            this.lNewPass.TabIndex = 10;
            this.lNewPass.Tag = "2";
            this.lNewPass.Text = "$$NewPassword";
            // 
            // eNewPass2
            // 
            this.eNewPass2.EditValue = "";
            this.eNewPass2.Location = new System.Drawing.Point(144, 61);
            this.eNewPass2.Name = "eNewPass2";
            this.eNewPass2.Properties.MaxLength = 30;
            this.eNewPass2.Properties.NullValuePrompt = "Az Ön új jelszava még egyszer";
            this.eNewPass2.Properties.NullValuePromptShowForEmptyValue = true;
            this.eNewPass2.Properties.PasswordChar = '*';
            this.eNewPass2.Properties.UseSystemPasswordChar = true;
            this.eNewPass2.Size = new System.Drawing.Size(200, 20);
            this.eNewPass2.TabIndex = 2;
            this.eNewPass2.EditValueChanged += new EventHandler(this.eNewPass2_EditValueChanged);
            // 
            // lNewPass2
            // 
            this.lNewPass2.Location = new System.Drawing.Point(12, 64);
            this.lNewPass2.Name = "lNewPass2";
            this.lNewPass2.Size = new System.Drawing.Size(106, 13);
            this.lNewPass2.TabIndex = 12;
            this.lNewPass2.Tag = "3";
            this.lNewPass2.Text = "$$NewPasswordAgain";
            // 
            // FormPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 130);
            this.Controls.Add(this.eNewPass2);
            this.Controls.Add(this.lNewPass2);
            this.Controls.Add(this.eNewPass);
            this.Controls.Add(this.lNewPass);
            this.Controls.Add(this.eOldPass);
            this.Controls.Add(this.lOldPass);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FormPassword";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "$$ChangePassword";
            ((System.ComponentModel.ISupportInitialize)this.eOldPass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.eNewPass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.eNewPass2.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // && short-circuits, so Save runs only after CheckForm passes. On any failure the
            // dialog stays open for correction.
            if (CheckForm() && Save())
            {
                this.Close();
            }
        }

        private void eOldPass_EditValueChanged(object sender, System.EventArgs e)
        {
            // Clears the label's error once the field has text; emptying the field again does not
            // bring the error back.
            if (eOldPass.Text.Length > 0)
            {
                CancelError(lOldPass);
            }
        }

        private void eNewPass_EditValueChanged(object sender, System.EventArgs e)
        {
            if (eNewPass.Text.Length > 0)
            {
                CancelError(lNewPass);
            }
        }

        private void eNewPass2_EditValueChanged(object sender, System.EventArgs e)
        {
            if (eNewPass2.Text.Length > 0)
            {
                CancelError(lNewPass2);
            }
        }

        /// <summary>
        /// Ellenõrzi az ûrlap adatait
        /// </summary>
        private bool CheckForm()
        {
            bool Error = false;

            // The stored password is fetched up front, even when validation stops on an empty
            // field.
            var OldPass = DbCache.Current.szemelyList.GetActualPass(DataModule.Current, UserId);

            // else-if reports only the first empty field: if both are empty, only eNewPass is
            // flagged.
            if (eNewPass.Text.Length == 0)
            {
                ShowErrorPosition(lNewPass, Localization.Current.Get("$$PleaseEnterNewPassword"));
                eNewPass.Focus();
                Error = true;
            }
            else if (eNewPass2.Text.Length == 0)
            {
                ShowErrorPosition(lNewPass2, Localization.Current.Get("$$PleaseEnterNewPasswordAgain"));
                eNewPass2.Focus();
                Error = true;
            }

            // The old-password and match checks run only after both new fields are filled. If the
            // old password is wrong and the new entries also differ, only the old-password error
            // is shown.
            if (!Error)
            {
                // Plain string comparison of the stored value with the typed text; it is skipped
                // entirely while the field is disabled.
                if (OldPass != eOldPass.Text && eOldPass.Enabled)
                {
                    ShowErrorPosition(lOldPass, Localization.Current.Get("$$PreviousPasswordWrong"));
                    eOldPass.Focus();
                    Error = true;
                }
                else if (eNewPass.Text != eNewPass2.Text)
                {
                    ShowErrorPosition(lNewPass, Localization.Current.Get("$$NewPasswordNotMatch"));
                    ShowErrorPosition(lNewPass2, Localization.Current.Get("$$NewPasswordNotMatch"));
                    eNewPass.Focus();
                    Error = true;
                }
            }


            return !Error;
        }

        /// <summary>
        /// Adatok mentése
        /// </summary>
        private bool Save()
        {
            FbTransaction trans = null;
            bool Result = false;

            try
            {
                // The setting write and the password update share this ReadCommitted transaction,
                // so they commit or roll back together.
                trans = DataModule.Current.dbConn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                // Storing 0 turns the no-password setting off, because the user now has a
                // password.
                DataModule.Current.SaveIntSetting(trans, "JELSZONELKUL", 0);

                FbCommand cm = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_UPDPASS, DataModule.Current.dbConn, trans);
                cm.Parameters.AddWithValue("P_PASS", eNewPass.Text);
                cm.Parameters.AddWithValue("PID", UserId);
                cm.ExecuteNonQuery();
                cm.Dispose();

                trans.Commit();
                // Reloading after the commit refreshes Settings.Jelszonelkul, which the
                // constructor reads the next time the dialog opens.
                DataModule.Current.LoadSettings();
                Result = true;
            }
            catch (Exception e)
            {
                // trans is still null if BeginTransaction itself threw, so rollback is skipped
                // then. Result stays false and the dialog remains open.
                if (trans != null) trans.Rollback();

                XtraMessageBox.Show(Localization.Current.Get("$$ErrorSavingPassword") + e.ToString(), "BudgetAtHome");
            }
            return Result;
        }
    }
}
