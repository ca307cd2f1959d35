/*
 * Borderless one-line search box. After each key release it sends the editor's full text to
 * FormMain.Current.Search, and when it loses focus or is deactivated it calls SearchFinish and
 * closes itself.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace BudgetAtHome.Forms
{
    public class FormSearch : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private ButtonEdit eSearch;

        public FormSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the editor's Leave and to the form's Leave and Deactivate, so whichever of
        /// these fires ends the search.
        /// </summary>
        private void FormSearch_Leave(object sender, EventArgs e)
        {
            FormMain.Current.SearchFinish();
            Close();
        }

        private void eSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Runs on every key release, including keys that change nothing, and passes the whole
            // current text each time.
            FormMain.Current.Search(eSearch.Text);
        }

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
            eSearch = new ButtonEdit();
            ((System.ComponentModel.ISupportInitialize) (eSearch.Properties)).BeginInit();
            SuspendLayout();
            // 
            // eSearch
            // 
            eSearch.Location = new System.Drawing.Point(1, 1);
            eSearch.Name = "eSearch";
            eSearch.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Delete)});
            eSearch.Size = new System.Drawing.Size(257, 20);
            eSearch.TabIndex = 0;
            eSearch.KeyUp += eSearch_KeyUp;
            eSearch.Leave += FormSearch_Leave;
            // 
            // FormSearch
            // 
            Appearance.BackColor = System.Drawing.Color.Black;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(259, 22);
            Controls.Add(eSearch);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormSearch";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "FormSearch";
            Deactivate += FormSearch_Leave;
            Leave += FormSearch_Leave;
            ((System.ComponentModel.ISupportInitialize) (eSearch.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
