using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Localization;

namespace BudgetAtHome.ViewsBase
{
    public partial class UCPivotBase
    {
        private System.ComponentModel.IContainer components;
        protected PivotGridControl pivotMain;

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
            PivotGridFormatRule pivotGridFormatRule1 = new PivotGridFormatRule();
            FormatConditionRuleValue formatConditionRuleValue1 = new FormatConditionRuleValue();
            FormatRuleTotalTypeSettings formatRuleTotalTypeSettings1 = new FormatRuleTotalTypeSettings();
            this.pivotMain = new PivotGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.pivotMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pivotMain
            // 
            this.pivotMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pivotGridFormatRule1.Name = "FormatNegative";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = FormatCondition.Less;
            formatConditionRuleValue1.Expression = "0";
            pivotGridFormatRule1.Rule = formatConditionRuleValue1;
            formatRuleTotalTypeSettings1.ApplyToCustomTotalCell = false;
            formatRuleTotalTypeSettings1.ApplyToGrandTotalCell = false;
            formatRuleTotalTypeSettings1.ApplyToTotalCell = false;
            pivotGridFormatRule1.Settings = formatRuleTotalTypeSettings1;
            this.pivotMain.FormatRules.Add(pivotGridFormatRule1);
            this.pivotMain.Location = new System.Drawing.Point(0, 0);
            this.pivotMain.Name = "pivotMain";
            this.pivotMain.OptionsData.DataProcessingEngine = PivotDataProcessingEngine.Optimized;
            this.pivotMain.Size = new System.Drawing.Size(541, 360);
            this.pivotMain.TabIndex = 0;
            // 
            // UCPivotBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotMain);
            this.Name = "UCPivotBase";
            this.Size = new System.Drawing.Size(541, 360);
            ((System.ComponentModel.ISupportInitialize)(this.pivotMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
