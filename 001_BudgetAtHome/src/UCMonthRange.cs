/*
 * Lets the user pick a span of whole months from two drop-down lists. Each setter snaps the date
 * to the first day of its month, keeps it as that list's center and refills the list. Each getter
 * turns the selected index back into a date by its offset from the center. The filling flag keeps
 * refills from raising ChangedEvent.
 */
using System;
using System.Drawing;
using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using DevExpress.XtraEditors;

namespace BudgetAtHome
{
    /// <summary>
    /// A range of whole months: DFrom is the first day of the first month and DTo the last day of
    /// the last month. Each list offers the 12 months either side of the month last set in code.
    /// ChangedEvent runs only when the user picks a month.
    /// </summary>
    public class UCMonthRange : XtraUserControl
    {
        private ComboBoxEdit cbFrom;
        private LabelControl lDash;
        private ComboBoxEdit cbTo;
        private DateTime fromCenter;
        private DateTime toCenter;
        private bool filling;

        public EventHandler ChangedEvent;

        public UCMonthRange()
        {
            InitializeComponent();
            DFrom = DateTime.Today;
            DTo = DateTime.Today;
        }

        public DateTime DFrom
        {
            // Index 12 is the center month, so index 10 gives the month two before the center.
            get { return fromCenter.AddMonths(cbFrom.SelectedIndex - 12); }
            set
            {
                fromCenter = Functions.GetHonapEleje(value);
                FillCombo(cbFrom, fromCenter);
            }
        }

        public DateTime DTo
        {
            get { return Functions.GetHonapVege(toCenter.AddMonths(cbTo.SelectedIndex - 12)); }
            set
            {
                toCenter = Functions.GetHonapEleje(value);
                FillCombo(cbTo, toCenter);
            }
        }

        public void Disable()
        {
            cbFrom.Enabled = false;
            cbTo.Enabled = false;
        }

        private void FillCombo(ComboBoxEdit pCombo, DateTime pDate)
        {
            // Refilling changes the selected index, which would otherwise fire
            // cb_SelectedIndexChanged as if the user had chosen a month.
            filling = true;
            BudgetFunctions.FillComboWithMonths(pCombo, pDate);
            filling = false;
        }

        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!filling)
                ChangedEvent?.Invoke(this, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            cbFrom = new ComboBoxEdit();
            lDash = new LabelControl();
            cbTo = new ComboBoxEdit();
            SuspendLayout();

            cbFrom.Location = new Point(0, 2);
            cbFrom.Name = "cbFrom";
            cbFrom.Size = new Size(155, 20);
            cbFrom.TabIndex = 0;
            cbFrom.SelectedIndexChanged += cb_SelectedIndexChanged;

            lDash.Location = new Point(165, 5);
            lDash.Name = "lDash";
            lDash.Text = "-";

            cbTo.Location = new Point(180, 2);
            cbTo.Name = "cbTo";
            cbTo.Size = new Size(155, 20);
            cbTo.TabIndex = 1;
            cbTo.SelectedIndexChanged += cb_SelectedIndexChanged;

            Controls.Add(cbFrom);
            Controls.Add(lDash);
            Controls.Add(cbTo);
            Name = "UCMonthRange";
            Size = new Size(341, 26);
            ResumeLayout(false);
        }
    }
}
