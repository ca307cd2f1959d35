/*
 * Lets the user pick either a new category from a gallery or an existing one from a grid filled
 * from the database. InitForm must run before the form is shown: it loads col, builds the gallery
 * group through FormMain.Current.FillGalleryGroup and sets up the images for the grid's picture
 * column. Both grid columns are unbound, so CustomUnboundColumnData reads each row from whichever
 * list is the grid's current DataSource, col or the colFiltered list that the search box swaps in.
 * A double-click on the gallery sets selectedCategoryIndex, and one on the grid sets
 * selectedKtgTipusId; each resets the other field to -1 and sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BudgetAtHome;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using DevExpress.Data;

namespace BudgetAtHome
{
    /// <summary>
    /// KategÃ³ria vÃ¡lasztÃ¡sÃ¡ra szolgÃ¡lÃ³ form osztÃ¡lya
    /// </summary>
    public partial class FormKatValaszt : XtraForm
    {
        /// <summary>
        /// Set by InitForm and passed unchanged to col.RefreshList.
        /// </summary>
        private int formmode; //on- vagy (Ã¡rvÃ©nyfÃ¶ltÃ¼ltÃ©si) offline mÃ³d
        /// <summary>
        /// Feeds the gallery group, both in InitForm and on every search change.
        /// </summary>
        private ResourceManager rmBigCategories;
        /// <summary>
        /// Supplies the small images for the grid's picture column.
        /// </summary>
        private ResourceManager rmSmallCategories;
        private GalleryItemGroup groupMain;
        private RepositoryItemImageComboBox imageCombo;
        private ImageCollection gridImages;
        /// <summary>
        /// Gridben megjelenÃ­tett kategÃ³ria lista
        /// </summary>
        private CategoryList col = new CategoryList();
        /// <summary>
        /// Szerkesztett kategÃ³ria lista. 
        /// </summary>
        private CategoryList colFiltered = new CategoryList();
        /// <summary>
        /// KivÃ¡lasztott kategÃ³ria indexe
        /// </summary>
        public int selectedCategoryIndex = -1;
        /// <summary>
        /// KivÃ¡lasztott kategÃ³ria tÃ­pus azonosÃ­tÃ³ja
        /// </summary>
        public int selectedKtgTipusId = -1;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public FormKatValaszt()
        {
            InitializeComponent();
            // Ikon Ã¡llÃ­tÃ¡sa
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// Form inicializÃ¡lÃ¡sa
        /// </summary>
        /// <param name="pFormMode"></param>
        public void InitForm(int pFormMode)
        {
            // Form mÃ³d beÃ¡llÃ­tÃ¡sa
            formmode = pFormMode;

            // KategÃ³ria lista frissÃ­tÃ©se
            col.RefreshList(DataModule.Current.dbConn, formmode);

            // ResourceManager pÃ©ldÃ¡nyok lÃ©trehozÃ¡sa
            rmBigCategories = new ResourceManager("BudgetAtHome.BudgetAtHomeCategory",
                System.Reflection.Assembly.GetExecutingAssembly());
            rmSmallCategories = new ResourceManager("BudgetAtHome.BudgetAtHomeCategorySmall",
                System.Reflection.Assembly.GetExecutingAssembly());

            // Gallery-s galÃ©ria feltÃ¶ltÃ©se a kategÃ³ria lista szerint
            // GyÃ¶kÃ©relem Ãºj csoport lÃ©trehozÃ¡sa
            if (groupMain != null)
                gcKategoria.Gallery.Groups.Remove(groupMain);
            // The old group was removed just above, so repeated InitForm calls replace the gallery
            // group instead of stacking copies.
            groupMain = new GalleryItemGroup();
            groupMain.Caption = "Új kategória hozzáadása";
            gcKategoria.Gallery.Groups.Add(groupMain);
            // An empty filter is also what the search handler passes when the box is cleared.
            FormMain.Current.FillGalleryGroup(rmBigCategories, groupMain, string.Empty);

            selectedCategoryIndex = -1;

            // Like the gallery group, the previous editor is removed so that calling InitForm
            // again does not pile up repository items.
            if (imageCombo != null)
                gridValaszt.RepositoryItems.Remove(imageCombo);
            imageCombo = gridValaszt.RepositoryItems.Add("ImageComboBoxEdit") as RepositoryItemImageComboBox;
            // ImageCollection Ã¶sszeÃ¡llÃ­tÃ¡sa
            gridImages = new ImageCollection();
            // Image i and combo item value i are added together, so a category's KepIndex selects
            // the matching image; for example, KepIndex 2 shows the third resource image.
            for (int i = 0; i < Const.cCategoryResources.Length; i++)
            {
                gridImages.AddImage((System.Drawing.Image)rmSmallCategories.GetObject(Const.cCategoryResources[i]));
                imageCombo.Items.Add(new ImageComboBoxItem(i));
            }

            imageCombo.SmallImages = gridImages;
            imageCombo.GlyphAlignment = HorzAlignment.Center;

            // Columns[0] is colKep, by the order of the designer's AddRange.
            gridViewValaszt.Columns[0].ColumnEdit = imageCombo;

            gridValaszt.DataSource = col;
        }

        /// <summary>
        /// Grid-s nÃ©zet egyedi mezÅ‘ adatainak lekÃ©rdezÃ©se (kÃ©pek / szÃ¶vegek)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridViewValaszt_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only reads are served; the columns are read-only, so values are never written back.
            if (e.IsGetData)
            {
                Category c;
                // ListSourceRowIndex indexes the bound list, so the row must come from the same
                // list that is currently the DataSource.
                if (gridValaszt.DataSource == colFiltered)
                    c = colFiltered[e.ListSourceRowIndex];
                else
                    c = col[e.ListSourceRowIndex];

                if (e.Column.FieldName == "Kep")
                {
                    e.Value = c.KepIndex;
                }

                if (e.Column.FieldName == "KtgTipusNev")
                {
                    e.Value = c.KtgTipusNev;
                }
            }
        }

        /// <summary>
        /// KategÃ³ria elem dupla kattintÃ¡sa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gcKategoria_Gallery_ItemDoubleClick(object sender, GalleryItemClickEventArgs e)
        {
            // The item's Tag is read as the category index. Clearing selectedKtgTipusId tells the
            // caller that a gallery item was chosen.
            selectedCategoryIndex = Convert.ToInt32(e.Item.Tag);
            selectedKtgTipusId = -1;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// KategÃ³ria kivÃ¡lasztÃ¡sa (dupla kattintÃ¡s a gridben)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridValaszt_DoubleClick(object sender, EventArgs e)
        {
            // Negative handles mean no data row is focused.
            if (gridViewValaszt.FocusedRowHandle >= 0)
            {
                Category c;
                // The row handle is used directly as a list index. This works because the designer
                // turns off sorting, grouping and filtering, so row order matches list order.
                if (gridValaszt.DataSource == colFiltered)
                    c = colFiltered[gridViewValaszt.FocusedRowHandle];
                else
                    c = col[gridViewValaszt.FocusedRowHandle];
                if (c != null)
                {
                    // Clearing the gallery index tells the caller that an existing category type
                    // was chosen.
                    selectedCategoryIndex = -1;
                    selectedKtgTipusId = c.KtgTipus;
                    DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// KeresÃ©si kifejezÃ©s megvÃ¡ltozott Ã©rtÃ©ke
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void eSearch_EditValueChanged(object sender, EventArgs e)
        {
            // Detaching first means the unbound-data handler never sees the grid bound to a list
            // that is neither col nor the current colFiltered while colFiltered is being replaced.
            gridValaszt.DataSource = null;

            if (eSearch.Text != string.Empty)
            {
                // Filter returns a new list, which is kept so that the handlers can compare it
                // against DataSource.
                colFiltered = col.Filter(eSearch.Text);
                gridValaszt.DataSource = colFiltered;
                // Gallery szÃ¼rÃ©sÃ©se
                FormMain.Current.FillGalleryGroup(rmBigCategories, groupMain, eSearch.Text);
            }
            else
            {
                // An empty search restores the full list in the grid.
                gridValaszt.DataSource = col;
                // Gallery szÃ¼rÃ©sÃ©se: minden elem kell
                FormMain.Current.FillGalleryGroup(rmBigCategories, groupMain, string.Empty);
            }
        }
    }
}
