using System;
using System.Resources;

namespace BudgetAtHome
{
    partial class FormFoKatSzerk
    {
        private DevExpress.XtraBars.Ribbon.GalleryItemGroup groupMain;
        private ResourceManager rmBigCategories;
        private int id;
        
        private FormOpenMode fom;
        private int mode; //0:Főkategória, 1:Kategória

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private int selectedCategoryIndex = -1;
        private int selectedKtgId = -1;
        private DevExpress.XtraBars.Ribbon.GalleryControl gcKategoria;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit eMegnevezes;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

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
            this.gcKategoria = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.eMegnevezes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcKategoria)).BeginInit();
            this.gcKategoria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eMegnevezes.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcKategoria
            // 
            this.gcKategoria.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcKategoria.Controls.Add(this.galleryControlClient1);
            this.gcKategoria.DesignGalleryGroupIndex = 0;
            this.gcKategoria.DesignGalleryItemIndex = 0;
            // 
            // 
            // 
            this.gcKategoria.Gallery.AllowFilter = false;
            this.gcKategoria.Gallery.HoverImageSize = new System.Drawing.Size(16, 16);
            this.gcKategoria.Gallery.ImageSize = new System.Drawing.Size(32, 32);
            this.gcKategoria.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            this.gcKategoria.Gallery.ShowItemText = true;
            this.gcKategoria.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControlGallery1_ItemClick);
            this.gcKategoria.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.gcKategoria_Gallery_ItemDoubleClick);
            this.gcKategoria.Location = new System.Drawing.Point(12, 77);
            this.gcKategoria.Name = "gcKategoria";
            this.gcKategoria.Size = new System.Drawing.Size(606, 388);
            this.gcKategoria.TabIndex = 23;
            this.gcKategoria.Text = "Kategóriák";
            this.galleryControlClient1.GalleryControl = this.gcKategoria;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(585, 384);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(118, 13);
            this.labelControl1.TabIndex = 24;
            this.labelControl1.Text = "$$NameOfMainCategory";
            // 
            // eMegnevezes
            // 
            this.eMegnevezes.Location = new System.Drawing.Point(12, 32);
            this.eMegnevezes.Name = "eMegnevezes";
            // 
            // 
            // 
            this.eMegnevezes.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eMegnevezes.Properties.Appearance.Options.UseFont = true;
            this.eMegnevezes.Properties.MaxLength = 80;
            this.eMegnevezes.Size = new System.Drawing.Size(606, 20);
            this.eMegnevezes.TabIndex = 25;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(112, 13);
            this.labelControl2.TabIndex = 26;
            this.labelControl2.Text = "$$IconOfMainCategory";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(462, 471);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 27;
            this.btnOK.Text = "$$OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(543, 471);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "$$Cancel";
            // 
            // FormFoKatSzerk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 501);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.eMegnevezes);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gcKategoria);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormFoKatSzerk";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "$$MainCategory";
            ((System.ComponentModel.ISupportInitialize)(this.gcKategoria)).EndInit();
            this.gcKategoria.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eMegnevezes.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
