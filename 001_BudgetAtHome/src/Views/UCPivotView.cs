/*
 * A pivot-table view that turns cached cost records into flat rows and feeds them to a DevExpress
 * pivot grid. RefreshMainGridData, an override of the base class, goes through each person the
 * cache returns for the current date range. For each one it keeps that person's records dated
 * within MainDFrom..MainDTo and projects them into PivotItem rows. The field definitions come from
 * GetPivotFields and are added only on the first refresh, so later refreshes only replace the data
 * source.
 */
using BudgetAtHome.Model;
using BudgetAtHome.ViewsBase;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using System.Data;

namespace BudgetAtHome.Views
{
    public class UCPivotView : UCPivotBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set by every constructor call, so with several instances it points to the last one
        /// created; nothing here resets it on dispose.
        /// </summary>
        public static UCPivotView Current { get; private set; }

        public UCPivotView()
        {
            InitializeComponent();
            Current = this;
            // The view type, the visible range control and the initial range bounds are set before
            // any refresh. The bounds are derived from the dates one month before and one month
            // after today.
            BdgtViewType = BudgetViewType.vtPivot;
            RangeControlVisible = true;
            MainDFrom = Functions.GetHonapEleje(DateTime.Today.AddMonths(-1));
            MainDTo = Functions.GetHonapVege(DateTime.Today.AddMonths(1));
        }

        public void ShowFieldsCustomization()
        {
            // Opens the pivot grid's field-list form, where the user moves fields between the
            // filter, row, column and data areas.
            pivotMain.FieldsCustomization();
        }

        protected override void RefreshMainGridData()
        {
            try
            {
                List<PivotItem> items = new();
                // BeginUpdate holds back grid redraws while rows, fields and the data source
                // change. The finally block makes sure EndUpdate still runs if the cache query
                // throws, so the grid is not left locked.
                pivotMain.BeginUpdate();
                foreach (Szemely szo in DbCache.Current.GetLathatoSzemelyek(MainDFrom, MainDTo))
                {
                    // Both range ends are inclusive, and ktgList is scanned once per person.
                    var ktgs = DbCache.Current.ktgList.Where(ktg => ktg.ValosSzemelyId == szo.Id && ktg.ValosDatum >= MainDFrom && ktg.ValosDatum <= MainDTo);
                    // CategoryId repeats KtgTipus. Ev and Honap are taken from ValosDatum so the
                    // grid can group by year and month; for example, a record dated in 2024 gets
                    // Ev 2024.
                    items.AddRange(ktgs.Select(ktg =>
                        new PivotItem
                        {
                            SzemelyId = szo.Id,
                            KtgId = ktg.KtgId,
                            KtgTipus = ktg.KtgTipus,
                            Datum = ktg.ValosDatum,
                            Ertek = ktg.ValosErtek,
                            CategoryId = ktg.KtgTipus,
                            KtgFoTipusId = ktg.KtgFoTipusId,
                            Ev = ktg.ValosDatum.Year,
                            Honap = Functions.GetHonapEleje(ktg.ValosDatum),
                            SzemelyNev = szo.Nev,
                            KtgTipusNev = ktg.KtgTipusNev,
                            KtgFoTipusIrany = ktg.KtgFoTipusIrany,
                            KtgFoTipusMegnevezes = ktg.KtgFoTipusMegnevezes
                        }
                    ));
                }
                // This guard stops a second refresh from adding a duplicate set of fields.
                if (pivotMain.Fields.Count == 0)
                    pivotMain.Fields.AddRange(GetPivotFields());
                pivotMain.DataSource = items;
            }
            finally
            {
                pivotMain.EndUpdate();
            }
        }

        private PivotGridField[] GetPivotFields()
        {
            // Every field starts in the filter area, so until the user rearranges them through
            // ShowFieldsCustomization the grid shows no rows, columns or values.
            PivotGridField
                fieldSzemelyNev = new()
                {
                    Area = PivotArea.FilterArea,
                    Caption = "Név",
                    FieldName = "SzemelyNev",
                    Name = "fieldSzemelyNev",
                    Width = 160
                },
                fieldKtgErtek = new()
                {
                    Area = PivotArea.FilterArea,
                    Caption = "Érték",
                    FieldName = "Ertek",
                    Name = "fieldErtek",
                    Width = 80
                },
                fieldEv = new()
                {
                    Area = PivotArea.FilterArea,
                    Caption = "Év",
                    FieldName = "Ev",
                    Name = "fieldEv",
                    Width = 80
                },
                fieldHonap = new()
                {
                    Area = PivotArea.FilterArea,
                    Caption = "Hónap",
                    FieldName = "Honap",
                    Name = "fieldHonap",
                    Width = 80
                },
                fieldDatum = new()
                {
                    Area = PivotArea.FilterArea,
                    Caption = "Dátum",
                    FieldName = "Datum",
                    Name = "fieldDatum",
                    Width = 80
                },
                fieldKtgTipus = new()
                {
                    Area = PivotArea.FilterArea,
                    Caption = "Típus",
                    FieldName = "KtgTipusNev",
                    Name = "fieldKtgTipusNev",
                    Width = 160
                },
                fieldKtgFoTipus = new()
                {
                    Area = PivotArea.FilterArea,
                    Caption = "Főtípus",
                    FieldName = "KtgFoTipusMegnevezes",
                    Name = "fieldKtgFoTipusMegnevezes",
                    Width = 160
                };

            fieldKtgErtek.CellFormat.FormatType = FormatType.Numeric;
            // The three sections handle positive, negative and zero values. For example, 1234.5
            // shows as "+1,234.50", -7 as "-7.00" and 0 as "0", with separators following the
            // current culture.
            fieldKtgErtek.CellFormat.FormatString = "{0:+##,##0.00;-##,##0.00;0}";
            fieldEv.CellFormat.FormatType = FormatType.Numeric;
            fieldEv.CellFormat.FormatString = "N0";
            fieldHonap.CellFormat.FormatType = FormatType.Custom;
            // Honap holds a date value, shown here as the year followed by the full month name.
            fieldHonap.CellFormat.FormatString = "yyyy. MMMM";
            fieldDatum.CellFormat.FormatType = FormatType.Custom;
            fieldDatum.CellFormat.FormatString = "yyyy.MM.dd";

            return new PivotGridField[]
            {
                fieldSzemelyNev,
                fieldKtgErtek,
                fieldEv,
                fieldHonap,
                fieldDatum,
                fieldKtgTipus,
                fieldKtgFoTipus
            };
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called from Dispose rather than
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
