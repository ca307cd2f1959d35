/*
 * Edits a record of one of two kinds, chosen by mode: mode 0 stores a name and an icon position,
 * and mode 1 stores a name and the id of a chosen parent entry. InitForm must run after the
 * constructor and before the dialog is shown. It sets the open mode, id and mode, fills the
 * gallery, and for edits preloads the name and the checked item. Gallery clicks keep
 * selectedCategoryIndex in step with the checked item. btnOK_Click runs CheckForm, then SaveForm
 * inside one Firebird transaction.
 */
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BudgetAtHome
{
    public partial class FormFoKatSzerk : DevExpress.XtraEditors.XtraForm
    {
        public FormFoKatSzerk()
        {
            InitializeComponent();
            // The window icon comes from the icon associated with the running executable, not from
            // a form resource.
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }
        /// <summary>
        /// Call once per instance: every call adds another group to the gallery, and later lookups
        /// use only the newest group held in groupMain.
        /// </summary>
        public void InitForm(FormOpenMode pOpenMode, long pId, int pMode)
        {
            int categoryIndex = -1;
            DataTable dt = null;
            fom = pOpenMode;
            // Convert.ToInt32 throws OverflowException if pId is outside the int range, before the
            // gallery is filled.
            id = Convert.ToInt32(pId);
            mode = pMode;
            Localization lc = Localization.Current;
            btnOK.Text = lc.Get("$$OK");
            btnCancel.Text = lc.Get("$$Cancel");
            // Any mode other than 0 takes the else branch and gets the mode 1 texts.
            if (mode == 0)
            {
                this.Text = lc.Get("$$MainCategory");
                labelControl1.Text = lc.Get("$$NameOfMainCategory");
                labelControl2.Text = lc.Get("$$IconOfMainCategory");
            }
            else
            {
                this.Text = lc.Get("$$Category");
                labelControl1.Text = lc.Get("$$NameOfCategory");
                labelControl2.Text = lc.Get("$$BelongsToThisMainCategory");
            }

            //Kép lista feltöltése
            rmBigCategories = ResourceHelper.GetRmCategories();
            groupMain = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            groupMain.Caption = "";
            gcKategoria.Gallery.Groups.Add(groupMain);
            selectedCategoryIndex = -1;
            if ((fom == FormOpenMode.omInsert) && (mode == 0))
            {
                FormMain.Current.FillGalleryGroupAllResouce(rmBigCategories, groupMain);
            }

            if (fom == FormOpenMode.omEdit)
            {
                if (mode == 0)
                {
                    // The stored KI_KEPINDEX is used directly as the item position, matching
                    // SaveForm, which writes the position back; a value of 4 checks the fifth
                    // item.
                    FormMain.Current.FillGalleryGroupAllResouce(rmBigCategories, groupMain);

                    dt = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETKATEGORIARESZL, "KI_ID", id);

                    // With no row found, the name stays empty and nothing is checked, so CheckForm
                    // stops at the name.
                    if (dt.Rows.Count > 0)
                    {
                        eMegnevezes.Text = (string)dt.Rows[0]["KI_MEGNEVEZES"];
                        groupMain.Items[Convert.ToInt32(dt.Rows[0]["KI_KEPINDEX"])].Checked = true;
                        selectedCategoryIndex = Convert.ToInt32(dt.Rows[0]["KI_KEPINDEX"]);
                    }
                }
                else
                {
                    // In mode 1, items are looked up by their Tag, which holds a parent id, not by
                    // their position.
                    FormMain.Current.FillGalleryGroup(rmBigCategories, groupMain, "");

                    dt = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETKTGTIPUS, "KT_ID", id);

                    if (dt.Rows.Count > 0)
                    {
                        eMegnevezes.Text = (string)dt.Rows[0]["KT_MEGNEVEZES"];
                        categoryIndex = FindFoKategoriaIdIndex(Convert.ToInt32(dt.Rows[0]["KT_KATEGORIAINDEX"]));
                        // If the stored parent id has no item, nothing is checked and
                        // selectedCategoryIndex stays -1.
                        if (categoryIndex > -1)
                        {
                            groupMain.Items[categoryIndex].Checked = true;
                            selectedCategoryIndex = categoryIndex;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Linear search that returns the position of the first item whose Tag converts to
        /// pFoKatId, or -1. Setting i to Count ends the loop after the first match. Example: tags
        /// 5, 8, 12 and pFoKatId 8 give 1.
        /// </summary>
        private int FindFoKategoriaIdIndex(int pFoKatId)
        {
            int result = -1;
            for (int i = 0; i < groupMain.Items.Count; i++)
            {
                if (Convert.ToInt32(groupMain.Items[i].Tag) == pFoKatId)
                {
                    result = i;
                    i = groupMain.Items.Count;
                }
            }
            return result;
        }
        /// <summary>
        /// The name is checked first, so at most one message is shown. A name of only spaces
        /// passes, since IsNullOrEmpty does not trim.
        /// </summary>
        private bool CheckForm()
        {
            bool result = true;
            if (String.IsNullOrEmpty(eMegnevezes.Text))
            {
                result = false;
                DevExpress.XtraEditors.XtraMessageBox.Show(Localization.Current.Get("$$PleaseFillTheNameField"));
            }
            else if (selectedCategoryIndex == -1)
            {
                result = false;
                DevExpress.XtraEditors.XtraMessageBox.Show(Localization.Current.Get("$$PleaseChooseAnIcon"));
            }
            return result;
        }
        private bool SaveForm()
        {
            bool result = true;
            FbTransaction tr = null;
            // The message is picked before the transaction starts, so a failure at any step
            // reports under the right mode.
            string errorText = Localization.Current.Get("$$ErrorSavingMainCategory");
            try
            {
                if (mode == 1)
                {
                    errorText = Localization.Current.Get("$$ErrorSavingCategory");
                }

                tr = DataModule.Current.dbConn.BeginTransaction();

                if (mode == 0)
                {
                    if (fom == FormOpenMode.omInsert)
                    {
                        // New records take their id from GetGeneratorNextValue, given the
                        // transaction; edits reuse the id passed to InitForm.
                        selectedKtgId = DataModule.Current.GetGeneratorNextValue("GEN_KATEGORIAINDEX_ID", tr);
                    }
                    else
                    {
                        selectedKtgId = id;
                    }

                    FbCommand cmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_IUFOKATEGORIA, DataModule.Current.dbConn, tr);

                    cmd.Parameters.AddWithValue("KI_ID", selectedKtgId);
                    cmd.Parameters.AddWithValue("KI_MEGNEVEZES", eMegnevezes.Text);
                    cmd.Parameters.AddWithValue("KI_KEPINDEX", selectedCategoryIndex);
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    FbCommand cmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_UPDKTGTIPUS2, DataModule.Current.dbConn, tr);

                    cmd.Parameters.AddWithValue("KT_MEGNEVEZES", eMegnevezes.Text);
                    // Saves the Tag of the checked item, which is the parent id, not its position;
                    // CheckForm has already ensured selectedCategoryIndex is not -1.
                    cmd.Parameters.AddWithValue("KT_KATEGORIAINDEX", Convert.ToInt32(groupMain.Items[selectedCategoryIndex].Tag));
                    cmd.Parameters.AddWithValue("KT_ID", id);
                    cmd.ExecuteNonQuery();
                }
                tr.Commit();
                // The cached list is reloaded only after a successful commit.
                DataModule.Current.ReloadFoKategoria();
            }
            catch (Exception ex)
            {
                result = false;
                // tr is null when BeginTransaction itself threw, and Rollback is skipped then.
                if (tr != null) tr.Rollback();
                DevExpress.XtraEditors.XtraMessageBox.Show(errorText + "\n" + ex.Message, "BudgetAtHome");
            }
            return result;
        }

        #region Events
        /// <summary>
        /// Does the same as a single click: clears every check, records the position and checks the
        /// clicked item, so only that item stays checked.
        /// </summary>
        private void gcKategoria_Gallery_ItemDoubleClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            foreach (DevExpress.XtraBars.Ribbon.GalleryItem gi in groupMain.Items)
            {
                gi.Checked = false;
            }
            selectedCategoryIndex = groupMain.Items.IndexOf(e.Item);
            e.Item.Checked = true;
        }
        /// <summary>
        /// DialogResult is set only when validation and saving both succeed; otherwise the dialog
        /// stays open for correction.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckForm())
            {
                if (SaveForm())
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }
        /// <summary>
        /// IndexOf gives the item's position in groupMain, which SaveForm and InitForm rely on.
        /// </summary>
        private void galleryControlGallery1_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            foreach (DevExpress.XtraBars.Ribbon.GalleryItem gi in groupMain.Items)
            {
                gi.Checked = false;
            }
            selectedCategoryIndex = groupMain.Items.IndexOf(e.Item);
            e.Item.Checked = true;
        }
        #endregion
    }
}
