/*
 * Builds a small modal box with an icon, a wrapped message and OK and Cancel buttons, all sized to
 * the message by SetMessage. InitForm chooses the icon for a question or warning.
 * InitFormAsInformationDialog leaves a single OK button. Captions of both buttons are localized on
 * every call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using DevExpress.XtraEditors;

namespace BudgetAtHome
{
    /// <summary>
    /// Question or information box of BudgetFunctions.Confirm and Information. OK answers yes;
    /// Cancel, Esc and closing the window answer no.
    /// </summary>
    public class FormDialog : XtraForm
    {
        private PictureBox pbIcon;
        private LabelControl lMessage;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public FormDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// pMode 2 shows a warning sign, any other mode a question mark.
        /// </summary>
        public void InitForm(string pCaption, int pMode)
        {
            SetMessage(pCaption, pMode == 2 ? SystemIcons.Warning : SystemIcons.Question);
        }

        public void InitFormAsInformationDialog(string pCaption)
        {
            SetMessage(pCaption, SystemIcons.Information);
            btnCancel.Visible = false;
            // Cancel's position is set by SetMessage just above, so this must follow it.
            btnOK.Left = btnCancel.Left;
            // Esc now presses OK, whose DialogResult is OK.
            CancelButton = btnOK;
        }

        /// <summary>
        /// The form grows with the text, which wraps at 400 pixels.
        /// </summary>
        private void SetMessage(string pCaption, Icon pIcon)
        {
            Localization loc = Localization.Current;
            btnOK.Text = loc.Get("$$OK");
            btnCancel.Text = loc.Get("$$Cancel");
            pbIcon.Image = pIcon.ToBitmap();
            lMessage.Text = pCaption;
            // Text 300x40 gives a label of 304x40 at x 56, so Right is 360 and Bottom 52.
            Size textSize = TextRenderer.MeasureText(pCaption, lMessage.Font, new Size(400, 0), TextFormatFlags.WordBreak);
            lMessage.Size = new Size(textSize.Width + 4, Math.Max(textSize.Height, 32));
            // Each button slot is 87 pixels, 75 wide plus a 12 gap; 198 is the least width. In the
            // example width is max(372, 198) = 372, the client area 372x102, and buttons sit at y
            // 67, OK at x 198 and Cancel at x 285.
            int width = Math.Max(lMessage.Right + 12, 2 * 87 + 24);
            ClientSize = new Size(width, lMessage.Bottom + 50);
            btnCancel.Location = new Point(width - 87, lMessage.Bottom + 15);
            btnOK.Location = new Point(width - 2 * 87, lMessage.Bottom + 15);
        }

        private void InitializeComponent()
        {
            pbIcon = new PictureBox();
            lMessage = new LabelControl();
            btnOK = new SimpleButton();
            btnCancel = new SimpleButton();
            SuspendLayout();

            pbIcon.Location = new Point(12, 12);
            pbIcon.Size = new Size(32, 32);
            pbIcon.TabStop = false;

            lMessage.AutoSizeMode = LabelAutoSizeMode.None;
            lMessage.Location = new Point(56, 12);
            lMessage.Name = "lMessage";

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 0;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;

            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.Add(pbIcon);
            Controls.Add(lMessage);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "BudgetAtHome";
            ResumeLayout(false);
        }
    }
}
