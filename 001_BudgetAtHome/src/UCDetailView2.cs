/*
 * Filters cost items from DbCache and shows them three ways: as a chart, as a tree table (ucDTree)
 * and as one or two UCDetailTree3 grouping tables. The filter toggles are built at runtime as
 * pairs of a CheckButton and a PictureBox that share an integer Tag; their handlers keep
 * SelectedCategories in step and, while editMode is 0, call RefreshDetailViewData. That method
 * rebuilds AllList and Details for the main period, plus a comparison period when visiblePeriods
 * is 2, then redraws the chart, the tree and the grouping tables. Bulk button changes set editMode
 * to 1 so that the CheckedChanged events they raise do not trigger a refresh each.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using System.Drawing;
using DevExpress.XtraCharts;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using System.Data;
using BudgetAtHome.Views;
using System.Resources;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace BudgetAtHome
{
    public partial class UCDetailView2 : UCAlap
    {
        /// <summary>
        /// Looks up category images by resource name, both for the filter buttons and for the
        /// $$Cost/$$Income toggles in AddElem.
        /// </summary>
        ResourceManager rmSmallCategories = ResourceHelper.GetRmSmallCategories();
        /// <summary>
        /// Holds the instance constructed most recently, because the constructor overwrites it each
        /// time.
        /// </summary>
        public static UCDetailView2 Current { get; private set; }
        const int groupingTableWidth = 566;        //564 + 2

        /// <summary>
        /// AllList and Details are parallel lists that are always rebuilt together: index 0 is the
        /// main period, and index 1 exists only while visiblePeriods is above 1.
        /// </summary>
        private List<List<Ktg>> AllList { get; set; } = new List<List<Ktg>>();
        private List<DetailSum> Details { get; set; } = new List<DetailSum>();
        /// <summary>
        /// Holds the tags of the checked category buttons. These are KtgTipus values in detailed
        /// mode and KtgTipusKategoriaIndex values otherwise, so the list is cleared whenever the
        /// mode toggles. The All button's tag of -1 is never added.
        /// </summary>
        public List<int> SelectedCategories { get; private set; } = new List<int>();

        /// <summary>
        /// Exposes whether the filter buttons and SelectedCategories currently use KtgTipus instead
        /// of KtgTipusKategoriaIndex.
        /// </summary>
        public bool ReszletesNezet
        {
            get { return cbReszletesKategoria.Checked; }
        }

        public UCDetailView2()
        {
            InitializeComponent();
            // Current is set right after InitializeComponent, so any code reaching
            // UCDetailView2.Current from here on sees this instance.
            Current = this;
            BdgtViewType = BudgetViewType.vtDetail;
            // Replaces the image collection created by the designer with the one from
            // ResourceHelper.
            icSmall = ResourceHelper.GetAllImages();
            // MainDFrom is now moved back one month and then passed through GetHonapEleje; MainDTo
            // is that value plus 17 months, passed through GetHonapVege.
            MainDFrom = DateTime.Now;
            MainDFrom = MainDFrom.AddMonths(-1);
            MainDFrom = MainDFrom.GetHonapEleje();
            MainDTo = MainDFrom.AddMonths(17);
            MainDTo = MainDTo.GetHonapVege();
            DoLocalization();

            // visiblePeriods is still 1 here, so only the add-period item starts enabled. The
            // visiblePeriods setter keeps both items in step later on.
            biPeriodAdd.Enabled = visiblePeriods == 1;
            biPeriodDelete.Enabled = visiblePeriods == 2;
            ((SeriesBase)chart.Series["Series 1"]).CrosshairLabelPattern = "{V:" + Localization.Current.CurrFormat + "}";
            // The crosshair pattern above targets the "Series 1" that InitializeComponent created,
            // so it must run after that call. RefreshByDiagram1 clears that series once data is
            // drawn.
            RangeControlVisible = true;
        }


        /// <summary>
        /// Chart mode taken from the designer buttons' Tag: 0 is one summed line, 1 is one line per
        /// selected category, 2 is a pie.
        /// </summary>
        private int ActualDiagramView { get; set; } = 0;
        /// <summary>
        /// Both filter views start at 2, which lets every item through, until ReBuildKtgList
        /// recomputes them from the toggle buttons.
        /// </summary>
        private int ActualBevetKtgView { get; set; } = 2;
        private int ActualTervEsetiView { get; set; } = 2;
        private int ActualGrouping { get; set; } = 0;

        /// <summary>
        /// Shared by all three diagram buttons, which sit in GroupIndex 2, so at most one is
        /// checked. The string Tag ("0", "1" or "2") picks the chart mode.
        /// </summary>
        private void btnDiagram1_Click(object sender, EventArgs e)
        {
            ActualDiagramView = Convert.ToInt32(((sender as CheckButton)).Tag);
            RefreshDetailViewData(true, false);
        }

        /// <summary>
        /// Shared by the three grouping buttons. It changes only how the grouping tables group
        /// their rows, so only RefreshGrouping runs and the chart is left alone.
        /// </summary>
        private void cbViewGrouping1_Click(object sender, EventArgs e)
        {
            ActualGrouping = Convert.ToInt32(((sender as CheckButton)).Tag);
            RefreshGrouping();
        }

        /// <summary>
        /// The order here matters. The tree gets the period first, AddGroupingTable creates the
        /// first UCDetailTree3 that RefreshGrouping later reads as Controls[0], and the cache is
        /// loaded for the full range before the first refresh. editMode is set to 0 only at the
        /// end, which turns on refreshes from the filter handlers.
        /// </summary>
        public override void InitForm()
        {
            base.InitForm();

            ucDTree.MainDFrom = MainDFrom;
            ucDTree.MainDTo = MainDTo;
            SelectedCategories.Clear();
            // Each call adds one more table to xtraScrollGrouping, placed to the right of those
            // already there.
            AddGroupingTable();
            // The cache is loaded from FullDFrom, not MainDFrom, so a comparison period also has
            // data.
            DbCache.Current.RefreshAllDataListExceptSzemely(FullDFrom, FullDTo, 0);
            RefreshDetailViewData(true, true);


            editMode = 0;
        }

        /// <summary>
        /// Overrides the captions set in the designer with localized texts.
        /// </summary>
        protected override void DoLocalization()
        {
            base.DoLocalization();
            var loc = Localization.Current;
            cbReszletesKategoria.Text = loc.Get("$$DetailedCategories");

            btnDiagram1.Text = loc.Get("$$MergedLine");
            btnDiagram2.Text = loc.Get("$$SeparatedLines");
            btnDiagram3.Text = loc.Get("$$PieChart");
            cbViewGrouping1.Text = loc.Get("$$ByMainCategories");
            cbViewGrouping2.Text = loc.Get("$$ByCategories");
            cbViewGrouping3.Text = loc.Get("$$ByItems");

            biPeriodAdd.Caption = loc.Get("$$AddPeriod");
            biPeriodDelete.Caption = loc.Get("$$DeletePeriod");
            dropAddPeriod.Text = loc.Get("$$");
        }

        /// <summary>
        /// Rebuilds the item list and DetailSum for each visible period. The comparison period ends
        /// the day before MainDFrom, and its start is derived from MainDFrom through MonthsBetween2
        /// and GetHonapEleje, the same formula FullDFrom uses.
        /// </summary>
        private void ReBuildAllKtgList()
        {
            DateTime d1 = MainDFrom;
            DateTime d2 = MainDTo;
            AllList = new List<List<Ktg>>();
            Details = new List<DetailSum>();

            // Each ReBuildKtgList call also refreshes ActualBevetKtgView and ActualTervEsetiView
            // from the current toggle state.
            AllList.Add(ReBuildKtgList(d1, d2));
            Details.Add(new DetailSum(d1, d2));
            if (visiblePeriods > 1)
            {
                d2 = MainDFrom.AddDays(-1);
                d1 = MainDFrom.AddMonths(MainDFrom.MonthsBetween2(MainDTo)).GetHonapEleje();
                AllList.Add(ReBuildKtgList(d1, d2));
                Details.Add(new DetailSum(d1, d2));
            }
        }

        /// <summary>
        /// The number of tables already present sets the new table's x offset: the first table sits
        /// at 0 and a second at 566. The splitter then moves to fit the visible tables, giving 582
        /// for one period and 1148 for two. Callers set visiblePeriods before calling this.
        /// </summary>
        private void AddGroupingTable()
        {
            int v = xtraScrollGrouping.Controls.Count;

            var newtable = new Views.UCDetailTree3();
            newtable.Parent = xtraScrollGrouping;
            newtable.Top = 0;
            newtable.Left = v * groupingTableWidth;
            newtable.Width = groupingTableWidth;
            newtable.Height = xtraScrollGrouping.Height;
            newtable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            splitContainerControl1.SplitterPosition = visiblePeriods * groupingTableWidth + 16;
        }

        /// <summary>
        /// Only the second table is ever removed, and only when exactly two exist. The first table
        /// then has its comparison list and dates cleared and is redrawn without them.
        /// </summary>
        private void RemoveGroupingTable()
        {
            if (xtraScrollGrouping.Controls.Count == 2)
                xtraScrollGrouping.Controls.RemoveAt(1);

            splitContainerControl1.SplitterPosition = visiblePeriods * groupingTableWidth + 16;
            UCDetailTree3 o = xtraScrollGrouping.Controls[0] as UCDetailTree3;
            o.SetPrevKtgList(null);
            o.PrevMainDFrom = DateTime.MinValue;
            o.PrevMainDTo = DateTime.MinValue;
            o.RefreshView();
        }

        /// <summary>
        /// Fills the first visiblePeriods tables from AllList and Details. When two periods are
        /// shown, the first table also receives the second period's list and dates as its
        /// "previous" data, and the second table shows that same period on its own. At least
        /// visiblePeriods tables must exist in xtraScrollGrouping, or the cast returns null.
        /// </summary>
        private void RefreshGrouping()
        {
            // Rebuilds the lists itself, so a grouping change or an added period sees the current
            // filter state.
            ReBuildAllKtgList();           
            for (int i = 1; i <= visiblePeriods; i++)
            {
                UCDetailTree3 o = xtraScrollGrouping.Controls[i - 1] as UCDetailTree3;
                o.MainDFrom = Details[i - 1].DFrom;
                o.MainDTo = Details[i - 1].DTo;
                o.ActualGrouping = ActualGrouping;
                o.SetKtgList(AllList[i - 1]);
                if (visiblePeriods > 1 && i == 1)
                {
                    o.SetPrevKtgList(AllList[i]);
                    o.PrevMainDFrom = Details[i].DFrom;
                    o.PrevMainDTo = Details[i].DTo;
                }
                o.RefreshView();
            }
        }


        /// <summary>
        /// Creates one toggle row: a CheckButton at x 22 and a 16x16 PictureBox checkbox at x 4, 3
        /// px lower, both carrying pTag. Both raise pClick, which tells them apart by sender type.
        /// An empty pResName leaves the button without an image.
        /// </summary>
        private void AddElem(string pCaption, string pResName, Control pParent, int pTop, EventHandler pClick, int pTag)
        {
            CheckButton cb = null;
            cb = new CheckButton();
            cb.Text = pCaption;
            if (pResName != "")
                cb.Image = (Image)rmSmallCategories.GetObject(pResName);
            cb.Tag = Convert.ToInt32(pTag);
            // GroupIndex -1 makes each toggle independent, so any number can be checked at once.
            cb.GroupIndex = -1;
            cb.Parent = pParent;
            cb.Top = pTop;
            cb.Left = 22;
            cb.Width = 140;
            cb.CheckedChanged += new EventHandler(pClick);

            PictureBox di = new PictureBox();
            di.Parent = pParent;
            di.Left = 4;
            di.Top = cb.Top + 3;
            di.Image = BudgetAtHomeSmall.check_box_uncheck;
            di.Tag = Convert.ToInt32(pTag);
            di.Width = 16;
            di.Height = 16;
            di.BackColor = Color.Transparent;
            di.Click += new EventHandler(pClick);
        }


        /// <summary>
        /// Rebuilds every filter toggle. The current $$Cost/$$Income and $$Planned/$$Occasional
        /// states and whether All was checked are read first, before the controls are cleared, and
        /// then applied again to the new buttons.
        /// </summary>
        private void InitFilterButtons()
        {
            try
            {
                FormMain.Current.ShowWaitForm();
                int v = 0;
                int v2 = 0;
                int v3 = 0;
                CheckButton cb = null;
                List<int> list = new List<int>();
                int v4;
                // Read from the buttons that still exist. On the very first call none exist, so
                // both results are -1, none of the checks further down match, and all four toggles
                // stay unchecked.
                int bevetKiadView = CalculateActBevetKiadView();
                int tervTenyView = CalculateActTervTenyView();
                bool bChecked = FindChecked(xtraScroll, -1);
                int lastEditMode = editMode;
                // editMode 1 keeps the CheckedChanged events raised below from calling
                // RefreshDetailViewData for every button.
                editMode = 1;
                xtraScroll.SuspendLayout();
                xtraScrollableBevetKiad.SuspendLayout();
                xtraScrollableTervTeny.SuspendLayout();
                xtraScroll.Controls.Clear();
                xtraScrollableBevetKiad.Controls.Clear();
                xtraScrollableTervTeny.Controls.Clear();
                xtraScroll.HorizontalScroll.Value = 0;
                xtraScroll.VerticalScroll.Value = 0;
                v3 = 22;
                v = 0;
                v2 = 0;
                // By default the query keeps one item per main category index, sorted by
                // Ki_Megnevezes. In detailed mode it keeps one item per KtgTipus, sorted by
                // KtgTipusNev.
                var ktgtipusok = DbCache.Current.ktgList
                                 .Where(b => !b.GhostItem)
                                 .DistinctBy(b => b.KtgTipusKategoriaIndex)
                                 .OrderBy(b=>b.Ki_Megnevezes);
                if (cbReszletesKategoria.Checked)
                {
                    ktgtipusok = DbCache.Current.ktgList
                                 .Where(b => !b.GhostItem)
                                 .DistinctBy(b => b.KtgTipus)
                                 .OrderBy(b2 => b2.KtgTipusNev);
                }

                foreach (Ktg k in ktgtipusok)
                {
                    // The All button is created on the first pass of the loop, so when no items
                    // remain after the GhostItem filter no All button is created.
                    if (v == 0)
                    {
                        // Mindegyik opció
                        cb = new CheckButton();
                        cb.Text = Localization.Current.Get("$$AllCategories");
                        cb.Image = BudgetAtHomeSmall.chart_curve;
                        cb.Tag = -1;
                        cb.GroupIndex = -1;
                        cb.Parent = xtraScroll;
                        cb.Top = 2;
                        cb.Left = v3;
                        cb.Width = 140;
                        cb.CheckedChanged += new EventHandler(cbAll_Click);

                        PictureBox di = new PictureBox();
                        di.Parent = xtraScroll;
                        di.Left = 4;
                        di.Top = cb.Top + 3;
                        di.Image = BudgetAtHomeSmall.check_box_uncheck;
                        di.Tag = -1;
                        di.Width = 16;
                        di.Height = 16;
                        di.BackColor = Color.Transparent;
                        di.Click += new EventHandler(cbAll_Click);

                        // Category rows start 3 px below the All button and are then spaced 25 px
                        // apart.
                        v2 = cb.Top + cb.Height + 3;
                        list.Add(-1);
                    }

                    // Only items whose main category index has a row in dtCategories get a button.
                    // This check uses KtgTipusKategoriaIndex even in detailed mode.
                    if (DbCache.Current.dtCategories.Select("(KI_ID = " + k.KtgTipusKategoriaIndex.ToString() + ")").Any())
                    {
                        //Szűrő opciók - kategóriák
                        cb = new CheckButton();
                        cb.Image = (Image)rmSmallCategories.GetObject(k.KepResourceName);
                        if (cbReszletesKategoria.Checked)
                        {
                            cb.Text = k.KtgTipusNev;
                            cb.Tag = k.KtgTipus;
                        }
                        else
                        {
                            cb.Text = k.Ki_Megnevezes;
                            cb.Tag = k.KtgTipusKategoriaIndex;
                        }
                        cb.GroupIndex = -1;
                        cb.Parent = xtraScroll;
                        cb.Top = v2;
                        cb.Left = v3;
                        cb.Width = 140;
                        cb.CheckedChanged += new EventHandler(cbFilter_Click);

                        PictureBox di = new PictureBox();
                        di.Parent = xtraScroll;
                        di.Left = 4;
                        di.Top = cb.Top + 3;
                        di.Image = BudgetAtHomeSmall.check_box_uncheck;
                        di.Width = 16;
                        di.Height = 16;
                        di.BackColor = Color.Transparent;
                        // The picture box copies the button's tag, which is how
                        // RefreshCheckBoxImage and FindButton pair them up later.
                        di.Tag = cb.Tag;
                        di.Click += new EventHandler(cbFilter_Click);

                        v2 = v2 + 25;
                        if (cbReszletesKategoria.Checked)
                            list.Add(k.KtgTipus);
                        else
                            list.Add(k.KtgTipusKategoriaIndex);
                    }
                    v++;
                }

                //BevétKiadás - Terv, eseti
                v2 = 2;
                AddElem(Localization.Current.Get("$$Cost"), "application_delete", xtraScrollableBevetKiad, v2, new EventHandler(cbBevetKiad_Click), 1);
                v2 = v2 + 25;
                AddElem(Localization.Current.Get("$$Income"), "application_add", xtraScrollableBevetKiad, v2, new EventHandler(cbBevetKiad_Click), 2);

                v2 = 2;
                AddElem(Localization.Current.Get("$$Planned"), "", xtraScrollableTervTeny, v2, new EventHandler(cbTervTeny_Click), 1);
                v2 = v2 + 25;
                AddElem(Localization.Current.Get("$$Occasional"), "", xtraScrollableTervTeny, v2, new EventHandler(cbTervTeny_Click), 2);
                // Restores the category selection. A button is checked again if its tag is still
                // in SelectedCategories, or every button is checked if All was checked before.
                // Checking a button raises cbFilter_Click or cbAll_Click, which keep
                // SelectedCategories in step while editMode holds off refreshes.
                foreach (Control c in xtraScroll.Controls)
                {
                    if (c is CheckButton)
                    {
                        v4 = Convert.ToInt32((c as CheckButton).Tag);
                        (c as CheckButton).Checked = false;
                        RefreshCheckBoxImage(xtraScroll, v4, false);
                        if ((SelectedCategories.IndexOf(v4) >= 0) | bChecked)
                            CheckOneButton(xtraScroll, c as CheckButton, true);
                    }
                }

                // Maps the earlier view value back to the buttons: 0 checks tag 1, 1 checks tag 2,
                // 2 checks both, and -1 checks neither.
                if (bevetKiadView == 0 || bevetKiadView == 2) CheckOneButton(xtraScrollableBevetKiad, FindButton(xtraScrollableBevetKiad, 1), true);
                if (bevetKiadView == 1 || bevetKiadView == 2) CheckOneButton(xtraScrollableBevetKiad, FindButton(xtraScrollableBevetKiad, 2), true);

                if (tervTenyView == 0 || tervTenyView == 2) CheckOneButton(xtraScrollableTervTeny, FindButton(xtraScrollableTervTeny, 1), true);
                if (tervTenyView == 1 || tervTenyView == 2) CheckOneButton(xtraScrollableTervTeny, FindButton(xtraScrollableTervTeny, 2), true);


                xtraScroll.ResumeLayout();
                xtraScrollableBevetKiad.ResumeLayout();
                xtraScrollableTervTeny.ResumeLayout();
                // Restores editMode, so refreshes are only turned back on if they were on before
                // the rebuild.
                editMode = lastEditMode;
            }
            finally
            {
                FormMain.Current.HideWaitForm();
            }
        }

        /// <summary>
        /// Setting Checked can raise the button's CheckedChanged handler. The picture box is then
        /// synced directly, so it matches even when no event fires.
        /// </summary>
        private void CheckOneButton(XtraScrollableControl pScroll, CheckButton pCB, bool pChecked)
        {
            int v = Convert.ToInt32(pCB.Tag);
            pCB.Checked = pChecked;
            RefreshCheckBoxImage(pScroll, v, pChecked);
        }

        /// <summary>
        /// Updates every PictureBox under pParent whose Tag equals pTag. Tags are compared after
        /// Convert.ToInt32, so string and int tags both match.
        /// </summary>
        private void RefreshCheckBoxImage(Control pParent, int pTag, bool pChecked)
        {
            foreach (Control c in pParent.Controls)
            {
                if (c is PictureBox && Convert.ToInt32((c as PictureBox).Tag) == pTag)
                {
                    if (pChecked)
                        (c as PictureBox).Image = BudgetAtHomeSmall.check_box;
                    else
                        (c as PictureBox).Image = BudgetAtHomeSmall.check_box_uncheck;
                }
            }
        }

        /// <summary>
        /// Runs both for a category button's CheckedChanged and for a click on its picture box. In
        /// the picture-box case, flipping cb.Checked raises CheckedChanged, which runs this handler
        /// again with the button as sender before this call goes on.
        /// </summary>
        private void cbFilter_Click(object sender, EventArgs e)
        {
            int v = 0;

            if (sender is CheckButton)
                v = Convert.ToInt32(((sender as CheckButton)).Tag);
            else
            {
                v = Convert.ToInt32(((sender as PictureBox)).Tag);
                // Relies on every picture box having a button with the same tag, which
                // InitFilterButtons creates in pairs. A null result would throw on the next line.
                CheckButton cb = FindButton(xtraScroll, v);

                cb.Checked = !cb.Checked;
            }


            // The checkbox image follows the button's state after any toggle, not the sender's.
            RefreshCheckBoxImage(xtraScroll, v, FindChecked(xtraScroll, v));


            if (FindChecked(xtraScroll, v))
            {
                // The IndexOf check keeps a tag from being added twice when the handler runs again
                // for the same button.
                if (SelectedCategories.IndexOf(v) < 0)
                    SelectedCategories.Add(v);
            }
            else
            {
                SelectedCategories.Remove(v);
            }

            // Skipped while editMode is nonzero, which InitFilterButtons and cbAll_Click use
            // during bulk changes.
            if (editMode == 0)
                RefreshDetailViewData(true, false);
        }

        /// <summary>
        /// The All state is copied to every category button (tag above -1). SelectedCategories is
        /// cleared first. Only buttons whose state actually changes re-enter cbFilter_Click; every
        /// checked category is added back here.
        /// </summary>
        private void cbAll_Click(object sender, EventArgs e)
        {
            bool bchk;
            CheckButton cb = null;
            int v = 0;
            int lastEditMode = editMode;
            if (sender is CheckButton)
                v = Convert.ToInt32(((sender as CheckButton)).Tag);
            else
            {
                v = Convert.ToInt32(((sender as PictureBox)).Tag);
                cb = FindButton(xtraScroll, v);

                cb.Checked = !cb.Checked;
            }

            // bchk is the All button's state after any toggle made by a picture-box click.
            bchk = FindChecked(xtraScroll, v);
            // editMode 1 holds back the per-button refreshes raised by the loop, so at most one
            // refresh happens at the end.
            editMode = 1;
            SelectedCategories.Clear();

            foreach (Control c in xtraScroll.Controls)
            {
                if (c is CheckButton)
                {
                    cb = c as CheckButton;
                    if (Convert.ToInt32(cb.Tag) > -1)
                    {
                        cb.Checked = bchk;
                        if (bchk && SelectedCategories.IndexOf(Convert.ToInt32(cb.Tag)) < 0)
                            SelectedCategories.Add(Convert.ToInt32(cb.Tag));
                    }
                }
            }

            // Syncs the All button's own checkbox image, since the loop only changes buttons with
            // tags above -1.
            RefreshCheckBoxImage(xtraScroll, v, bchk);
            editMode = lastEditMode;
            if (editMode == 0)
                RefreshDetailViewData(true, false);
        }

        /// <summary>
        /// Adds up the tags of the checked toggles and subtracts 1. Only tag 1 checked gives 0,
        /// only tag 2 gives 1, both give 2 and none gives -1. In the filters, 0 keeps items with
        /// Kiadas true and Bevetel false, 1 the reverse, 2 keeps everything, and -1 needs both
        /// flags false.
        /// </summary>
        private int CalculateActBevetKiadView()
        {
            int v = 0;
            foreach (Control c in xtraScrollableBevetKiad.Controls)
            {
                if (c is CheckButton && (c as CheckButton).Checked)
                    v+= Convert.ToInt32((c as CheckButton).Tag);
            }
            return (v - 1);
        }

        /// <summary>
        /// Uses the same arithmetic as CalculateActBevetKiadView. In the filters, 0 keeps items
        /// with Tervezett true and Eseti false, 1 keeps Eseti true and Tervezett false, 2 keeps
        /// everything, and -1 needs both flags false.
        /// </summary>
        private int CalculateActTervTenyView()
        {
            int v = 0;
            foreach (Control c in xtraScrollableTervTeny.Controls)
            {
                if (c is CheckButton && (c as CheckButton).Checked)
                    v+= Convert.ToInt32((c as CheckButton).Tag);
            }
            return (v - 1);
        }
        /// <summary>
        /// No selection list is kept for these toggles. Their state is read from the buttons by
        /// CalculateActBevetKiadView when the lists are next rebuilt.
        /// </summary>
        private void cbBevetKiad_Click(object sender, EventArgs e)
        {
            int v;
            if (sender is CheckButton)
                v = Convert.ToInt32((sender as CheckButton).Tag);
            else
            {
                v = Convert.ToInt32((sender as PictureBox).Tag);
                CheckButton cb = FindButton(xtraScrollableBevetKiad, v);
                cb.Checked = !cb.Checked;
            }

            RefreshCheckBoxImage(xtraScrollableBevetKiad, v, FindChecked(xtraScrollableBevetKiad, v));
            if (editMode == 0)
                RefreshDetailViewData(true, false);
        }


        /// <summary>
        /// Returns the Checked state of the last button with that tag, or false when no button has
        /// it.
        /// </summary>
        private bool FindChecked(XtraScrollableControl pScroll, int pTag)
        {

            bool ret = false;
            foreach (Control c in pScroll.Controls)
            {
                if (c is CheckButton && Convert.ToInt32((c as CheckButton).Tag) == pTag)
                {
                    ret = (c as CheckButton).Checked;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the last CheckButton with that tag, or null when none matches.
        /// </summary>
        private CheckButton FindButton(XtraScrollableControl pScroll, int pTag)
        {
            CheckButton ret = null;
            foreach (Control c in pScroll.Controls)
            {
                if (c is CheckButton && Convert.ToInt32((c as CheckButton).Tag) == pTag)
                    ret = ((c as CheckButton));
            }
            return ret;
        }
        /// <summary>
        /// Handles the $$Planned/$$Occasional toggles the same way cbBevetKiad_Click handles its
        /// pair.
        /// </summary>
        private void cbTervTeny_Click(object sender, EventArgs e)
        {
            int v = 0;
            if (sender is CheckButton)
                v = Convert.ToInt32((sender as CheckButton).Tag);
            else
            {
                v = Convert.ToInt32((sender as PictureBox).Tag);
                CheckButton cb = FindButton(xtraScrollableTervTeny, v);
                cb.Checked = !cb.Checked;
            }

            RefreshCheckBoxImage(xtraScrollableTervTeny, v, FindChecked(xtraScrollableTervTeny, v));
            if (editMode == 0)
                RefreshDetailViewData(true, false);

        }

        /// <summary>
        /// Returns the non-ghost items dated from d1 to d2 that belong to a person visible in the
        /// main period, match a selected category and pass both toggle filters. With no category
        /// selected it returns an empty list without looking at the cache.
        /// </summary>
        private List<Ktg> ReBuildKtgList(DateTime d1, DateTime d2)
        {
            List<Ktg> ret = new List<Ktg>();
            // These fields are set here as a side effect. RefreshByDiagram1 reads them afterwards,
            // so ReBuildKtgList has to run before it.
            ActualBevetKtgView = CalculateActBevetKiadView();
            ActualTervEsetiView = CalculateActTervTenyView();

            if (SelectedCategories.Any())
            {
                var lathatoSzemelyek = DbCache.Current.GetLathatoSzemelyek(MainDFrom, MainDTo);
                var lathatoSzemelyIdList = lathatoSzemelyek.Select(sz => sz.Id).ToList();
                foreach (Ktg k in DbCache.Current.ktgList.Where(k => k.ValosDatum >= d1 && k.ValosDatum <= d2
                  && lathatoSzemelyIdList.IndexOf(k.ValosSzemelyId) >= 0 && !k.GhostItem)
                  )
                {
                    // The selection is matched against KtgTipus in detailed mode and against
                    // KtgTipusKategoriaIndex otherwise, in step with the tags the filter buttons
                    // were given.
                    if ((SelectedCategories.IndexOf(k.KtgTipus) >= 0 && cbReszletesKategoria.Checked) || (SelectedCategories.IndexOf(k.KtgTipusKategoriaIndex) >= 0 && !cbReszletesKategoria.Checked))
                    {
                        if ((k.Kiadas == (ActualBevetKtgView == 0)) || ActualBevetKtgView == 2)
                        {
                            if ((k.Bevetel == (ActualBevetKtgView == 1)) || ActualBevetKtgView == 2)
                            {
                                if ((k.Eseti == (ActualTervEsetiView == 1)) || ActualTervEsetiView == 2)
                                {
                                    if ((k.Tervezett == (ActualTervEsetiView == 0)) || ActualTervEsetiView == 2)
                                    {
                                        ret.Add(k);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return ret;
        }

        public override void RefreshView()
        {
            base.RefreshView();
            // Passes true for category reinit, so every refresh of this view rebuilds the filter
            // buttons and keeps the selection through SelectedCategories and the All state.
            RefreshDetailViewData(true,true);
        }

        /// <summary>
        /// The lists are rebuilt before the buttons may be recreated. RefreshGrouping rebuilds them
        /// again afterwards, so the grouping tables see the state after the rebuild.
        /// </summary>
        public void RefreshDetailViewData(bool pFullRefresh, bool pReinitCategories)
        {
            ReBuildAllKtgList();


            // The buttons are also built when none exist yet, whatever pReinitCategories says.
            if (xtraScroll.Controls.Count == 0 | pReinitCategories)
                InitFilterButtons();

            RefreshByDiagram1();
            RefreshTableViewData();
            RefreshGrouping();
        }




        /// <summary>
        /// Clears the chart and redraws it for ActualDiagramView. Both line modes add one point per
        /// month from MainDFrom, for k2 from 0 to MainDTo.MonthsBetween(MainDFrom) inclusive.
        /// Unlike ReBuildKtgList, these queries do not filter by visible persons.
        /// </summary>
        private void RefreshByDiagram1()
        {
            chart.Series.Clear();

            // Filtered items with ValosErtek 100, 250 and -50 whose Honap equals MainDFrom plus
            // one month give a point of 300 at that month. Months with no matching item get a
            // point of 0.
            if (ActualDiagramView == 0)
            {
                #region Nincsenek kategóriali csoportosítva, vastag lineseries
                double v;
                DateTime dOID;
                Series serLineDiagram = new Series(string.Empty, ViewType.Spline);
                serLineDiagram.ArgumentScaleType = ScaleType.DateTime;
                serLineDiagram.ValueScaleType = ScaleType.Numerical;
                serLineDiagram.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                serLineDiagram.CrosshairLabelPattern = "{A:d}: {V:" + Localization.Current.CurrFormat + "}";

                (serLineDiagram.View as SplineSeriesView).MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                (serLineDiagram.View as SplineSeriesView).LineStyle.Thickness = 5;

                List<Ktg> filteredKtgList;
                if (cbReszletesKategoria.Checked)
                {
                    filteredKtgList = DbCache.Current.ktgList.Where(b => b.ValosDatum >= MainDFrom
                        && b.ValosDatum <= MainDTo && SelectedCategories.IndexOf(b.KtgTipus) >= 0
                        && ((b.Kiadas == (ActualBevetKtgView == 0)) || ActualBevetKtgView == 2)
                        && ((b.Bevetel == (ActualBevetKtgView == 1)) || ActualBevetKtgView == 2)
                        && ((b.Tervezett == (ActualTervEsetiView == 0)) || ActualTervEsetiView == 2)
                        && ((b.Eseti == (ActualTervEsetiView == 1)) || ActualTervEsetiView == 2)
                        && !b.GhostItem).ToList();
                }
                else
                {
                    filteredKtgList = DbCache.Current.ktgList.Where(b => b.ValosDatum >= MainDFrom
                        && b.ValosDatum <= MainDTo && SelectedCategories.IndexOf(b.KtgTipusKategoriaIndex) >= 0
                        && ((b.Kiadas == (ActualBevetKtgView == 0)) || ActualBevetKtgView == 2)
                        && ((b.Bevetel == (ActualBevetKtgView == 1)) || ActualBevetKtgView == 2)
                        && ((b.Tervezett == (ActualTervEsetiView == 0)) || ActualTervEsetiView == 2)
                        && ((b.Eseti == (ActualTervEsetiView == 1)) || ActualTervEsetiView == 2)
                        && !b.GhostItem).ToList();
                }

                // When no item passes the filter, no series is added and the chart is left empty.
                if (filteredKtgList.Any())
                {
                    for (int k2 = 0; k2 <= MainDTo.MonthsBetween(MainDFrom); k2++)
                    {
                        v = 0;
                        dOID = MainDFrom;
                        dOID = dOID.AddMonths(k2);

                        foreach (Ktg k in filteredKtgList)
                        {
                            // An item counts only when its Honap exactly equals MainDFrom shifted
                            // by k2 months, including the time part.
                            if (k.Honap == dOID)
                            {
                                v += k.ValosErtek;
                            }
                        }
                        serLineDiagram.Points.Add(new SeriesPoint(dOID, new double[] { v }));
                    }
                    chart.Series.AddRange(new Series[] { serLineDiagram });
                }
                chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                #endregion
            }
            else if (ActualDiagramView == 1)
            {
                #region vonalas ábra főkategóriánként, görbével
                // One spline is drawn per selected tag, in selection order. A tag with no matching
                // items gets no series.
                foreach (int tag in SelectedCategories)
                {
                    // In detailed mode the tags are categories (KtgTipus), not main categories.
                    Series serLineDiagram = new Series(cbReszletesKategoria.Checked ? DbCache.Current.ktgList.FirstOrDefault(k => k.KtgTipus == tag)?.KtgTipusNev : DataModule.Current.GetKepIndexNev(tag), ViewType.Spline);
                    serLineDiagram.ArgumentScaleType = ScaleType.DateTime;
                    serLineDiagram.ValueScaleType = ScaleType.Numerical;
                    serLineDiagram.CrosshairLabelPattern = "{S}: {V:" + Localization.Current.CurrFormat + "}";
                    (serLineDiagram.View as SplineSeriesView).LineStyle.Thickness = 3;

                    List<Ktg> filteredKtgList;
                    if (cbReszletesKategoria.Checked)
                    {
                        filteredKtgList = DbCache.Current.ktgList.Where(b => b.ValosDatum >= MainDFrom
                            && b.ValosDatum <= MainDTo && b.KtgTipus == tag
                            && ((b.Kiadas == (ActualBevetKtgView == 0)) || ActualBevetKtgView == 2)
                            && ((b.Bevetel == (ActualBevetKtgView == 1)) || ActualBevetKtgView == 2)
                            && ((b.Tervezett == (ActualTervEsetiView == 0)) || ActualTervEsetiView == 2)
                            && ((b.Eseti == (ActualTervEsetiView == 1)) || ActualTervEsetiView == 2)
                            && !b.GhostItem).ToList();
                    }
                    else
                    {
                        filteredKtgList = DbCache.Current.ktgList.Where(b => b.ValosDatum >= MainDFrom
                            && b.ValosDatum <= MainDTo && b.KtgTipusKategoriaIndex == tag
                            && ((b.Kiadas == (ActualBevetKtgView == 0)) || ActualBevetKtgView == 2)
                            && ((b.Bevetel == (ActualBevetKtgView == 1)) || ActualBevetKtgView == 2)
                            && ((b.Tervezett == (ActualTervEsetiView == 0)) || ActualTervEsetiView == 2)
                            && ((b.Eseti == (ActualTervEsetiView == 1)) || ActualTervEsetiView == 2)
                            && !b.GhostItem).ToList();
                    }

                    if (filteredKtgList.Any())
                    {
                        double v;
                        DateTime dOID;
                        for (int k2 = 0; k2 <= MainDTo.MonthsBetween(MainDFrom); k2++)
                        {
                            v = 0;
                            dOID = MainDFrom;
                            dOID = dOID.AddMonths(k2);

                            foreach (Ktg no in filteredKtgList)
                            {
                                if (no.Honap == dOID)
                                {
                                    v += no.ValosErtek;
                                }
                            }
                            serLineDiagram.Points.Add(new SeriesPoint(dOID, new double[] { v }));
                        }
                        chart.Series.AddRange(new Series[] { serLineDiagram });
                    }
                }
                chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                #endregion
            }
            else if (ActualDiagramView == 2)
            {
                #region Kördiagram
                // The pie keys its slices by KtgTipusKategoriaIndex even in detailed mode, so
                // detailed selections are shown by main category here.
                Series serPieChart = new Series(Localization.Current.Get("$$CostsAndIncomes"), ViewType.Pie);
                SumObjectList l = new SumObjectList();

                List<Ktg> filteredKtgList;
                if (cbReszletesKategoria.Checked)
                {
                    filteredKtgList = DbCache.Current.ktgList.Where(b => b.ValosDatum >= MainDFrom
                        && b.ValosDatum <= MainDTo && SelectedCategories.IndexOf(b.KtgTipus) >= 0
                        && ((b.Kiadas == (ActualBevetKtgView == 0)) || ActualBevetKtgView == 2)
                        && ((b.Bevetel == (ActualBevetKtgView == 1)) || ActualBevetKtgView == 2)
                        && ((b.Tervezett == (ActualTervEsetiView == 0)) || ActualTervEsetiView == 2)
                        && ((b.Eseti == (ActualTervEsetiView == 1)) || ActualTervEsetiView == 2)
                        && !b.GhostItem).ToList();
                }
                else
                {
                    filteredKtgList = DbCache.Current.ktgList.Where(b => b.ValosDatum >= MainDFrom
                        && b.ValosDatum <= MainDTo && SelectedCategories.IndexOf(b.KtgTipusKategoriaIndex) >= 0
                        && ((b.Kiadas == (ActualBevetKtgView == 0)) || ActualBevetKtgView == 2)
                        && ((b.Bevetel == (ActualBevetKtgView == 1)) || ActualBevetKtgView == 2)
                        && ((b.Tervezett == (ActualTervEsetiView == 0)) || ActualTervEsetiView == 2)
                        && ((b.Eseti == (ActualTervEsetiView == 1)) || ActualTervEsetiView == 2)
                        && !b.GhostItem).ToList();
                }
                foreach (Ktg k in filteredKtgList)
                {
                    l.AddSumObject(k.KtgTipusKategoriaIndex, DataModule.Current.GetKepIndexNev(k.KtgTipusKategoriaIndex), k.ValosErtek, k.Kiadas);
                }

                l.Sort();
                foreach (SumObject s in l)
                {
                    // Each point carries Osszeg as its value and the Kiadas flag, turned into a
                    // double, as a second value.
                    serPieChart.Points.Add(new SeriesPoint(s.KtgTipusNev, new double[] { s.Osszeg, s.Kiadas.BoolToDouble() }));
                }
                chart.Series.AddRange(new Series[] { serPieChart });
                chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                // {VP:p0} labels each slice with its share as a percentage with no decimals.
                serPieChart.Label.TextPattern = "{VP:p0}";
                ((PieSeriesLabel)serPieChart.Label).ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
                var pieView2 = (PieSeriesView)serPieChart.View;
                pieView2.ExplodeMode = PieExplodeMode.UseFilters;
                pieView2.ExplodedDistancePercentage = 20;
                // Slices are not exploded at first, but the user can drag them out at runtime.
                pieView2.RuntimeExploding = true;

                #endregion
            }
        }

        /// <summary>
        /// The tree always shows only the main period, AllList[0], so ReBuildAllKtgList must have
        /// run first.
        /// </summary>
        private void RefreshTableViewData()
        {
            ucDTree.MainDFrom = MainDFrom;
            ucDTree.MainDTo = MainDTo;
            ucDTree.SetKtgList(AllList[0]);
            ucDTree.RefreshView();
        }

        /// <summary>
        /// Clears the selection because the button tags change meaning between KtgTipus and
        /// KtgTipusKategoriaIndex. This handler rebuilds only the buttons and does not redraw the
        /// chart or the tables itself.
        /// </summary>
        private void cbReszletesKategoria_CheckedChanged(object sender, EventArgs e)
        {
            SelectedCategories.Clear();
            InitFilterButtons();
        }

        public override void Export(int pTag)
        {
            // Only the tree and the first grouping table are exported. A comparison table is left
            // out.
            ucDTree.Export(pTag);
            (xtraScrollGrouping.Controls[0] as UCDetailTree3).Export(pTag);
        }

        public override void Print()
        {
            // As with Export, only the tree and the first grouping table are printed.
            ucDTree.Print();
            (xtraScrollGrouping.Controls[0] as UCDetailTree3).Print();
        }



        /// <summary>
        /// Does nothing unless one period is shown. visiblePeriods is set first, so the cache
        /// reload and the splitter width both use two periods before the new table is placed and
        /// filled.
        /// </summary>
        private void biPeriodAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (visiblePeriods == 1)
            {
                visiblePeriods = 2;
                AddGroupingTable();
                RefreshGrouping();
            }
        }


        #region ComparePeriods
        private int _visiblePeriods = 1;
        /// <summary>
        /// The setter keeps the two menu items' Enabled state in step and reloads the cache for
        /// FullDFrom to FullDTo. FullDFrom depends on this value, which is why it is stored before
        /// the reload.
        /// </summary>
        private int visiblePeriods
        {
            get { return _visiblePeriods; }
            set
            {
                _visiblePeriods = value;
                biPeriodAdd.Enabled = visiblePeriods == 1;
                biPeriodDelete.Enabled = visiblePeriods == 2;
                DbCache.Current.RefreshAllDataListExceptSzemely(FullDFrom, FullDTo, 0);
            }
        }

        private void biPeriodDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Dropping back to one period first makes RemoveGroupingTable size the splitter for a
            // single table (582).
            visiblePeriods = 1;
            RemoveGroupingTable();
        }

        /// <summary>
        /// With two periods this is the comparison period's start, the same formula
        /// ReBuildAllKtgList uses, so the cache covers both periods. Otherwise it is MainDFrom.
        /// </summary>
        private DateTime FullDFrom
        {
            get
            {
                DateTime result = MainDFrom;
                if (visiblePeriods > 1)
                {
                    result = MainDFrom.AddMonths(MainDFrom.MonthsBetween2(MainDTo)).GetHonapEleje();
                }

                return result;
            }
        }

        /// <summary>
        /// This is always MainDTo, so the main period stays loaded alongside the comparison period.
        /// </summary>
        private DateTime FullDTo
        {
            get
            {
                return MainDTo;
            }
        }
        #endregion
    }
}
