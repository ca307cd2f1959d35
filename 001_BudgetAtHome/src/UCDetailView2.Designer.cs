using System.Resources;

namespace BudgetAtHome
{
    partial class UCDetailView2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem3;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem backstageViewButtonItem5;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem4;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
        private DevExpress.XtraCharts.ChartControl chart;
        private DevExpress.Utils.ImageCollection icSmall;
        private DevExpress.XtraEditors.CheckButton btnDiagram3;
        private DevExpress.XtraEditors.CheckButton btnDiagram2;
        private DevExpress.XtraEditors.CheckButton btnDiagram1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScroll;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableBevetKiad;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableTervTeny;
        private DevExpress.XtraEditors.CheckButton cbReszletesKategoria;
        private BudgetAtHome.Views.UCDetailTree2 ucDTree;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollGrouping;
        private DevExpress.XtraEditors.CheckButton cbViewGrouping1;
        private DevExpress.XtraEditors.CheckButton cbViewGrouping3;
        private DevExpress.XtraEditors.CheckButton cbViewGrouping2;
        private DevExpress.XtraEditors.DropDownButton dropAddPeriod;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.PopupMenu pmCompare;
        private DevExpress.XtraBars.BarButtonItem biPeriodAdd;
        private DevExpress.XtraBars.BarButtonItem biPeriodDelete;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDetailView2));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            this.backstageViewButtonItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewButtonItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewButtonItem3 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewButtonItem4 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewTabItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.backstageViewTabItem3 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewButtonItem5 = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewTabItem4 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.icSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.xtraScroll = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraScrollableBevetKiad = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraScrollableTervTeny = new DevExpress.XtraEditors.XtraScrollableControl();
            this.cbReszletesKategoria = new DevExpress.XtraEditors.CheckButton();
            this.btnDiagram3 = new DevExpress.XtraEditors.CheckButton();
            this.btnDiagram2 = new DevExpress.XtraEditors.CheckButton();
            this.btnDiagram1 = new DevExpress.XtraEditors.CheckButton();
            this.chart = new DevExpress.XtraCharts.ChartControl();
            this.ucDTree = new BudgetAtHome.Views.UCDetailTree2();
            this.xtraScrollGrouping = new DevExpress.XtraEditors.XtraScrollableControl();
            this.cbViewGrouping1 = new DevExpress.XtraEditors.CheckButton();
            this.cbViewGrouping3 = new DevExpress.XtraEditors.CheckButton();
            this.cbViewGrouping2 = new DevExpress.XtraEditors.CheckButton();
            this.dropAddPeriod = new DevExpress.XtraEditors.DropDownButton();
            this.pmCompare = new DevExpress.XtraBars.PopupMenu(this.components);
            this.biPeriodAdd = new DevExpress.XtraBars.BarButtonItem();
            this.biPeriodDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmCompare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // backstageViewButtonItem1
            // 
            this.backstageViewButtonItem1.Caption = "backstageViewButtonItem1";
            this.backstageViewButtonItem1.Name = "backstageViewButtonItem1";
            // 
            // backstageViewButtonItem2
            // 
            this.backstageViewButtonItem2.Caption = "backstageViewButtonItem2";
            this.backstageViewButtonItem2.Name = "backstageViewButtonItem2";
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.Caption = "backstageViewTabItem1";
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // backstageViewButtonItem3
            // 
            this.backstageViewButtonItem3.Caption = "backstageViewButtonItem3";
            this.backstageViewButtonItem3.Name = "backstageViewButtonItem3";
            // 
            // backstageViewButtonItem4
            // 
            this.backstageViewButtonItem4.Caption = "backstageViewButtonItem4";
            this.backstageViewButtonItem4.Name = "backstageViewButtonItem4";
            // 
            // backstageViewTabItem2
            // 
            this.backstageViewTabItem2.Caption = "backstageViewTabItem2";
            this.backstageViewTabItem2.Name = "backstageViewTabItem2";
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // backstageViewTabItem3
            // 
            this.backstageViewTabItem3.Caption = "backstageViewTabItem3";
            this.backstageViewTabItem3.Name = "backstageViewTabItem3";
            // 
            // backstageViewButtonItem5
            // 
            this.backstageViewButtonItem5.Caption = "backstageViewButtonItem5";
            this.backstageViewButtonItem5.Name = "backstageViewButtonItem5";
            // 
            // backstageViewTabItem4
            // 
            this.backstageViewTabItem4.Caption = "backstageViewTabItem4";
            this.backstageViewTabItem4.Name = "backstageViewTabItem4";
            // 
            // barAndDockingController
            // 
            this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
            this.barAndDockingController.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            this.barAndDockingController.PropertiesBar.LargeIcons = true;
            // 
            // icSmall
            // 
            this.icSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icSmall.ImageStream")));            
            // 
            // xtraScroll
            // 
            this.xtraScroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.xtraScroll.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.xtraScroll.Appearance.Options.UseBackColor = true;
            this.xtraScroll.Location = new System.Drawing.Point(3, 115);
            this.xtraScroll.Name = "xtraScroll";
            this.xtraScroll.Size = new System.Drawing.Size(184, 549);
            this.xtraScroll.TabIndex = 98;
            // 
            // xtraScrollableBevetKiad
            // 
            this.xtraScrollableBevetKiad.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.xtraScrollableBevetKiad.Appearance.Options.UseBackColor = true;
            this.xtraScrollableBevetKiad.Location = new System.Drawing.Point(3, 3);
            this.xtraScrollableBevetKiad.Name = "xtraScrollableBevetKiad";
            this.xtraScrollableBevetKiad.Size = new System.Drawing.Size(184, 52);
            this.xtraScrollableBevetKiad.TabIndex = 99;
            // 
            // xtraScrollableTervTeny
            // 
            this.xtraScrollableTervTeny.Appearance.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.xtraScrollableTervTeny.Appearance.Options.UseBackColor = true;
            this.xtraScrollableTervTeny.Location = new System.Drawing.Point(3, 59);
            this.xtraScrollableTervTeny.Name = "xtraScrollableTervTeny";
            this.xtraScrollableTervTeny.Size = new System.Drawing.Size(184, 52);
            this.xtraScrollableTervTeny.TabIndex = 100;
            // 
            // cbReszletesKategoria
            // 
            this.cbReszletesKategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbReszletesKategoria.Location = new System.Drawing.Point(5, 673);
            this.cbReszletesKategoria.Name = "cbReszletesKategoria";
            this.cbReszletesKategoria.Size = new System.Drawing.Size(182, 23);
            this.cbReszletesKategoria.TabIndex = 101;
            this.cbReszletesKategoria.Text = "Részletes kategóriák";
            this.cbReszletesKategoria.CheckedChanged += new System.EventHandler(this.cbReszletesKategoria_CheckedChanged);
            // 
            // btnDiagram3
            // 
            this.btnDiagram3.GroupIndex = 2;
            this.btnDiagram3.ImageOptions.Image = BudgetAtHomeSmall.statistics_;
            this.btnDiagram3.Location = new System.Drawing.Point(248, 3);
            this.btnDiagram3.Name = "btnDiagram3";
            this.btnDiagram3.Size = new System.Drawing.Size(105, 23);
            this.btnDiagram3.TabIndex = 91;
            this.btnDiagram3.TabStop = false;
            this.btnDiagram3.Tag = "2";
            this.btnDiagram3.Text = "Kördiagram";            
            this.btnDiagram3.Click += new System.EventHandler(this.btnDiagram1_Click);
            // 
            // btnDiagram2
            // 
            this.btnDiagram2.GroupIndex = 2;
            this.btnDiagram2.ImageOptions.Image = BudgetAtHomeSmall.chart_curve;
            this.btnDiagram2.Location = new System.Drawing.Point(137, 3);
            this.btnDiagram2.Name = "btnDiagram2";
            this.btnDiagram2.Size = new System.Drawing.Size(105, 23);
            this.btnDiagram2.TabIndex = 90;
            this.btnDiagram2.TabStop = false;
            this.btnDiagram2.Tag = "1";
            this.btnDiagram2.Text = "Egyedi görbék";            
            this.btnDiagram2.Click += new System.EventHandler(this.btnDiagram1_Click);
            // 
            // btnDiagram1
            // 
            this.btnDiagram1.Checked = true;
            this.btnDiagram1.GroupIndex = 2;
            this.btnDiagram1.ImageOptions.Image = BudgetAtHomeSmall.chart_curve;
            this.btnDiagram1.Location = new System.Drawing.Point(5, 3);
            this.btnDiagram1.Name = "btnDiagram1";
            this.btnDiagram1.Size = new System.Drawing.Size(126, 23);
            this.btnDiagram1.TabIndex = 89;
            this.btnDiagram1.Tag = "0";
            this.btnDiagram1.Text = "Összesített görbe";            
            this.btnDiagram1.Click += new System.EventHandler(this.btnDiagram1_Click);
            // 
            // chart
            // 
            this.chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart.CrosshairOptions.GroupHeaderPattern = "{A:yyyy. MMMM}";
            this.chart.Cursor = System.Windows.Forms.Cursors.Default;
            xyDiagram1.AxisX.DateTimeScaleOptions.AutoGrid = false;
            xyDiagram1.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Month;
            xyDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Month;
            xyDiagram1.AxisX.Interlaced = true;
            xyDiagram1.AxisX.Label.TextPattern = "{A:yyyy.MM}";
            xyDiagram1.AxisX.NumericScaleOptions.AutoGrid = false;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisX.WholeRange.SideMarginsValue = 0D;
            xyDiagram1.AxisY.Label.TextPattern = "{V:C0}";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chart.Diagram = xyDiagram1;
            this.chart.EmptyChartText.Text = "Nincs megjeleníthető adat";
            this.chart.Legend.Name = "Default Legend";
            this.chart.Location = new System.Drawing.Point(5, 32);
            this.chart.Name = "chart";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.CrosshairLabelPattern = "{V:c0}";
            series1.Name = "Series 1";
            series1.ShowInLegend = false;
            series1.View = lineSeriesView1;
            this.chart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chart.SeriesTemplate.View = lineSeriesView2;
            this.chart.Size = new System.Drawing.Size(361, 189);
            this.chart.TabIndex = 5;
            // 
            // ucDTree
            // 
            this.ucDTree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDTree.DetailLevel = 0;
            this.ucDTree.DetailLevelEgyenleg = 0;
            this.ucDTree.EgyenlegSzerkeszthetoItt = true;
            this.ucDTree.IsInitialized = false;
            this.ucDTree.JobbgombosMenuElerheto = true;
            this.ucDTree.Location = new System.Drawing.Point(5, 226);
            this.ucDTree.MainDFrom = new System.DateTime(0L);
            this.ucDTree.MainDTo = new System.DateTime(0L);
            this.ucDTree.Name = "ucDTree";
            this.ucDTree.Size = new System.Drawing.Size(361, 437);
            this.ucDTree.TabIndex = 102;
            this.ucDTree.ViewMonthMaxIndex = 0;
            // 
            // xtraScrollGrouping
            // 
            this.xtraScrollGrouping.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraScrollGrouping.Appearance.BackColor = System.Drawing.Color.Silver;
            this.xtraScrollGrouping.Appearance.Options.UseBackColor = true;
            this.xtraScrollGrouping.Location = new System.Drawing.Point(4, 32);
            this.xtraScrollGrouping.Name = "xtraScrollGrouping";
            this.xtraScrollGrouping.Size = new System.Drawing.Size(699, 631);
            this.xtraScrollGrouping.TabIndex = 103;
            // 
            // cbViewGrouping1
            // 
            this.cbViewGrouping1.Checked = true;
            this.cbViewGrouping1.GroupIndex = 3;
            this.cbViewGrouping1.Location = new System.Drawing.Point(4, 3);
            this.cbViewGrouping1.Name = "cbViewGrouping1";
            this.cbViewGrouping1.Size = new System.Drawing.Size(102, 23);
            this.cbViewGrouping1.TabIndex = 104;
            this.cbViewGrouping1.Tag = "0";
            this.cbViewGrouping1.Text = "Főkategóriánként";            
            this.cbViewGrouping1.Click += new System.EventHandler(this.cbViewGrouping1_Click);
            // 
            // cbViewGrouping3
            // 
            this.cbViewGrouping3.GroupIndex = 3;
            this.cbViewGrouping3.Location = new System.Drawing.Point(220, 3);
            this.cbViewGrouping3.Name = "cbViewGrouping3";
            this.cbViewGrouping3.Size = new System.Drawing.Size(102, 23);
            this.cbViewGrouping3.TabIndex = 105;
            this.cbViewGrouping3.TabStop = false;
            this.cbViewGrouping3.Tag = "2";
            this.cbViewGrouping3.Text = "Tételesen";            
            this.cbViewGrouping3.Click += new System.EventHandler(this.cbViewGrouping1_Click);
            // 
            // cbViewGrouping2
            // 
            this.cbViewGrouping2.GroupIndex = 3;
            this.cbViewGrouping2.Location = new System.Drawing.Point(112, 3);
            this.cbViewGrouping2.Name = "cbViewGrouping2";
            this.cbViewGrouping2.Size = new System.Drawing.Size(102, 23);
            this.cbViewGrouping2.TabIndex = 106;
            this.cbViewGrouping2.TabStop = false;
            this.cbViewGrouping2.Tag = "1";
            this.cbViewGrouping2.Text = "Kategóriánként";            
            this.cbViewGrouping2.Click += new System.EventHandler(this.cbViewGrouping1_Click);
            // 
            // dropAddPeriod
            // 
            this.dropAddPeriod.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.dropAddPeriod.DropDownControl = this.pmCompare;
            this.dropAddPeriod.Location = new System.Drawing.Point(349, 3);
            this.dropAddPeriod.Name = "dropAddPeriod";
            this.dropAddPeriod.Size = new System.Drawing.Size(114, 23);
            this.dropAddPeriod.TabIndex = 107;
            this.dropAddPeriod.Text = "Összehasonlítás";            
            // 
            // pmCompare
            // 
            this.pmCompare.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.biPeriodAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.biPeriodDelete)});
            this.pmCompare.Manager = this.barManager1;
            this.pmCompare.Name = "pmCompare";
            // 
            // biPeriodAdd
            // 
            this.biPeriodAdd.Caption = "Előző időszak hozzáadása";
            this.biPeriodAdd.Id = 0;
            this.biPeriodAdd.Name = "biPeriodAdd";
            this.biPeriodAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPeriodAdd_ItemClick);
            // 
            // biPeriodDelete
            // 
            this.biPeriodDelete.Caption = "Időszak eltüntetése";
            this.biPeriodDelete.Id = 1;
            this.biPeriodDelete.Name = "biPeriodDelete";
            this.biPeriodDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPeriodDelete_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.biPeriodAdd,
            this.biPeriodDelete});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1280, 0);            
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 711);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1280, 0);            
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 711);            
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1280, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 711);            
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerControl1.Location = new System.Drawing.Point(193, 1);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.dropAddPeriod);
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraScrollGrouping);
            this.splitContainerControl1.Panel1.Controls.Add(this.cbViewGrouping2);
            this.splitContainerControl1.Panel1.Controls.Add(this.cbViewGrouping1);
            this.splitContainerControl1.Panel1.Controls.Add(this.cbViewGrouping3);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnDiagram1);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnDiagram2);
            this.splitContainerControl1.Panel2.Controls.Add(this.ucDTree);
            this.splitContainerControl1.Panel2.Controls.Add(this.btnDiagram3);
            this.splitContainerControl1.Panel2.Controls.Add(this.chart);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1084, 664);
            this.splitContainerControl1.SplitterPosition = 710;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // UCDetailView2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.cbReszletesKategoria);
            this.Controls.Add(this.xtraScrollableTervTeny);
            this.Controls.Add(this.xtraScrollableBevetKiad);
            this.Controls.Add(this.xtraScroll);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "UCDetailView2";
            this.Size = new System.Drawing.Size(1280, 711);
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmCompare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
