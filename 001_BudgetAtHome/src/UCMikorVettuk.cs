/*
 * Shows the purchase records whose TOROLT is 0 in a read-only grid, with the main category name
 * reached through the cost type. InitForm sets the button texts, rebuilds the columns and runs the
 * query again. RefreshView only calls it, and a dialog closed with OK or a delete that reports
 * success both end in RefreshView, so the grid is queried again after such a change. Edit and
 * delete act on the focused grid row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BudgetAtHome
{
    /// <summary>
    /// "When did we buy it": the purchases (MIKORVETTUK) with their main category, newest first.
    /// New, edit (also by double-click) and delete work through FormUjMikorVettuk and
    /// DataModule.DeleteMikorVettuk.
    /// </summary>
    public class UCMikorVettuk : UCAlap
    {
        /// <summary>
        /// Points to the instance constructed last; nothing in this class clears it.
        /// </summary>
        public static UCMikorVettuk Current { get; private set; }

        private GridControl gridMikorVettuk;
        private GridView gridViewMikorVettuk;
        private PanelControl pnButtons;
        private SimpleButton btnNew;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;

        public UCMikorVettuk() : base()
        {
            InitializeComponent();

            Current = this;

            BdgtViewType = BudgetViewType.vtMikorVettuk;
        }

        public override void InitForm()
        {
            base.InitForm();

            Localization loc = Localization.Current;
            btnNew.Text = loc.Get("$$NewItem");
            btnEdit.Text = loc.Get("$$Editing");
            btnDelete.Text = loc.Get("$$Delete");

            // InitForm runs again on every RefreshView, so the old columns are cleared first.
            gridViewMikorVettuk.Columns.Clear();
            // Columns appear in the order they are added here; this date format gives the year,
            // the abbreviated month name and the day.
            AddColumn("MIKORVETTUKDATUM", loc.Get("$$Date"), FormatType.DateTime, "yyyy. MMM d.");
            AddColumn("MEGNEVEZES", loc.Get("$$Name"), FormatType.None, "");
            AddColumn("KI_MEGNEVEZES", loc.Get("$$MainCategory"), FormatType.None, "");
            // The value column takes its number format from the current localization.
            AddColumn("ERTEK", loc.Get("$$Value"), FormatType.Numeric, loc.NumFormat);
            AddColumn("GARANCIA", loc.Get("$$Garancia"), FormatType.DateTime, "yyyy. MMM d.");
            AddColumn("MEGJEGYZES", loc.Get("$$Note"), FormatType.None, "");

            // The LEFT JOINs keep purchases whose type or category index has no match, showing an
            // empty category; ID DESC puts the higher ID first among purchases of the same date.
            gridMikorVettuk.DataSource = DataModule.Current.GetDataTableBySql(
                "SELECT M.ID, M.TIPUS, M.MEGNEVEZES, M.MIKORVETTUKDATUM, M.GARANCIA, M.ERTEK, M.MEGJEGYZES, I.KI_MEGNEVEZES " +
                "FROM MIKORVETTUK M LEFT JOIN KTGTIPUS T ON T.KT_ID = M.TIPUS LEFT JOIN KATEGORIAINDEX I ON I.KI_ID = T.KT_KATEGORIAINDEX " +
                "WHERE (M.TOROLT = 0) ORDER BY M.MIKORVETTUKDATUM DESC, M.ID DESC");
        }

        public override void RefreshView()
        {
            base.RefreshView();

            // Reloading works like initializing: the columns and the data are built again from
            // scratch.
            InitForm();
        }

        private void AddColumn(string pFieldName, string pCaption, FormatType pFormatType, string pFormatString)
        {
            GridColumn col = new GridColumn();
            col.FieldName = pFieldName;
            col.Caption = pCaption;
            col.DisplayFormat.FormatType = pFormatType;
            col.DisplayFormat.FormatString = pFormatString;
            col.OptionsColumn.AllowEdit = false;
            col.Visible = true;
            gridViewMikorVettuk.Columns.Add(col);
        }

        /// <summary>
        /// A new purchase gets no row; FormUjMikorVettuk reads TIPUS 0 from it.
        /// </summary>
        private void ShowMikorVettuk(FormOpenMode pOpenMode, DataRow pRow)
        {
            FormUjMikorVettuk form = new FormUjMikorVettuk();
            form.InitForm(pRow.GetValueInt("ID"), pOpenMode, pRow);
            // Cancelling the dialog leaves the grid as it was.
            if (form.ShowDialog() == DialogResult.OK)
                RefreshView();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ShowMikorVettuk(FormOpenMode.omInsert, null);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Double-clicking the grid also lands here; with no focused row, as on an empty grid,
            // nothing opens.
            DataRow row = gridViewMikorVettuk.GetFocusedDataRow();
            if (row != null)
                ShowMikorVettuk(FormOpenMode.omEdit, row);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewMikorVettuk.GetFocusedDataRow();
            if (row == null || !BudgetFunctions.Confirm(Localization.Current.Get("$$ConfirmDeletion"), 2))
                return;
            // The grid reloads only when the delete reports success; a refused confirmation
            // returns before anything is deleted.
            if (DataModule.Current.DeleteMikorVettuk(row.GetValueInt("ID")))
                RefreshView();
        }

        /// <summary>
        /// The grid is added before the panel, so the panel docks first at the top and the grid
        /// fills the space left below it.
        /// </summary>
        private void InitializeComponent()
        {
            gridMikorVettuk = new GridControl();
            gridViewMikorVettuk = new GridView();
            pnButtons = new PanelControl();
            btnNew = new SimpleButton();
            btnEdit = new SimpleButton();
            btnDelete = new SimpleButton();
            SuspendLayout();

            gridMikorVettuk.Dock = DockStyle.Fill;
            gridMikorVettuk.MainView = gridViewMikorVettuk;
            gridMikorVettuk.Name = "gridMikorVettuk";
            gridMikorVettuk.TabIndex = 1;
            gridMikorVettuk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMikorVettuk });

            gridViewMikorVettuk.GridControl = gridMikorVettuk;
            gridViewMikorVettuk.Name = "gridViewMikorVettuk";
            gridViewMikorVettuk.OptionsBehavior.Editable = false;
            gridViewMikorVettuk.OptionsView.ShowGroupPanel = false;
            gridViewMikorVettuk.DoubleClick += btnEdit_Click;

            btnNew.Location = new Point(5, 5);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(100, 23);
            btnNew.TabIndex = 0;
            btnNew.Click += btnNew_Click;

            btnEdit.Location = new Point(110, 5);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(100, 23);
            btnEdit.TabIndex = 1;
            btnEdit.Click += btnEdit_Click;

            btnDelete.Location = new Point(215, 5);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(100, 23);
            btnDelete.TabIndex = 2;
            btnDelete.Click += btnDelete_Click;

            pnButtons.Controls.Add(btnNew);
            pnButtons.Controls.Add(btnEdit);
            pnButtons.Controls.Add(btnDelete);
            pnButtons.Dock = DockStyle.Top;
            pnButtons.Name = "pnButtons";
            pnButtons.Size = new Size(786, 33);
            pnButtons.TabIndex = 0;

            Controls.Add(gridMikorVettuk);
            Controls.Add(pnButtons);
            Name = "UCMikorVettuk";
            Size = new Size(786, 485);
            ResumeLayout(false);
        }
    }
}
