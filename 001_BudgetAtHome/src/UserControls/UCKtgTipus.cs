using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;

namespace BudgetAtHome.UserControls
{
    /// <summary>
    /// Category of a new or edited item: the name list holds the categories of one main type
    /// (KT_FOTIPUS). A name typed that is not in the list becomes a new category under the chosen
    /// main category when the caller saves.
    /// </summary>
    public class UCKtgTipus : UCAlap
    {
        private LabelControl lMegnevezes;
        private ComboBox cbMegnevezes;
        private LabelControl lFoKategoria;
        private ComboBox cbFoKategoria;
        private readonly CategoryList categories = new CategoryList();

        /// <summary>
        /// A main category (KATEGORIAINDEX row) as a list item.
        /// </summary>
        private class FoKategoria
        {
            public int Id;
            public string Nev;
            public override string ToString() => Nev;
        }

        public int FoTipus { get; set; }
        public int TipusId { get; set; }
        /// <summary>
        /// True after a Save that inserted a category or changed its main category.
        /// </summary>
        public bool OnlinetipusFrissitesSzukseges { get; set; }
        public string Megnevezes => cbMegnevezes.Text.Trim();

        public UCKtgTipus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// formmode is the main type (KtgFoTipusok value) whose categories are offered.
        /// </summary>
        public void InitForm(int formmode)
        {
            Localization loc = Localization.Current;
            lMegnevezes.Text = loc.Get("$$NameOfCategory");
            lFoKategoria.Text = loc.Get("$$MainCategory");
            FoTipus = formmode;

            categories.RefreshList(DataModule.Current.dbConn, FoTipus);
            cbMegnevezes.Items.Clear();
            foreach (Category c in categories)
                cbMegnevezes.Items.Add(c.KtgTipusNev);

            cbFoKategoria.Items.Clear();
            foreach (DataRow row in DataModule.Current.dtKepIndex.Rows)
            {
                if (ValueFunctions.GetValueShort(row, "KI_TOROLT") == 0)
                    cbFoKategoria.Items.Add(new FoKategoria { Id = row.GetValueInt("KI_ID"), Nev = row.GetValue("KI_MEGNEVEZES") });
            }
        }

        /// <summary>
        /// Null clears the control for a new item.
        /// </summary>
        public new void Load(Ktg pKtg)
        {
            if (pKtg == null)
            {
                TipusId = 0;
                cbMegnevezes.Text = string.Empty;
                cbFoKategoria.SelectedIndex = -1;
                return;
            }
            TipusId = pKtg.KtgTipus;
            cbMegnevezes.Text = pKtg.KtgTipusNev;
            SelectFoKategoria(pKtg.KtgTipusKategoriaIndex);
        }

        /// <summary>
        /// pRow is a MIKORVETTUK row: TIPUS is the category, MEGNEVEZES its name as saved.
        /// </summary>
        public void LoadByDataRow(DataRow pRow)
        {
            TipusId = pRow.GetValueInt("TIPUS");
            Category c = categories.Find(k => k.KtgTipus == TipusId);
            cbMegnevezes.Text = c != null ? c.KtgTipusNev : pRow.GetValue("MEGNEVEZES");
        }

