/*
 * Shows the cost entries (Ktg) referenced by one budget cell in a small borderless grid dialog,
 * where the user can pick one entry or delete one. InitForm looks up each of the cell's ids in the
 * cached list, fills ktglist and binds it to the grid. All grid columns are unbound: the grid
 * pulls each value from ktglist by position, and CustomDrawCell paints the text colour and the
 * paid or itemized markers itself. Picking an entry stores it in selectedBudgetObject and closes
 * with OK. Deleting asks for confirmation, removes the entry from the database and the list, then
 * refreshes the cache and the main view while the dialog stays open.
 */
namespace BudgetAtHome {
  using BudgetAtHome.Classes;
  using DevExpress.XtraEditors;
  using BudgetAtHomeDesktop.Common.Model;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Drawing;
  using DevExpress.XtraGrid;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Grid;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraEditors.Controls;

  public class FormKtgValaszt : XtraForm {

    #region Variables (private) 

    // képek
    private System.Drawing.Image fizetveImage;
    /// <summary>
    /// Marker drawn in the value cell of an itemized entry. The paid marker takes second place when
    /// an entry is both paid and itemized.
    /// </summary>
    private System.Drawing.Image tetelesImage;
    private List<System.Drawing.Image> multiImages;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private GridControl gridValaszt;
    private GridView gridViewValaszt;
    private GridColumn colNev;
    private GridColumn colDatum;
    private GridColumn colErtek;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private GridColumn colSzerkeszt;
    private GridColumn colTorol;

    #endregion Variables (private) 
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;

    #region Properties (public) 

    // a visszaadott object, ha nem null
    public Ktg selectedBudgetObject { get; private set; }

    #endregion Properties (public) 

    #region Variables (public) 
    /// <summary>
    /// Backing list of the grid rows. The unbound-data handler, the draw handler and the row
    /// buttons all index into it by position, so it must remain the grid's data source.
    /// </summary>
    private KtgList ktglist = new KtgList();
    #endregion Variables (public) 

    #region Constructors (public) 

    public FormKtgValaszt () {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // set icon
      this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);

      // loaded images
      fizetveImage = Resources.zold4;
      tetelesImage = Resources.bullet_blue7x8;
      multiImages = new List<Image>();
      multiImages.Add(Resources.multi_2);
      multiImages.Add(Resources.multi_3);
      multiImages.Add(Resources.multi_4);
      multiImages.Add(Resources.multi_5);
      multiImages.Add(Resources.multi_6);
      multiImages.Add(Resources.multi_7);
      multiImages.Add(Resources.multi_8);
      multiImages.Add(Resources.multi_9);

        // Digit grouping with at least one digit, followed by the literal text ",-". With a
        // comma-grouping culture, 1234567 shows as "1,234,567,-". Torol formats its confirmation
        // text with the same pattern so it matches the grid.
        colErtek.DisplayFormat.FormatString = "#,#0',-'";

    }

    #endregion Constructors (public) 

    #region Methods (public) 

    /// <summary>
    /// Must be called before the form is shown, or the grid has no rows. Ids are added in the order
    /// pCell.KtgIds yields them, so a repeated id gives a repeated row. ktglist is never cleared,
    /// so a second call appends to the rows already there.
    /// </summary>
    public void InitForm (BudgetCell pCell) {
      Localization l = Localization.Current;
      foreach (long i in pCell.KtgIds) {
        ktglist.Add(DbCache.Current.ktgList.GetKtgById(i));
      }
      // Binding happens after the list is filled, so the grid creates one row per entry.
      gridValaszt.DataSource = ktglist;

      // localization
      btnClose.Text = l.Get("$$Close");
    }
    #endregion Methods (public) 


    #region Event Implementations (Private) 

    /// <summary>
    /// Supplies the values of the unbound columns. The grid also raises this event to store edited
    /// values, but every data column is read-only, so those calls are ignored. ListSourceRowIndex
    /// is the position in ktglist. Columns whose FieldName matches none of the names here (the two
    /// button columns) get no value and show only their buttons.
    /// </summary>
    private void gridViewValaszt_CustomUnboundColumnData (object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e) {
      // control calls
      if (!e.IsGetData)
        return;

      Ktg ktg = ktglist[e.ListSourceRowIndex];
      if (e.Column.FieldName == "colNev") {
        e.Value = ktg.KtgTipusNev;
      } else if (e.Column.FieldName == "colDatum") {
        e.Value = ktg.ValosDatum;
      } else if (e.Column.FieldName == "colErtek") {
        e.Value = ktg.ValosErtek;
      }
    }


