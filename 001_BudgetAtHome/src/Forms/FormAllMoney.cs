/*
 * Lists, in a read-only grid, each person that GetLathatoSzemelyek returns for today, with their
 * balance and their latest saving in each currency, and shows a bold label with the total in
 * forint. InitForm sets the localized caption and number format, then RefreshData fills moneyList
 * from the cache, the savings query and mnbClient rates, and only then is the list bound to the
 * grid. The grid shows Ertek, the value in the item's own currency, while the total sums ErtekFt.
 */
using BudgetAtHome.Classes;
using BudgetAtHome.FbModel;
using BudgetAtHome.Integration;
using BudgetAtHomeDesktop.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BudgetAtHome.Forms
{
    public class FormAllMoney : FormAlap
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraGrid.GridControl gridMoney;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colNev;
        private DevExpress.XtraGrid.Columns.GridColumn colErtek;
        private DevExpress.XtraEditors.LabelControl lOsszesen;
        private DevExpress.XtraGrid.Columns.GridColumn colTipus;
        private DevExpress.XtraGrid.Columns.GridColumn colDevizanem;

        private List<MoneyItem> moneyList = new List<MoneyItem>();

        private MnbClient mnbClient { get; set; } = new MnbClient();

        private Localization l = Localization.Current;

        public FormAllMoney()
        {
            InitializeComponent();
        }

        public override void InitForm()
        {
            Text = Localization.Current.Get("$$ShowAllMoney");
            colErtek.DisplayFormat.FormatString = Localization.Current.NumFormat;

            // RefreshData appends to moneyList and does not clear it, so each call adds its rows
            // to those already there.
            RefreshData();
            gridMoney.DataSource = moneyList;
        }

        private void RefreshData()
        {
            var szemelyek = DbCache.Current.GetLathatoSzemelyek(DateTime.Today, DateTime.Today);
            var dt = DataModule.Current.GetDataTableBySql(DataModule.Sql.SQL_GETMEGTAKARITASOK);
            var megtakaritasList = new List<Megtakaritas>();
            foreach (DataRow dr in dt.Rows)
            {
                megtakaritasList.Add(new Megtakaritas(dr));
            }
            // The distinct currencies across all savings drive the inner loop, so one person can
            // get one saving row per currency.
            var devizak = megtakaritasList.Select(m => m.Devizanem).DistinctBy(m => m);

            foreach (var szemely in szemelyek)
            {
                var ossz = Convert.ToDecimal(DataModule.Current.GetEgyenlegAtDate(szemely.Id, DateTime.Today));
                // The balance row is always labelled HUF, so Ertek and ErtekFt carry the same
                // value.
                moneyList.Add(new MoneyItem { SzemelyId = szemely.Id, Nev = szemely.Nev, Tipus = l.Get("$$Balance"), Devizanem = "HUF", Ertek = ossz, ErtekFt = ossz });
                foreach (var deviza in devizak)
                {
                    // Only the saving with the latest Datum for this person and currency is kept,
                    // and a missing combination adds no row.
                    var m = megtakaritasList.Where(m => m.SzemelyId == szemely.Id && m.Devizanem == deviza).OrderByDescending(m => m.Datum).FirstOrDefault();
                    if (m != null)
                    {
                        var mFt = m.EgyenlegErtek;
                        if (m.Devizanem != "HUF")
                        {
                            // A non-HUF balance is multiplied by today's rate, for example 100 at
                            // a rate of 400 gives an ErtekFt of 40000.
                            var rate = mnbClient.GetRate(DateTime.Today, mnbClient.GetCurrency(m.Devizanem));
                            mFt = m.EgyenlegErtek * rate;
                        }
                        moneyList.Add(new MoneyItem { SzemelyId = szemely.Id, Nev = szemely.Nev, Tipus = l.Get("$$Saving"), Devizanem = m.Devizanem, Ertek = m.EgyenlegErtek, ErtekFt = mFt });
                    }
                }
            }

            // The total mixes balance rows and converted saving rows, all in forint.
            var osszErtek = moneyList.Sum(m => m.ErtekFt);
            lOsszesen.Text = string.Format(l.Get("$$SavingSum"), osszErtek);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            gridMoney = new DevExpress.XtraGrid.GridControl();
            gridViewMoney = new DevExpress.XtraGrid.Views.Grid.GridView();
            colNev = new DevExpress.XtraGrid.Columns.GridColumn();
            colTipus = new DevExpress.XtraGrid.Columns.GridColumn();
            colDevizanem = new DevExpress.XtraGrid.Columns.GridColumn();
            colErtek = new DevExpress.XtraGrid.Columns.GridColumn();
            lOsszesen = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)gridMoney).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMoney).BeginInit();
            SuspendLayout();
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(453, 99);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 3;
            btnOK.Text = "$$OK";
            // 
            // gridMoney
            // 
            gridMoney.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridMoney.Location = new Point(12, 12);
            gridMoney.MainView = gridViewMoney;
            gridMoney.Name = "gridMoney";
            gridMoney.Size = new Size(516, 81);
            gridMoney.TabIndex = 4;
            gridMoney.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMoney });
            // 
            // gridViewMoney
            // 
            gridViewMoney.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colNev, colTipus, colErtek, colDevizanem });
            gridViewMoney.GridControl = gridMoney;
            gridViewMoney.Name = "gridViewMoney";
            gridViewMoney.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridViewMoney.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridViewMoney.OptionsCustomization.AllowColumnMoving = false;
            gridViewMoney.OptionsCustomization.AllowFilter = false;
            gridViewMoney.OptionsCustomization.AllowGroup = false;
            gridViewMoney.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            gridViewMoney.OptionsView.ShowColumnHeaders = false;
            gridViewMoney.OptionsView.ShowGroupPanel = false;
            gridViewMoney.OptionsView.ShowIndicator = false;
            // 
            // colNev
            // 
            colNev.Caption = " ";
            colNev.FieldName = "Nev";
            colNev.Name = "colNev";
            colNev.OptionsColumn.AllowEdit = false;
            colNev.OptionsColumn.ReadOnly = true;
            colNev.UnboundType = DevExpress.Data.UnboundColumnType.String;
            colNev.Visible = true;
            colNev.VisibleIndex = 0;
            colNev.Width = 194;
            // 
            // colTipus
            // 
            colTipus.Caption = " ";
            colTipus.FieldName = "Tipus";
            colTipus.Name = "colTipus";
            colTipus.OptionsColumn.AllowEdit = false;
            colTipus.OptionsColumn.ReadOnly = true;
            colTipus.Visible = true;
            colTipus.VisibleIndex = 1;
            colTipus.Width = 115;
            // 
            // colDevizanem
            // 
            colDevizanem.Caption = " ";
            colDevizanem.FieldName = "Devizanem";
            colDevizanem.Name = "colDevizanem";
            colDevizanem.OptionsColumn.AllowEdit = false;
            colDevizanem.OptionsColumn.FixedWidth = true;
            colDevizanem.OptionsColumn.ReadOnly = true;
            colDevizanem.Visible = true;
            colDevizanem.VisibleIndex = 3;
            colDevizanem.Width = 40;
            // 
            // colErtek
            // 
            colErtek.Caption = "Érték";
            colErtek.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colErtek.FieldName = "Ertek";
            colErtek.Name = "colErtek";
            colErtek.OptionsColumn.AllowEdit = false;
            colErtek.OptionsColumn.ReadOnly = true;
            colErtek.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            colErtek.Visible = true;
            colErtek.VisibleIndex = 2;
            colErtek.Width = 87;
            // 
            // lOsszesen
            // 
            lOsszesen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lOsszesen.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            lOsszesen.Appearance.Options.UseFont = true;
            lOsszesen.Location = new Point(12, 104);
            lOsszesen.Name = "lOsszesen";
            lOsszesen.Size = new Size(53, 13);
            lOsszesen.TabIndex = 35;
            lOsszesen.Tag = "1";
            lOsszesen.Text = "Összesen";
            // 
            // FormAllMoney
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(540, 134);
            Controls.Add(lOsszesen);
            Controls.Add(gridMoney);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormAllMoney";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "$$ShowAllMoney";
            ((System.ComponentModel.ISupportInitialize)gridMoney).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMoney).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
