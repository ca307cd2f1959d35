/*
 * Builds a period cash report for one person from that person's transactions and stored balance
 * checkpoints. The constructor replaces the designer captions with localized text, and Init then
 * loads, merges and sorts the data. Init must run after construction and before the report is
 * shown or printed. It queries transactions for a date range, adds cached balance checkpoints for
 * the same range, and orders everything by date. It then walks the rows to build a running balance
 * and the income and expense totals, and binds the sorted list as the report's data source.
 */
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using DevExpress.Utils.Svg;
using DevExpress.XtraReports.UI;
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

namespace BudgetAtHome
{
    public partial class IdoszakiPzt : DevExpress.XtraReports.UI.XtraReport
    {
        #region Private Members

        #endregion

        #region Public Members

        /// <summary>
        /// Raw query result of the latest Init call, before its rows are copied into report rows.
        /// </summary>
        public DataTable dtTemp { get; set; }

        /// <summary>
        /// Unsorted collection of transaction rows and checkpoint rows; Init renders a sorted copy
        /// of it, not this list itself.
        /// </summary>
        public List<Classes.ReportClass> list { get; set; }

        #endregion

        #region constructors

        public IdoszakiPzt()
        {
            InitializeComponent();

            list = new List<Classes.ReportClass>();

            // The Hungarian preview localizer is installed only for the default localization;
            // otherwise the preview keeps the library's own texts.
            if (Localization.Current.IsDefault)
            {
                DevExpress.XtraPrinting.Localization.PreviewLocalizer.Active = new HungarianPreviewLocalizer();
            }

            // These captions must be set after InitializeComponent, because the labels do not
            // exist before it and it assigns them fixed designer text.
            Localization lc = Localization.Current;
            this.xrLabel1.Text = lc.Get("$$CashReport");
            this.xrLabel11.Text = lc.Get("$$Period");
            this.xrLabel12.Text = lc.Get("$$User2");
            this.xrLabel2.Text = lc.Get("$$Date");
            this.xrLabel3.Text = lc.Get("$$Category2");
            this.xrLabel4.Text = lc.Get("$$Income");
            this.xrLabel5.Text = lc.Get("$$Cost");
            this.xrLabel6.Text = lc.Get("$$Balance");
            this.xrLabel7.Text = lc.Get("$$Total2");
            this.xrLabel13.Text = lc.Get("$$Note2");
            this.xrLabel99999999.Text = lc.Get("$$PrintedOnDate");
            this.xrLabel8.Text = lc.Get("$$StartingBalance");
            this.xrLabel9.Text = lc.Get("$$ExpensesInPeriod");
            this.xrLabel10.Text = lc.Get("$$EndingBalance");
        }

        #endregion

        #region Init

