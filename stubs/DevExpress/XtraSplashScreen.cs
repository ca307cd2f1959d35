// Plain stand-in for the DevExpress.XtraSplashScreen namespace, written from this program's callers (not the real library).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a small top-most wait form with a caption while the caller works.</summary>
    public class SplashScreenManager : Component
    {
        Form form;
        Label label;
        public bool IsSplashFormVisible => form != null;

        public void ShowWaitForm()
        {
            if (form != null) return;
            label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "..." };
            form = new Form
            {
                FormBorderStyle = FormBorderStyle.FixedSingle, ControlBox = false, ShowInTaskbar = false, TopMost = true,
                StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(260, 70)
            };
            form.Controls.Add(label);
            form.Show();
            form.Refresh();
        }

        public void SetWaitFormDescription(string description)
        {
            if (label == null) return;
            label.Text = description;
            label.Refresh();
        }

        public void CloseWaitForm()
        {
            form?.Close();
            form?.Dispose();
            form = null;
            label = null;
        }
    }
}
