using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;
using System;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms;

namespace BudgetAtHome
{
    partial class FormIdoszakiTerv
    {
        private ResourceManager rmSmallCategories;

        private List<UCIdoszakiTerv> uccontrollista = new List<UCIdoszakiTerv>();
        private KtgList ktglist = new KtgList();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScroll;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private UCMonthRange ucFuture;
        private UCMonthRange ucPast;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIdoszakiTerv));
            this.xtraScroll = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.ucFuture = new BudgetAtHome.UCMonthRange();
            this.ucPast = new BudgetAtHome.UCMonthRange();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScroll
            // 
            this.xtraScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraScroll.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.xtraScroll.Appearance.Options.UseBackColor = true;
            this.xtraScroll.Location = new System.Drawing.Point(0, 66);
            this.xtraScroll.Name = "xtraScroll";
            this.xtraScroll.Size = new System.Drawing.Size(904, 415);
            this.xtraScroll.TabIndex = 0;
            // 
            // panelTop
            // 
            this.panelTop.Appearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelTop.Appearance.Options.UseBackColor = true;
            this.panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTop.Controls.Add(this.ucFuture);
            this.panelTop.Controls.Add(this.ucPast);
            this.panelTop.Controls.Add(this.labelControl2);
            this.panelTop.Controls.Add(this.labelControl1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(904, 60);
            this.panelTop.TabIndex = 0;
            // 
            // ucFuture
            // 
            this.ucFuture.DFrom = new System.DateTime(2015, 4, 1, 0, 0, 0, 0);
            this.ucFuture.DTo = new System.DateTime(2015, 4, 30, 0, 0, 0, 0);
            this.ucFuture.Location = new System.Drawing.Point(507, 29);
            this.ucFuture.Name = "ucFuture";
            this.ucFuture.Size = new System.Drawing.Size(341, 26);
            this.ucFuture.TabIndex = 3;
            // 
            // ucPast
            // 
            this.ucPast.DFrom = new System.DateTime(2015, 4, 1, 0, 0, 0, 0);
            this.ucPast.DTo = new System.DateTime(2015, 4, 30, 0, 0, 0, 0);
            this.ucPast.Location = new System.Drawing.Point(6, 29);
            this.ucPast.Name = "ucPast";
            this.ucPast.Size = new System.Drawing.Size(341, 26);
            this.ucPast.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(510, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "$$TargetPeriod";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "$$PeriodBasedOn";
            // 
            // FormIdoszakiTerv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 481);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.xtraScroll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormIdoszakiTerv";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "$$CostPlanner";
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