        /// <summary>
        /// With a null person, Init returns before any query, so the report has no data source and
        /// the labels keep their designer text.
        /// </summary>
        public void Init(Szemely szo, string pMegjegyzes, DateTime pDFrom, DateTime pDTo)
        {
            if (szo == null)
                return;

            // The SQL is joined from three fragments, and the person id and both dates are bound
            // as named parameters.
            this.dtTemp = DataModule.Current.GetDataTableBySql(
                BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETKTG_REPORT + BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETKTGWHERE3 + BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETKTGORDER3,
                new BudgetFbParameter("PSZEMELYID", FbDbType.Integer, szo.Id), 
                         new BudgetFbParameter("PDFROM", FbDbType.Date, pDFrom), 
                         new BudgetFbParameter("PDTO", FbDbType.Date, pDTo));

            foreach (DataRow row in dtTemp.Rows)
            {
                // Erosseg 0 marks a transaction row and 1 marks a balance checkpoint; it serves as
                // the sort tiebreaker and drives the italic styling.
                ReportClass rc = new ReportClass()
                {
                    Erosseg = 0,
                    Irany = ValueFunctions.GetValueInt(row, "KFT_IRANY"),
                    KiMegnevezes = ValueFunctions.GetValue(row, "KI_MEGNEVEZES"),
                    KtMegnevezes = ValueFunctions.GetValue(row, "KT_MEGNEVEZES"),
                    ValosDatum = ValueFunctions.GetValueDateTime(row, "VALOSDATUM"),
                    ValosErtekIrannyal = ValueFunctions.GetValueDouble(row, "VALOSERTEKIRANNYAL"),
                };

                // The sign of Irany picks the column, and zero fills neither. Both columns hold
                // the absolute amount, while ValosErtekIrannyal keeps the sign for the running
                // balance. For example, Irany -1 with VALOSERTEK 200 gives Kiadas 200.
                if (rc.Irany < 0)
                {
                    rc.Kiadas = Math.Abs(ValueFunctions.GetValueDouble(row, "VALOSERTEK"));
                }
                if (rc.Irany > 0)
                {
                    rc.Bevetel = Math.Abs(ValueFunctions.GetValueDouble(row, "VALOSERTEK"));
                }

                this.list.Add(rc);
            }

            // Checkpoints are kept when they belong to the same person and their Datum falls
            // between pDFrom and pDTo, both ends inclusive.
            foreach (Egyenleg egy in
            DbCache.Current.egyenlegList.Where(egy => egy.SzemelyId == szo.Id && egy.Datum >= pDFrom && egy.Datum <= pDTo).OrderBy(egy => egy.Datum))
            {
                // Irany 0 keeps checkpoints out of the income and expense totals, and
                // ValosErtekIrannyal carries the absolute balance, not a change.
                ReportClass rcEgy = new ReportClass()
                {
                    Erosseg = 1,
                    Irany = 0,
                    KiMegnevezes = string.Empty,
                    KtMegnevezes = Localization.Current.Get("$$BalanceWithMinuses"),
                    ValosDatum = egy.Datum,
                    ValosErtekIrannyal = egy.EgyenlegErtek,
                };

                this.list.Add(rcEgy);
            } 
            
            // On equal dates, transactions (Erosseg 0) sort before checkpoints (1), so a
            // checkpoint overrides that day's sum. OrderBy is stable, so the query order survives
            // within equal keys.
            List<ReportClass> listCopy = new List<ReportClass>(
                list.OrderBy(rc => rc.ValosDatum).ThenBy(rc2 => rc2.Erosseg));


            // The opening balance is read at the day before pDFrom.
            double nyitoEgyenleg = DataModule.Current.GetEgyenlegAtDate(szo.Id, pDFrom.AddDays(-1));

            double zaroEgyenleg = 0;
            double goingEgyenleg = nyitoEgyenleg;
            double osszBevet = 0;
            double osszKiad = 0;

            // A transaction adds its signed value and a checkpoint replaces the balance. Each row
            // stores the result for its balance column, e.g. 1000 +500 gives 1500, checkpoint 1400
            // gives 1400, then -100 gives 1300.
            foreach (ReportClass rc in listCopy)
            {
                if (rc.Erosseg == 0)
                {
                    goingEgyenleg += rc.ValosErtekIrannyal;
                }
                else
                {
                    goingEgyenleg = rc.ValosErtekIrannyal;
                }
                rc.Egyenleg = goingEgyenleg;

                // Totals depend only on Irany, so checkpoints never count. The net shown later can
                // therefore differ from closing minus opening when a checkpoint adjusts the
                // balance.
                if (rc.Irany < 0)
                {
                    osszKiad += Convert.ToDouble(rc.Kiadas);
                }
                if (rc.Irany > 0)
                {
                    osszBevet += Convert.ToDouble(rc.Bevetel);
                }
            }

            // Closing balance is the final running balance, so a checkpoint resets it and later
            // transactions continue from it. For example, opening 1000, income 500 and
            // expense 200 give 1300, but a final checkpoint of 1250 gives 1250. With no rows the
            // closing balance equals the opening balance.
            zaroEgyenleg = goingEgyenleg;

            // Binding member names must match ReportClass properties, and each Init call adds
            // these bindings again to the same labels.
            this.labelKiIndex.DataBindings.Add("Text", listCopy, "KiMegnevezes");
            this.labelValosDatum.DataBindings.Add("Text", listCopy, "ValosDatumStr");
            this.labelKategoriaNev.DataBindings.Add("Text", listCopy, "KtMegnevezes");
            this.labelBevetel.DataBindings.Add("Text", listCopy, "BevetelStr");
            this.labelKiadas.DataBindings.Add("Text", listCopy, "KiadasStr");
            this.labelEgyenleg.DataBindings.Add("Text", listCopy, "EgyenlegStr");
            // The count includes checkpoint rows as well as transactions.
            this.labelTranzakcioSzam.Text = string.Format(Localization.Current.Get("$$TransactionCount"), listCopy.Count.ToString());

            // The format groups thousands, rounds to whole units and appends a literal ",-"; for
            // example, 1234.6 prints as "1,235,-" when the culture's group separator is a comma.
            this.labelOsszBevet.Text = osszBevet.ToString("#,#0',-'");
            this.labelOsszKiad.Text = osszKiad.ToString("#,#0',-'");
            this.labelOsszEgyenleg.Text = (osszBevet - osszKiad).ToString("#,#0',-'");
            this.labelNyitoEgyenleg.Text = nyitoEgyenleg.ToString("#,#0',-'");
            this.labelZaroEgyenleg.Text = zaroEgyenleg.ToString("#,#0',-'");
            this.labelIdoszak.Text = pDFrom.ToString("yyyy.MM.dd") + " - " + pDTo.ToString("yyyy.MM.dd");
            this.labelFelhasznalo.Text = szo.Nev;
            // The printed date is the moment Init runs, not when the report is printed.
            this.labelKelt.Text = DateTime.Now.ToString("yyyy.MM.dd HH:mm");
            this.labelMegjegyzes.Text = pMegjegyzes;

            // Setting the data source last makes the detail band repeat once for each sorted row,
            // with the bindings above already in place.
            this.DataSource = listCopy;
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base report disposes its own bands
            // and controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.labelEgyenleg = new DevExpress.XtraReports.UI.XRLabel();
            this.labelKiadas = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBevetel = new DevExpress.XtraReports.UI.XRLabel();
            this.labelKiIndex = new DevExpress.XtraReports.UI.XRLabel();
            this.labelValosDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.labelKategoriaNev = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.labelFelhasznalo = new DevExpress.XtraReports.UI.XRLabel();
            this.labelIdoszak = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.labelMegjegyzes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelKelt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel99999999 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.labelNyitoEgyenleg = new DevExpress.XtraReports.UI.XRLabel();
            this.labelZaroEgyenleg = new DevExpress.XtraReports.UI.XRLabel();
            this.labelOsszBevet = new DevExpress.XtraReports.UI.XRLabel();
            this.labelOsszKiad = new DevExpress.XtraReports.UI.XRLabel();
            this.labelOsszEgyenleg = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTranzakcioSzam = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.egyenlegStyle = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelEgyenleg,
            this.labelKiadas,
            this.labelBevetel,
            this.labelKiIndex,
            this.labelValosDatum,
            this.labelKategoriaNev});
            this.Detail.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F);
            this.Detail.HeightF = 28F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // labelEgyenleg
            // 
            this.labelEgyenleg.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "Iif([Erosseg] == 1, \'Transparent\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif([Erosseg] == 1, \'Segoe UI\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Italic", "Iif([Erosseg] == 1, \'True\', ?)")});
            this.labelEgyenleg.LocationFloat = new DevExpress.Utils.PointFloat(569.9999F, 4.500008F);
            this.labelEgyenleg.Name = "labelEgyenleg";
            this.labelEgyenleg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelEgyenleg.SizeF = new System.Drawing.SizeF(80F, 23F);
            this.labelEgyenleg.StylePriority.UseTextAlignment = false;
            this.labelEgyenleg.Text = "labelEgyenleg";
            this.labelEgyenleg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.labelEgyenleg.WordWrap = false;
            // 
            // labelKiadas
            // 
            this.labelKiadas.LocationFloat = new DevExpress.Utils.PointFloat(489.9999F, 4.500008F);
            this.labelKiadas.Name = "labelKiadas";
            this.labelKiadas.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelKiadas.SizeF = new System.Drawing.SizeF(79.99997F, 23F);
            this.labelKiadas.StylePriority.UseTextAlignment = false;
            this.labelKiadas.Text = "labelKiadas";
            this.labelKiadas.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.labelKiadas.WordWrap = false;
            // 
            // labelBevetel
            // 
            this.labelBevetel.LocationFloat = new DevExpress.Utils.PointFloat(409.9999F, 4.500008F);
            this.labelBevetel.Name = "labelBevetel";
            this.labelBevetel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelBevetel.SizeF = new System.Drawing.SizeF(80F, 23F);
            this.labelBevetel.StylePriority.UseTextAlignment = false;
            this.labelBevetel.Text = "labelBevetel";
            this.labelBevetel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.labelBevetel.WordWrap = false;
            // 
            // labelKiIndex
            // 
            this.labelKiIndex.LocationFloat = new DevExpress.Utils.PointFloat(84.99998F, 4.500008F);
            this.labelKiIndex.Name = "labelKiIndex";
            this.labelKiIndex.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelKiIndex.SizeF = new System.Drawing.SizeF(115F, 23F);
            this.labelKiIndex.Text = "labelKiIndex";
            this.labelKiIndex.WordWrap = false;
            // 
            // labelValosDatum
            // 
            this.labelValosDatum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "Iif([Erosseg] == 1, \'Transparent\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif([Erosseg] == 1, \'Segoe UI\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Italic", "Iif([Erosseg] == 1, \'True\', ?)")});
            this.labelValosDatum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 4.5F);
            this.labelValosDatum.Name = "labelValosDatum";
            this.labelValosDatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelValosDatum.SizeF = new System.Drawing.SizeF(85F, 23F);
            this.labelValosDatum.Text = "labelValosDatum";
            this.labelValosDatum.WordWrap = false;
            // 
            // labelKategoriaNev
            // 
            this.labelKategoriaNev.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "BackColor", "Iif([Erosseg] == 1, \'Transparent\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif([Erosseg] == 1, \'Segoe UI\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Italic", "Iif([Erosseg] == 1, \'True\', ?)")});
            this.labelKategoriaNev.LocationFloat = new DevExpress.Utils.PointFloat(200F, 4.500008F);
            this.labelKategoriaNev.Name = "labelKategoriaNev";
            this.labelKategoriaNev.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelKategoriaNev.SizeF = new System.Drawing.SizeF(209.9999F, 23F);
            this.labelKategoriaNev.Text = "labelKategoriaNev";
            this.labelKategoriaNev.WordWrap = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.labelFelhasznalo,
            this.labelIdoszak,
            this.xrLabel12,
            this.xrLabel11,
            this.xrLabel1});
            this.TopMargin.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F);
            this.TopMargin.HeightF = 78F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.StylePriority.UseFont = false;
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LineWidth = 2F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(650F, 3F);
            // 
            // labelFelhasznalo
            // 
            this.labelFelhasznalo.LocationFloat = new DevExpress.Utils.PointFloat(102.7916F, 37.91666F);
            this.labelFelhasznalo.Name = "labelFelhasznalo";
            this.labelFelhasznalo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelFelhasznalo.SizeF = new System.Drawing.SizeF(138.25F, 23F);
            this.labelFelhasznalo.Text = "labelFelhasznalo";
            this.labelFelhasznalo.WordWrap = false;
            // 
            // labelIdoszak
            // 
            this.labelIdoszak.LocationFloat = new DevExpress.Utils.PointFloat(68.75F, 13.91667F);
            this.labelIdoszak.Name = "labelIdoszak";
            this.labelIdoszak.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelIdoszak.SizeF = new System.Drawing.SizeF(172.2917F, 23F);
            this.labelIdoszak.Text = "labelIdoszak";
            this.labelIdoszak.WordWrap = false;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(10F, 37.91666F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(92.79164F, 23F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Felhasználó:";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(10F, 13.91667F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(58.75F, 23F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Időszak:";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Segoe UI", 21F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(303.8332F, 14.00001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(336.1668F, 45.91667F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Időszaki pénztárjelentés";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2});
            this.PageHeader.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.PageHeader.HeightF = 26F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StylePriority.UseFont = false;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 23F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(650F, 3F);
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(569.9999F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(80F, 23F);
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "Egyenleg";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(489.9999F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(79.99997F, 23F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Kiadás";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(409.9998F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(80.00003F, 23F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Bevétel";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(84.99998F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(115F, 23F);
            this.xrLabel3.Text = "Kategória";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(85F, 23F);
            this.xrLabel2.Text = "Dátum";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelMegjegyzes,
            this.xrLabel13,
            this.labelKelt,
            this.xrLabel99999999,
            this.xrLine3,
            this.labelNyitoEgyenleg,
            this.labelZaroEgyenleg,
            this.labelOsszBevet,
            this.labelOsszKiad,
            this.labelOsszEgyenleg,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8,
            this.labelTranzakcioSzam,
            this.xrLabel7});
            this.ReportFooter.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F);
            this.ReportFooter.HeightF = 166F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.StylePriority.UseFont = false;
            // 
            // labelMegjegyzes
            // 
            this.labelMegjegyzes.LocationFloat = new DevExpress.Utils.PointFloat(84.99998F, 82.29166F);
            this.labelMegjegyzes.Multiline = true;
            this.labelMegjegyzes.Name = "labelMegjegyzes";
            this.labelMegjegyzes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMegjegyzes.SizeF = new System.Drawing.SizeF(565F, 59.99999F);
            this.labelMegjegyzes.Text = "labelMegjegyzes\r\nlabelMegjegyzes\r\nlabelMegjegyzes";
            this.labelMegjegyzes.WordWrap = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82.29166F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(85F, 23F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Megjegyzés:";
            // 
            // labelKelt
            // 
            this.labelKelt.LocationFloat = new DevExpress.Utils.PointFloat(35.42167F, 143F);
            this.labelKelt.Name = "labelKelt";
            this.labelKelt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelKelt.SizeF = new System.Drawing.SizeF(153.12F, 23F);
            this.labelKelt.Text = "labelKelt";
            this.labelKelt.WordWrap = false;
            // 
            // xrLabel99999999
            // 
            this.xrLabel99999999.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel99999999.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 143F);
            this.xrLabel99999999.Name = "xrLabel99999999";
            this.xrLabel99999999.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel99999999.SizeF = new System.Drawing.SizeF(34.38F, 23F);
            this.xrLabel99999999.StylePriority.UseFont = false;
            this.xrLabel99999999.Text = "Kelt:";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(650F, 3F);
            // 
            // labelNyitoEgyenleg
            // 
            this.labelNyitoEgyenleg.LocationFloat = new DevExpress.Utils.PointFloat(569.9999F, 10F);
            this.labelNyitoEgyenleg.Name = "labelNyitoEgyenleg";
            this.labelNyitoEgyenleg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelNyitoEgyenleg.SizeF = new System.Drawing.SizeF(80F, 23F);
            this.labelNyitoEgyenleg.StylePriority.UseTextAlignment = false;
            this.labelNyitoEgyenleg.Text = "labelNyitoEgyenleg";
            this.labelNyitoEgyenleg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.labelNyitoEgyenleg.WordWrap = false;
            // 
            // labelZaroEgyenleg
            // 
            this.labelZaroEgyenleg.LocationFloat = new DevExpress.Utils.PointFloat(569.9999F, 55.99997F);
            this.labelZaroEgyenleg.Name = "labelZaroEgyenleg";
            this.labelZaroEgyenleg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelZaroEgyenleg.SizeF = new System.Drawing.SizeF(80F, 23F);
            this.labelZaroEgyenleg.StylePriority.UseTextAlignment = false;
            this.labelZaroEgyenleg.Text = "labelZaroEgyenleg";
            this.labelZaroEgyenleg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.labelZaroEgyenleg.WordWrap = false;
            // 
            // labelOsszBevet
            // 
            this.labelOsszBevet.LocationFloat = new DevExpress.Utils.PointFloat(409.9998F, 32.99999F);
            this.labelOsszBevet.Name = "labelOsszBevet";
            this.labelOsszBevet.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelOsszBevet.SizeF = new System.Drawing.SizeF(80.00003F, 23F);
            this.labelOsszBevet.StylePriority.UseTextAlignment = false;
            this.labelOsszBevet.Text = "labelOsszBevet";
            this.labelOsszBevet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.labelOsszBevet.WordWrap = false;
            // 
            // labelOsszKiad
            // 
            this.labelOsszKiad.LocationFloat = new DevExpress.Utils.PointFloat(489.9999F, 32.99999F);
            this.labelOsszKiad.Name = "labelOsszKiad";
            this.labelOsszKiad.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelOsszKiad.SizeF = new System.Drawing.SizeF(79.99997F, 23F);
            this.labelOsszKiad.StylePriority.UseTextAlignment = false;
            this.labelOsszKiad.Text = "labelOsszKiad";
            this.labelOsszKiad.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.labelOsszKiad.WordWrap = false;
            // 
            // labelOsszEgyenleg
            // 
            this.labelOsszEgyenleg.LocationFloat = new DevExpress.Utils.PointFloat(569.9999F, 32.99999F);
            this.labelOsszEgyenleg.Name = "labelOsszEgyenleg";
            this.labelOsszEgyenleg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelOsszEgyenleg.SizeF = new System.Drawing.SizeF(80F, 23F);
            this.labelOsszEgyenleg.StylePriority.UseTextAlignment = false;
            this.labelOsszEgyenleg.Text = "labelOsszEgyenleg";
            this.labelOsszEgyenleg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.labelOsszEgyenleg.WordWrap = false;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(280.8332F, 55.99997F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(129.1667F, 23F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Záró egyenleg:";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(280.8332F, 32.99999F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(129.1667F, 23F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Időszaki forgalom:";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(280.8332F, 10F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(129.1667F, 23F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Nyitó egyenleg:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelTranzakcioSzam
            // 
            this.labelTranzakcioSzam.LocationFloat = new DevExpress.Utils.PointFloat(68.75F, 10F);
            this.labelTranzakcioSzam.Name = "labelTranzakcioSzam";
            this.labelTranzakcioSzam.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTranzakcioSzam.SizeF = new System.Drawing.SizeF(153.125F, 23F);
            this.labelTranzakcioSzam.Text = "labelTranzakcioSzam";
            this.labelTranzakcioSzam.WordWrap = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new DevExpress.Drawing.DXFont("Segoe UI", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(68.75F, 23F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Összesen:";
            // 
            // egyenlegStyle
            // 
            this.egyenlegStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.egyenlegStyle.Name = "egyenlegStyle";
            // 
            // IdoszakiPzt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter});
            this.Margins = new DevExpress.Drawing.DXMargins(100, 100, 78, 100);
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.egyenlegStyle});
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        #endregion

        #region Variables

        /// <summary>
        /// The detail band repeats per row; the top margin holds the title, period and user; the
        /// page header holds column captions; the report footer holds totals, the note and the
        /// print date.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private XRLabel labelKategoriaNev;
        private XRLabel labelValosDatum;
        private XRLabel labelKiIndex;
        /// <summary>
        /// Together with the date and category labels, this label has BeforePrint expressions that
        /// make checkpoint rows italic Segoe UI on a transparent background, while "?" keeps the
        /// control's own value for other rows.
        /// </summary>
        private XRLabel labelEgyenleg;
        private XRLabel labelKiadas;
        private XRLabel labelBevetel;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel2;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private ReportFooterBand ReportFooter;
        private XRLabel labelTranzakcioSzam;
        private XRLabel xrLabel7;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel labelNyitoEgyenleg;
        private XRLabel labelZaroEgyenleg;
        private XRLabel labelOsszBevet;
        private XRLabel labelOsszKiad;
        private XRLabel labelOsszEgyenleg;
        private XRLabel xrLabel12;
        private XRLabel xrLabel11;
        private XRLabel labelIdoszak;
        private XRLabel labelFelhasznalo;
        private XRLine xrLine1;
        private XRLine xrLine2;
        private XRLine xrLine3;
        private XRLabel xrLabel99999999;
        private XRLabel labelKelt;
        private XRLabel labelMegjegyzes;
        private XRLabel xrLabel13;
        /// <summary>
        /// Registered in the report style sheet with a WhiteSmoke background.
        /// </summary>
        private XRControlStyle egyenlegStyle;

        #endregion
    }
}
