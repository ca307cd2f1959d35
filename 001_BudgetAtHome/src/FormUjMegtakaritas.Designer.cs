using System;

namespace BudgetAtHome
{
	public class FormUjMegtakaritas : FormAlap
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.CalcEdit ceEgyenleg;
		private DevExpress.XtraEditors.LookUpEdit leSzemely;
		private DevExpress.XtraEditors.LabelControl lEgyenlege;
		private DevExpress.XtraEditors.LabelControl lAnEn;
		private DevExpress.XtraEditors.DateEdit deDatum;
		private DevExpress.XtraEditors.LabelControl lEgyenlegFormCaption;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.Utils.ImageCollection icSmall;
		private DevExpress.XtraEditors.LabelControl label;
		private DevExpress.XtraEditors.LabelControl lMaiArfolyamon;
		private DevExpress.XtraEditors.MemoEdit memo;
		private DevExpress.XtraEditors.ComboBoxEdit eDeviza;
		private DevExpress.XtraEditors.LabelControl labelControl1;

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
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUjMegtakaritas));
			ceEgyenleg = new DevExpress.XtraEditors.CalcEdit();
			leSzemely = new DevExpress.XtraEditors.LookUpEdit();
			lEgyenlege = new DevExpress.XtraEditors.LabelControl();
			lAnEn = new DevExpress.XtraEditors.LabelControl();
			deDatum = new DevExpress.XtraEditors.DateEdit();
			lEgyenlegFormCaption = new DevExpress.XtraEditors.LabelControl();
			btnCancel = new DevExpress.XtraEditors.SimpleButton();
			btnOK = new DevExpress.XtraEditors.SimpleButton();
			icSmall = new DevExpress.Utils.ImageCollection(components);
			label = new DevExpress.XtraEditors.LabelControl();
			lMaiArfolyamon = new DevExpress.XtraEditors.LabelControl();
			memo = new DevExpress.XtraEditors.MemoEdit();
			eDeviza = new DevExpress.XtraEditors.ComboBoxEdit();
			labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)ceEgyenleg.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)leSzemely.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)deDatum.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)deDatum.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)icSmall).BeginInit();
			((System.ComponentModel.ISupportInitialize)memo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)eDeviza.Properties).BeginInit();
			SuspendLayout();
			// 
			// ceEgyenleg
			// 
			ceEgyenleg.EnterMoveNextControl = true;
			ceEgyenleg.Location = new System.Drawing.Point(12, 107);
			ceEgyenleg.Name = "ceEgyenleg";
			ceEgyenleg.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			ceEgyenleg.Properties.Appearance.Options.UseFont = true;
			ceEgyenleg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			ceEgyenleg.Properties.DisplayFormat.FormatString = "n2";
			ceEgyenleg.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			ceEgyenleg.Properties.EditFormat.FormatString = "n2";
			ceEgyenleg.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			ceEgyenleg.Properties.Mask.EditMask = "n2";
			ceEgyenleg.Properties.MaxLength = 15;
			ceEgyenleg.Properties.NullText = "0";
			ceEgyenleg.Properties.NullValuePromptShowForEmptyValue = true;
			ceEgyenleg.Size = new System.Drawing.Size(100, 20);
			ceEgyenleg.TabIndex = 2;
			ceEgyenleg.EditValueChanged += ceEgyenleg_EditValueChanged;
			// 
			// leSzemely
			// 
			leSzemely.EnterMoveNextControl = true;
			leSzemely.Location = new System.Drawing.Point(12, 36);
			leSzemely.Name = "leSzemely";
			leSzemely.Properties.AutoSearchColumnIndex = 1;
			leSzemely.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			leSzemely.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			leSzemely.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("OsszefuzottNev", "Név", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
			leSzemely.Properties.NullText = "<Nem ismert>";
			leSzemely.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			leSzemely.Properties.ShowFooter = false;
			leSzemely.Properties.ShowHeader = false;
			leSzemely.Size = new System.Drawing.Size(272, 20);
			leSzemely.TabIndex = 0;
			leSzemely.GetNotInListValue += leSzemely_GetNotInListValue;
			leSzemely.EditValueChanged += leSzemely_EditValueChanged;
			// 
			// lEgyenlege
			// 
			lEgyenlege.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			lEgyenlege.Appearance.Options.UseFont = true;
			lEgyenlege.Location = new System.Drawing.Point(12, 62);
			lEgyenlege.Name = "lEgyenlege";
			lEgyenlege.Size = new System.Drawing.Size(61, 13);
			lEgyenlege.TabIndex = 28;
			lEgyenlege.Text = "lEgyenlege";
			// 
			// lAnEn
			// 
			lAnEn.Location = new System.Drawing.Point(118, 84);
			lAnEn.Name = "lAnEn";
			lAnEn.Size = new System.Drawing.Size(16, 13);
			lAnEn.TabIndex = 27;
			lAnEn.Text = "-án";
			// 
			// deDatum
			// 
			deDatum.EditValue = null;
			deDatum.EnterMoveNextControl = true;
			deDatum.Location = new System.Drawing.Point(12, 81);
			deDatum.Name = "deDatum";
			deDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			deDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			deDatum.Size = new System.Drawing.Size(100, 20);
			deDatum.TabIndex = 1;
			deDatum.DateTimeChanged += deDatum_DateTimeChanged;
			deDatum.Spin += deDatum_Spin;
			// 
			// lEgyenlegFormCaption
			// 
			lEgyenlegFormCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			lEgyenlegFormCaption.Appearance.Options.UseFont = true;
			lEgyenlegFormCaption.Location = new System.Drawing.Point(12, 12);
			lEgyenlegFormCaption.Name = "lEgyenlegFormCaption";
			lEgyenlegFormCaption.Size = new System.Drawing.Size(86, 18);
			lEgyenlegFormCaption.TabIndex = 23;
			lEgyenlegFormCaption.Tag = "1";
			lEgyenlegFormCaption.Text = "$$NewSaving";
			// 
			// btnCancel
			// 
			btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			btnCancel.Location = new System.Drawing.Point(156, 276);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 8;
			btnCancel.Text = "$$Cancel";
			btnCancel.Click += btnCancel_Click;
			// 
			// btnOK
			// 
			btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			btnOK.Location = new System.Drawing.Point(75, 276);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(75, 23);
			btnOK.TabIndex = 7;
			btnOK.Text = "$$OK";
			btnOK.Click += btnOK_Click;
			// 
			// icSmall
			// 
			icSmall.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("icSmall.ImageStream");
			icSmall.Images.SetKeyName(0, "house.png");
			icSmall.Images.SetKeyName(1, "draw_convolve.png");
			icSmall.Images.SetKeyName(2, "autos.png");
			icSmall.Images.SetKeyName(3, "gas.png");
			icSmall.Images.SetKeyName(4, "satellite_dish.png");
			icSmall.Images.SetKeyName(5, "basket.png");
			icSmall.Images.SetKeyName(6, "apple.png");
			icSmall.Images.SetKeyName(7, "candy_cane.png");
			icSmall.Images.SetKeyName(8, "cigarette.png");
			icSmall.Images.SetKeyName(9, "cactus.png");
			icSmall.Images.SetKeyName(10, "kids.png");
			icSmall.Images.SetKeyName(11, "sport_basketball.png");
			icSmall.Images.SetKeyName(12, "cat.png");
			icSmall.Images.SetKeyName(13, "handbag.png");
			icSmall.Images.SetKeyName(14, "newspaper.png");
			icSmall.Images.SetKeyName(15, "bandaid.png");
			icSmall.Images.SetKeyName(16, "backup_manager.png");
			icSmall.Images.SetKeyName(17, "books.png");
			icSmall.Images.SetKeyName(18, "cake.png");
			icSmall.Images.SetKeyName(19, "cards.png");
			icSmall.Images.SetKeyName(20, "church.png");
			icSmall.Images.SetKeyName(21, "lorry.png");
			icSmall.Images.SetKeyName(22, "ring.png");
			icSmall.Images.SetKeyName(23, "screwdriver.png");
			icSmall.Images.SetKeyName(24, "wine_pairings.png");
			icSmall.Images.SetKeyName(25, "artwork.png");
			icSmall.Images.SetKeyName(26, "application_delete.png");
			icSmall.Images.SetKeyName(27, "application_add.png");
			icSmall.Images.SetKeyName(28, "1311482038_sum.png");
			icSmall.Images.SetKeyName(29, "user.png");
			icSmall.Images.SetKeyName(30, "user_female.png");
			// 
			// label
			// 
			label.Location = new System.Drawing.Point(12, 225);
			label.Name = "label";
			label.Size = new System.Drawing.Size(59, 13);
			label.TabIndex = 33;
			label.Text = "$$MNBValue";
			// 
			// lMaiArfolyamon
			// 
			lMaiArfolyamon.Appearance.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			lMaiArfolyamon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			lMaiArfolyamon.Appearance.Options.UseBackColor = true;
			lMaiArfolyamon.Appearance.Options.UseFont = true;
			lMaiArfolyamon.Appearance.Options.UseTextOptions = true;
			lMaiArfolyamon.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			lMaiArfolyamon.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			lMaiArfolyamon.Location = new System.Drawing.Point(12, 246);
			lMaiArfolyamon.Name = "lMaiArfolyamon";
			lMaiArfolyamon.Size = new System.Drawing.Size(123, 18);
			lMaiArfolyamon.TabIndex = 5;
			lMaiArfolyamon.Text = "0.-";
			// 
			// memo
			// 
			memo.Location = new System.Drawing.Point(12, 133);
			memo.Name = "memo";
			memo.Properties.MaxLength = 4096;
			memo.Properties.NullValuePrompt = "Megjegyzés";
			memo.Size = new System.Drawing.Size(272, 86);
			memo.TabIndex = 3;
			// 
			// eDeviza
			// 
			eDeviza.EditValue = "Forint";
			eDeviza.Location = new System.Drawing.Point(116, 107);
			eDeviza.Name = "eDeviza";
			eDeviza.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			eDeviza.Properties.DisplayFormat.FormatString = "n0";
			eDeviza.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			eDeviza.Properties.EditFormat.FormatString = "n0";
			eDeviza.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			eDeviza.Properties.Items.AddRange(new object[] { "Forint", "Euro", "Am. Dollár" });
			eDeviza.Properties.NullText = "0";
			eDeviza.Properties.NullValuePromptShowForEmptyValue = true;
			eDeviza.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			eDeviza.Size = new System.Drawing.Size(77, 20);
			eDeviza.TabIndex = 35;
			eDeviza.SelectedIndexChanged += eDeviza_SelectedIndexChanged;
			// 
			// labelControl1
			// 
			labelControl1.Location = new System.Drawing.Point(139, 249);
			labelControl1.Name = "labelControl1";
			labelControl1.Size = new System.Drawing.Size(28, 13);
			labelControl1.TabIndex = 36;
			labelControl1.Text = "Forint";
			// 
			// FormUjMegtakaritas
			// 
			Appearance.Options.UseFont = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(301, 310);
			Controls.Add(labelControl1);
			Controls.Add(memo);
			Controls.Add(lMaiArfolyamon);
			Controls.Add(label);
			Controls.Add(btnCancel);
			Controls.Add(btnOK);
			Controls.Add(ceEgyenleg);
			Controls.Add(leSzemely);
			Controls.Add(lEgyenlege);
			Controls.Add(lAnEn);
			Controls.Add(deDatum);
			Controls.Add(lEgyenlegFormCaption);
			Controls.Add(eDeviza);
			Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FormUjMegtakaritas";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "$$NewSaving";
			((System.ComponentModel.ISupportInitialize)ceEgyenleg.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)leSzemely.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)deDatum.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)deDatum.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)icSmall).EndInit();
			((System.ComponentModel.ISupportInitialize)memo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)eDeviza.Properties).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private BudgetAtHome.FbModel.Megtakaritas obj;

		private int SelectedSzemelyId
		{
			get
			{
				if (leSzemely.EditValue != null)
				{
					var bsla = DbCache.Current.bszlaList.GetBSzlaObjectById(Convert.ToInt32(leSzemely.EditValue));
					if (bsla != null)
					{
						return bsla.SzemelyId;
					}

					return -1;
				}

				return -1;
			}
		}

		private int SelectedBSzlaId
		{
			get
			{
				if (leSzemely.EditValue != null)
				{
					var bsla = DbCache.Current.bszlaList.GetBSzlaObjectById(Convert.ToInt32(leSzemely.EditValue));
					if (bsla != null)
					{
						return bsla.Id;
					}

					return -1;
				}

				return -1;
			}
		}

		private string ActualDevizanem
		{
			get
			{
				switch (eDeviza.SelectedIndex)
				{
					case 0:
						return "HUF";
					case 1:
						return "EUR";
					case 2:
						return "USD";
					default:
						return "HUF";
				}
			}
			set
			{
				switch (value)
				{
					case "HUF":
						eDeviza.SelectedIndex = 0;
						break;
					case "EUR":
						eDeviza.SelectedIndex = 1;
						break;
					case "USD":
						eDeviza.SelectedIndex = 2;
						break;
					default:
						eDeviza.SelectedIndex = 0;
						break;
				}
			}
		}

		private Integration.MnbClient mnbClient { get; set; } = new BudgetAtHome.Integration.MnbClient();
		public FormUjMegtakaritas()
		{
			InitializeComponent();
			this.eDeviza.Properties.DisplayFormat.FormatString = BudgetAtHome.Classes.Localization.Current.NumFormat;
			this.eDeviza.Properties.EditFormat.FormatString = BudgetAtHome.Classes.Localization.Current.NumFormat;
			this.Shown += FormUjMegtakaritas_Shown;
		}

		public void InitForm(BudgetAtHome.FbModel.Megtakaritas pMegtakaritasObject)
		{
			this.obj = pMegtakaritasObject;
			this.deDatum.DateTime = System.DateTime.Now;

			this.LabelAnEnRefresh();
			FormMain.Current.InitSzemelyLookup(this.leSzemely);
			this.InitFormComponents();
			this.RefreshMNB();

			BudgetAtHome.Classes.Localization loc = BudgetAtHome.Classes.Localization.Current;
			this.Text = loc.Get("$$NewSaving");
			this.memo.Properties.NullValuePrompt = loc.Get("$$Note");
			this.lEgyenlege.Text = string.Format(loc.Get("$$PersonsSaving"), this.leSzemely.Text);
			// An existing entry keeps its stored account.
			if (this.obj == null)
				FormMain.Current.InitSzemelyLookupUtolsoKivalasztott(this.leSzemely);
		}

		private void FormUjMegtakaritas_Shown(object sender, System.EventArgs e)
		{
			this.leSzemely_EditValueChanged(this, System.EventArgs.Empty);
		}

		private void deDatum_DateTimeChanged(object sender, System.EventArgs e)
		{
			this.LabelAnEnRefresh();
			this.RefreshMNB();
		}

		private void deDatum_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
		{
			this.LabelAnEnRefresh();
			this.RefreshMNB();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (this.CheckForm())
			{
				this.Save();
				this.Close();
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void leSzemely_GetNotInListValue(object sender, DevExpress.XtraEditors.Controls.GetNotInListValueEventArgs e)
		{
			if (e.FieldName == "Id")
			{
				e.Value = DbCache.Current.bszlaList[e.RecordIndex].Id;
			}

			if (e.FieldName == "OsszefuzottNev")
			{
				e.Value = DbCache.Current.bszlaList[e.RecordIndex].OsszefuzottNev;
			}
		}

		private void leSzemely_EditValueChanged(object sender, System.EventArgs e)
		{
			if (leSzemely.EditValue == null)
			{
				return;
			}

			if (System.Convert.ToInt32(leSzemely.EditValue) > 0)
			{
				this.lEgyenlege.Text = string.Format(BudgetAtHome.Classes.Localization.Current.Get("$$PersonsSaving"), this.leSzemely.Text);
				this.CancelError(this.lEgyenlegFormCaption);
			}
		}

		private void ceEgyenleg_EditValueChanged(object sender, System.EventArgs e)
		{
			this.RefreshMNB();
		}

		private void RefreshMNB()
		{
			decimal egyenlegErtek = this.ceEgyenleg.Value;
			decimal currentRate = decimal.One;

			try
			{
				if (this.deDatum.EditValue != null && this.ActualDevizanem != "HUF")
				{
					currentRate = mnbClient.GetRate(this.deDatum.DateTime.Date, mnbClient.GetCurrency(this.ActualDevizanem));
				}
			}
			catch (Exception)
			{
			}

			this.lMaiArfolyamon.Text = (egyenlegErtek * currentRate).ToString("#,#0',-'");
		}

		/// <summary>
		/// Init components of form
		/// </summary>
		private void InitFormComponents()
		{
			if (this.obj != null)
			{
				this.deDatum.DateTime = obj.Datum;
				this.ceEgyenleg.Value = obj.EgyenlegErtek;
				this.leSzemely.EditValue = obj.BSzlaId;
				this.memo.Text = this.obj.Megjegyzes;
				this.ActualDevizanem = obj.Devizanem;
			}
		}

		private void LabelAnEnRefresh()
		{
			this.lAnEn.Text = BudgetAtHome.Classes.BudgetFunctions.GetRagozasAnEn(this.deDatum.DateTime);
		}

		private bool CheckForm()
		{
			var error = false;

			if (error == false) error = this.leSzemely.EditValue == null; if (error == false) error = System.Convert.ToInt32(this.leSzemely.EditValue) <= 0;

			if (error)
			{
				this.ShowErrorPosition(this.lEgyenlegFormCaption, BudgetAtHome.Classes.Localization.Current.Get("$$ChooseOrNewPerson"));
				this.leSzemely.Focus();
				error = true;
			}

			if (error == false)
			{
				if (this.ceEgyenleg.Value <= decimal.Zero)
				{
					this.ShowErrorPosition(this.lEgyenlegFormCaption, BudgetAtHome.Classes.Localization.Current.Get("$$PleaseFillSavings"));
					this.ceEgyenleg.Focus();
					error = true;
				}
			}

			// Return of Error
			return !error;
		}

		private void Save()
		{
			if (this.obj == null)
			{
				this.obj = new BudgetAtHome.FbModel.Megtakaritas();
			}

			// Begun after the new object is made: its constructor may read the person cache, which cannot
			// start its own read while this transaction is open on the connection.
			var trans = BudgetAtHome.DataModule.Current.dbConn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

			this.obj.SzemelyId = this.SelectedSzemelyId;
			this.obj.BSzlaId = this.SelectedBSzlaId;
			this.obj.Datum = this.deDatum.DateTime.Date;
			this.obj.EgyenlegErtek = this.ceEgyenleg.Value;
			this.obj.Megjegyzes = this.memo.Text;
			this.obj.Devizanem = this.ActualDevizanem;
			this.obj.Save(BudgetAtHome.DataModule.Current.dbConn, trans, BudgetAtHome.FbModel.FbInsertMode.Default);
			trans.Commit();
			FormMain.Current.UpdateUtolsoKivalasztottSzemely(this.leSzemely);
			DevExpress.XtraEditors.XtraMessageBox.Show(BudgetAtHome.Classes.Localization.Current.Get("$$SavingSuccessful"), "BudgetAtHome");
		}

		private void eDeviza_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.RefreshMNB();
		}
	}
}
