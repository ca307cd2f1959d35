using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using DevExpress.XtraEditors;

namespace BudgetAtHome
{
    /// <summary>
    /// Base of the dialogs. Texts starting with "$$" are translated when the form loads and again
    /// by InitForm, so a dialog whose own InitForm does not call the base is translated all the
    /// same. An error mark is a red label with the message at the error icon beside it.
    /// </summary>
    public class FormAlap : XtraForm
    {
        protected FormOpenMode openMode;

        private readonly ErrorProvider errorProvider = new ErrorProvider();
        /// <summary>
        /// Colour of each marked label before its first mark, so CancelError can restore it.
        /// </summary>
        private readonly Dictionary<LabelControl, Color> labelColors = new Dictionary<LabelControl, Color>();

        public FormAlap()
        {
        }

        public virtual void InitForm()
        {
            UpdateUIControls(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            UpdateUIControls(this);
            base.OnLoad(e);
        }

        protected void ShowErrorPosition(LabelControl pLabel, string pMessage)
        {
            if (!labelColors.ContainsKey(pLabel))
                labelColors.Add(pLabel, pLabel.ForeColor);
            pLabel.ForeColor = Color.Red;
            errorProvider.SetError(pLabel, pMessage);
        }

        protected void CancelError(LabelControl pLabel)
        {
            if (labelColors.TryGetValue(pLabel, out Color color))
            {
                pLabel.ForeColor = color;
                labelColors.Remove(pLabel);
            }
            errorProvider.SetError(pLabel, string.Empty);
        }

        /// <summary>
        /// Same rule as FormMain.UpdateUIControls, and the form's own caption too. A translated
        /// text no longer starts with the delimiter, so a second run changes nothing.
        /// </summary>
        private void UpdateUIControls(Control baseControl)
        {
            Localization loc = Localization.Current;
            if (baseControl == this && Text.StartsWith(loc.Delimiter))
                Text = loc.Get(Text);
            foreach (Control control in baseControl.Controls)
            {
                if (control.Controls.Count > 0)
                    UpdateUIControls(control);
                if (control.Text.StartsWith(loc.Delimiter))
                    control.Text = loc.Get(control.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                errorProvider.Dispose();
            base.Dispose(disposing);
        }
    }
}
