/*
 * Shows the application's settings in a dialog, copies them into the editors, and writes them
 * back. The designer hides the tab headers, so the left list box is the only way to change page:
 * its selected index becomes the tab page index. LoadSettings fills the editors from
 * DataModule.Current.Settings. On OK, SaveSettings writes the editors back and persists them, and
 * the handler reloads the settings and refreshes the main form. The CheckedChanged handlers enable
 * or disable the controls that depend on each option.
 */
using BudgetAtHome.Classes;
using BudgetAtHome.Controls;
using BudgetAtHome.Model;
using BudgetAtHomeDesktop.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Data;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public partial class FormSettings : FormAlap
    {
        /// <summary>
        /// Holds the user table last bound to gridSzemely; each RefreshGridSzemely call replaces
        /// it.
        /// </summary>
        DataTable dtSzemely;

        public FormSettings()
        {
            InitializeComponent();
            // The CheckedChanged handlers are already attached at this point, so loading a value
            // that differs from the designer default also updates the enabled state of the
            // dependent controls.
            LoadSettings();
            xtraTab.SelectedTabPage = tabAltalanos;
            ((ListControl)listBoxItems).Focus();
        }

        public override void InitForm()
        {
            base.InitForm();
            Localization loc = Localization.Current;
            this.Text = loc.Get("$$Settings");
            // List entries map to tab pages by position, so they must stay in the same order as
            // xtraTab.TabPages.
            listBoxItems.Items.Clear();
            listBoxItems.Items.Add(loc.Get("$$General"));
            listBoxItems.Items.Add(loc.Get("$$YearViewSettings"));
            listBoxItems.Items.Add(loc.Get("$$Progression"));
            listBoxItems.Items.Add(loc.Get("$$OccasionalCost"));
            listBoxItems.Items.Add(loc.Get("$$Users"));
            listBoxItems.Items.Add(loc.Get("$$MainCategories"));
            listBoxItems.Items.Add(loc.Get("$$Categories"));
            gridViewSzemely.ViewCaption = loc.Get("$$Users");
            
        }


        private void listBoxItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 selects tabAltalanos, 5 selects tabFokategoriak and 6 selects tabKategoriak,
            // following the order in which the pages were added.
            xtraTab.SelectedTabPageIndex = ((ListControl)listBoxItems).SelectedIndex;
            if (xtraTab.SelectedTabPage == tabFokategoriak)
            {
                // The category lists are re-initialised every time their page is chosen, so they
                // show current data.
                ucListaFoKategoria.Init(ListaKategoriaNezet.Main);
                return;
            }
            if (xtraTab.SelectedTabPage == tabKategoriak)
            {
                ucListaKategoria.Init(ListaKategoriaNezet.Detail);
            }
        }


        public void LoadSettings()
        {
            Settings set = DataModule.Current.Settings;

            // Values other than 0, 1 or 2 leave the designer default, checkEves2, checked.
            switch (set.Evesnezet)
            {
                case 0:
                    checkEves1.Checked = true;
                    break;
                case 1:
                    checkEves2.Checked = true;
                    break;
                case 2:
                    checkEves3.Checked = true;
                    break;
            }
            // All three radios share RadioGroupIndex 4, so checking one clears the others; any
            // stored value other than 1 or 2 maps to the first row option.
            switch (set.EvesnezetEgyenlegSor)
            {
                case 1:
                    checkEgyenlegSor2.Checked = true;
                    break;
                case 2:
                    checkEgyenlegSor3.Checked = true;
                    break;
                default:
                    checkEgyenlegSor1.Checked = true;
                    break;
            }
            checkGongy.Checked = set.Gongyolt; 
            checkCompleteProgress.Checked = set.ShowProgress;
            checkSzemelyEgymas.Checked = set.SzemelyekEgymastLatjak;
            checkJelszoNelkul.Checked = set.Jelszonelkul;
            checkDisableSkin.Checked = set.DisableSkin;
            checkShowHighCosts.Checked = set.ShowHighCosts;
            trackBarHighCostsRate.Value = set.HighCostsRate;
            if (set.PhoneAutoSync)
            {
                checkPhoneAuto.Checked = true;
            }
            else
            {
                checkPhoneKezi.Checked = true;
            }

            checkShowGhostItem.Checked = DataModule.Current.Settings.ShowGhostItems;
            // The designer limits the spin editor to 1 through 24.
            spinOccasional.Value = DataModule.Current.Settings.GhostItemsMonths;

            checkUpdates.Checked = DataModule.Current.Settings.CheckUpdates;

            RefreshGridSzemely();
        }

        private void RefreshGridSzemely()
        {
            // Returns early when no data module exists yet, leaving the grid unbound.
            if (DataModule.Current == null) return;
            // The query result must include SZ_NEV, which the grid column shows, and SZ_ID, which
            // the double-click handler reads.
            dtSzemely = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETSZEMELY3);
            gridSzemely.DataSource = dtSzemely;
        }

        /// <summary>
        /// Inverse of the first switch in LoadSettings: if neither of the first two radios is
        /// checked, the result is 2.
        /// </summary>
        public int GetEvesNezetInt()
        {
            if (checkEves1.Checked)
            {
                return 0;
            }
            if (checkEves2.Checked)
            {
                return 1;
            }
            return 2;
        }


        public bool SaveSettings()
        {
            DataModule.Current.Settings.Evesnezet = GetEvesNezetInt();
            DataModule.Current.Settings.Gongyolt = checkGongy.Checked;
            DataModule.Current.Settings.ShowProgress = checkCompleteProgress.Checked;
            DataModule.Current.Settings.SzemelyekEgymastLatjak = checkSzemelyEgymas.Checked;
            DataModule.Current.Settings.Jelszonelkul = checkJelszoNelkul.Checked;
            DataModule.Current.Settings.DisableSkin = checkDisableSkin.Checked;
            DataModule.Current.Settings.PhoneAutoSync = checkPhoneAuto.Checked;
            DataModule.Current.Settings.ShowHighCosts = checkShowHighCosts.Checked;
            DataModule.Current.Settings.HighCostsRate = trackBarHighCostsRate.Value;
            // At most one of these radios is checked, because they share a radio group; if none
            // is, the stored value stays unchanged.
            if (checkEgyenlegSor1.Checked) DataModule.Current.Settings.EvesnezetEgyenlegSor = 0;
            if (checkEgyenlegSor2.Checked) DataModule.Current.Settings.EvesnezetEgyenlegSor = 1;
            if (checkEgyenlegSor3.Checked) DataModule.Current.Settings.EvesnezetEgyenlegSor = 2;

            DataModule.Current.Settings.ShowGhostItems = checkShowGhostItem.Checked;
            // The spin editor holds a decimal with no fraction, for example 6m, which becomes 6.
            DataModule.Current.Settings.GhostItemsMonths = Convert.ToInt32(spinOccasional.Value);

            DataModule.Current.Settings.CheckUpdates = checkUpdates.Checked;

            // The result of the data module's save decides whether btnOK_Click applies the
            // changes.
            return DataModule.Current.SaveSettings();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If saving fails, the dialog stays open and no message is shown.
            if (SaveSettings())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Localization.Current.Get("$$SavingSettingsSuccessful"), "BudgetAtHome");
                // Reloading reads back what was just saved, so the skin choice and the refreshes
                // below use the stored values.
                DataModule.Current.LoadSettings();

                if (DataModule.Current.Settings.DisableSkin)
                {
                    FormMain.Current.DisableSkins();
                }
                else
                {
                    FormMain.Current.EnableSkins();
                }
                DbCache.Current.RefreshAllDataList();
                FormMain.Current.InitUserButtons();
                FormMain.Current.RefreshActualView();
                // Setting DialogResult closes the modal dialog with OK.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Selecting index 0 raises SelectedIndexChanged, which shows the general page.
        /// </summary>
        private void FormSettings_Shown(object sender, EventArgs e)
        {
            ((ListControl)listBoxItems).Focus();
            ((ListControl)listBoxItems).SelectedIndex = 0;
        }

        private void btnUjSzemely_Click(object sender, EventArgs e)
        {
            FormSzemelySzerk form = new FormSzemelySzerk();
            // An id of -1 together with omInsert opens the editor for a new user.
            form.InitForm(-1, FormOpenMode.omInsert, checkJelszoNelkul.Checked);
            // The grid is re-queried for every dialog result except None.
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.None)
            {
                RefreshGridSzemely();
            }
        }

        private void gridSzemely_DoubleClick(object sender, EventArgs e)
        {
            // Returns null when no row is focused, so a double-click on an empty grid does
            // nothing.
            DataRow row = gridViewSzemely.GetFocusedDataRow();
            if (row != null)
            {
                FormSzemelySzerk form = new FormSzemelySzerk();
                form.InitForm(ValueFunctions.GetValueInt(row, "SZ_ID"), FormOpenMode.omEdit, checkJelszoNelkul.Checked);
                form.ShowDialog();
                RefreshGridSzemely();
            } 
        }

        /// <summary>
        /// Shared by cb1 to cb4; each button's Tag, "1" to "4", becomes the category list filter.
        /// </summary>
        private void cb1_CheckedChanged(object sender, EventArgs e)
        {
            ucListaKategoria.Filter = Convert.ToInt32((sender as CheckButton).Tag);
        }

        /// <summary>
        /// Clicking the description text selects the radio button it describes.
        /// </summary>
        private void labelControl16_Click(object sender, EventArgs e)
        {
            checkPhoneAuto.Checked = true;
        }

        private void labelControl15_Click(object sender, EventArgs e)
        {
            checkPhoneKezi.Checked = true; 
        }

        private void checkShowHighCosts_CheckedChanged(object sender, EventArgs e)
        {
            // The slider and its explanation are usable only while high-cost highlighting is on.
            labelShowHighCostsInfo.Enabled = checkShowHighCosts.Checked;
            trackBarHighCostsRate.Enabled = checkShowHighCosts.Checked;
            pictureEdit1.Enabled = checkShowHighCosts.Checked; 
        }

        private void checkShowGhostItem_CheckedChanged(object sender, EventArgs e)
        {
            // The month count and its captions are greyed out while ghost items are off.
            labelShowGhostItemInfo.Enabled = checkShowGhostItem.Checked;
            labelShowGhostItemCaption1.Enabled = checkShowGhostItem.Checked;
            labelShowGhostItemCaption2.Enabled = checkShowGhostItem.Checked;
            spinOccasional.Enabled = checkShowGhostItem.Checked;
            pictureEdit2.Enabled = checkShowGhostItem.Checked;
        }

        private void checkCompleteProgress_CheckedChanged(object sender, EventArgs e)
        {
            // The explanation and preview image follow the progress checkbox.
            labelControl6.Enabled = checkCompleteProgress.Checked;
            pictureEdit3.Enabled = checkCompleteProgress.Checked;
        }
    }
}
