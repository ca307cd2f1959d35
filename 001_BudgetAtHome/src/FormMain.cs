/*
 * The main ribbon window hosts the budget views in panelControlView and keeps the scheduler's
 * visible date range in step with the shown view's MainDFrom and MainDTo. It also opens the
 * dialogs for costs, incomes, balances, savings, reports and settings. After login, FirstInit
 * loads the data and shows the stored view through ShowView. ShowView sets the range while
 * FormMode is code; after that, range changes the user makes on the scheduler flow back into the
 * view through schedulerControl1_VisibleIntervalChanged. Entry dialogs end in RefreshAfterDialog,
 * which reloads the cache, redraws through RefreshActualView and re-enables the buttons through
 * ActionEnableItems. The shared state is actualView, previousView, and prevd1 and prevd2, which
 * hold the range saved while a month view is shown.
 */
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
  public partial class FormMain : DevExpress.XtraBars.Ribbon.RibbonForm
  {
    private void ShowSearch()
    {
      FormSearch formSearch = new FormSearch();
      // The search form is not modal; it sits 1000 pixels to the right of the main form's left
      // edge, just under the ribbon, and its height is set once it is shown.
      formSearch.Location = new Point(Left + 1000, Top + ribbonControlMain.Height);
      formSearch.Show();
      formSearch.Height = 22;
    }

    private void ShowJumpToDay()
    {
      FormJumpToDay formJumpToDay = new FormJumpToDay();
      // The dialog starts at the first day the scheduler currently shows.
      formJumpToDay.SelectedDate = schedulerControl1.Start;
      // A cancelled dialog leaves the scheduler range unchanged.
      if (formJumpToDay.ShowDialog() != DialogResult.OK)
        return;
      // Moving the scheduler raises VisibleIntervalChanged, which passes the new range to the
      // shown view when FormMode is user.
      this.MonthControlsRefresh(formJumpToDay.SelectedDate);
      formJumpToDay.Close();
    }

    private void ShowCostRePlanner()
    {
      new FormIdoszakiTerv().ShowDialog();
      // The cost list is reloaded before the redraw, so the view shows what the replanner saved.
      DbCache.Current.ktgList.RefreshList();
      this.RefreshActualView();
    }

    public void ShowReportAt(Szemely pSzemely, string pMegjegyzes, DateTime dfrom, DateTime dto)
    {
      // The report is filled for one person, an optional note and a date range, then shown in a
      // ribbon preview. The using block disposes the print tool once the preview dialog returns.
      IdoszakiPzt reportForm = new IdoszakiPzt();
      reportForm.Init(pSzemely, pMegjegyzes, dfrom, dto);
      using (DevExpress.XtraReports.UI.ReportPrintTool reportPrintTool = new DevExpress.XtraReports.UI.ReportPrintTool((DevExpress.XtraReports.IReport) reportForm, false))
        reportPrintTool.ShowRibbonPreviewDialog();
    }

    private void ShowPeriodReport()
    {
      IdoszakiPenztarJelentes penztarJelentes = new IdoszakiPenztarJelentes();
      // A cancelled selection shows no report; this path passes no note.
      if (penztarJelentes.ShowDialog() != DialogResult.OK)
        return;
      this.ShowReportAt(penztarJelentes.Szemely, null, penztarJelentes.DFrom, penztarJelentes.DTo);
    }

    private void ShowAddSaving()
    {
      FormUjMegtakaritas formUjMegtakaritas = new FormUjMegtakaritas();
      formUjMegtakaritas.InitForm(null);
      formUjMegtakaritas.ShowDialog();
      // Only the view is redrawn here; unlike RefreshAfterDialog, the cache is not reloaded.
      this.RefreshActualView();
    }

    private void SwitchLanguage(string language)
    {
      try
      {
        // The language is first set in the settings in memory; the click handlers save it
        // afterwards.
        DataModule.Current.Settings.Language = language;
        BudgetAtHome.Classes.Localization current = BudgetAtHome.Classes.Localization.Current;
        // The confirmation text is read before CurrentCulture changes, so it appears in the
        // language still in use.
        XtraMessageBox.Show(current.Get("$$ConfirmLanguageSwitch"), "BudgetAtHome");
        BudgetAtHome.Classes.Localization.Current.CurrentCulture = language;
      }
      catch (Exception ex)
      {
        BudgetAtHome.Classes.Localization current = BudgetAtHome.Classes.Localization.Current;
        // A failure at any step shows the message of the exception; a setting assigned before the
        // failure stays changed.
        XtraMessageBox.Show(current.Get("$$ErrorChangingLanguage") + "\n" + ex.Message, "BudgetAtHome");
      }
    }

    private void UpdateUIControls(Control baseControl)
    {
      // A null argument starts the walk at the form itself; the method then recurses into every
      // child that has children of its own.
      if (baseControl == null)
        baseControl = (Control) this;
      foreach (Control control in baseControl.Controls)
      {
        if (control.Controls.Count > 0)
          this.UpdateUIControls(control);
        // The Length check keeps Substring(0, 2) from throwing, so an empty or one-character text
        // is skipped. Only a text whose first two characters equal the Delimiter is treated as a
        // key and replaced with its translation.
        if (control.Text.Length > 1 && control.Text.Substring(0, 2) == BudgetAtHome.Classes.Localization.Current.Delimiter)
          control.Text = BudgetAtHome.Classes.Localization.Current.Get(control.Text);
      }
    }

    private static void ShowAllMoney()
    {
      // The all-money dialog is modal and reads no state of this form, so the method can be
      // static.
      FormAllMoney formAllMoney = new FormAllMoney();
      formAllMoney.InitForm();
      formAllMoney.ShowDialog();
      formAllMoney.Close();
    }

    private void ShowSyncMessageLabel()
    {
    }

    private void HideSyncLabels()
    {
    }

    public void FirstInit(int pUserId)
    {
      // Steps run in this order: skins, user, persons, data, then the view, because each step
      // reads what the previous one set.
      DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(this.ribbonGBItem, true);
      // The LoggedUserId setter also writes the window title and the login caption.
      this.LoggedUserId = pUserId;
      // IsSzemelyChecked returns false until this list exists.
      this.buttonItemList = new List<BarButtonItem>();
      this.ribbonControlMain.SelectedPage = this.ribbonPGMain;
      this.ActionEnableItems();
      // Every person is hidden first; RefreshSzemelyekVisible then turns the logged-in user back
      // on, plus those whose button is pressed.
      foreach (Szemely szemely in (IEnumerable<Szemely>) DbCache.Current.szemelyList)
        szemely.Lathato = false;
      this.RefreshSzemelyekVisible();
      this.ViewAllMode = false;
      // Due automatic items are fulfilled before the data is loaded, so the views show them paid.
      DataModule.Current.UpdateAutomatikusanTeljesitettTetelek();
      // The cache is loaded for a window of 12 months before today through 12 months after it.
      DbCache.Current.RefreshAllDataList(DateTime.Today.AddMonths(-12), DateTime.Today.AddMonths(12), 0);
      // Indices are recomputed on every twentieth start: a counter value of 20 or 40 triggers it,
      // 21 does not.
      if (DataModule.Current.IncStartCounter() % 20 == 0)
        DataModule.Current.RecomputeIndices();
      this.InitUserButtons();
      // The view runs last, once the buttons and data are ready.
      this.RefreshActualViewControl();
    }

    private void RefreshActualViewControl()
    {
      // actualView holds the type stored in the settings; when no view exists for it, nothing is
      // shown.
      UCAlap view = ViewContainer.Get(this.actualView);
      if (view == null)
        return;
      // Only these seven types press a button here; for other types, such as vtPivot, the ribbon
      // buttons are left as they are.
      switch (this.actualView)
      {
        case BudgetViewType.vtYear:
          this.barBIEvesNezet.Down = true;
          break;
        case BudgetViewType.vtHistoric:
          this.barBITortenetiNezet.Down = true;
          break;
        case BudgetViewType.vtDiagram:
          this.barBIChart.Down = true;
          break;
        case BudgetViewType.vtDetail:
          this.barBIDetailView.Down = true;
          break;
        case BudgetViewType.vtYearDetail:
          this.biYearDetailView.Down = true;
          break;
        case BudgetViewType.vt3Month:
          this.barBI3MonthView.Down = true;
          break;
        case BudgetViewType.vt1Month:
          this.barBI1MonthView.Down = true;
          break;
      }
      // forced is true because actualView already equals this type, and without forced ShowView
      // would return at once.
      this.ShowView(view, this.actualView, true);
    }

    public void ShowView(UCAlap view, BudgetViewType pViewType, bool forced)
    {
      // A request for the view already shown does nothing unless forced.
      if (view == null || this.actualView == pViewType && !forced)
        return;
      BudgetAtHome.Classes.Localization current = BudgetAtHome.Classes.Localization.Current;
      this.actualView = pViewType;
      // FormMode stays code until the end of the method, so the scheduler changes below do not
      // reach VisibleIntervalChanged.
      this.FormMode = BudgetAtHomeDesktop.Enums.FormMode.code;
      // The caption label takes the place of the range control in views that hide it.
      this.RangeControlVisible = view.RangeControlVisible;
      this.ViewCaptionVisible = !this.RangeControlVisible;
      DateTime date1;
      DateTime date2;
      if (pViewType == BudgetViewType.vt1Month)
      {
        // The range is saved only when a month view is entered from another view. Switching
        // between the 1-month and 3-month views keeps the range saved first, so leaving either one
        // brings it back.
        if (this.previousView != BudgetViewType.vt1Month && this.previousView != BudgetViewType.vt3Month)
        {
          this.prevd1 = Functions.GetHonapEleje(this.schedulerControl1.Start);
          // The last visible day is Start + DayCount - 1. For example, a Start on the first of a
          // 31-day month with DayCount 31 gives that month's last day, and GetHonapVege keeps it
          // there.
          DateTime date3 = this.schedulerControl1.Start.AddDays((double) (this.schedulerControl1.DayView.DayCount - 1));
          this.prevd2 = Functions.GetHonapVege(date3);
        }
        // The 1-month view always opens on the current month. DayCount covers every day from its
        // first day through its last.
        date1 = Functions.GetHonapEleje(DateTime.Today);
        date2 = Functions.GetHonapVege(DateTime.Today);
        view.MainDFrom = date1;
        view.MainDTo = date2;
        this.schedulerControl1.Start = view.MainDFrom;
        this.schedulerControl1.DayView.DayCount = Functions.DaysBetween(date1, date2) + 1;
      }
      else if (pViewType == BudgetViewType.vt3Month)
      {
        if (this.previousView != BudgetViewType.vt1Month && this.previousView != BudgetViewType.vt3Month)
        {
          this.prevd1 = Functions.GetHonapEleje(this.schedulerControl1.Start);
          DateTime date3 = this.schedulerControl1.Start.AddDays((double) (this.schedulerControl1.DayView.DayCount - 1));
          this.prevd2 = Functions.GetHonapVege(date3);
        }
        // The 3-month view covers the previous, the current and the next month. If today is in
        // month 5, date1 is the first of month 4, date1 + 2 months falls in month 6, and date2 is
        // the last day of month 6.
        date1 = Functions.GetHonapEleje(DateTime.Today).AddMonths(-1);
        date2 = Functions.GetHonapVege(date1.AddMonths(2));
        view.MainDFrom = date1;
        view.MainDTo = date2;
        this.schedulerControl1.Start = view.MainDFrom;
        this.schedulerControl1.DayView.DayCount = Functions.DaysBetween(date1, date2) + 1;
      }
      else if (pViewType == BudgetViewType.vtYearDetail)
      {
        // The year detail view covers the whole current calendar year.
        date1 = Functions.GetEvEleje(DateTime.Now);
        date2 = Functions.GetEvVege(DateTime.Now);
        view.MainDFrom = date1;
        view.MainDTo = date2;
        this.schedulerControl1.Start = view.MainDFrom;
        this.schedulerControl1.DayView.DayCount = Functions.DaysBetween(date1, date2) + 1;
      }
      else if (pViewType != BudgetViewType.vtClocks)
      {
        // Returning from a month view restores the range that was saved on entering it.
        if (this.previousView == BudgetViewType.vt3Month || this.previousView == BudgetViewType.vt1Month)
        {
          // prevd1 stays at MinValue until a month view has saved a range.
          if (this.prevd1 > DateTime.MinValue)
          {
            DateTime honapEleje = Functions.GetHonapEleje(this.prevd1);
            DateTime honapVege = Functions.GetHonapVege(this.prevd2);
            // prevd1 and prevd2 were rounded to whole months when they were saved, so this range
            // is the one shown before the month view.
            view.MainDFrom = honapEleje;
            view.MainDTo = honapVege;
            this.schedulerControl1.Start = this.prevd1;
            this.schedulerControl1.DayView.DayCount = Functions.DaysBetween(honapEleje, honapVege) + 1;
          }
          else
          {
            DateTime honapEleje = Functions.GetHonapEleje(DateTime.Today);
            DateTime honapVege = Functions.GetHonapVege(this.schedulerControl1.Start.AddMonths(6));
            view.MainDFrom = honapEleje;
            view.MainDTo = honapVege;
            this.schedulerControl1.Start = this.prevd1;
            this.schedulerControl1.DayView.DayCount = Functions.DaysBetween(honapEleje, honapVege) + 1;
          }
        }
        else
        {
          // Any other view opens on the current month and the six after it, for example from the
          // first of month 1 to the last day of month 7.
          view.MainDFrom = Functions.GetHonapEleje(DateTime.Today);
          view.MainDTo = Functions.GetHonapVege(view.MainDFrom.AddMonths(6));
          this.schedulerControl1.Start = view.MainDFrom;
          this.schedulerControl1.DayView.DayCount = Functions.DaysBetween(view.MainDFrom, view.MainDTo) + 1;
        }
      }
      // The scheduler is redrawn once, after all range changes.
      this.schedulerControl1.RefreshData();
      if (pViewType == BudgetViewType.vt1Month)
        this.ViewCaption = string.Format(current.Get("$$OneMonthViewCaption"), view.MainDFrom.ToString("yyyy. MMMM"));
      if (pViewType == BudgetViewType.vt3Month)
        this.ViewCaption = string.Format(current.Get("$$ThreeMonthViewCaption"), view.MainDFrom.ToString("MMM"), view.MainDTo.ToString("MMM"));
      // Current is this same form, because the constructor assigns it.
      if (pViewType == BudgetViewType.vtMegtakaritas)
        Current.ViewCaption = current.Get("$$Savings");
      if (pViewType == BudgetViewType.vtMikorVettuk)
        Current.ViewCaption = current.Get("$$BuyWhen");
      // A view is docked and initialised only the first time it is shown. Later shows bring it
      // forward and refresh its data.
      if (!view.IsInitialized)
      {
        view.Parent = (Control) this.panelControlView;
        view.Dock = DockStyle.Fill;
        view.InitForm();
        view.Show();
      }
      else
      {
        view.Visible = true;
        view.BringToFront();
        this.RefreshActualView();
      }
      // Views already placed in the panel stay there but are hidden, so each keeps its state for
      // its next show.
      this.HideAllGridsExcept(this.actualView);
      this.ActionEnableItems();
      if (pViewType == BudgetViewType.vtPivot)
        (view as UCPivotView).ShowFieldsCustomization();
      // previousView is set after the show; the next call uses it to decide whether to save or
      // restore the range.
      this.previousView = pViewType;
      this.FormMode = BudgetAtHomeDesktop.Enums.FormMode.user;
    }

    private void SetRangeControlMinimumMaximum()
    {
      // The earliest VALOSDATUM in VKTG sets the lower bound. When that date comes back as
      // MinValue, as with no rows, today takes its place.
      DateTime direkSQLObject = DataModule.Current.GetSingleDateValue("SELECT MIN(VALOSDATUM) AS MINDATUM FROM VKTG;", "MINDATUM");
      if (direkSQLObject <= DateTime.MinValue)
        direkSQLObject = DateTime.Today;
      // The range control starts one month before the first data month, so a first date in month 3
      // gives a minimum on the first of month 2.
      this.schedulerControl1.OptionsRangeControl.RangeMinimum = Functions.GetHonapEleje(direkSQLObject).AddMonths(-1);
      // The upper bound is the first day of the year four years after the current one.
      this.schedulerControl1.OptionsRangeControl.RangeMaximum = Functions.GetEvEleje(DateTime.Today).AddYears(4);
    }

    private void MonthControlsRefresh(DateTime date)
    {
      DateTime elejedatum = Functions.GetHonapEleje(date);
      // The start moves back MonthDelta months from the month of date. For example, with
      // MonthDelta 2 and a date in month 5, the scheduler starts on the first of month 3.
      DateTime dateTime = elejedatum.AddMonths(DataModule.Current.Settings.MonthDelta * -1);
      DateTime honapEleje = Functions.GetHonapEleje(dateTime);
      this.schedulerControl1.Start = honapEleje;
      this.schedulerControl1.DayView.DayCount = Functions.GetFelEvesNapokSzama(date);
      this.schedulerControl1.Start = honapEleje;
    }

    public void RefreshActualView()
    {
      // Before any view is placed there is nothing to redraw, but the buttons are still updated.
      this.ActualVisibleView?.RefreshView();
      this.ActionEnableItems();
    }

    public void ActionEnableItems()
    {
      // The two sets decide which editing buttons apply to the shown view.
      bool flag1 = ViewContainer.InSet1(this.actualView);
      bool flag2 = ViewContainer.InSet2(this.actualView);
      this.barBIUtemSzerk.Enabled = flag1;
      this.barBIDeleteRow.Enabled = flag1;
      this.barBITeljesites.Enabled = flag2;
      this.barBIEditKtg.Enabled = flag2;
      this.barBIDeleteKtg.Enabled = flag2;
      this.barBIUjTervKtg.Enabled = flag2;
      this.barBIUjEsetiKtg.Enabled = flag2;
      this.barBIUjTervBevetel.Enabled = flag2;
      this.barBIUjEsetiBevetel.Enabled = flag2;
      this.barBIEgyenlegRogz.Enabled = flag2;
      // Jumping to a day is disabled in the 3-month view.
      this.biJumpToDay.Enabled = this.actualView != BudgetViewType.vt3Month;
      // Other stays pressed for every view except the 1-month, 3-month, month and unknown views.
      this.biEgyeb.Down = this.actualView != BudgetViewType.vt1Month && this.actualView != BudgetViewType.vt3Month && (this.actualView != BudgetViewType.vtMonth && this.actualView != BudgetViewType.vtUnknown);
      if (DbCache.Current.operationList.Count == 0)
      {
        this.barBIUndo.Enabled = false;
      }
      else
      {
        this.barBIUndo.Enabled = true;
        // The Tag carries the Id of the first entry of operationList; barBIUndo_ItemClick reads it
        // back. With an empty list, the button is disabled instead.
        this.barBIUndo.Tag = Convert.ToInt32(DbCache.Current.operationList[0].Id);
      }
    }

    private void HideAllGridsExcept(BudgetViewType pActual)
    {
      // Only UCAlap children are hidden. The target view is not made visible here, because
      // ShowView does that.
      foreach (Control control in this.panelControlView.Controls)
      {
        if (control is UCAlap && (control as UCAlap).BdgtViewType != pActual)
          control.Visible = false;
      }
    }

    private void SetLoggedUserId(int userId)
    {
      // The title is reset first, so an unknown id leaves just the product name and an unchanged
      // login caption.
      this.Text = Application.ProductName;
      // The id is stored even when no person matches it.
      this.FLoggedUserId = userId;
      Szemely personById = DbCache.Current.szemelyList.GetSzemelyObjectById(this.FLoggedUserId);
      if (personById == null)
        return;
      this.Text = string.Format("{0} : {1}", Application.ProductName, personById.Nev);
      this.barBILogin.Caption = string.Format(BudgetAtHome.Classes.Localization.Current.Get("$$Loggedin"), personById.Nev);
    }

    public void ShowWaitForm()
    {
      // The visibility checks make a second show, close or caption call a no-op instead of acting
      // on the wait form twice.
      if (this.splashScreenManager.IsSplashFormVisible)
        return;
      this.splashScreenManager.ShowWaitForm();
    }

    public void HideWaitForm()
    {
      if (!this.splashScreenManager.IsSplashFormVisible)
        return;
      this.splashScreenManager.CloseWaitForm();
    }

    public void ChangeWaitFormCaption(string pCaption)
    {
      if (!this.splashScreenManager.IsSplashFormVisible)
        return;
      this.splashScreenManager.SetWaitFormDescription(pCaption);
    }

    public void RefreshSzemelyekVisible()
    {
      foreach (Szemely szemely in (IEnumerable<Szemely>) DbCache.Current.szemelyList)
      {
        // The logged-in user is always visible; every other person follows their button in
        // buttonItemList.
        if (szemely.Id == this.LoggedUserId)
          szemely.Lathato = true;
        else
          szemely.Lathato = this.IsSzemelyChecked(szemely.Id);
      }
    }

    public void InitUserButtons()
    {
      // The user page is rebuilt from scratch and holds the login button first.
      this.ribbonPGUser.ItemLinks.Clear();
      this.ribbonPGUser.ItemLinks.Add((BarItem) this.barBILogin);
      this.buttonItemList.Clear();
      // With no persons or just one, only the login button remains.
      if (DbCache.Current.szemelyList.Count <= 1)
        return;
      BarButtonItem barButtonItem1 = new BarButtonItem(this.ribbonControlMain.Manager, BudgetAtHome.Classes.Localization.Current.Get("$$ShowAll"));
      // Tag -1 is the id that IsSzemelyChecked and itemShowAll_ItemClick use for the show-all
      // button.
      barButtonItem1.Tag = -1;
      barButtonItem1.LargeGlyph = (Image) Resources.to_do_list_cheked_all;
      barButtonItem1.Down = false;
      // A check button keeps its Down state between clicks, and ViewAllMode is read from it.
      barButtonItem1.ButtonStyle = BarButtonStyle.Check;
      barButtonItem1.ItemClick += new ItemClickEventHandler(this.itemShowAll_ItemClick);
      this.ribbonPGUser.ItemLinks.Add((BarItem) barButtonItem1);
      this.buttonItemList.Add(barButtonItem1);
    }

    private bool IsSzemelyChecked(int pSzemelyId)
    {
      if (this.buttonItemList == null)
        return false;
      // Tag is compared as an int with the id; a pressed button with a matching tag counts as
      // checked.
      return this.buttonItemList.Any(b => b.Down && Convert.ToInt32(b.Tag) == pSzemelyId);
    }

    public void FillGalleryGroup(ResourceManager pRm, DevExpress.XtraBars.Ribbon.GalleryItemGroup pGIG, string pSearchText)
    {
      pGIG.Items.Clear();
      // Rows whose KI_TOROLT is not zero are left out of the gallery.
      foreach (DataRow row in (InternalDataCollectionBase) DataModule.Current.dtKepIndex.Rows)
      {
        if (ValueFunctions.GetValueShort(row, "KI_TOROLT") == (short) 0)
        {
          string str = ValueFunctions.GetValue(row, "KI_MEGNEVEZES");
          // An empty search lists every row; otherwise the match is a case-insensitive substring
          // test, so "oo" matches "Food".
          if (pSearchText == string.Empty || pSearchText != string.Empty && str.ToUpper().Contains(pSearchText.ToUpper()))
            pGIG.Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem((Image) pRm.GetObject(row["KI_RESOURCENAME"]?.ToString() + "_big"), (Image) null, str, string.Empty, -1, -1, ValueFunctions.GetValueInt(row, "KI_ID"), string.Empty, true, false));
        }
      }
    }

    public void FillGalleryGroupAllResouce(ResourceManager pRm, DevExpress.XtraBars.Ribbon.GalleryItemGroup pGIG)
    {
      pGIG.Items.Clear();
      // There is one item per entry in Const.cCategoryResources, with no caption and with the
      // array index as its value.
      for (int index = 0; index < Const.cCategoryResources.Length; ++index)
        pGIG.Items.Add(new DevExpress.XtraBars.Ribbon.GalleryItem((Image) pRm.GetObject(Const.cCategoryResources[index] + "_big"), (Image) null, string.Empty, string.Empty, -1, -1, index, string.Empty, true, false));
    }

    public void InitSzemelyLookup(LookUpEdit pEdit)
    {
      pEdit.Properties.DataSource = DbCache.Current.bszlaList;
      pEdit.Properties.DisplayMember = "OsszefuzottNev";
      pEdit.Properties.ValueMember = "Id";
      // DropDownRows equals the number of persons, so the list opens without scrolling.
      pEdit.Properties.DropDownRows = DbCache.Current.bszlaList.Count;
      if (DbCache.Current.bszlaList.Count != 1)
        return;
      // With exactly one person, that person is preselected and the editor is made read-only and
      // greyed out.
      pEdit.EditValue = DbCache.Current.bszlaList[0].Id;
      pEdit.Properties.ReadOnly = true;
      pEdit.BackColor = Color.Gainsboro;
    }

    public void InitSzemelyLookupUtolsoKivalasztott(LookUpEdit pEdit)
    {
      Settings settings = DataModule.Current.Settings;
      // The last chosen person is restored only when there are several persons, the stored id is
      // positive and that person still exists; otherwise EditValue is left as it is.
      if (DbCache.Current.bszlaList.Count <= 1 || settings.UtolsoKivalasztottSzemely <= 0 || !DbCache.Current.bszlaList.Exists(b => b.Id == settings.UtolsoKivalasztottSzemely))
        return;
      pEdit.EditValue = settings.UtolsoKivalasztottSzemely;
    }

    public void UpdateUtolsoKivalasztottSzemely(LookUpEdit pEdit)
    {
      // The choice is kept only when there are several persons and the editor holds a value.
      if (DbCache.Current.bszlaList.Count <= 1 || pEdit.EditValue == null)
        return;
      DataModule.Current.Settings.UtolsoKivalasztottSzemely = (int) pEdit.EditValue;
    }

    public void DisableSkins()
    {
      // Skins are turned off as a whole: form skins, the 3D style, no glass, and the theme page is
      // hidden.
      SkinManager.DisableFormSkins();
      this.lookAndFeelMain.LookAndFeel.UseDefaultLookAndFeel = false;
      this.lookAndFeelMain.LookAndFeel.Style = LookAndFeelStyle.Style3D;
      this.lookAndFeelMain.LookAndFeel.UseWindowsXPTheme = false;
      this.AllowFormGlass = DefaultBoolean.False;
      this.ribbonPGTheme.Visible = false;
    }

    public void EnableSkins()
    {
      SkinManager.EnableFormSkins();
      this.lookAndFeelMain.LookAndFeel.UseDefaultLookAndFeel = true;
      this.lookAndFeelMain.LookAndFeel.Style = LookAndFeelStyle.Skin;
      this.lookAndFeelMain.LookAndFeel.UseWindowsXPTheme = false;
      this.AllowFormGlass = DefaultBoolean.True;
      this.ribbonPGTheme.Visible = true;
      // The skin stored in the settings is applied again when skins are switched back on.
      DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(DataModule.Current.Settings.Skin);
    }

    public void Search(string searchText)
    {
      // ViewBeforeSearch is set only when a search starts outside the historic view, so later
      // searches keep the first remembered view.
      if (this.ActualView != BudgetViewType.vtHistoric)
      {
        this.ViewBeforeSearch = this.ActualView;
        this.SwitchToView(BudgetViewType.vtHistoric);
      }
      UCHistoricTree2.Current.Search(searchText);
    }

    public void SearchFinish()
    {
      // vtUnknown means no search switched the view, so there is nothing to return to.
      if (this.ViewBeforeSearch == BudgetViewType.vtUnknown)
        return;
      this.SwitchToView(this.ViewBeforeSearch);
    }

    protected override void Dispose(bool disposing)
    {
      // The designer's components are disposed together with the form.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Gives other code access to the main form, such as ShowView setting captions through Current.
    /// </summary>
    public static FormMain Current { get; private set; }

    private int FLoggedUserId;
    private bool FRangeControlVisible;
    /// <summary>
    /// The type of the view shown, or to be shown by FirstInit.
    /// </summary>
    private BudgetViewType actualView;
    /// <summary>
    /// The type shown by the previous ShowView; it decides whether the month-view range is saved or
    /// restored.
    /// </summary>
    private BudgetViewType previousView;
    /// <summary>
    /// The first day of the range saved on entering a month view; it stays at MinValue until a
    /// range is saved.
    /// </summary>
    private DateTime prevd1;
    /// <summary>
    /// The last day of the saved range.
    /// </summary>
    private DateTime prevd2;
    /// <summary>
    /// The person-filter buttons of the ribbon; null until FirstInit.
    /// </summary>
    private List<BarButtonItem> buttonItemList;

    /// <summary>
    /// Runs before login (Program.InitiateComplexForms). The data cache is created here because
    /// FirstInit and the views read the persons from it.
    /// </summary>
    public FormMain()
    {
      // Current is assigned before anything else runs.
      Current = this;
      this.InitializeComponent();
      // Ribbon captions and control texts are translated from their keys before the form is shown.
      this.UpdateRibbonTexts();
      this.UpdateUIControls(null);
      // FirstInit shows the stored view.
      this.actualView = DataModule.Current.Settings.View;
      // The range before the first view: ShowView's default, this month and six more. A month view
      // shown first keeps it for the view after it.
      this.schedulerControl1.Start = Functions.GetHonapEleje(DateTime.Today);
      this.schedulerControl1.DayView.DayCount = Functions.DaysBetween(this.schedulerControl1.Start, Functions.GetHonapVege(DateTime.Today.AddMonths(6))) + 1;
      new DbCache();
      DbCache.Current.FirstInit();
    }

    public int LoggedUserId
    {
      get { return this.FLoggedUserId; }
      // Setting the id also updates the window title and the login caption.
      set { this.SetLoggedUserId(value); }
    }

    /// <summary>
    /// Set from the show-all button, and false after FirstInit.
    /// </summary>
    public bool ViewAllMode { get; set; }

    public BudgetViewType ActualView => this.actualView;

    public BudgetViewType ViewBeforeSearch { get; set; } = BudgetViewType.vtUnknown;

    /// <summary>
    /// The view of actualView among the views already placed in the panel; null before the first
    /// show.
    /// </summary>
    public UCAlap ActualVisibleView => this.panelControlView.Controls.OfType<UCAlap>().FirstOrDefault(v => v.BdgtViewType == this.actualView);

    /// <summary>
    /// code while ShowView sets the range, so the range-changed handler leaves the view alone.
    /// </summary>
    public BudgetAtHomeDesktop.Enums.FormMode FormMode { get; set; }

    public bool RangeControlVisible
    {
      get { return this.FRangeControlVisible; }
      // The field and the scheduler's visibility are set together.
      set { this.FRangeControlVisible = this.schedulerControl1.Visible = value; }
    }

    public bool ViewCaptionVisible
    {
      get { return this.lViewCaption.Visible; }
      set { this.lViewCaption.Visible = value; }
    }

    public string ViewCaption
    {
      get { return this.lViewCaption.Text; }
      set { this.lViewCaption.Text = value; }
    }

    public DateTime SchedulerStart => this.schedulerControl1.Start;

    /// <summary>
    /// The last visible day. For example, a Start on the first of a month with DayCount 30 gives
    /// the day 29 days later.
    /// </summary>
    public DateTime SchedulerEnd => this.schedulerControl1.Start.AddDays((double) (this.schedulerControl1.DayView.DayCount - 1));

    /// <summary>
    /// Set before Close when the logged-in user deleted himself; closing then saves nothing.
    /// </summary>
    public bool Aborting { get; set; }

    public void SwitchToView(BudgetViewType pViewType)
    {
      // An unknown type leaves every button and the view as they are.
      UCAlap view = ViewContainer.Get(pViewType);
      if (view == null)
        return;
      // Only the button of the shown view stays pressed.
      this.barBIEvesNezet.Down = pViewType == BudgetViewType.vtYear;
      this.barBITortenetiNezet.Down = pViewType == BudgetViewType.vtHistoric;
      this.barBIChart.Down = pViewType == BudgetViewType.vtDiagram;
      this.barBIDetailView.Down = pViewType == BudgetViewType.vtDetail;
      this.biYearDetailView.Down = pViewType == BudgetViewType.vtYearDetail;
      this.barBI3MonthView.Down = pViewType == BudgetViewType.vt3Month;
      this.barBI1MonthView.Down = pViewType == BudgetViewType.vt1Month;
      this.biPivotView.Down = pViewType == BudgetViewType.vtPivot;
      this.biMegtakaritasView.Down = pViewType == BudgetViewType.vtMegtakaritas;
      this.biOraAllasView.Down = pViewType == BudgetViewType.vtClocks;
      this.biMikorVettukView.Down = pViewType == BudgetViewType.vtMikorVettuk;
      // ShowView sets a caption only for the views that have one.
      this.ViewCaption = string.Empty;
      // forced is false, so clicking the button of the view already shown changes only the button
      // states.
      this.ShowView(view, pViewType, false);
    }

    /// <summary>
    /// Ribbon items are no controls, so UpdateUIControls does not reach their captions.
    /// </summary>
    private void UpdateRibbonTexts()
    {
      BudgetAtHome.Classes.Localization loc = BudgetAtHome.Classes.Localization.Current;
      foreach (BarItem item in this.ribbonControlMain.Items)
      {
        // Only item captions that start with the delimiter are looked up; page and group texts are
        // always passed to Get.
        if (item.Caption.StartsWith(loc.Delimiter))
          item.Caption = loc.Get(item.Caption);
      }
      foreach (DevExpress.XtraBars.Ribbon.RibbonPage page in this.ribbonControlMain.Pages)
      {
        page.Text = loc.Get(page.Text);
        foreach (DevExpress.XtraBars.Ribbon.RibbonPageGroup group in page.Groups)
          group.Text = loc.Get(group.Text);
      }
    }

    private void FormMain_Load(object sender, EventArgs e)
    {
      Settings settings = DataModule.Current.Settings;
      // Nothing is stored before the first close.
      if (settings.WindowWidth > 0 && settings.WindowHeight > 0)
        this.Bounds = new Rectangle(settings.WindowX, settings.WindowY, settings.WindowWidth, settings.WindowHeight);
      // Maximizing after Bounds are set means restoring the window returns it to the stored
      // bounds.
      if (settings.WindowFullScreen)
        this.WindowState = FormWindowState.Maximized;
    }

    private void FormMain_Shown(object sender, EventArgs e)
    {
      // The range limits are computed once per run, from the data present when the form first
      // appears.
      this.SetRangeControlMinimumMaximum();
      this.HideSyncLabels();
    }

    private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (this.Aborting)
        return;
      // The form and the view shown are both passed on to be saved.
      DataModule.Current.SaveMainFormSettings((Form) this, this.actualView);
    }

    /// <summary>
    /// A range chosen on the scheduler (or by jump-to-day) becomes the range of the shown view.
    /// </summary>
    private void schedulerControl1_VisibleIntervalChanged(object sender, EventArgs e)
    {
      UCAlap view = this.ActualVisibleView;
      // Range changes made by ShowView are ignored, as are changes made before any view is placed.
      if (this.FormMode == BudgetAtHomeDesktop.Enums.FormMode.code || view == null)
        return;
      // The range is widened to whole months. For example, from the 10th of one month to the 20th
      // of another becomes the first day of the first month through the last day of the second.
      view.MainDFrom = Functions.GetHonapEleje(this.SchedulerStart);
      view.MainDTo = Functions.GetHonapVege(this.SchedulerEnd);
      this.RefreshActualView();
    }

    private void itemShowAll_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The show-all button has Tag -1.
      this.ViewAllMode = this.IsSzemelyChecked(-1);
      this.RefreshActualView();
    }

    /// <summary>
    /// The person button of the logged-in user (and the password button) change his password.
    /// </summary>
    private void barBILogin_ItemClick(object sender, ItemClickEventArgs e)
    {
      new FormPassword(this, this.LoggedUserId).ShowDialog();
    }

    /// <summary>
    /// The dialogs close without a result, so the cache and the view are reloaded after each.
    /// </summary>
    public void RefreshAfterDialog()
    {
      // Unlike FirstInit, this reload passes no date range.
      DbCache.Current.RefreshAllDataList();
      this.RefreshActualView();
    }

    /// <summary>
    /// The shown view when it is a tree; its focused cell is what the cost buttons act on.
    /// </summary>
    private UCTree2 ActualTree => this.ActualVisibleView as UCTree2;

    /// <summary>
    /// One form serves both planned costs and planned incomes; pMode chooses which.
    /// </summary>
    private void ShowNewTervezhetoKtg(KtgFoTipusok pMode)
    {
      FormUjTervezhetoKtg form = new FormUjTervezhetoKtg();
      form.InitForm(pMode, FormOpenMode.omInsert);
      form.ShowDialog();
      this.RefreshAfterDialog();
    }

    /// <summary>
    /// The same form serves one-off costs and one-off incomes, selected by pMode.
    /// </summary>
    private void ShowNewEsetiKtg(KtgFoTipusok pMode)
    {
      FormUjEsetiKtg form = new FormUjEsetiKtg();
      form.InitForm(pMode, FormOpenMode.omInsert);
      form.ShowDialog();
      this.RefreshAfterDialog();
    }

    private void barBIUjTervKtg_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ShowNewTervezhetoKtg(KtgFoTipusok.TervezhetoKtg);
    }

    private void barBIUjTervBevetel_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ShowNewTervezhetoKtg(KtgFoTipusok.TervezhetoBevetel);
    }

    private void barBIUjEsetiKtg_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ShowNewEsetiKtg(KtgFoTipusok.EsetiKtg);
    }

    private void barBIUjEsetiBevetel_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ShowNewEsetiKtg(KtgFoTipusok.EsetiBevetel);
    }

    private void barBIEgyenlegRogz_ItemClick(object sender, ItemClickEventArgs e)
    {
      FormUjEgyenleg form = new FormUjEgyenleg();
      // A null balance is passed when a new entry is opened.
      form.InitForm((Egyenleg) null);
      form.ShowDialog();
      this.RefreshAfterDialog();
    }

    private void biUjMegtakaritas_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ShowAddSaving();
    }

    private void biUjOraAllas_ItemClick(object sender, ItemClickEventArgs e)
    {
      FormUjOraAllas form = new FormUjOraAllas();
      form.InitForm();
      form.ShowDialog();
      // Only the view is redrawn after the meter reading dialog; the cache is not reloaded.
      this.RefreshActualView();
    }

    private void barBITeljesites_ItemClick(object sender, ItemClickEventArgs e)
    {
      // This does nothing unless the shown view is a tree.
      this.ActualTree?.ShowKtgBefizet(0);
    }

    private void barBIUtemSzerk_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ActualTree?.ShowKtgBefizet(4);
    }

    private void biUjTervMegtakaritas_ItemClick(object sender, ItemClickEventArgs e)
    {
      FormUjTervezhetoKtg form = new FormUjTervezhetoKtg();
      // true fills the argument that the edit path takes from ktg.MegtakaritasiCeluKtg.
      form.InitForm(KtgFoTipusok.TervezhetoKtg, FormOpenMode.omInsert, true);
      form.ShowDialog();
      this.RefreshAfterDialog();
    }

    private void biUjraTervez_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ActualTree?.ShowKtgBefizet(3);
    }

    private void biKtgTetel_ItemClick(object sender, ItemClickEventArgs e)
    {
      BudgetAtHomeDesktop.Common.Model.Ktg ktg = this.ActualTree?.SelectFocusedKtg();
      // With no focused cost, no dialog opens.
      if (ktg == null)
        return;
      FormKtgTetel form = new FormKtgTetel();
      form.InitForm(ktg);
      form.ShowDialog();
      this.RefreshAfterDialog();
    }

    private void biInsteadOf_ItemClick(object sender, ItemClickEventArgs e)
    {
      FormInsteadOf form = new FormInsteadOf();
      form.InitForm();
      form.ShowDialog();
      this.RefreshAfterDialog();
    }

    private void barBIEditKtg_ItemClick(object sender, ItemClickEventArgs e)
    {
      BudgetAtHomeDesktop.Common.Model.Ktg ktg = this.ActualTree?.SelectFocusedKtg();
      if (ktg == null)
        return;
      // The cost's Eseti flag picks the form, and its KtgFoTipusId becomes the form's mode.
      if (ktg.Eseti)
      {
        FormUjEsetiKtg form = new FormUjEsetiKtg();
        form.InitForm((KtgFoTipusok) ktg.KtgFoTipusId, FormOpenMode.omEdit, ktg);
        form.ShowDialog();
      }
      else
      {
        FormUjTervezhetoKtg form = new FormUjTervezhetoKtg();
        form.InitForm((KtgFoTipusok) ktg.KtgFoTipusId, FormOpenMode.omEdit, ktg.MegtakaritasiCeluKtg, ktg);
        form.ShowDialog();
      }
      this.RefreshAfterDialog();
    }

    private void barBIDeleteKtg_ItemClick(object sender, ItemClickEventArgs e)
    {
      // This does nothing unless the shown view is a tree.
      this.ActualTree?.DeleteFocusedCell();
    }

    /// <summary>
    /// Deletes the row's costs of the person from the focused one on.
    /// </summary>
    private void barBIDeleteRow_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ActualTree?.DeleteFocusedFromThis();
    }

    private void barBIUndo_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The Tag holds the Id set by ActionEnableItems. The refresh runs ActionEnableItems again,
      // so the Tag moves on to the new first operation, or the button is disabled when the list is
      // empty.
      DbCache.Current.operationList.UndoOperation(Convert.ToInt32(this.barBIUndo.Tag));
      this.RefreshAfterDialog();
    }

    private void barBI1MonthView_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vt1Month);
    }

    private void barBI3MonthView_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vt3Month);
    }

    /// <summary>
    /// "Other" leaves the month views for the year view; elsewhere it only stays pressed.
    /// </summary>
    private void biEgyeb_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (this.biEgyeb.Down)
        this.SwitchToView(BudgetViewType.vtYear);
      else
        this.ActionEnableItems();
    }

    private void barBIEvesNezet_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vtYear);
    }

    private void barBITortenetiNezet_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vtHistoric);
    }

    private void barBIDetailView_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vtDetail);
    }

    private void biYearDetailView_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vtYearDetail);
    }

    private void barBIChart_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vtDiagram);
    }

    private void biPivotView_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vtPivot);
    }

    private void biMegtakaritasView_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vtMegtakaritas);
    }

    private void biOraAllasView_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vtClocks);
    }

    private void biMikorVettukView_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchToView(BudgetViewType.vtMikorVettuk);
    }

    private void biSearch_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ShowSearch();
    }

    private void biJumpToDay_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ShowJumpToDay();
    }

    private void biCostRePlanner_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ShowCostRePlanner();
    }

    private void biPeriodReport_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ShowPeriodReport();
    }

    private void biAllMoney_ItemClick(object sender, ItemClickEventArgs e)
    {
      FormMain.ShowAllMoney();
    }

    private void biPrint_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ActualVisibleView?.Print();
    }

    // The export tag is the index in Const.defaultExts: 0 xlsx, 1 xls, 2 pdf, 3 rtf.
    private void biExportXlsx_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ActualVisibleView?.Export(0);
    }

    private void biExportXls_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ActualVisibleView?.Export(1);
    }

    private void biExportPdf_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ActualVisibleView?.Export(2);
    }

    private void biExportRtf_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.ActualVisibleView?.Export(3);
    }

    private void biSettings_ItemClick(object sender, ItemClickEventArgs e)
    {
      FormSettings form = new FormSettings();
      form.InitForm();
      // Nothing is refreshed after the settings dialog closes.
      form.ShowDialog();
    }

    // SwitchLanguage keeps the language in memory only; it is stored so the restart uses it.
    private void biHungarian_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchLanguage("hu-HU");
      DataModule.Current.SaveSettings();
    }

    private void biEnglish_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.SwitchLanguage("en-US");
      DataModule.Current.SaveSettings();
    }
  }
}
