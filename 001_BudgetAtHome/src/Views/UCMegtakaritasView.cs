/*
 * Shows savings records in a read-only grid and lets the user edit, delete, export or print them.
 * InitForm rebuilds the three columns, loads a DataTable with SQL, fills a formatted amount column
 * in each row and binds the table. RefreshView only reruns InitForm. Double-click and the
 * right-click menu both go through FocusedMegtakaritas, which reloads the full record from the
 * database by the focused row's person id and date. After an edit or a delete, the main form's
 * RefreshActualView is called.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using BudgetAtHome.Classes;
using FbModel = BudgetAtHome.FbModel;
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome.Views
{
    public partial class UCMegtakaritasView : UCAlap
    {
        /// <summary>
        /// Each new instance overwrites this, so it always points at the most recently constructed
        /// view.
        /// </summary>
        public static UCMegtakaritasView Current { get; private set; }

        public UCMegtakaritasView() : base()
        {
            InitializeComponent();

            Current = this;

            BdgtViewType = BudgetViewType.vtMegtakaritas;
            // Person records are requested from the cache at construction, before any grid data is
            // loaded.
            CacheClass.Current.FillCacheWithCheck<FbModel.Szemely>();
        }

        public override void InitForm()
        {
            base.InitForm();

            Localization loc = Localization.Current;

            DevExpress.XtraGrid.Columns.GridColumn col = null;

            // InitForm runs again on every RefreshView, so without this clear each refresh would
            // append a second set of columns.
            gridViewMegtakaritas.Columns.Clear();

            // The table is re-queried on every call and then replaces the previous DataSource.
            dtMegtakaritasok = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETMEGTAKARITASOK);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.FieldName = "M_DATUM";
            col.Caption = loc.Get("$$Date");
            col.OptionsColumn.AllowEdit = false;
            col.OptionsColumn.ReadOnly = true;
            col.DisplayFormat.FormatString = "yyyy. MMM d.";
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            col.Visible = true;
            gridViewMegtakaritas.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.FieldName = "SZEMELYNEV";
            col.Caption = loc.Get("$$User");
            col.OptionsColumn.AllowEdit = false;
            col.OptionsColumn.ReadOnly = true;
            col.Visible = true;
            gridViewMegtakaritas.Columns.Add(col);

            col = new DevExpress.XtraGrid.Columns.GridColumn();
            col.FieldName = "OSSZEGSTR";
            col.Caption = loc.Get("$$Value");
            col.OptionsColumn.AllowEdit = false;
            col.OptionsColumn.ReadOnly = true;
            col.Visible = true;
            // Cell and header are both right-aligned so the amount column lines up under its
            // caption.
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col.AppearanceCell.Options.UseTextOptions = true;
            col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            col.AppearanceHeader.Options.UseTextOptions = true;
            gridViewMegtakaritas.Columns.Add(col);

            // The query's result must contain OSSZEGSTR, M_EGYENLEG and M_DEVIZANEM, or the row
            // indexers throw. For example, M_EGYENLEG 1234.5 with M_DEVIZANEM "HUF" gives
            // "1,234.50 HUF" under an English culture, because "n2" uses the current culture's
            // separators.
            foreach (DataRow r in dtMegtakaritasok.Rows)
            {
                r["OSSZEGSTR"] = Convert.ToDecimal(r["M_EGYENLEG"]).ToString("n2") + " " + (string)r["M_DEVIZANEM"];
            }

            gridMegtakaritas.DataSource = dtMegtakaritasok;
        }

        public override void RefreshView()
        {
            base.RefreshView();

            InitForm();
        }

        /// <summary>
        /// pTag indexes both Const arrays and picks the writer: 0 xlsx, 1 xls, 2 pdf, 3 rtf. If the
        /// dialog is cancelled, nothing is written or opened.
        /// </summary>
        public override void Export(int pTag)
        {
            sd.DefaultExt = Const.defaultExts[pTag];
            sd.Filter = Const.fileFilters[pTag];

            if (sd.ShowDialog() == DialogResult.OK)
            {
                switch (pTag)
                {
                    case 0: gridMegtakaritas.ExportToXlsx(sd.FileName); break;
                    case 1: gridMegtakaritas.ExportToXls(sd.FileName); break;
                    case 2: gridMegtakaritas.ExportToPdf(sd.FileName); break;
                    case 3: gridMegtakaritas.ExportToRtf(sd.FileName); break;
                }
                OpenExportedFile(sd.FileName);
            }
        }

        public override void Print()
        {
            gridMegtakaritas.ShowRibbonPrintPreview();
        }

        /// <summary>
        /// Returns null when no row or column is focused, or when the focused column's FieldName is
        /// "DATUM". Otherwise it queries by M_SZEMELYID and M_DATUM and returns the first match, or
        /// null if there is none. Every read runs a new query.
        /// </summary>
        private FbModel.Megtakaritas FocusedMegtakaritas
        {
            get
            {
                DataRow row = gridViewMegtakaritas.GetFocusedDataRow();
                DevExpress.XtraGrid.Columns.GridColumn col = gridViewMegtakaritas.FocusedColumn;

                if (row == null || col == null) return null;
                if (col.FieldName == "DATUM") return null;

                return FbModel.BaseModel.GetDataBySql<FbModel.Megtakaritas>(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETMEGTAKARITASBYDATUM, new BudgetFbParameter("SZEMELYID", FbDbType.BigInt, (long)row["M_SZEMELYID"]), new BudgetFbParameter("DATUM", FbDbType.Date, (DateTime)row["M_DATUM"])).FirstOrDefault();
            }
        }

        #region Lokális

        private DataTable dtMegtakaritasok = null;

        private void gridViewMegtakaritas_DoubleClick(object sender, EventArgs e)
        {
            EditMegtakaritas();
        }

        /// <summary>
        /// The dialog is modal, and the view is refreshed after it closes whatever the result,
        /// which rebuilds this grid from the database.
        /// </summary>
        private void EditMegtakaritas()
        {
            FbModel.Megtakaritas megtakaritas = FocusedMegtakaritas;
            if (megtakaritas == null) return;

            FormUjMegtakaritas frm = new FormUjMegtakaritas();
            frm.InitForm(megtakaritas);
            frm.ShowDialog();

            FormMain.Current.RefreshActualView();
        }

        /// <summary>
        /// The record is only flagged as deleted (Torolt) and saved inside a ReadCommitted
        /// transaction. The success message and the refresh follow the commit.
        /// </summary>
        private void DeleteMegtakaritas()
        {
            FbModel.Megtakaritas megtakaritas = FocusedMegtakaritas;
            if (megtakaritas == null) return;

            Localization loc = Localization.Current;
            string question = String.Format(loc.Get("$$DeletionSavingConfirm"), megtakaritas.Szemely.Nev, megtakaritas.EgyenlegErtekStr);

            if (BudgetFunctions.Confirm(question, 0))
            {
                FbTransaction transaction = DataModule.Current.dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
                megtakaritas.Torolt = true;
                megtakaritas.Save(DataModule.Current.dbConn, transaction, FbModel.FbInsertMode.Default);
                transaction.Commit();

                DevExpress.XtraEditors.XtraMessageBox.Show(loc.Get("$$DeletingSuccessful"), "BudgetAtHome");

                FormMain.Current.RefreshActualView();
            }
        }

        private void biEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditMegtakaritas();
        }

        private void biDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteMegtakaritas();
        }

        /// <summary>
        /// The menu opens only for a right click with no modifier keys, and only while the focused
        /// row resolves to a record, so Edit and Delete always start from a found row.
        /// </summary>
        private void gridViewMegtakaritas_MouseUp(object sender, MouseEventArgs e)
        {
            if (FocusedMegtakaritas == null) return;

            if ((e.Button == MouseButtons.Right) && (ModifierKeys == Keys.None))
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        #endregion

    }
}
