/*
 * Shows meter readings as a read-only grid and as a chart. InitForm pivots the query rows into
 * dtView: one row per reading date, with a reading, a difference and a trend column for each
 * meter, plus a total column for each type that has more than one consecutive meter in the list.
 * The grid's custom draw handler colours the difference cells from the trend column.
 * DiagramRefresh plots the differences from the same table whenever the diagram tab is selected,
 * and check buttons under the chart, one per meter type, show or hide that type's series.
 * RefreshView reruns InitForm, which rebuilds the columns, the table and the buttons from scratch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;
using BudgetAtHomeDesktop.Common;

namespace BudgetAtHome
{
    public class UCOraAllasView : UCAlap
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed instance.
        /// </summary>
        public static UCOraAllasView Current { get; private set; }
        /// <summary>
        /// Raw query result, one row per reading, read through its O_ID, OA_DATUM and OA_ORAALLAS
        /// columns.
        /// </summary>
        protected DataTable dtOraAllasok;
        /// <summary>
        /// Grid and chart source, rebuilt on every InitForm. For meter id 7 it holds ORA7
        /// (reading), ORADELTA7 (difference from the previous reading) and ORAPLUSMINUS7 (trend
        /// flag, 1 or -1).
        /// </summary>
        protected DataTable dtView;

        // óranként külön-külön osszegzés is kell, de csak akkor ha az óra típusból eddig még nem volt, és lesz ebből több is
        protected List<int> osszColList;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridOraAllas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOraAllas;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabGrid;
        private DevExpress.XtraTab.XtraTabPage tabDiagram;
        private DevExpress.XtraCharts.ChartControl chart;
        private System.Windows.Forms.SaveFileDialog sd;
        
        public UCOraAllasView()
        {
            InitializeComponent();
            Current = this;
            BdgtViewType = BudgetViewType.vtClocks;
            Localization l = Localization.Current;
            this.tabGrid.Text = l.Get("$$TableView");
            this.tabDiagram.Text = l.Get("$$DiagramView");
        }

        /// <summary>
        /// Adds one ORAOSSZ&lt;type&gt; column to both the table and the grid. The osszColList
        /// check keeps a type that appears in two separate runs from getting a second column with
        /// the same name, which DataTable would reject.
        /// </summary>
        private void AddTipusColumn(int pTipusId)
        {
            if (osszColList.IndexOf(pTipusId) < 0)
            {
                GridColumn col = null;
                this.dtView.Columns.Add("ORAOSSZ" + pTipusId.ToString(), typeof(decimal));
                col = new GridColumn();
                col.FieldName = "ORAOSSZ" + pTipusId.ToString();
                col.Caption = Localization.Current.Get("$$Total");
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                col.Visible = true;
                this.gridViewOraAllas.Columns.Add(col);
                osszColList.Add(pTipusId);
            }
        }

        /// <summary>
        /// Steps run in a fixed order: build the columns, then rows by date, then fill in readings,
        /// then differences, then type totals, then the chart buttons, and only then bind the grid.
        /// Each step reads what the previous one wrote.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();
            GridColumn col = null;
            List<DateTime> dtList = new List<DateTime>();
            DateTime tempDate;
            DataRow ujSor = null;
            decimal ertek = 0, lastErtek=0;
            decimal delta = 0, lastDelta = 0;
            // l holds the type id of the current run of meters and k counts the meters in that
            // run.
            int l = 0, k = 0;
            decimal osszeg = 0;
            // X position of the next check button under the chart; it grows by each button's width
            // plus 4.
            int left = 4;
            List<int> tipusContainer;

            DbCache.Current.oraList.RefreshList();
            var oraItems = DbCache.Current.oraList;
            osszColList = new List<int>();
            // The grid columns and dtView are rebuilt rather than reused, because meters may have
            // been added or removed since the last run.
            this.gridViewOraAllas.Columns.Clear();
            dtOraAllasok = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETORAALLASOK);
            dtView = new DataTable();
            dtView.Columns.Add("DATUM", typeof(System.DateTime));
            col = new GridColumn();
            col.FieldName = "DATUM";
            col.Caption = Localization.Current.Get("$$Date");
            col.OptionsColumn.AllowEdit = false;
            col.OptionsColumn.ReadOnly = true;
            col.DisplayFormat.FormatString = "yyyy. MMM d.";
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            col.Visible = true;
            gridViewOraAllas.Columns.Add(col);
            l = 0;
            k = 0;
            foreach (Ora ora in oraItems)
            {
                // A new type closes the run of the previous one; a run of more than one meter gets
                // its total column after its last meter.
                if (l != ora.TipusId)
                {
                    if (k > 1)
                        AddTipusColumn(l);
                    k = 0;
                }
                k++;
                l = ora.TipusId;

                dtView.Columns.Add("ORA" + ora.Id, typeof(System.Decimal));
                dtView.Columns.Add("ORADELTA" + ora.Id, typeof(System.Decimal));
                dtView.Columns.Add("ORAPLUSMINUS" + ora.Id, typeof(System.Int32));

                col = new GridColumn();
                col.FieldName = "ORA" + ora.Id;
                col.Caption = ora.Megnevezes;
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                col.Visible = true;
                gridViewOraAllas.Columns.Add(col);

                col = new GridColumn();
                col.FieldName = "ORADELTA" + ora.Id;
                col.Caption = Localization.Current.Get("$$Difference2");
                col.OptionsColumn.AllowEdit = false;
                col.OptionsColumn.ReadOnly = true;
                col.Visible = true;
                gridViewOraAllas.Columns.Add(col);
            }

            if (k > 1) //az utolsó csoportos coloumn
            {
                AddTipusColumn(l);
            }

            // Creates one view row per distinct date, in the order the dates first appear in the
            // query result. Every meter's reading and difference start as DBNull, so missing
            // readings stay empty.
            foreach (DataRow r in dtOraAllasok.Rows)
            {
                tempDate = Convert.ToDateTime(r["OA_DATUM"]);
                if (dtList.IndexOf(tempDate) < 0)
                {
                    ujSor = dtView.NewRow();
                    ujSor["DATUM"] = tempDate;
                    foreach(int i in oraItems.Select(ora => ora.Id))
                    {
                        ujSor["ORA" + i] = System.DBNull.Value;
                        ujSor["ORADELTA" + i] = System.DBNull.Value;
                    }
                    dtView.Rows.Add(ujSor);
                    dtList.Add(tempDate);
                }
            }

            // Places each reading in its date's row. If a meter has two readings on the same date,
            // the later one overwrites the earlier.
            foreach (DataRow r in dtOraAllasok.Rows)
            {
                tempDate = Convert.ToDateTime(r["OA_DATUM"]);
                foreach (DataRow r2 in dtView.Rows)
                {
                    if (Convert.ToDateTime(r2["DATUM"]) == tempDate)
                    {
                        r2["ORA" + Convert.ToInt32(r["O_ID"])] = Convert.ToDecimal(r["OA_ORAALLAS"]);
                    }
                }
            }



            // delta kiszámítása
            foreach (int i in oraItems.Select(ora => ora.Id))
            {
                // Running values are reset per meter. Because ertek starts at 0, a meter's first
                // reading gets no difference.
                ertek = 0;
                delta = 0;
                lastDelta = 0;
                foreach (DataRow r2 in dtView.Rows)
                {
                    // Rows for which IsValidOraDatum returns false are skipped entirely and leave
                    // the running values unchanged.
                    if (Functions.IsValidOraDatum(Convert.ToDateTime(r2["DATUM"])))
                    {
                        if (r2["ORA" + i] != System.DBNull.Value)
                        {
                            lastErtek = Convert.ToDecimal(r2["ORA" + i]);
                            // Example: readings 100, 130, 150 give 30 in the second row with trend
                            // 1 (30 is not below the previous 0), then 20 in the third row with
                            // trend -1 (20 < 30).
                            if (ertek != 0)
                            {
                                delta = lastErtek - ertek;
                                // A zero or negative difference is not written, so that cell stays
                                // empty, but it still becomes lastDelta for the next comparison.
                                if (delta > 0)
                                {
                                    r2["ORADELTA" + i] = delta;
                                    if (delta < lastDelta)
                                    {
                                        r2["ORAPLUSMINUS" + i] = -1;
                                    }
                                    else
                                    {
                                        r2["ORAPLUSMINUS" + i] = 1;
                                    }
                                }
                            }
                            lastDelta = delta;
                            ertek = lastErtek;
                        }
                    }
                }
            }



            // For each type with a total column, sums the differences of that type's meters per
            // row. Example: deltas 30 and 12 give 42. A sum of 0 leaves the cell DBNull.
            foreach (int tipuskod in osszColList)
            {
                foreach (DataRow row in dtView.Rows)
                {
                    osszeg = 0;
                    foreach (Ora ora in oraItems)
                    {
                        if (ora.TipusId == tipuskod)
                        {
                            if (row["ORADELTA" + ora.Id] != System.DBNull.Value)
                            {
                                osszeg = osszeg + Convert.ToDecimal(row["ORADELTA" + ora.Id]);
                            }
                        }
                    }
                    if (osszeg > 0)
                    {
                        row["ORAOSSZ" + tipuskod] = osszeg;
                    }

                }
            }

            // Runs backwards because disposing a control removes it from its parent's Controls
            // collection, which would shift the indices of a forward loop.
            for (int i = tabDiagram.Controls.Count - 1; i >= 0; i--)
            {
                if (tabDiagram.Controls[i] is CheckButton)
                {
                    (tabDiagram.Controls[i] as CheckButton).Dispose();
                }
            }
            // tipusContainer ensures one button per distinct type, even when a type's meters are
            // not consecutive. The Tag holds the type id, matching the series Tag set in
            // DiagramRefresh.
            tipusContainer = new List<int>();
            foreach (Ora ora in oraItems)
            {
                if (tipusContainer.IndexOf(ora.TipusId)<0)
                {
                    CheckButton b = new CheckButton();
                    b.Parent = this.tabDiagram;
                    b.Top = this.chart.Top + chart.Height + 4;
                    b.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
                    b.Left = left;
                    b.Text = ora.OraTipusnev;
                    b.Tag = ora.TipusId;
                    b.Checked = true;
                    b.CheckedChanged += new EventHandler(b_CheckedChanged);
                    left+=b.Width+4;
                    tipusContainer.Add(ora.TipusId);
                }
            }
            gridOraAllas.DataSource = dtView;
            // Returning to the grid tab means a later switch to the diagram raises
            // SelectedPageChanged, which rebuilds the chart from the new dtView.
            this.tabControl.SelectedTabPage = this.tabGrid;
        }

        /// <summary>
        /// Reapplies every button's state to every series whose Tag equals the button's type id,
        /// not only the state of the button that changed.
        /// </summary>
        void b_CheckedChanged(object sender, EventArgs e)
        {            
            for (int i = tabDiagram.Controls.Count - 1; i >= 0; i--)
            {
                if (tabDiagram.Controls[i] is CheckButton)
                {
                    CheckButton myCheck = (tabDiagram.Controls[i] as CheckButton);

                    foreach (Series s in chart.Series)
                    {
                        if (Convert.ToInt32(s.Tag) == Convert.ToInt32(myCheck.Tag))
                        {
                            s.Visible = myCheck.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Paints row backgrounds for every cell. For difference cells that have a trend flag, it
        /// draws the cell itself: a drop is shown green with a down arrow, a rise red with an up
        /// arrow.
        /// </summary>
        private void gridViewOraAllas_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            GridRowCellState state = ((GridCellInfo)e.Cell).State;
            string oraCode=string.Empty;


            int plusminus = 0;
            if ((state & DevExpress.XtraGrid.Views.Base.GridRowCellState.Selected) == DevExpress.XtraGrid.Views.Base.GridRowCellState.Selected)
            {
                e.Appearance.BackColor = Color.WhiteSmoke;
            }
            else
            {
                // Odd row handles get a light tint, which alternates the row colours.
                if (e.RowHandle % 2 == 1)
                    e.Appearance.BackColor = Color.FromArgb(244, 244, 250);
            }

            if (e.Column.FieldName.Contains("ORADELTA") == false) return;
			
			// Strips the 8-character "ORADELTA" prefix, so ORADELTA7 gives "7" for looking up
			// ORAPLUSMINUS7.
			oraCode = e.Column.FieldName.Substring(8, e.Column.FieldName.Length - 8);
            // The grid gives the row of the handle, which stays right when the grid is sorted.
            DataRow row = gridViewOraAllas.GetDataRow(e.RowHandle);
            if (row["ORAPLUSMINUS" + oraCode] == System.DBNull.Value) return;

            plusminus = Convert.ToInt32(row["ORAPLUSMINUS" + oraCode]);
            if (plusminus < 0)
            {
                e.Appearance.ForeColor = Color.FromArgb(0, 160, 0);
                DrawCellText(e);
                e.Graphics.DrawImageUnscaled(Resources.bullet_down, new Point(e.Bounds.X + e.Bounds.Width - 9, e.Bounds.Y + 5));
                // Handled suppresses the grid's own drawing, so DrawCellText must paint both the
                // background and the text.
                e.Handled = true;
            }
            else if (plusminus > 0)
            {
                e.Appearance.ForeColor = Color.FromArgb(160, 0, 0);
                DrawCellText(e);
                e.Graphics.DrawImageUnscaled(Resources.bullet_up, new Point(e.Bounds.X + e.Bounds.Width - 9, e.Bounds.Y + 5));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fills the cell one pixel beyond its bounds on every side to cover the default drawing.
        /// It then right-aligns the text in a rectangle 11 pixels narrower, which leaves room for
        /// the arrow placed 9 pixels from the right edge.
        /// </summary>
        private void DrawCellText(RowCellCustomDrawEventArgs e)
        {
            SolidBrush brush1, brush2;
            StringFormat s;
            Rectangle rect;

            brush1 = new SolidBrush(e.Appearance.BackColor);
            brush2 = new SolidBrush(e.Appearance.ForeColor);
            s = new StringFormat();
            s.Alignment = StringAlignment.Far;

            rect = new Rectangle(e.Bounds.X - 1, e.Bounds.Y - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
            using (brush1)
            {
                e.Graphics.FillRectangle(brush1, rect);
            }
            rect = new Rectangle(e.Bounds.X, e.Bounds.Y + 2, e.Bounds.Width - 11, e.Bounds.Height - 3);
            e.Graphics.DrawString(e.DisplayText, e.Appearance.Font, brush2, rect, s);
        }

        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if(e.Page==this.tabDiagram)
            {
                this.DiagramRefresh();
            }
        }

        /// <summary>
        /// Builds one spline series per meter from dtView's difference columns, adding points only
        /// where a difference exists. Each series is tagged with its type id so the check buttons
        /// can toggle it.
        /// </summary>
        private void DiagramRefresh()
        {
            chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            chart.Series.Clear();
            Series ser;
            List<Series> serList = new List<Series>();
            foreach (Ora ora in DbCache.Current.oraList)
            {
                ser = new Series(string.Format(Localization.Current.Get("$$ConsumptionByMeter"), ora.Megnevezes), ViewType.Spline);
                ser.ArgumentScaleType = ScaleType.DateTime;
                ser.ValueScaleType = ScaleType.Numerical;
                ser.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                ser.Tag = ora.TipusId;
                (ser.View as LineSeriesView).LineStyle.Thickness = 5;
                foreach (DataRow r in dtView.Rows)
                {
                    if (r["ORADELTA" + ora.Id.ToString()] != System.DBNull.Value)
                        ser.Points.Add(new SeriesPoint(r["DATUM"], new object[] { r["ORADELTA" + ora.Id.ToString()] }));
                }

                serList.Add(ser);
            }
            chart.Series.AddRange(serList.ToArray());
        }
        
        public override void RefreshView()
        {
            base.RefreshView();
            RefreshOraAllasViewData();
        }

        /// <summary>
        /// A full InitForm rebuild; there is no partial refresh.
        /// </summary>
        public void RefreshOraAllasViewData()
        {
            InitForm();
        }

        /// <summary>
        /// pTag selects the format: 0 xlsx, 1 xls, 2 pdf, 3 rtf. It also indexes Const.defaultExts
        /// and Const.fileFilters. Any other tag writes no file here.
        /// </summary>
        public override void Export(int pTag)
        {
            this.sd.DefaultExt = Const.defaultExts[pTag];
            this.sd.Filter = Const.fileFilters[pTag];
            if (this.sd.ShowDialog() == DialogResult.OK)
            {
                if (pTag == 0)
                    this.gridOraAllas.ExportToXlsx(this.sd.FileName);
                if (pTag == 1)
                    this.gridOraAllas.ExportToXls(this.sd.FileName);
                if (pTag == 2)
                    this.gridOraAllas.ExportToPdf(this.sd.FileName);
                if (pTag == 3)
                    this.gridOraAllas.ExportToRtf(this.sd.FileName);
                // Kilistázzuk
                OpenExportedFile(this.sd.FileName);
            }
        }

        /// <summary>
        /// Previews whichever tab is selected: the grid or the chart.
        /// </summary>
        public override void Print()
        {
            if (tabControl.SelectedTabPage == tabGrid)
            {
                this.gridOraAllas.ShowRibbonPrintPreview();
            }
            else if (tabControl.SelectedTabPage == tabDiagram)
            {
                this.chart.ShowRibbonPrintPreview();
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.gridOraAllas = new DevExpress.XtraGrid.GridControl();
            this.gridViewOraAllas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabGrid = new DevExpress.XtraTab.XtraTabPage();
            this.tabDiagram = new DevExpress.XtraTab.XtraTabPage();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.sd = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gridOraAllas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOraAllas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabGrid.SuspendLayout();
            this.tabDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridOraAllas
            // 
            this.gridOraAllas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOraAllas.Location = new System.Drawing.Point(0, 0);
            this.gridOraAllas.MainView = this.gridViewOraAllas;
            this.gridOraAllas.Name = "gridOraAllas";
            this.gridOraAllas.Size = new System.Drawing.Size(960, 514);
            this.gridOraAllas.TabIndex = 0;
            this.gridOraAllas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOraAllas});
            // 
            // gridViewOraAllas
            // 
            this.gridViewOraAllas.Appearance.EvenRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.EvenRow.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.FocusedCell.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.FocusedCell.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.FocusedRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.GroupRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.HorzLine.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.HorzLine.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.OddRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.OddRow.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.Preview.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.gridViewOraAllas.Appearance.Preview.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.Row.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.Row.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.RowSeparator.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.RowSeparator.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.SelectedRow.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewOraAllas.Appearance.VertLine.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.gridViewOraAllas.Appearance.VertLine.Options.UseFont = true;
            this.gridViewOraAllas.GridControl = this.gridOraAllas;
            this.gridViewOraAllas.Name = "gridViewOraAllas";
            this.gridViewOraAllas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOraAllas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewOraAllas.OptionsBehavior.Editable = false;
            this.gridViewOraAllas.OptionsBehavior.ReadOnly = true;
            this.gridViewOraAllas.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewOraAllas.OptionsCustomization.AllowFilter = false;
            this.gridViewOraAllas.OptionsCustomization.AllowGroup = false;
            this.gridViewOraAllas.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewOraAllas.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewOraAllas.OptionsFilter.AllowFilterEditor = false;
            this.gridViewOraAllas.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.gridViewOraAllas.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewOraAllas.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            this.gridViewOraAllas.OptionsFind.AllowFindPanel = false;
            this.gridViewOraAllas.OptionsMenu.EnableColumnMenu = false;
            this.gridViewOraAllas.OptionsMenu.EnableFooterMenu = false;
            this.gridViewOraAllas.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewOraAllas.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewOraAllas.OptionsView.ShowGroupPanel = false;
            this.gridViewOraAllas.OptionsView.ShowIndicator = false;
            this.gridViewOraAllas.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewOraAllas_CustomDrawCell);
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabGrid;
            this.tabControl.Size = new System.Drawing.Size(966, 542);
            this.tabControl.TabIndex = 1;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGrid,
            this.tabDiagram});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabGrid
            // 
            this.tabGrid.Controls.Add(this.gridOraAllas);
            this.tabGrid.Name = "tabGrid";
            this.tabGrid.Size = new System.Drawing.Size(960, 514);
            this.tabGrid.Text = "Táblázatos nézet";
            // 
            // tabDiagram
            // 
            this.tabDiagram.Controls.Add(this.chart);
            this.tabDiagram.Name = "tabDiagram";
            this.tabDiagram.Size = new System.Drawing.Size(960, 514);
            this.tabDiagram.Text = "Diagram nézet";
            // 
            // chart
            // 
            this.chart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.chart.Legend.Name = "Default Legend";
            this.chart.Location = new System.Drawing.Point(-1, -1);
            this.chart.Name = "chart";
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            lineSeriesView1.LineStyle.Thickness = 1;
            this.chart.SeriesTemplate.View = lineSeriesView1;
            this.chart.Size = new System.Drawing.Size(960, 480);
            this.chart.TabIndex = 0;
            // 
            // UCOraAllasView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = "UCOraAllasView";
            this.Size = new System.Drawing.Size(966, 542);
            ((System.ComponentModel.ISupportInitialize)(this.gridOraAllas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOraAllas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabGrid.ResumeLayout(false);
            this.tabDiagram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
