/*
 * Lists cost items from a database query in a grid with a tick box per row, shows the running
 * total of the ticked items, and writes the ticked items back to the database for the person
 * chosen in the lookup. InitForm fills the lookup and loads the grid with id -1. Each change of
 * the lookup reloads the grid for the chosen person. Ticking a box updates the total label. OK
 * runs Check, then Save in one transaction, and closes the dialog only when both succeed. A custom
 * cell painter colours values and adds icons using the cost objects cached in DbCache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

using BudgetAtHome.Classes;
using BudgetAtHomeDesktop.Common;
using BudgetAtHomeDesktop.Common.Model;

namespace BudgetAtHome.Forms
{
    public class FormInsteadOf : FormAlap
    {
        /// <summary>
        /// Marker drawn in the top-left corner of the value cell for a paid item that is not
        /// itemised (7x7 pixels).
        /// </summary>
        private Image fizetveImage;
        /// <summary>
        /// Marker drawn in the same corner for an itemised item (7x8 pixels), whether or not it is
        /// paid.
        /// </summary>
        private Image tetelesImage;
        private List<Image> multiImages;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LookUpEdit leSzemely;
        private DevExpress.XtraEditors.LabelControl lCaption;
        private DevExpress.XtraGrid.GridControl gridValaszt;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewValaszt;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colElfogad;
        private DevExpress.XtraGrid.Columns.GridColumn colKtgTipus;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colErtek;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSzemely;
        private DevExpress.XtraEditors.LabelControl lSum;
        /// <summary>
        /// Image sources appended to icSmall in the constructor, after the images it already holds
        /// from its designer stream.
        /// </summary>
        protected System.Resources.ResourceManager rmSmallCategories = ResourceHelper.GetRmSmallCategories();
        protected System.Resources.ResourceManager rmSmall = ResourceHelper.GetRmSmallImages();
        /// <summary>
        /// Icons drawn in the type column, indexed by Ktg.KepIndex; created with the components
        /// container, so Dispose releases it.
        /// </summary>
        private DevExpress.Utils.ImageCollection icSmall;
        private System.Drawing.Brush backBrushNormal = new System.Drawing.SolidBrush(System.Drawing.Color.White);

        private System.Drawing.Brush foreBrushNormal = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
        private System.Drawing.Color backBrushSelected = System.Drawing.Color.CadetBlue;

        private System.Drawing.Brush foreBrushKiadas = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(160, 000, 000));

        private System.Drawing.Brush foreBrushBevetel = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(000, 160, 000));

        private System.Drawing.Brush foreBrushAthelyezett = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(200, 200, 200));

        private System.Drawing.Color backBrushKiadas = System.Drawing.Color.FromArgb(255, 240, 240);

        private System.Drawing.Color backBrushBevetel = System.Drawing.Color.FromArgb(240, 255, 240);
        private System.Drawing.Font normalFont = new System.Drawing.Font("Trebuchet MS", 9);
        private System.Drawing.Font boldFont = new System.Drawing.Font("Trebuchet MS", 9, System.Drawing.FontStyle.Bold);

        public FormInsteadOf()
        {
            // mindig a legelsonek kell lennie
            InitializeComponent();
            // The form takes the icon of the running executable.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(System.Windows.Forms.Application.ExecutablePath);

            // ikonok betöltése
            fizetveImage = Properties.Resources.zold4;
            tetelesImage = Properties.Resources.bullet_blue7x8;
            multiImages = new List<Image>();
            multiImages.Add(Properties.Resources.multi_2);
            multiImages.Add(Properties.Resources.multi_3);
            multiImages.Add(Properties.Resources.multi_4);
            multiImages.Add(Properties.Resources.multi_5);
            multiImages.Add(Properties.Resources.multi_6);
            multiImages.Add(Properties.Resources.multi_7);
            multiImages.Add(Properties.Resources.multi_8);
            multiImages.Add(Properties.Resources.multi_9);

            // képek beolvasása
            for (int i = 0; i < Const.cCategoryResources.Length; i += 1)
            {
                // Category images go in first, in the order of Const.cCategoryResources, so their
                // positions in icSmall follow that array.
                icSmall.AddImage((Image)rmSmallCategories.GetObject(Const.cCategoryResources[i]));
            }

            foreach (string image in Const.cSmallImages)
            {
                icSmall.AddImage((Image)rmSmall.GetObject(image));
            }

            // The quoted ",-" is printed literally after the grouped number, so 1234 shows as
            // 1,234,- with a comma group separator.
            this.colErtek.DisplayFormat.FormatString = "#,#0',-'";
        }

        public override void InitForm()
        {
            FormMain.Current.InitSzemelyLookup(leSzemely);

            // Only the window title, the caption and the lookup's null text are localised here.
            Localization localization = Localization.Current;

            // lokalizálás
            this.Text = localization.Get("$$InsteadOfSummary");
            this.lCaption.Text = localization.Get("$$InsteadOfSummary");
            this.leSzemely.Properties.NullText = localization.Get("$$Unknown");

            // betöltése
            LoadForm(-1);
        }

        private void Sum()
        {
            // Adds up K_TENYERTEK over rows whose CHECKED is 1. Ticked rows of 1500 and -300 give
            // 1200. With none ticked, the label shows 0.
            decimal sum = 0;
            foreach (DataRow row in (this.gridValaszt.DataSource as DataTable).Rows)
            {
                if (Convert.ToInt32(row["CHECKED"]) == 1)
                {
                    sum = sum + Convert.ToDecimal(row["K_TENYERTEK"]);
                }
            }
            this.lSum.Text = string.Format(Localization.Current.Get("$$InsteadOfSum"), sum);
        }

        private void LoadForm(long szemelyId)
        {
            // On failure the message is shown, and the grid and total keep their previous
            // contents.
            try
            {
                this.gridValaszt.DataSource = DataModule.Current.GetDataTableBySql(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_INSTEADOFSUMMARY, new BudgetFbParameter[] { new BudgetFbParameter("PKIHELYETT", FbDbType.BigInt, szemelyId) });
                Sum();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "BudgetAtHome");
            }
        }

        private void leSzemely_EditValueChanged(object sender, EventArgs e)
        {
            // A null value, as after the lookup's delete button, does not reload, so the previous
            // rows stay in the grid.
            if (this.leSzemely.EditValue != null)
            {
                // Passes the person id from the selected account, not the lookup's own value. -1
                // when the account is not found.
                LoadForm(GetSelectedSzemelyId());
            }
        }

        /// <summary>
        /// Returns true when at least one row has CHECKED = 1, and warns the user otherwise, so
        /// Save never runs with nothing ticked.
        /// </summary>
        private bool Check()
        {
            DataTable dt = this.gridValaszt.DataSource as DataTable;

            int checkedNum = 0;
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.ToInt32(row["CHECKED"]) == 1)
                {
                    checkedNum = checkedNum + 1;
                }
            }
            if (checkedNum == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Localization.Current.Get("$$WarningCheckInsteadOfSummary"), "BudgetAtHome");
            }
            return checkedNum != 0;
        }

        private bool Save()
        {
            FbTransaction tr = null;
            try
            {
                DataTable dt = this.gridValaszt.DataSource as DataTable;

                // All updates share this transaction, so either every ticked row is written or,
                // after the rollback below, none is.
                tr = DataModule.Current.dbConn.BeginTransaction();

                foreach (DataRow row in dt.Rows)
                {
                    if (Convert.ToInt32(row["CHECKED"]) == 1)
                    {
                        // Runs one update per ticked row. PSZEMELY is the selected person id, or
                        // -1 if none is found, and PID is the row's K_ID.
                        FbCommand myCommand = new FbCommand(BudgetAtHomeDesktop.Common.DataModule.Sql.SQL_UPDATEINSTEADOF, DataModule.Current.dbConn, tr);
                        myCommand.Parameters.AddWithValue("PSZEMELY", GetSelectedSzemelyId());
                        myCommand.Parameters.AddWithValue("PID", Convert.ToInt64(row["K_ID"]));
                        myCommand.ExecuteNonQuery();
                    }
                }
                tr.Commit();
                DevExpress.XtraEditors.XtraMessageBox.Show(Localization.Current.Get("$$SavingSuccessful"), "BudgetAtHome");

                return true;
            }
            catch (Exception ex)
            {
                // The transaction is null only if BeginTransaction itself threw, so there is
                // nothing to roll back then.
                if (tr != null)
                {
                    tr.Rollback();
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("Hiba az egymással elszámolás mentése közben. A hiba eredeti szövege:\n" + ex.Message, "BudgetAtHome");
                return false;
            }
        }

        /// <summary>
        /// The lookup's value is an account id. It is resolved through the cached account list to
        /// the account's person id. Returns -1 when nothing is selected or the account is not in
        /// the cache.
        /// </summary>
        private int GetSelectedSzemelyId()
        {
            if (this.leSzemely.EditValue != null)
            {
                BSzla selectedBSzla = DbCache.Current.bszlaList.GetBSzlaObjectById(Convert.ToInt32(this.leSzemely.EditValue));
                if (selectedBSzla != null)
                {
                    return selectedBSzla.SzemelyId;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return -1;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                if (Save())
                {
                    // Setting DialogResult closes the modal dialog. After a failed check or save
                    // the form stays open with the ticks kept.
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Pushes the check editor's new value into the DataTable row first. Without it, Sum
            // would still read the old CHECKED value and the total would lag one click behind.
            this.gridViewValaszt.PostEditor();
            Sum();
        }

        private void gridViewValaszt_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The tick column keeps the grid's default painting.
            if (e.Column == colElfogad)
            {
                return;
            }

            System.Drawing.Brush fore;
            System.Drawing.Brush back3;
            System.Drawing.Font fontToUse = normalFont;

            DataTable dt = this.gridValaszt.DataSource as DataTable;
            // The unboxing cast needs K_ID to come back as a 64-bit integer, or it throws. The row
            // index is the grid's row handle.
            Ktg actualKtg = DbCache.Current.ktgList.GetKtgById((long)dt.Rows[e.RowHandle]["K_ID"]);

            // Rows whose cost is not in the cache are left to default painting, because Handled
            // stays false.
            if (actualKtg == null)
            {
                return;
            }

            fore = foreBrushNormal;

            // A zero value is blanked here. The sign-based colour is overwritten below for the
            // value column whenever the cost object is known.
            if (e.CellValue is decimal && e.Column == colErtek)
            {
                if ((decimal)e.CellValue == 0)
                {
                    e.DisplayText = string.Empty;
                    fore = foreBrushNormal;
                }
                else if ((decimal)e.CellValue > 0)
                {
                    fore = foreBrushBevetel;
                }
                else if ((decimal)e.CellValue < 0)
                {
                    fore = foreBrushKiadas;
                }
            }
            back3 = backBrushNormal;

            // negatív értékek piros színnel történő jelölése
            if (actualKtg != null && e.Column == colErtek)
            {
                // The value's colour follows the cost's Bevetel flag rather than the sign of the
                // amount.
                if (actualKtg.Bevetel)
                {
                    fore = foreBrushBevetel;
                }
                else
                {
                    fore = foreBrushKiadas;
                }

                // Also blanks the text when the cost's ValosErtek is zero, even if the shown
                // amount is not.
                if (actualKtg.ValosErtek == 0 && e.Column == colErtek)
                {
                    e.DisplayText = string.Empty;
                }
            }
            else
            {
                fore = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            }

            // The background is always white, so no selection highlight is painted.
            e.Graphics.FillRectangle(back3, e.Bounds);

            int iconWidth = 0;

            // The icon is drawn only when KepIndex is within the collection. The text then moves
            // 16 pixels right.
            if (e.Column == colKtgTipus && icSmall.Images.Count > actualKtg.KepIndex)
            {
                e.Graphics.DrawImage(icSmall.Images[actualKtg.KepIndex], e.Bounds.X + 1, e.Bounds.Y + 1, 16, 16);
                iconWidth = 16;
            }

            e.Graphics.DrawString(e.DisplayText, fontToUse, fore, new System.Drawing.Rectangle(e.Bounds.X + 2 + iconWidth, e.Bounds.Y - 1, e.Bounds.Width - 4, e.Bounds.Height), e.Appearance.GetStringFormat());

            if (e.Column == colErtek)
            {
                // A paid, non-itemised cost gets the paid marker. An itemised one gets the
                // itemised marker whatever its paid state. Otherwise no marker is drawn.
                if (actualKtg.Fizetve && !actualKtg.Teteles)
                {
                    e.Graphics.DrawImage(fizetveImage, e.Bounds.X + 1, e.Bounds.Y + 1, 7, 7);
                }
                else if (actualKtg.Teteles)
                {
                    e.Graphics.DrawImage(tetelesImage, e.Bounds.X + 1, e.Bounds.Y + 1, 7, 8);
                }
            }
            // Suppresses the grid's own drawing, so this cell shows only what was painted above.
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns icSmall, so disposing it releases the image collection
            // too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The tick editor stores 1 and 0 in CHECKED, which matches the == 1
        /// tests in Sum, Check and Save. Cancel closes through its DialogResult, while OK goes
        /// through btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInsteadOf));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.leSzemely = new DevExpress.XtraEditors.LookUpEdit();
            this.lCaption = new DevExpress.XtraEditors.LabelControl();
            this.gridValaszt = new DevExpress.XtraGrid.GridControl();
            this.gridViewValaszt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colElfogad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSzemely = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKtgTipus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErtek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lSum = new DevExpress.XtraEditors.LabelControl();
            this.icSmall = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.leSzemely.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridValaszt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValaszt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icSmall)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(373, 251);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "$$Cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(292, 251);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "$$OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);            
            // 
            // leSzemely
            // 
            this.leSzemely.EnterMoveNextControl = true;
            this.leSzemely.Location = new System.Drawing.Point(12, 36);
            this.leSzemely.Name = "leSzemely";
            this.leSzemely.Properties.AutoSearchColumnIndex = 1;
            this.leSzemely.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.leSzemely.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.leSzemely.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OsszefuzottNev", "Név", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.leSzemely.Properties.NullText = "$$Unknown";
            this.leSzemely.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.leSzemely.Properties.ShowFooter = false;
            this.leSzemely.Properties.ShowHeader = false;
            this.leSzemely.Size = new System.Drawing.Size(272, 20);
            this.leSzemely.TabIndex = 0;
            this.leSzemely.EditValueChanged += new System.EventHandler(this.leSzemely_EditValueChanged);
            // 
            // lCaption
            // 
            this.lCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lCaption.Appearance.Options.UseFont = true;
            this.lCaption.Location = new System.Drawing.Point(12, 12);
            this.lCaption.Name = "lCaption";
            this.lCaption.Size = new System.Drawing.Size(145, 18);
            this.lCaption.TabIndex = 25;
            this.lCaption.Tag = "1";
            this.lCaption.Text = "$$InsteadOfSummary";
            // 
            // gridValaszt
            // 
            this.gridValaszt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridValaszt.Location = new System.Drawing.Point(12, 62);
            this.gridValaszt.MainView = this.gridViewValaszt;
            this.gridValaszt.Name = "gridValaszt";
            this.gridValaszt.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2,
            this.repositoryItemCheckEdit1});
            this.gridValaszt.Size = new System.Drawing.Size(437, 183);
            this.gridValaszt.TabIndex = 1;
            this.gridValaszt.ViewCollection.AddRange(new BaseView[] {
            this.gridViewValaszt});
            // 
            // gridViewValaszt
            // 
            this.gridViewValaszt.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colElfogad,
            this.colSzemely,
            this.colKtgTipus,
            this.colDatum,
            this.colErtek});
            this.gridViewValaszt.GridControl = this.gridValaszt;
            this.gridViewValaszt.Name = "gridViewValaszt";
            this.gridViewValaszt.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewValaszt.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewValaszt.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewValaszt.OptionsCustomization.AllowFilter = false;
            this.gridViewValaszt.OptionsCustomization.AllowGroup = false;
            this.gridViewValaszt.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridViewValaszt.OptionsView.ShowColumnHeaders = false;
            this.gridViewValaszt.OptionsView.ShowGroupPanel = false;
            this.gridViewValaszt.OptionsView.ShowIndicator = false;
            this.gridViewValaszt.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewValaszt_CustomDrawCell);
            // 
            // colElfogad
            // 
            this.colElfogad.AppearanceCell.Options.UseTextOptions = true;
            this.colElfogad.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colElfogad.Caption = "   ";
            this.colElfogad.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colElfogad.FieldName = "CHECKED";
            this.colElfogad.Name = "colElfogad";
            this.colElfogad.OptionsColumn.FixedWidth = true;
            this.colElfogad.Visible = true;
            this.colElfogad.VisibleIndex = 0;
            this.colElfogad.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            this.repositoryItemCheckEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemCheckEdit1_EditValueChanged);
            // 
            // colSzemely
            // 
            this.colSzemely.Caption = "   ";
            this.colSzemely.FieldName = "SZ_NEV";
            this.colSzemely.Name = "colSzemely";
            this.colSzemely.OptionsColumn.AllowEdit = false;
            this.colSzemely.OptionsColumn.ReadOnly = true;
            this.colSzemely.Visible = true;
            this.colSzemely.VisibleIndex = 1;
            // 
            // colKtgTipus
            // 
            this.colKtgTipus.Caption = " ";
            this.colKtgTipus.FieldName = "KT_MEGNEVEZES";
            this.colKtgTipus.Name = "colKtgTipus";
            this.colKtgTipus.OptionsColumn.AllowEdit = false;
            this.colKtgTipus.OptionsColumn.ReadOnly = true;
            this.colKtgTipus.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colKtgTipus.Visible = true;
            this.colKtgTipus.VisibleIndex = 2;
            this.colKtgTipus.Width = 126;
            // 
            // colDatum
            // 
            this.colDatum.Caption = "Dátum";
            this.colDatum.DisplayFormat.FormatString = "yyyy.MM.dd";
            this.colDatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDatum.FieldName = "K_TELJESITVE";
            this.colDatum.Name = "colDatum";
            this.colDatum.OptionsColumn.AllowEdit = false;
            this.colDatum.OptionsColumn.ReadOnly = true;
            this.colDatum.UnboundType = DevExpress.Data.UnboundColumnType.DateTime;
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 3;
            this.colDatum.Width = 57;
            // 
            // colErtek
            // 
            this.colErtek.Caption = "Érték";
            this.colErtek.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colErtek.FieldName = "K_TENYERTEK";
            this.colErtek.Name = "colErtek";
            this.colErtek.OptionsColumn.AllowEdit = false;
            this.colErtek.OptionsColumn.ReadOnly = true;
            this.colErtek.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colErtek.Visible = true;
            this.colErtek.VisibleIndex = 4;
            this.colErtek.Width = 57;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.AutoHeight = false;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lSum
            // 
            this.lSum.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lSum.Appearance.Options.UseFont = true;
            this.lSum.Location = new System.Drawing.Point(12, 255);
            this.lSum.Name = "lSum";
            this.lSum.Size = new System.Drawing.Size(104, 14);
            this.lSum.TabIndex = 26;
            this.lSum.Tag = "1";
            this.lSum.Text = "$$InsteadOfSum";
            // 
            // icSmall
            // 
            this.icSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("icSmall.ImageStream")));
            // 
            // FormInsteadOf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 286);
            this.Controls.Add(this.lSum);
            this.Controls.Add(this.gridValaszt);
            this.Controls.Add(this.leSzemely);
            this.Controls.Add(this.lCaption);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInsteadOf";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormInsteadOf";
            ((System.ComponentModel.ISupportInitialize)(this.leSzemely.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridValaszt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewValaszt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icSmall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
