/*
 * Login dialog that opens on a logo page and shows the user lookup and password box once
 * SwitchToLogin is called. OK closes it with DialogResult.OK only when CheckPass succeeds: either
 * the typed text equals the stored password of the selected person, or DisablePassword was called
 * earlier. The person list is loaded into szoTemp on the Shown event, and the selection and
 * password check read from that list. Callers read the chosen id through GetLoggedUserId.
 */
using BudgetAtHome.Classes;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public partial class FormLogin : FormAlap
    {
        /// <summary>
        /// Null until the form is shown, so GetSelectedSzemelyId and CheckPass need
        /// InitSzemelyLookup to have run first.
        /// </summary>
        private SzemelyList szoTemp = null;
        /// <summary>
        /// When true, CheckPass accepts any input.
        /// </summary>
        private bool disabledPassword = false;

        public FormLogin()
        {
            InitializeComponent();

            // The designer texts hold $$ keys, which are translated here.
            Localization loc = Localization.Current;
            leFelhasznalo.Properties.NullText = loc.Get("$$Unknown");
            Text = loc.Get("$$LoginCaption");
        }

        #region Events

        /// <summary>
        /// Answers with the Id or Nev of the list row at e.RecordIndex; any other field name leaves
        /// e.Value unchanged.
        /// </summary>
        private void leFelhasznalo_GetNotInListValue(object sender, DevExpress.XtraEditors.Controls.GetNotInListValueEventArgs e)
        {
            if (e.FieldName == "Id")
            {
                e.Value = szoTemp[e.RecordIndex].Id;
            }
            if (e.FieldName == "Nev")
            {
                e.Value = szoTemp[e.RecordIndex].Nev;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckPass())
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show(Localization.Current.Get("$$WrongPassword"));
                ePass.Focus();
            }
        }

        private void ePass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOK_Click(sender, EventArgs.Empty);
            }
        }

        private void FormLogin_Shown(object sender, EventArgs e)
        {
            // Loading here rather than in the constructor rereads the list each time the form is
            // shown.
            InitSzemelyLookup();
            if (ePass.CanFocus)
            {
                ePass.Focus();
            }
        }

        public void InitSzemelyLookup()
        {
            szoTemp = new SzemelyList();
            szoTemp.RefreshList();

            leFelhasznalo.Properties.DataSource = szoTemp;
            leFelhasznalo.Properties.DisplayMember = "Nev";
            leFelhasznalo.Properties.ValueMember = "Id";
            // Sizes the popup to the whole list, so three people give three rows.
            leFelhasznalo.Properties.DropDownRows = szoTemp.Count;
            leFelhasznalo.Properties.NullText = Localization.Current.Get("$$Unknown");
            if (szoTemp.Count >= 1)
            {
                // This replaces any value set earlier through SetLoggedUserId whenever the list is
                // not empty.
                leFelhasznalo.EditValue = DataModule.Current.FirstSzemelyId;
            }
            if (szoTemp.Count == 1)
            {
                // With exactly one person the lookup is locked, so that person is always used.
                leFelhasznalo.Enabled = false;
            }
            if (ePass.CanFocus)
            {
                ePass.Focus();
            }
        }
        #endregion

        private int GetSelectedSzemelyId()
        {
            Szemely actualSzemely = null;
            if (leFelhasznalo.EditValue != null)
            {
                actualSzemely = szoTemp.GetSzemelyObjectById(Convert.ToInt32(leFelhasznalo.EditValue));
            }

            if (actualSzemely != null)
            {
                return actualSzemely.Id;
            }
            // -1 means no selection, or an id missing from the list.
            return -1;
        }

        private Boolean CheckPass()
        {
            if (disabledPassword)
            {
                return true;
            }
            else
            {
                // The selected id, even -1, is passed on as is, and the typed text must match the
                // stored text exactly.
                String pass = szoTemp.GetActualPass(DataModule.Current, GetSelectedSzemelyId());
                return pass == ePass.Text;
            }
        }

        public int GetLoggedUserId()
        {
            return GetSelectedSzemelyId();
        }

        public void SetLoggedUserId(int pId)
        {
            leFelhasznalo.EditValue = pId;
        }

        private void leFelhasznalo_EditValueChanged(object sender, EventArgs e)
        {
            lPass.Enabled = !disabledPassword;
            ePass.Enabled = !disabledPassword;
        }

        public void DisablePassword()
        {
            disabledPassword = true;
            lPass.Visible = false;
            ePass.Visible = false;
            // SwitchToLogin sets the height to 154, so calling it after this undoes the shrink.
            Height = 124;
        }

        public void SwitchToLogin()
        {
            xtraTabControl.SelectedTabPage = xtraTabLogin;
            // Disabling the logo page keeps it from being selected again. The height grows from 81
            // to fit the login page.
            xtraTabLogo.PageEnabled = false;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Height = 154;
        }
    }
}