        /// <summary>
        /// A name is needed, and a main category too when the name is a new category.
        /// </summary>
        public bool Check()
        {
            Localization loc = Localization.Current;
            if (Megnevezes == string.Empty)
            {
                XtraMessageBox.Show(loc.Get("$$PleaseFillTheNameField"), "BudgetAtHome");
                cbMegnevezes.Focus();
                return false;
            }
            if (FindCategory() == null && cbFoKategoria.SelectedItem == null)
            {
                XtraMessageBox.Show(loc.Get("$$IncompleteInputData"), "BudgetAtHome");
                cbFoKategoria.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes inside the caller's transaction and leaves the category's id in TipusId. A new
        /// name inserts a KTGTIPUS row of main type formmode; a listed name keeps its row and only
        /// a changed main category is written to it. ismeretlenHossz marks the category as an
        /// open-ended series (KT_ISMERETLENHOSSZ = 1); it is never cleared here. oldNameDeleting
        /// is accepted for the callers that name it; no caller asks for it, so it does nothing.
        /// Errors go to the caller, which rolls back.
        /// </summary>
        public void Save(FbTransaction trans, int formmode, bool ismeretlenHossz = false, bool oldNameDeleting = false)
        {
            FbConnection conn = DataModule.Current.dbConn;
            Category existing = FindCategory();
            FoKategoria fo = cbFoKategoria.SelectedItem as FoKategoria;
            OnlinetipusFrissitesSzukseges = false;
            FbCommand cmd;

            if (existing == null)
            {
                TipusId = DataModule.Current.GetGeneratorNextValue("GEN_KTGTIPUS_ID", trans);
                cmd = new FbCommand("INSERT INTO KTGTIPUS (KT_ID, KT_MEGNEVEZES, KT_SORREND, KT_FOTIPUS, KT_KATEGORIAINDEX, KT_ISMERETLENHOSSZ, KT_UTOLSOMODOSITAS) " +
                    "VALUES (@KT_ID, @KT_MEGNEVEZES, @KT_SORREND, @KT_FOTIPUS, @KT_KATEGORIAINDEX, @KT_ISMERETLENHOSSZ, CURRENT_TIMESTAMP)", conn, trans);
                cmd.Parameters.AddWithValue("KT_ID", TipusId);
                cmd.Parameters.AddWithValue("KT_MEGNEVEZES", Megnevezes);
                cmd.Parameters.AddWithValue("KT_SORREND", TipusId);
                cmd.Parameters.AddWithValue("KT_FOTIPUS", formmode);
                cmd.Parameters.AddWithValue("KT_KATEGORIAINDEX", fo != null ? fo.Id : 0);
                cmd.Parameters.AddWithValue("KT_ISMERETLENHOSSZ", Convert.ToInt16(ismeretlenHossz));
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                OnlinetipusFrissitesSzukseges = true;
                return;
            }

            TipusId = existing.KtgTipus;
            if (fo != null && fo.Id != existing.KtgTipusKategoriaIndex)
            {
                cmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_UPDKTGTIPUS2, conn, trans);
                cmd.Parameters.AddWithValue("KT_MEGNEVEZES", existing.KtgTipusNev);
                cmd.Parameters.AddWithValue("KT_KATEGORIAINDEX", fo.Id);
                cmd.Parameters.AddWithValue("KT_ID", TipusId);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                OnlinetipusFrissitesSzukseges = true;
            }
            if (ismeretlenHossz)
            {
                cmd = new FbCommand("UPDATE KTGTIPUS SET KT_ISMERETLENHOSSZ = 1 WHERE (KT_ID = @KT_ID)", conn, trans);
                cmd.Parameters.AddWithValue("KT_ID", TipusId);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// The listed category with the typed name, ignoring case, or null.
        /// </summary>
        private Category FindCategory()
        {
            string name = Megnevezes;
            return categories.Find(c => string.Equals(c.KtgTipusNev, name, StringComparison.CurrentCultureIgnoreCase));
        }

        private void SelectFoKategoria(int pId)
        {
            cbFoKategoria.SelectedIndex = -1;
            foreach (FoKategoria fo in cbFoKategoria.Items)
            {
                if (fo.Id == pId)
                    cbFoKategoria.SelectedItem = fo;
            }
        }

        /// <summary>
        /// Picking or typing a listed name shows its main category.
        /// </summary>
        private void cbMegnevezes_TextChanged(object sender, EventArgs e)
        {
            Category c = FindCategory();
            if (c != null)
                SelectFoKategoria(c.KtgTipusKategoriaIndex);
        }

        /// <summary>
        /// The rows start at 34, below the caption label that the dialogs put over the top left.
        /// </summary>
        private void InitializeComponent()
        {
            lMegnevezes = new LabelControl();
            cbMegnevezes = new ComboBox();
            lFoKategoria = new LabelControl();
            cbFoKategoria = new ComboBox();
            SuspendLayout();

            lMegnevezes.Location = new Point(5, 37);
            lMegnevezes.Name = "lMegnevezes";

            cbMegnevezes.Location = new Point(130, 34);
            cbMegnevezes.MaxLength = 100;
            cbMegnevezes.Name = "cbMegnevezes";
            cbMegnevezes.Size = new Size(276, 21);
            cbMegnevezes.TabIndex = 0;
            cbMegnevezes.TextChanged += cbMegnevezes_TextChanged;
            cbMegnevezes.SelectedIndexChanged += cbMegnevezes_TextChanged;

            lFoKategoria.Location = new Point(5, 60);
            lFoKategoria.Name = "lFoKategoria";

            cbFoKategoria.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFoKategoria.Location = new Point(130, 57);
            cbFoKategoria.Name = "cbFoKategoria";
            cbFoKategoria.Size = new Size(276, 21);
            cbFoKategoria.TabIndex = 1;

            Controls.Add(lMegnevezes);
            Controls.Add(cbMegnevezes);
            Controls.Add(lFoKategoria);
            Controls.Add(cbFoKategoria);
            Name = "UCKtgTipus";
            Size = new Size(412, 79);
            ResumeLayout(false);
        }
    }
}