    private void gridValaszt_DoubleClick (object sender, EventArgs e) {
      Szerkeszt();
    }

    /// <summary>
    /// Used by a double-click and by the edit button. A negative FocusedRowHandle means no data row
    /// is focused, for example when the list is empty, and the dialog then stays open. The handle
    /// is used directly as the ktglist index. Setting DialogResult closes the modal form.
    /// </summary>
    private void Szerkeszt () {
      if (gridViewValaszt.FocusedRowHandle < 0)
        return;
      selectedBudgetObject = ktglist[gridViewValaszt.FocusedRowHandle];
      DialogResult = DialogResult.OK;
    }

    private void Torol () {
      Ktg ktg = ktglist[gridViewValaszt.FocusedRowHandle];
      // Builds the description shown in the confirmation text: type name, date as yyyy.MM.dd, and
      // value with the grid's number pattern.
      string s = ktg.KtgTipusNev + " " + ktg.ValosDatum.ToString("yyyy.MM.dd") + " " + ktg.ValosErtek.ToString("#,#0',-'");
      if (BudgetFunctions.Confirm(String.Format(Localization.Current.Get("$$ConfirmDeletionCell"), s), 2)) { 
        // The order matters. The database delete happens first. The entry then leaves the local
        // list. The data source is set to null and back so the grid rebuilds its rows from the
        // shortened list. The shared cache and the main view are refreshed last, so they reflect
        // the deletion.
        DataModule.Current.DeleteKtg(ktg);
        ktglist.Remove(ktg);
        gridValaszt.DataSource = null;
        gridValaszt.DataSource = ktglist;
        DbCache.Current.ktgList.RefreshList();
        FormMain.Current.RefreshActualView();
      }
    }

