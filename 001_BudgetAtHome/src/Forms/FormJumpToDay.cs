/*
 * Fixed-size modal dialog for picking a date. OK and Cancel close it through their own
 * DialogResult values, and the caller then reads SelectedDate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BudgetAtHome.Classes;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;

namespace BudgetAtHome.Forms
{
    public class FormJumpToDay : FormAlap
    {
        private System.ComponentModel.IContainer components = null;
        private DateEdit eDate;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;

        public DateTime SelectedDate
        {
            // Drops the time of day. The editor's display format, edit format and mask show only
            // the year and month, so the user can't see the day part.
            get { return eDate.DateTime.Date; }
            set { eDate.DateTime = value; }
        }

        public FormJumpToDay()
        {
            InitializeComponent();
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            Text = Localization.Current.Get("$$JumpToDay");
            // Replaces the fixed design-time EditValue so that the dialog opens on today.
            eDate.DateTime = DateTime.Today;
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
            eDate = new DateEdit();
            btnCancel = new SimpleButton();
            btnOK = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize) (eDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (eDate.Properties)).BeginInit();
            SuspendLayout();
            // 
            // eDate
            // 
            eDate.Anchor = ((AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Left)
                                              | AnchorStyles.Right))));
            eDate.EditValue = new DateTime(2019, 11, 2, 11, 46, 53, 0);
            eDate.Location = new System.Drawing.Point(12, 12);
            eDate.Name = "eDate";
            eDate.Properties.Buttons.AddRange(new EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            eDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
                                                                         {
                                                                             new EditorButton(
                                                                                 DevExpress.XtraEditors.Controls.
                                                                                     ButtonPredefines.Combo)
                                                                         });
            eDate.Properties.DisplayFormat.FormatString = "yyyy. MMMM";
            eDate.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            eDate.Properties.EditFormat.FormatString = "yyyy. MMMM";
            eDate.Properties.EditFormat.FormatType = FormatType.DateTime;
            eDate.Properties.Mask.EditMask = "yyyy. MMMM";
            eDate.Size = new System.Drawing.Size(221, 20);
            eDate.TabIndex = 0;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(127, 43);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "$$Cancel";
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(46, 43);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "$$OK";
            // 
            // FormJumpToDay
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(245, 78);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(eDate);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormJumpToDay";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "$$JumpToDay";
            ((System.ComponentModel.ISupportInitialize) (eDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (eDate.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
