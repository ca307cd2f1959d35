using BudgetAtHome.Classes;
using BudgetAtHome.Forms;
using BudgetAtHome.Model;
using BudgetAtHome.Services;
using BudgetAtHome.Views;
using BudgetAtHomeDesktop;
using BudgetAtHomeDesktop.Common;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using static BudgetAtHomeDesktop.Common.Functions;

namespace BudgetAtHome
{
  partial class FormMain
  {
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlMain;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPGMain;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPGSettingsPage;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGNew;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGEdit;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGViews;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGTools;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGExport;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGUser;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGSettings;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPGTheme;
    private DevExpress.XtraBars.Ribbon.RibbonGalleryBarItem ribbonGBItem;
    private DevExpress.XtraBars.BarButtonItem barBIUjTervKtg;
    private DevExpress.XtraBars.BarButtonItem barBIUjTervBevetel;
    private DevExpress.XtraBars.BarButtonItem barBIUjEsetiKtg;
    private DevExpress.XtraBars.BarButtonItem barBIUjEsetiBevetel;
    private DevExpress.XtraBars.BarButtonItem barBIEgyenlegRogz;
    private DevExpress.XtraBars.BarButtonItem biUjMegtakaritas;
    private DevExpress.XtraBars.BarButtonItem biUjOraAllas;
    private DevExpress.XtraBars.BarButtonItem barBITeljesites;
    private DevExpress.XtraBars.BarButtonItem barBIEditKtg;
    private DevExpress.XtraBars.BarButtonItem barBIDeleteKtg;
    private DevExpress.XtraBars.BarButtonItem barBIDeleteRow;
    private DevExpress.XtraBars.BarButtonItem barBIUtemSzerk;
    private DevExpress.XtraBars.BarButtonItem biUjTervMegtakaritas;
    private DevExpress.XtraBars.BarButtonItem biUjraTervez;
    private DevExpress.XtraBars.BarButtonItem biKtgTetel;
    private DevExpress.XtraBars.BarButtonItem biInsteadOf;
    private DevExpress.XtraBars.BarButtonItem barBIUndo;
    private DevExpress.XtraBars.BarButtonItem barBI1MonthView;
    private DevExpress.XtraBars.BarButtonItem barBI3MonthView;
    private DevExpress.XtraBars.BarButtonItem biEgyeb;
    private DevExpress.XtraBars.BarButtonItem barBIEvesNezet;
    private DevExpress.XtraBars.BarButtonItem barBITortenetiNezet;
    private DevExpress.XtraBars.BarButtonItem barBIDetailView;
    private DevExpress.XtraBars.BarButtonItem biYearDetailView;
    private DevExpress.XtraBars.BarButtonItem barBIChart;
    private DevExpress.XtraBars.BarButtonItem biPivotView;
    private DevExpress.XtraBars.BarButtonItem biMegtakaritasView;
    private DevExpress.XtraBars.BarButtonItem biOraAllasView;
    private DevExpress.XtraBars.BarButtonItem biMikorVettukView;
    private DevExpress.XtraBars.BarButtonItem biSearch;
    private DevExpress.XtraBars.BarButtonItem biJumpToDay;
    private DevExpress.XtraBars.BarButtonItem biCostRePlanner;
    private DevExpress.XtraBars.BarButtonItem biPeriodReport;
    private DevExpress.XtraBars.BarButtonItem biAllMoney;
    private DevExpress.XtraBars.BarButtonItem biPrint;
    private DevExpress.XtraBars.BarButtonItem biExportXlsx;
    private DevExpress.XtraBars.BarButtonItem biExportXls;
    private DevExpress.XtraBars.BarButtonItem biExportPdf;
    private DevExpress.XtraBars.BarButtonItem biExportRtf;
    private DevExpress.XtraBars.BarButtonItem barBILogin;
    private DevExpress.XtraBars.BarButtonItem biSettings;
    private DevExpress.XtraBars.BarButtonItem biPassword;
    private DevExpress.XtraBars.BarButtonItem biHungarian;
    private DevExpress.XtraBars.BarButtonItem biEnglish;
    private DevExpress.XtraScheduler.SchedulerControl schedulerControl1;
    private DevExpress.XtraEditors.LabelControl lViewCaption;
    private DevExpress.XtraEditors.PanelControl panelControlView;
    private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager;
    private DevExpress.LookAndFeel.DefaultLookAndFeel lookAndFeelMain;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ribbonControlMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.ribbonPGMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPGSettingsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPGNew = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPGEdit = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPGViews = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPGTools = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPGExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPGUser = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPGSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPGTheme = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonGBItem = new DevExpress.XtraBars.Ribbon.RibbonGalleryBarItem();
      this.barBIUjTervKtg = new DevExpress.XtraBars.BarButtonItem();
      this.barBIUjTervBevetel = new DevExpress.XtraBars.BarButtonItem();
      this.barBIUjEsetiKtg = new DevExpress.XtraBars.BarButtonItem();
      this.barBIUjEsetiBevetel = new DevExpress.XtraBars.BarButtonItem();
      this.barBIEgyenlegRogz = new DevExpress.XtraBars.BarButtonItem();
      this.biUjMegtakaritas = new DevExpress.XtraBars.BarButtonItem();
      this.biUjOraAllas = new DevExpress.XtraBars.BarButtonItem();
      this.barBITeljesites = new DevExpress.XtraBars.BarButtonItem();
      this.barBIEditKtg = new DevExpress.XtraBars.BarButtonItem();
      this.barBIDeleteKtg = new DevExpress.XtraBars.BarButtonItem();
      this.barBIDeleteRow = new DevExpress.XtraBars.BarButtonItem();
      this.barBIUtemSzerk = new DevExpress.XtraBars.BarButtonItem();
      this.biUjTervMegtakaritas = new DevExpress.XtraBars.BarButtonItem();
      this.biUjraTervez = new DevExpress.XtraBars.BarButtonItem();
      this.biKtgTetel = new DevExpress.XtraBars.BarButtonItem();
      this.biInsteadOf = new DevExpress.XtraBars.BarButtonItem();
      this.barBIUndo = new DevExpress.XtraBars.BarButtonItem();
      this.barBI1MonthView = new DevExpress.XtraBars.BarButtonItem();
      this.barBI3MonthView = new DevExpress.XtraBars.BarButtonItem();
      this.biEgyeb = new DevExpress.XtraBars.BarButtonItem();
      this.barBIEvesNezet = new DevExpress.XtraBars.BarButtonItem();
      this.barBITortenetiNezet = new DevExpress.XtraBars.BarButtonItem();
      this.barBIDetailView = new DevExpress.XtraBars.BarButtonItem();
      this.biYearDetailView = new DevExpress.XtraBars.BarButtonItem();
      this.barBIChart = new DevExpress.XtraBars.BarButtonItem();
      this.biPivotView = new DevExpress.XtraBars.BarButtonItem();
      this.biMegtakaritasView = new DevExpress.XtraBars.BarButtonItem();
      this.biOraAllasView = new DevExpress.XtraBars.BarButtonItem();
      this.biMikorVettukView = new DevExpress.XtraBars.BarButtonItem();
      this.biSearch = new DevExpress.XtraBars.BarButtonItem();
      this.biJumpToDay = new DevExpress.XtraBars.BarButtonItem();
      this.biCostRePlanner = new DevExpress.XtraBars.BarButtonItem();
      this.biPeriodReport = new DevExpress.XtraBars.BarButtonItem();
      this.biAllMoney = new DevExpress.XtraBars.BarButtonItem();
      this.biPrint = new DevExpress.XtraBars.BarButtonItem();
      this.biExportXlsx = new DevExpress.XtraBars.BarButtonItem();
      this.biExportXls = new DevExpress.XtraBars.BarButtonItem();
      this.biExportPdf = new DevExpress.XtraBars.BarButtonItem();
      this.biExportRtf = new DevExpress.XtraBars.BarButtonItem();
      this.barBILogin = new DevExpress.XtraBars.BarButtonItem();
      this.biSettings = new DevExpress.XtraBars.BarButtonItem();
      this.biPassword = new DevExpress.XtraBars.BarButtonItem();
      this.biHungarian = new DevExpress.XtraBars.BarButtonItem();
      this.biEnglish = new DevExpress.XtraBars.BarButtonItem();
      this.schedulerControl1 = new DevExpress.XtraScheduler.SchedulerControl();
      this.lViewCaption = new DevExpress.XtraEditors.LabelControl();
      this.panelControlView = new DevExpress.XtraEditors.PanelControl();
      this.splashScreenManager = new DevExpress.XtraSplashScreen.SplashScreenManager();
      this.lookAndFeelMain = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).BeginInit();
      this.SuspendLayout();
      // 
      // ribbonControlMain
      // 
      this.ribbonControlMain.Dock = System.Windows.Forms.DockStyle.Top;
      this.ribbonControlMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBIUjTervKtg,
            this.barBIUjTervBevetel,
            this.barBIUjEsetiKtg,
            this.barBIUjEsetiBevetel,
            this.barBIEgyenlegRogz,
            this.biUjMegtakaritas,
            this.biUjOraAllas,
            this.barBITeljesites,
            this.barBIEditKtg,
            this.barBIDeleteKtg,
            this.barBIDeleteRow,
            this.barBIUtemSzerk,
            this.biUjTervMegtakaritas,
            this.biUjraTervez,
            this.biKtgTetel,
            this.biInsteadOf,
            this.barBIUndo,
            this.barBI1MonthView,
            this.barBI3MonthView,
            this.biEgyeb,
            this.barBIEvesNezet,
            this.barBITortenetiNezet,
            this.barBIDetailView,
            this.biYearDetailView,
            this.barBIChart,
            this.biPivotView,
            this.biMegtakaritasView,
            this.biOraAllasView,
            this.biMikorVettukView,
            this.biSearch,
            this.biJumpToDay,
            this.biCostRePlanner,
            this.biPeriodReport,
            this.biAllMoney,
            this.biPrint,
            this.biExportXlsx,
            this.biExportXls,
            this.biExportPdf,
            this.biExportRtf,
            this.barBILogin,
            this.biSettings,
            this.biPassword,
            this.biHungarian,
            this.biEnglish,
            this.ribbonGBItem});
      this.ribbonControlMain.Location = new System.Drawing.Point(0, 0);
      this.ribbonControlMain.Name = "ribbonControlMain";
      this.ribbonControlMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPGMain,
            this.ribbonPGSettingsPage});
      this.ribbonControlMain.Size = new System.Drawing.Size(1366, 140);
      // 
      // ribbonPGMain
      // 
      this.ribbonPGMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPGNew,
            this.ribbonPGEdit,
            this.ribbonPGViews,
            this.ribbonPGTools,
            this.ribbonPGExport,
            this.ribbonPGUser});
      this.ribbonPGMain.Name = "ribbonPGMain";
      this.ribbonPGMain.Text = "$$CostsAndIncomes";
      // 
      // ribbonPGNew
      // 
      this.ribbonPGNew.ItemLinks.Add(this.barBIUjTervKtg);
      this.ribbonPGNew.ItemLinks.Add(this.barBIUjTervBevetel);
      this.ribbonPGNew.ItemLinks.Add(this.barBIUjEsetiKtg);
      this.ribbonPGNew.ItemLinks.Add(this.barBIUjEsetiBevetel);
      this.ribbonPGNew.ItemLinks.Add(this.biUjTervMegtakaritas);
      this.ribbonPGNew.ItemLinks.Add(this.barBIEgyenlegRogz);
      this.ribbonPGNew.ItemLinks.Add(this.biUjMegtakaritas);
      this.ribbonPGNew.ItemLinks.Add(this.biUjOraAllas);
      this.ribbonPGNew.Name = "ribbonPGNew";
      this.ribbonPGNew.Text = "$$NewItem";
      // 
      // ribbonPGEdit
      // 
      this.ribbonPGEdit.ItemLinks.Add(this.barBITeljesites);
      this.ribbonPGEdit.ItemLinks.Add(this.barBIEditKtg);
      this.ribbonPGEdit.ItemLinks.Add(this.barBIUtemSzerk);
      this.ribbonPGEdit.ItemLinks.Add(this.biUjraTervez);
      this.ribbonPGEdit.ItemLinks.Add(this.biKtgTetel);
      this.ribbonPGEdit.ItemLinks.Add(this.biInsteadOf);
      this.ribbonPGEdit.ItemLinks.Add(this.barBIDeleteKtg);
      this.ribbonPGEdit.ItemLinks.Add(this.barBIDeleteRow);
      this.ribbonPGEdit.ItemLinks.Add(this.barBIUndo);
      this.ribbonPGEdit.Name = "ribbonPGEdit";
      this.ribbonPGEdit.Text = "$$Editing";
      // 
      // ribbonPGViews
      // 
      this.ribbonPGViews.ItemLinks.Add(this.barBI1MonthView);
      this.ribbonPGViews.ItemLinks.Add(this.barBI3MonthView);
      this.ribbonPGViews.ItemLinks.Add(this.biEgyeb);
      this.ribbonPGViews.ItemLinks.Add(this.barBIEvesNezet);
      this.ribbonPGViews.ItemLinks.Add(this.barBITortenetiNezet);
      this.ribbonPGViews.ItemLinks.Add(this.barBIDetailView);
      this.ribbonPGViews.ItemLinks.Add(this.biYearDetailView);
      this.ribbonPGViews.ItemLinks.Add(this.barBIChart);
      this.ribbonPGViews.ItemLinks.Add(this.biPivotView);
      this.ribbonPGViews.ItemLinks.Add(this.biMegtakaritasView);
      this.ribbonPGViews.ItemLinks.Add(this.biOraAllasView);
      this.ribbonPGViews.ItemLinks.Add(this.biMikorVettukView);
      this.ribbonPGViews.Name = "ribbonPGViews";
      this.ribbonPGViews.Text = "$$Views";
      // 
      // ribbonPGTools
      // 
      this.ribbonPGTools.ItemLinks.Add(this.biSearch);
      this.ribbonPGTools.ItemLinks.Add(this.biJumpToDay);
      this.ribbonPGTools.ItemLinks.Add(this.biCostRePlanner);
      this.ribbonPGTools.ItemLinks.Add(this.biPeriodReport);
      this.ribbonPGTools.ItemLinks.Add(this.biAllMoney);
      this.ribbonPGTools.Name = "ribbonPGTools";
      this.ribbonPGTools.Text = "$$Tools";
      // 
      // ribbonPGExport
      // 
      this.ribbonPGExport.ItemLinks.Add(this.biPrint);
      this.ribbonPGExport.ItemLinks.Add(this.biExportXlsx);
      this.ribbonPGExport.ItemLinks.Add(this.biExportXls);
      this.ribbonPGExport.ItemLinks.Add(this.biExportPdf);
      this.ribbonPGExport.ItemLinks.Add(this.biExportRtf);
      this.ribbonPGExport.Name = "ribbonPGExport";
      this.ribbonPGExport.Text = "$$Export";
      // 
      // ribbonPGUser
      // 
      this.ribbonPGUser.ItemLinks.Add(this.barBILogin);
      this.ribbonPGUser.Name = "ribbonPGUser";
      this.ribbonPGUser.Text = "$$User";
      // 
      // ribbonPGSettingsPage
      // 
      this.ribbonPGSettingsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPGSettings,
            this.ribbonPGTheme});
      this.ribbonPGSettingsPage.Name = "ribbonPGSettingsPage";
      this.ribbonPGSettingsPage.Text = "$$Settings";
      // 
      // ribbonPGSettings
      // 
      this.ribbonPGSettings.ItemLinks.Add(this.biSettings);
      this.ribbonPGSettings.ItemLinks.Add(this.biPassword);
      this.ribbonPGSettings.ItemLinks.Add(this.biHungarian);
      this.ribbonPGSettings.ItemLinks.Add(this.biEnglish);
      this.ribbonPGSettings.Name = "ribbonPGSettings";
      this.ribbonPGSettings.Text = "$$Settings";
      // 
      // ribbonPGTheme
      // 
      this.ribbonPGTheme.ItemLinks.Add(this.ribbonGBItem);
      this.ribbonPGTheme.Name = "ribbonPGTheme";
      this.ribbonPGTheme.Text = "$$Skins";
      // 
      // ribbonGBItem
      // 
      this.ribbonGBItem.Caption = "$$Skins";
      this.ribbonGBItem.Name = "ribbonGBItem";
      // 
      // barBIUjTervKtg
      // 
      this.barBIUjTervKtg.Caption = "$$NewPlannableCost";
      this.barBIUjTervKtg.Name = "barBIUjTervKtg";
      this.barBIUjTervKtg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIUjTervKtg_ItemClick);
      // 
      // barBIUjTervBevetel
      // 
      this.barBIUjTervBevetel.Caption = "$$NewPlannableIncome";
      this.barBIUjTervBevetel.Name = "barBIUjTervBevetel";
      this.barBIUjTervBevetel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIUjTervBevetel_ItemClick);
      // 
      // barBIUjEsetiKtg
      // 
      this.barBIUjEsetiKtg.Caption = "$$NewOccasionalCost";
      this.barBIUjEsetiKtg.Name = "barBIUjEsetiKtg";
      this.barBIUjEsetiKtg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIUjEsetiKtg_ItemClick);
      // 
      // barBIUjEsetiBevetel
      // 
      this.barBIUjEsetiBevetel.Caption = "$$NewOccasionalIncome";
      this.barBIUjEsetiBevetel.Name = "barBIUjEsetiBevetel";
      this.barBIUjEsetiBevetel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIUjEsetiBevetel_ItemClick);
      // 
      // barBIEgyenlegRogz
      // 
      this.barBIEgyenlegRogz.Caption = "$$AddNewBalance";
      this.barBIEgyenlegRogz.Name = "barBIEgyenlegRogz";
      this.barBIEgyenlegRogz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIEgyenlegRogz_ItemClick);
      // 
      // biUjMegtakaritas
      // 
      this.biUjMegtakaritas.Caption = "$$NewSaving";
      this.biUjMegtakaritas.Name = "biUjMegtakaritas";
      this.biUjMegtakaritas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biUjMegtakaritas_ItemClick);
      // 
      // biUjOraAllas
      // 
      this.biUjOraAllas.Caption = "$$UpdateMeterData";
      this.biUjOraAllas.Name = "biUjOraAllas";
      this.biUjOraAllas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biUjOraAllas_ItemClick);
      // 
      // barBITeljesites
      // 
      this.barBITeljesites.Caption = "$$Payment";
      this.barBITeljesites.Name = "barBITeljesites";
      this.barBITeljesites.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBITeljesites_ItemClick);
      // 
      // barBIEditKtg
      // 
      this.barBIEditKtg.Caption = "$$EditValue";
      this.barBIEditKtg.Name = "barBIEditKtg";
      this.barBIEditKtg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIEditKtg_ItemClick);
      // 
      // barBIDeleteKtg
      // 
      this.barBIDeleteKtg.Caption = "$$Delete";
      this.barBIDeleteKtg.Name = "barBIDeleteKtg";
      this.barBIDeleteKtg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIDeleteKtg_ItemClick);
      // 
      // barBIDeleteRow
      // 
      this.barBIDeleteRow.Caption = "$$DeleteFromThis";
      this.barBIDeleteRow.Name = "barBIDeleteRow";
      this.barBIDeleteRow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIDeleteRow_ItemClick);
      // 
      // barBIUtemSzerk
      // 
      this.barBIUtemSzerk.Caption = "$$Reschedule";
      this.barBIUtemSzerk.Name = "barBIUtemSzerk";
      this.barBIUtemSzerk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIUtemSzerk_ItemClick);
      // 
      // biUjTervMegtakaritas
      // 
      this.biUjTervMegtakaritas.Caption = "$$NewPlannableSaving";
      this.biUjTervMegtakaritas.Name = "biUjTervMegtakaritas";
      this.biUjTervMegtakaritas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biUjTervMegtakaritas_ItemClick);
      // 
      // biUjraTervez
      // 
      this.biUjraTervez.Caption = "$$Replan";
      this.biUjraTervez.Name = "biUjraTervez";
      this.biUjraTervez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biUjraTervez_ItemClick);
      // 
      // biKtgTetel
      // 
      this.biKtgTetel.Caption = "$$AddSubPayment";
      this.biKtgTetel.Name = "biKtgTetel";
      this.biKtgTetel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biKtgTetel_ItemClick);
      // 
      // biInsteadOf
      // 
      this.biInsteadOf.Caption = "$$InsteadOfSummary";
      this.biInsteadOf.Name = "biInsteadOf";
      this.biInsteadOf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biInsteadOf_ItemClick);
      // 
      // barBIUndo
      // 
      this.barBIUndo.Caption = "$$Undo";
      this.barBIUndo.Enabled = false;
      this.barBIUndo.Name = "barBIUndo";
      this.barBIUndo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIUndo_ItemClick);
      // 
      // barBI1MonthView
      // 
      this.barBI1MonthView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barBI1MonthView.GroupIndex = 1;
      this.barBI1MonthView.Caption = "$$OneMonthView";
      this.barBI1MonthView.Name = "barBI1MonthView";
      this.barBI1MonthView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBI1MonthView_ItemClick);
      // 
      // barBI3MonthView
      // 
      this.barBI3MonthView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barBI3MonthView.GroupIndex = 1;
      this.barBI3MonthView.Caption = "$$ThreeMonthView";
      this.barBI3MonthView.Name = "barBI3MonthView";
      this.barBI3MonthView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBI3MonthView_ItemClick);
      // 
      // biEgyeb
      // 
      this.biEgyeb.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.biEgyeb.Caption = "$$Other";
      this.biEgyeb.Name = "biEgyeb";
      this.biEgyeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biEgyeb_ItemClick);
      // 
      // barBIEvesNezet
      // 
      this.barBIEvesNezet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barBIEvesNezet.GroupIndex = 1;
      this.barBIEvesNezet.Caption = "$$YearView";
      this.barBIEvesNezet.Name = "barBIEvesNezet";
      this.barBIEvesNezet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIEvesNezet_ItemClick);
      // 
      // barBITortenetiNezet
      // 
      this.barBITortenetiNezet.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barBITortenetiNezet.GroupIndex = 1;
      this.barBITortenetiNezet.Caption = "$$HistoricView";
      this.barBITortenetiNezet.Name = "barBITortenetiNezet";
      this.barBITortenetiNezet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBITortenetiNezet_ItemClick);
      // 
      // barBIDetailView
      // 
      this.barBIDetailView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barBIDetailView.GroupIndex = 1;
      this.barBIDetailView.Caption = "$$DetailView";
      this.barBIDetailView.Name = "barBIDetailView";
      this.barBIDetailView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIDetailView_ItemClick);
      // 
      // biYearDetailView
      // 
      this.biYearDetailView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.biYearDetailView.GroupIndex = 1;
      this.biYearDetailView.Caption = "$$YearDetailView";
      this.biYearDetailView.Name = "biYearDetailView";
      this.biYearDetailView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biYearDetailView_ItemClick);
      // 
      // barBIChart
      // 
      this.barBIChart.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.barBIChart.GroupIndex = 1;
      this.barBIChart.Caption = "$$DiagramView";
      this.barBIChart.Name = "barBIChart";
      this.barBIChart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBIChart_ItemClick);
      // 
      // biPivotView
      // 
      this.biPivotView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.biPivotView.GroupIndex = 1;
      this.biPivotView.Caption = "$$PivotView";
      this.biPivotView.Name = "biPivotView";
      this.biPivotView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPivotView_ItemClick);
      // 
      // biMegtakaritasView
      // 
      this.biMegtakaritasView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.biMegtakaritasView.GroupIndex = 1;
      this.biMegtakaritasView.Caption = "$$Savings";
      this.biMegtakaritasView.Name = "biMegtakaritasView";
      this.biMegtakaritasView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biMegtakaritasView_ItemClick);
      // 
      // biOraAllasView
      // 
      this.biOraAllasView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.biOraAllasView.GroupIndex = 1;
      this.biOraAllasView.Caption = "$$Meters";
      this.biOraAllasView.Name = "biOraAllasView";
      this.biOraAllasView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biOraAllasView_ItemClick);
      // 
      // biMikorVettukView
      // 
      this.biMikorVettukView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.biMikorVettukView.GroupIndex = 1;
      this.biMikorVettukView.Caption = "$$BuyWhen";
      this.biMikorVettukView.Name = "biMikorVettukView";
      this.biMikorVettukView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biMikorVettukView_ItemClick);
      // 
      // biSearch
      // 
      this.biSearch.Caption = "$$Search";
      this.biSearch.Name = "biSearch";
      this.biSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSearch_ItemClick);
      // 
      // biJumpToDay
      // 
      this.biJumpToDay.Caption = "$$JumpToDay";
      this.biJumpToDay.Name = "biJumpToDay";
      this.biJumpToDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biJumpToDay_ItemClick);
      // 
      // biCostRePlanner
      // 
      this.biCostRePlanner.Caption = "$$CostPlanner";
      this.biCostRePlanner.Name = "biCostRePlanner";
      this.biCostRePlanner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biCostRePlanner_ItemClick);
      // 
      // biPeriodReport
      // 
      this.biPeriodReport.Caption = "$$CashReport";
      this.biPeriodReport.Name = "biPeriodReport";
      this.biPeriodReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPeriodReport_ItemClick);
      // 
      // biAllMoney
      // 
      this.biAllMoney.Caption = "$$ShowAllMoney";
      this.biAllMoney.Name = "biAllMoney";
      this.biAllMoney.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biAllMoney_ItemClick);
      // 
      // biPrint
      // 
      this.biPrint.Caption = "$$Print";
      this.biPrint.Name = "biPrint";
      this.biPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biPrint_ItemClick);
      // 
      // biExportXlsx
      // 
      this.biExportXlsx.Caption = "xlsx";
      this.biExportXlsx.Name = "biExportXlsx";
      this.biExportXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biExportXlsx_ItemClick);
      // 
      // biExportXls
      // 
      this.biExportXls.Caption = "xls";
      this.biExportXls.Name = "biExportXls";
      this.biExportXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biExportXls_ItemClick);
      // 
      // biExportPdf
      // 
      this.biExportPdf.Caption = "pdf";
      this.biExportPdf.Name = "biExportPdf";
      this.biExportPdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biExportPdf_ItemClick);
      // 
      // biExportRtf
      // 
      this.biExportRtf.Caption = "rtf";
      this.biExportRtf.Name = "biExportRtf";
      this.biExportRtf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biExportRtf_ItemClick);
      // 
      // barBILogin
      // 
      this.barBILogin.Caption = "$$User";
      this.barBILogin.Name = "barBILogin";
      this.barBILogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBILogin_ItemClick);
      // 
      // biSettings
      // 
      this.biSettings.Caption = "$$Settings";
      this.biSettings.Name = "biSettings";
      this.biSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biSettings_ItemClick);
      // 
      // biPassword
      // 
      this.biPassword.Caption = "$$ChangePassword";
      this.biPassword.Name = "biPassword";
      this.biPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBILogin_ItemClick);
      // 
      // biHungarian
      // 
      this.biHungarian.Caption = "$$Hungarian";
      this.biHungarian.Name = "biHungarian";
      this.biHungarian.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biHungarian_ItemClick);
      // 
      // biEnglish
      // 
      this.biEnglish.Caption = "$$English";
      this.biEnglish.Name = "biEnglish";
      this.biEnglish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.biEnglish_ItemClick);
      // 
      // schedulerControl1
      // 
      this.schedulerControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.schedulerControl1.Location = new System.Drawing.Point(0, 140);
      this.schedulerControl1.Name = "schedulerControl1";
      this.schedulerControl1.Size = new System.Drawing.Size(1366, 60);
      this.schedulerControl1.TabIndex = 1;
      this.schedulerControl1.VisibleIntervalChanged += new System.EventHandler(this.schedulerControl1_VisibleIntervalChanged);
      // 
      // lViewCaption
      // 
      this.lViewCaption.Dock = System.Windows.Forms.DockStyle.Top;
      this.lViewCaption.Location = new System.Drawing.Point(0, 200);
      this.lViewCaption.Name = "lViewCaption";
      this.lViewCaption.Size = new System.Drawing.Size(1366, 24);
      this.lViewCaption.TabIndex = 2;
      this.lViewCaption.Visible = false;
      // 
      // panelControlView
      // 
      this.panelControlView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControlView.Location = new System.Drawing.Point(0, 224);
      this.panelControlView.Name = "panelControlView";
      this.panelControlView.Size = new System.Drawing.Size(1366, 544);
      this.panelControlView.TabIndex = 3;
      // 
      // FormMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1366, 768);
      this.Controls.Add(this.panelControlView);
      this.Controls.Add(this.lViewCaption);
      this.Controls.Add(this.schedulerControl1);
      this.Controls.Add(this.ribbonControlMain);
      this.Name = "FormMain";
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "BudgetAtHome";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
      this.Load += new System.EventHandler(this.FormMain_Load);
      this.Shown += new System.EventHandler(this.FormMain_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.panelControlView)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
