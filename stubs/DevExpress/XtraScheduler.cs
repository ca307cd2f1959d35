// Plain stand-in for the DevExpress.XtraScheduler namespace, written from this program's callers (not the real library).
// The program uses the scheduler only as the shown date range (Start and DayView.DayCount): when visible it shows the
// range with two buttons that move it by a month within OptionsRangeControl's bounds.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public class DayView
    {
        int dayCount = 1;
        internal Action Changed;
        public int DayCount { get => dayCount; set { dayCount = value; Changed?.Invoke(); } }
    }

    public class SchedulerOptionsRangeControl
    {
        public DateTime RangeMinimum { get; set; }
        public DateTime RangeMaximum { get; set; }
    }

    public class SchedulerControl : Control
    {
        DateTime start = DateTime.Today;
        readonly Label range = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        public SchedulerControl()
        {
            var back = new Button { Text = "<", Dock = DockStyle.Left, Width = 40 };
            var next = new Button { Text = ">", Dock = DockStyle.Right, Width = 40 };
            back.Click += (s, e) => Shift(-1);
            next.Click += (s, e) => Shift(1);
            Controls.Add(range);
            Controls.Add(back);
            Controls.Add(next);
            DayView.Changed = OnIntervalChanged;
            ShowRange();
        }
        public DayView DayView { get; } = new DayView();
        public SchedulerOptionsRangeControl OptionsRangeControl { get; } = new SchedulerOptionsRangeControl();
        /// <summary>Raised when Start or DayView.DayCount changes.</summary>
        public event EventHandler VisibleIntervalChanged;
        public DateTime Start { get => start; set { start = value.Date; OnIntervalChanged(); } }
        public void RefreshData() { }

        void Shift(int months)
        {
            var s = start.AddMonths(months);
            var o = OptionsRangeControl;
            if (o.RangeMinimum != default && s < o.RangeMinimum || o.RangeMaximum != default && s > o.RangeMaximum) return;
            Start = s;
        }
        void ShowRange() => range.Text = start.ToShortDateString() + " - " + start.AddDays(DayView.DayCount - 1).ToShortDateString();
        void OnIntervalChanged()
        {
            ShowRange();
            VisibleIntervalChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
