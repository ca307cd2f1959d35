/*
 * Shows one read-only grid of either main categories or categories, rebuilt as a local DataTable
 * on each refresh, with buttons to add, edit and delete. Init must run before the list shows
 * anything, because it sets the view kind, lays out the buttons, makes the columns and does the
 * first read. A later change of Filter reads the list again only in Detail view. Edits go through
 * FormFoKatSzerk and refresh only on an OK result; deletes go straight to DataModule after a
 * confirmation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace BudgetAtHome.Controls
{
    /// <summary>
    /// List editor of the settings: main categories (Main) or the categories of the main types
    /// chosen by Filter (Detail). Main categories are added and edited in FormFoKatSzerk mode 0,
    /// categories edited in its mode 1; new categories come from the item dialogs.
    /// </summary>
    public class UCListaKategoria : XtraUserControl
    {
        private GridControl gridLista;
        private GridView gridViewLista;
        private PanelControl pnButtons;
        private SimpleButton btnNew;
        private SimpleButton btnEdit;
        private SimpleButton btnDelete;
        private ListaKategoriaNezet nezet;
        /// <summary>
        /// Set by Init; until then a change of Filter only stores the value, since no view kind or
        /// columns exist yet.
        /// </summary>
        private bool initialized;
        /// <summary>
        /// Starts at 1, so a Detail list shows planned costs until Filter is set.
        /// </summary>
        private int _filter = 1;

        public UCListaKategoria()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 1 planned costs, 2 occasional costs, 3 planned incomes, 4 occasional incomes.
        /// </summary>
        public int Filter
        {
            get { return _filter; }
            set
            {
                _filter = value;
                // In Main view the filter plays no part in the list, so nothing is read again.
                if (initialized && nezet == ListaKategoriaNezet.Detail)
                    RefreshList();
            }
        }

        public void Init(ListaKategoriaNezet pNezet)
        {
            Localization loc = Localization.Current;
            nezet = pNezet;
            initialized = true;
            btnNew.Text = loc.Get("$$NewItem");
            btnEdit.Text = loc.Get("$$Editing");
            btnDelete.Text = loc.Get("$$Delete");
            btnNew.Visible = nezet == ListaKategoriaNezet.Main;
            // With New hidden in Detail view, Edit takes its place. In Main view New spans 5 to
            // 95, so Edit starts at 100 and Delete at 195.
            btnEdit.Left = btnNew.Visible ? btnNew.Right + 5 : btnNew.Left;
            btnDelete.Left = btnEdit.Right + 5;

            // Cleared first so that a second Init does not add the columns twice.
            gridViewLista.Columns.Clear();
            AddColumn("MEGNEVEZES", loc.Get(nezet == ListaKategoriaNezet.Main ? "$$MainCategory" : "$$Category"));
            if (nezet == ListaKategoriaNezet.Detail)
                AddColumn("FOKATEGORIA", loc.Get("$$MainCategory"));
            RefreshList();
        }

        private void AddColumn(string pFieldName, string pCaption)
        {
            GridColumn col = new GridColumn();
            col.FieldName = pFieldName;
            col.Caption = pCaption;
            col.OptionsColumn.AllowEdit = false;
            col.Visible = true;
            gridViewLista.Columns.Add(col);
        }

        /// <summary>
        /// Every row has ID (KI_ID or KT_ID) and MEGNEVEZES; categories also FOKATEGORIA.
        /// </summary>
        private void RefreshList()
        {
            DataTable dt = new DataTable();
            // ID is typed long so FocusedId can read it. FOKATEGORIA exists in both views but is a
            // column only in Detail; Main rows fill it with an empty string.
            dt.Columns.Add("ID", typeof(long));
            dt.Columns.Add("MEGNEVEZES", typeof(string));
            dt.Columns.Add("FOKATEGORIA", typeof(string));
            if (nezet == ListaKategoriaNezet.Main)
            {
                DataTable dtFo = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETCATEGORIES);
                foreach (DataRow row in dtFo.Rows)
                    dt.Rows.Add(ValueFunctions.GetValueLong(row, "KI_ID"), row.GetValue("KI_MEGNEVEZES"), string.Empty);
            }
            else
            {
                // Planned types are the fixed and the plannable ones, e.g. filter 3 lists main
                // types 4 and 5.
                int[] foTipusok;
                switch (Filter)
                {
                    case 2: foTipusok = new[] { (int)KtgFoTipusok.EsetiKtg }; break;
                    case 3: foTipusok = new[] { (int)KtgFoTipusok.FixBevetel, (int)KtgFoTipusok.TervezhetoBevetel }; break;
                    case 4: foTipusok = new[] { (int)KtgFoTipusok.EsetiBevetel }; break;
                    default: foTipusok = new[] { (int)KtgFoTipusok.FixKtg, (int)KtgFoTipusok.TervezhetoKtg }; break;
                }
                CategoryList list = new CategoryList();
                foreach (int foTipus in foTipusok)
                {
                    // The same CategoryList is refreshed once for each main type, and its rows are
                    // appended after each refresh.
                    list.RefreshList(DataModule.Current.dbConn, foTipus);
                    // ID is the category type as a long; the third column is the name that
                    // DataModule gives the category's picture index.
                    foreach (Category c in list)
                        dt.Rows.Add((long)c.KtgTipus, c.KtgTipusNev, DataModule.Current.GetKepIndexNev(c.KtgTipusKategoriaIndex));
                }
            }
            gridLista.DataSource = dt;
        }

        /// <summary>
        /// Returns -1 when no row is focused.
        /// </summary>
        private long FocusedId
        {
            get
            {
                DataRow row = gridViewLista.GetFocusedDataRow();
                // Callers act only on ids above 0, so -1, 0 and negative ids all mean no action.
                return row == null ? -1 : ValueFunctions.GetValueLong(row, "ID");
            }
        }

        private void EditItem(FormOpenMode pOpenMode, long pId)
        {
            FormFoKatSzerk form = new FormFoKatSzerk();
            // Mode 0 edits main categories and mode 1 categories; an insert passes id 0.
            form.InitForm(pOpenMode, pId, nezet == ListaKategoriaNezet.Main ? 0 : 1);
            if (form.ShowDialog() == DialogResult.OK)
                RefreshList();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            EditItem(FormOpenMode.omInsert, 0);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking a grid row, which InitializeComponent wires to this
            // handler.
            if (FocusedId > 0)
                EditItem(FormOpenMode.omEdit, FocusedId);
        }

        /// <summary>
        /// Deleting a main category also deletes its categories and their items; the main
        /// category table is then read again for the galleries.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            long id = FocusedId;
            if (id <= 0 || !BudgetFunctions.Confirm(Localization.Current.Get("$$ConfirmDeletion"), 2))
                return;
            if (nezet == ListaKategoriaNezet.Main)
            {
                DataModule.Current.DeleteFoKategoria(id);
                DataModule.Current.ReloadFoKategoria();
            }
            else
            {
                DataModule.Current.DeleteKategoria(id);
            }
            RefreshList();
        }

        /// <summary>
        /// Buttons are laid out 5 pixels apart at 90 pixels wide; Init moves Edit and Delete when
        /// New is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            gridLista = new GridControl();
            gridViewLista = new GridView();
            pnButtons = new PanelControl();
            btnNew = new SimpleButton();
            btnEdit = new SimpleButton();
            btnDelete = new SimpleButton();
            SuspendLayout();

            gridLista.Dock = DockStyle.Fill;
            gridLista.MainView = gridViewLista;
            gridLista.Name = "gridLista";
            gridLista.TabIndex = 0;
            gridLista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewLista });

            gridViewLista.GridControl = gridLista;
            gridViewLista.Name = "gridViewLista";
            gridViewLista.OptionsBehavior.Editable = false;
            gridViewLista.OptionsView.ShowGroupPanel = false;
            gridViewLista.DoubleClick += btnEdit_Click;

            btnNew.Location = new Point(5, 5);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(90, 23);
            btnNew.TabIndex = 0;
            btnNew.Click += btnNew_Click;

            btnEdit.Location = new Point(100, 5);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(90, 23);
            btnEdit.TabIndex = 1;
            btnEdit.Click += btnEdit_Click;

            btnDelete.Location = new Point(195, 5);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(90, 23);
            btnDelete.TabIndex = 2;
            btnDelete.Click += btnDelete_Click;

            pnButtons.Controls.Add(btnNew);
            pnButtons.Controls.Add(btnEdit);
            pnButtons.Controls.Add(btnDelete);
            pnButtons.Dock = DockStyle.Bottom;
            pnButtons.Name = "pnButtons";
            pnButtons.Size = new Size(469, 33);
            pnButtons.TabIndex = 1;

            Controls.Add(gridLista);
            Controls.Add(pnButtons);
            Name = "UCListaKategoria";
            Size = new Size(469, 398);
            ResumeLayout(false);
        }
    }
}