    /// <summary>
    /// The form has no border or title bar, so a click on the panel background around the grid acts
    /// as a cancel.
    /// </summary>
    private void panelControl1_Click (object sender, EventArgs e) {
      DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// Paints every data cell itself. The two button columns return early and keep the default
    /// button drawing.
    /// </summary>
    private void gridViewValaszt_CustomDrawCell (object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
      if (e.Column == colSzerkeszt || e.Column == colTorol) {
        return;
      }

      Font drawFont = ColorsAndBrushes.normalFont;

      Ktg ktg = null;
      // Row handles past the end of ktglist fall back to default painting.
      if (e.RowHandle < ktglist.Count) {
        ktg = ktglist[e.RowHandle];
      } else {
        return;
      }


      Brush foreBrush = ColorsAndBrushes.foreBrushNormal;

      // ár vagy összeg mező
      if (e.CellValue is decimal && (decimal)e.CellValue == 0) {
        e.DisplayText = String.Empty;
        foreBrush = ColorsAndBrushes.foreBrushNormal;
      } else if (e.CellValue is decimal && (decimal)e.CellValue > 0) {
        foreBrush = ColorsAndBrushes.foreBrushBevetel;
      } else if (e.CellValue is decimal && (decimal)e.CellValue < 0) {
        foreBrush = ColorsAndBrushes.foreBrushKiadas;
      }

      Brush backBrush = ColorsAndBrushes.backBrushNormal;

      // ha nem ár, vagy a mező nem tartalmaz értéket
      if (ktg is not null) {
        foreBrush = ktg.Bevetel ? ColorsAndBrushes.foreBrushBevetel : ColorsAndBrushes.foreBrushKiadas;
        if (ktg.ValosErtek == 0 && e.Column == colErtek) {
          e.DisplayText = String.Empty;
        }
      } else if (!(e.CellValue is double)) {
        foreBrush = new SolidBrush(Color.Black);
      }

      // Draw a string on the cell
      e.Graphics.FillRectangle(backBrush, e.Bounds);
      e.Graphics.DrawString(e.DisplayText, drawFont, foreBrush, new Rectangle(e.Bounds.X + 2, e.Bounds.Y, e.Bounds.Width - 4, e.Bounds.Height), e.Appearance.GetStringFormat());

      // Markers go in the top-left corner of the value cell only. A paid entry that is not
      // itemized gets the 7x7 paid image. Any itemized entry gets the 7x8 itemized image, whether
      // paid or not.
      if (ktg is not null && e.Column == colErtek) {
        if (ktg.Fizetve && !ktg.Teteles) {
          e.Graphics.DrawImage(fizetveImage, e.Bounds.X + 1, e.Bounds.Y + 1, 7, 7);
        } else if (ktg.Teteles) {
          e.Graphics.DrawImage(tetelesImage, e.Bounds.X + 1, e.Bounds.Y + 1, 7, 8);
        }
      }

      // Tells the grid the cell is fully painted, so its default drawing does not paint over this
      // one.
      e.Handled = true;
    }
    #endregion Event Implementations (Private) 

    #region Cleanup

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // components holds designer-created components that need disposal. Disposal is skipped on
      // the finalizer path, where disposing is false.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion Cleanup

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent () {
      this.gridValaszt = new DevExpress.XtraGrid.GridControl();
      this.gridViewValaszt = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colNev = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colErtek = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSzerkeszt = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.colTorol = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.btnClose = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.gridValaszt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewValaszt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // gridValaszt
      // 
      this.gridValaszt.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
      this.gridValaszt.Location = new System.Drawing.Point(5, 5);
      this.gridValaszt.MainView = this.gridViewValaszt;
      this.gridValaszt.Name = "gridValaszt";
      this.gridValaszt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2});
      this.gridValaszt.Size = new System.Drawing.Size(390, 87);
      this.gridValaszt.TabIndex = 0;
      this.gridValaszt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewValaszt});
      // A double-click on the grid selects the focused entry, like the edit button.
      this.gridValaszt.DoubleClick += new System.EventHandler(this.gridValaszt_DoubleClick);
      // 
      // gridViewValaszt
      // 
      this.gridViewValaszt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNev,
            this.colDatum,
            this.colErtek,
            this.colSzerkeszt,
            this.colTorol});
      this.gridViewValaszt.GridControl = this.gridValaszt;
      this.gridViewValaszt.Name = "gridViewValaszt";
      this.gridViewValaszt.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridViewValaszt.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gridViewValaszt.OptionsCustomization.AllowColumnMoving = false;
      this.gridViewValaszt.OptionsCustomization.AllowFilter = false;
      this.gridViewValaszt.OptionsCustomization.AllowGroup = false;
      // Shows the edit and delete buttons in every row without first putting the cell into edit
      // mode.
      this.gridViewValaszt.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
      // Headers, group panel and row indicator are all hidden, so the grid appears as a plain
      // list.
      this.gridViewValaszt.OptionsView.ShowColumnHeaders = false;
      this.gridViewValaszt.OptionsView.ShowGroupPanel = false;
      this.gridViewValaszt.OptionsView.ShowIndicator = false;
      this.gridViewValaszt.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewValaszt_CustomDrawCell);
      this.gridViewValaszt.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewValaszt_CustomUnboundColumnData);
      // 
      // colNev
      // 
      this.colNev.Caption = " ";
      // These FieldName strings are what CustomUnboundColumnData compares against. Renaming one
      // requires changing the matching branch there.
      this.colNev.FieldName = "colNev";
      this.colNev.Name = "colNev";
      this.colNev.OptionsColumn.AllowEdit = false;
      this.colNev.OptionsColumn.ReadOnly = true;
      // Setting an UnboundType makes the grid request this column's values through
      // CustomUnboundColumnData instead of reading a property of the bound object.
      this.colNev.UnboundType = DevExpress.Data.UnboundColumnType.String;
      this.colNev.Visible = true;
      this.colNev.VisibleIndex = 0;
      this.colNev.Width = 126;
      // 
      // colDatum
      // 
      this.colDatum.Caption = "Dátum";
      this.colDatum.DisplayFormat.FormatString = "yyyy.MM.dd";
      this.colDatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.colDatum.FieldName = "colDatum";
      this.colDatum.Name = "colDatum";
      this.colDatum.OptionsColumn.AllowEdit = false;
      this.colDatum.OptionsColumn.ReadOnly = true;
      this.colDatum.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
      this.colDatum.Visible = true;
      this.colDatum.VisibleIndex = 1;
      this.colDatum.Width = 57;
      // 
      // colErtek
      // 
      this.colErtek.Caption = "Érték";
      this.colErtek.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colErtek.FieldName = "colErtek";
      this.colErtek.Name = "colErtek";
      this.colErtek.OptionsColumn.AllowEdit = false;
      this.colErtek.OptionsColumn.ReadOnly = true;
      // The Decimal type is what makes CellValue a decimal in CustomDrawCell, where the sign
      // checks depend on it.
      this.colErtek.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
      this.colErtek.Visible = true;
      this.colErtek.VisibleIndex = 2;
      this.colErtek.Width = 57;
      // 
      // colSzerkeszt
      // 
      this.colSzerkeszt.AppearanceCell.Options.UseTextOptions = true;
      this.colSzerkeszt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colSzerkeszt.Caption = "   ";
      this.colSzerkeszt.ColumnEdit = this.repositoryItemButtonEdit1;
      this.colSzerkeszt.FieldName = "colSzerkeszt";
      this.colSzerkeszt.Name = "colSzerkeszt";
      this.colSzerkeszt.OptionsColumn.FixedWidth = true;
      this.colSzerkeszt.Visible = true;
      this.colSzerkeszt.VisibleIndex = 3;
      this.colSzerkeszt.Width = 40;
      // 
      // repositoryItemButtonEdit1
      // 
      this.repositoryItemButtonEdit1.AutoHeight = false;
      this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
      // Hides the text box so the cell shows only the edit button.
      this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
      // 
      // colTorol
      // 
      this.colTorol.AppearanceCell.Options.UseTextOptions = true;
      this.colTorol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colTorol.Caption = "   ";
      this.colTorol.ColumnEdit = this.repositoryItemButtonEdit2;
      this.colTorol.FieldName = "colTorol";
      this.colTorol.Name = "colTorol";
      this.colTorol.OptionsColumn.FixedWidth = true;
      this.colTorol.Visible = true;
      this.colTorol.VisibleIndex = 4;
      this.colTorol.Width = 40;
      // 
      // repositoryItemButtonEdit2
      // 
      this.repositoryItemButtonEdit2.AutoHeight = false;
      this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
      this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.repositoryItemButtonEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit2_ButtonClick);
      // 
      // panelControl1
      // 
      this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
      this.panelControl1.Appearance.Options.UseBackColor = true;
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
      this.panelControl1.Controls.Add(this.btnClose);
      this.panelControl1.Controls.Add(this.gridValaszt);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
      this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(400, 127);
      this.panelControl1.TabIndex = 1;
      this.panelControl1.Click += new System.EventHandler(this.panelControl1_Click);
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
      // Closes the modal form with Cancel without any handler, leaving selectedBudgetObject unset.
      this.btnClose.DialogResult = DialogResult.Cancel;
      this.btnClose.Location = new System.Drawing.Point(341, 98);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(54, 23);
      this.btnClose.TabIndex = 1;
      // Placeholder key. InitForm replaces it with the localized text.
      this.btnClose.Text = "$$Close";
      // 
      // FormKtgValaszt
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(400, 127);
      this.Controls.Add(this.panelControl1);
      // The form is borderless with a manual start position, so the caller must set its location
      // before showing it.
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormKtgValaszt";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      ((System.ComponentModel.ISupportInitialize)(this.gridValaszt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewValaszt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// The edit button selects the entry in its row and closes the dialog with OK.
    /// </summary>
    private void repositoryItemButtonEdit1_ButtonClick (object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
      Szerkeszt();
    }

    /// <summary>
    /// The delete button starts the confirm-and-delete sequence for the focused row.
    /// </summary>
    private void repositoryItemButtonEdit2_ButtonClick (object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
      Torol();
    }
  }

}
