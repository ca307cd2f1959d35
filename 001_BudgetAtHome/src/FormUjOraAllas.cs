/*
 * Collects rows of UCOraAllasRogz controls inside a scrollable panel and inserts them into the
 * database in one Firebird transaction. InitForm refreshes the cached oraList and adds the first
 * row. Each row's plus and minus handlers call back into the form to add or remove rows. The
 * panel's child controls are the only record of the entered rows, and every helper walks that
 * collection. The OK button runs the checks in a fixed order (every row complete, no duplicates on
 * the form, no clash with stored rows) before it saves.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors;

namespace BudgetAtHome
{
  public class FormUjOraAllas : FormAlap
  {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.LabelControl lUjKtgCaption;
    private DevExpress.XtraEditors.XtraScrollableControl scrollControl;

    //========================================================

    public FormUjOraAllas()
    {
      InitializeComponent();
    }

    //========================================================

    public override void InitForm()
    {
      base.InitForm();
      this.Text = Classes.Localization.Current.Get("$$UpdateMeterData");

      // The cached list is refreshed before the first row is created.
      DbCache.Current.oraList.RefreshList();
      this.AddOneFrame();
    }

    //========================================================

    private void AddOneFrame()
    {
      UCOraAllasRogz uc = new UCOraAllasRogz();
      // A new row starts from the date of the last existing row, or from today when there is none.
      uc.Datum = this.GetLastDatum();
      // Rows are stacked from a 4 px top margin with a 2 px gap. With two existing rows of height
      // 30, for example, the new row goes to 4 + 2 * 32 = 68. This uses the new row's height, so
      // it assumes all rows are the same height.
      uc.Top = 4 + this.GetVisibleCount() * (uc.Height + 2);
      uc.Left = 6;
      uc.Parent = this.scrollControl;
      // Hands the form's own handlers to the row so that its buttons reach PlusClick and
      // MinusClick.
      uc.InitializeUserControl(new System.EventHandler(this.PlusClick), new System.EventHandler(this.MinusClick));
      uc.Show();
    }

    //========================================================

    public void PlusClick(object sender, System.EventArgs e)
    {
      this.AddOneFrame();
    }

    //========================================================

    public void MinusClick(object sender, System.EventArgs e)
    {
        // The last remaining row is never removed, so at least one row always exists. After
        // disposing a row, RefreshLayout closes the gap it left.
        if (this.GetVisibleCount() > 1) {
            (sender as UCOraAllasRogz).Dispose(); 
            this.RefreshLayout();
        }
    }

    //========================================================

    private int GetVisibleCount()
    {
      int count = 0;
      foreach (Control c in this.scrollControl.Controls) {
        if (c is UCOraAllasRogz)
          count++;
      }
      return count;
    }

    //========================================================

    private DateTime GetLastDatum()
    {
      DateTime result = DateTime.Today;
      // Scans backward and stops at the first row found, because setting i to -1 ends the loop.
      // This yields the row nearest the end of the Controls collection.
      for (int i = this.scrollControl.Controls.Count - 1; i >= 0; i--) {
        if (this.scrollControl.Controls[i] is UCOraAllasRogz) {
          result = (this.scrollControl.Controls[i] as UCOraAllasRogz).Datum;
          i = -1;
        }
      }
      return result;
    }

    //========================================================

    private void RefreshLayout()
    {
      // Restacks the rows in collection order, using the same 4 px start and 2 px gap as
      // AddOneFrame.
      int top = 4;
      foreach (Control c in this.scrollControl.Controls) {
        if (c is UCOraAllasRogz) {
          c.Top = top;
          top = top + c.Height + 2;
        }
      }
    }

    //========================================================

    private bool CheckForm()
    {
      bool result = true;
      // The loop does not stop at the first failure, so CheckUserControl runs on every row.
      foreach (Control c in this.scrollControl.Controls) {
        if (c is UCOraAllasRogz && !(c as UCOraAllasRogz).CheckUserControl())
          result = false;  
      }      
      return result;
    }

    //========================================================

    private DateTime GetMinDatum()
    {
      // Starts at MaxValue so that any row's date replaces it. The MinusClick guard keeps at least
      // one row present.
      DateTime result = DateTime.MaxValue;
      foreach (Control c in this.scrollControl.Controls) {
        if (c is UCOraAllasRogz && (c as UCOraAllasRogz).Datum < result)
          result = (c as UCOraAllasRogz).Datum;
      }
      return result;
    }

    //========================================================

    private DateTime GetMaxDatum()
    {
      DateTime result = DateTime.MinValue;
      foreach (Control c in this.scrollControl.Controls) {
        if (c is UCOraAllasRogz && (c as UCOraAllasRogz).Datum > result)
          result = (c as UCOraAllasRogz).Datum;
      }
      return result;
    }

    //========================================================

    private bool CheckData()
    {      
      bool result = true;      
      // Loads the stored rows dated from the earliest to the latest form date. Each one is
      // compared with every form row on OA_OID and on an exact DateTime match of OA_DATUM. Every
      // matching row is flagged through AlreadyExists.
      DataTable dt = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_GETORAALLASBETWEEN, "PDFROM", this.GetMinDatum(), "PDTO", this.GetMaxDatum());
      UCOraAllasRogz uc = null;

      foreach (DataRow dr in dt.Rows) {
        foreach (Control c in this.scrollControl.Controls) {
          if (c is UCOraAllasRogz) {
            uc = c as UCOraAllasRogz;
            if (Convert.ToInt32(dr["OA_OID"]) == uc.OraId && Convert.ToDateTime(dr["OA_DATUM"]) == uc.Datum) {              
                result = false;
                uc.AlreadyExists();
            }
          }
        } 
      }
      return result;
    }

    //========================================================

    private bool CheckUniqueControls()
    {
      bool result = true;
      UCOraAllasRogz c1 = null;
      UCOraAllasRogz c2 = null;

      // Compares every ordered pair of rows. A duplicated pair is therefore flagged on both rows,
      // since each of them appears as c2 once.
      foreach (Control c_1 in this.scrollControl.Controls) {
        if (c_1 is UCOraAllasRogz) {
          c1 = c_1 as UCOraAllasRogz;
          foreach (Control c_2 in this.scrollControl.Controls) {
            if (c_2 is UCOraAllasRogz) {
              c2 = c_2 as UCOraAllasRogz;              
              if (c1 != c2 && c1.Datum == c2.Datum && c1.OraId == c2.OraId) {
                c2.AlreadyExists();
                result = false;
              }
            }
          }
        }
      }
      return result;
    }

    //========================================================

    private bool SaveForm()
    {
      bool result = false;
      FbCommand cmd = null;
      FbTransaction fbt = null;
      UCOraAllasRogz uc = null;
      int id = 0;

      try {
        // All inserts share this transaction, so either every row is stored or the catch rolls
        // everything back.
        fbt = DataModule.Current.dbConn.BeginTransaction();
        cmd = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSORAALLAS, DataModule.Current.dbConn, fbt);
        foreach (Control c in this.scrollControl.Controls) {
          if (c is UCOraAllasRogz) {
            uc = c as UCOraAllasRogz;
            // Each row gets a fresh key from the generator inside the same transaction. Parameters
            // are cleared first because the one command object is reused for every row.
            id = DataModule.Current.GetGeneratorNextValue("GEN_ORAALLAS_ID", fbt);
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("OA_ID", id);
            cmd.Parameters.AddWithValue("OA_OID", uc.OraId);
            cmd.Parameters.AddWithValue("OA_DATUM", uc.Datum);
            cmd.Parameters.AddWithValue("OA_ORAALLAS", uc.OraAllas);
            // The OA_MUVELETID column is always written as 0 here.
            cmd.Parameters.AddWithValue("OA_MUVELETID", 0);
            cmd.ExecuteNonQuery();
          }
        }
        fbt.Commit();
        result = true;
        XtraMessageBox.Show(Classes.Localization.Current.Get("$$SavingSuccessful"), "BudgetAtHome");
      }
      catch (Exception e) {
        // Any exception from the generator, an insert or the commit undoes all rows, and the
        // result stays false.
        fbt.Rollback();
        XtraMessageBox.Show(Classes.Localization.Current.Get("$$ErrorWhileSavingMeters") + "\n\n" + e.Message);
      }
      return result;
    }

    //========================================================

    private void btnOK_Click(object sender, EventArgs e)
    {
      // The checks run from cheapest to costliest: row completeness, duplicates among the form's
      // rows, then a database query. The dialog closes with OK only if the save succeeds.
      if (this.CheckForm()) {
        if (this.CheckUniqueControls()) {
          if (this.CheckData()) {
            if (this.SaveForm())
              this.DialogResult = System.Windows.Forms.DialogResult.OK;            
          }
          else {
            XtraMessageBox.Show(Classes.Localization.Current.Get("$$RedMarkedDataAlreadySet"), "BudgetAtHome");
          }
        }
        else {
          XtraMessageBox.Show(Classes.Localization.Current.Get("$$SetSameDataTwice"), "BudgetAtHome");
        }
      }
      else {
        XtraMessageBox.Show(Classes.Localization.Current.Get("$$IncompleteInputData"), "BudgetAtHome");
      }
    }

    //========================================================

    private void btnCancel_Click(object sender, EventArgs e)
    {
      // When every row is complete, the user is asked to confirm before the entered data is
      // discarded. When input is incomplete, the form closes without asking.
      if (this.CheckForm()) {
        if (Classes.BudgetFunctions.Confirm(Classes.Localization.Current.Get("$$ConfirmCloseWithoutSaving"), 2))
          this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      }
      else {
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      }
    }

    //========================================================

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    //========================================================

    private void InitializeComponent()
    {
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btnOK = new DevExpress.XtraEditors.SimpleButton();
      this.lUjKtgCaption = new DevExpress.XtraEditors.LabelControl();
      this.scrollControl = new DevExpress.XtraEditors.XtraScrollableControl();
      this.SuspendLayout();
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.Location = new System.Drawing.Point(442, 315);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 13;
      this.btnCancel.Text = "$$Cancel";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // btnOK
      // 
      this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOK.Location = new System.Drawing.Point(361, 315);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 12;
      this.btnOK.Text = "$$OK";
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // lUjKtgCaption
      // 
      this.lUjKtgCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.lUjKtgCaption.Appearance.Options.UseFont = true;
      this.lUjKtgCaption.Location = new System.Drawing.Point(12, 12);
      this.lUjKtgCaption.Name = "lUjKtgCaption";
      this.lUjKtgCaption.Size = new System.Drawing.Size(132, 18);
      this.lUjKtgCaption.TabIndex = 14;
      this.lUjKtgCaption.Text = "$$UpdateMeterData";
      // 
      // scrollControl
      // 
      this.scrollControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.scrollControl.Appearance.BackColor = System.Drawing.Color.LightBlue;
      this.scrollControl.Appearance.Options.UseBackColor = true;
      this.scrollControl.Location = new System.Drawing.Point(12, 36);
      this.scrollControl.Name = "scrollControl";
      this.scrollControl.Size = new System.Drawing.Size(506, 273);
      this.scrollControl.TabIndex = 15;
      // 
      // FormUjOraAllas
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(530, 350);
      this.Controls.Add(this.scrollControl);
      this.Controls.Add(this.lUjKtgCaption);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormOraAllasRogz";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "$$UpdateMeterData";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    //========================================================
  }
}
