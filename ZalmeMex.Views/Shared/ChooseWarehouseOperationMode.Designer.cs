namespace ZalmeMex.Views.Shared
{
    partial class ChooseWarehouseOperationMode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChooseWarehouseOperationMode));
            this.tileItemManual = new DevExpress.XtraEditors.SimpleButton();
            this.tileItemAuto = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // tileItemManual
            // 
            resources.ApplyResources(this.tileItemManual, "tileItemManual");
            this.tileItemManual.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.ContentManualArrange_32x32;
            this.tileItemManual.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.tileItemManual.Name = "tileItemManual";
            this.tileItemManual.Click += new System.EventHandler(this.tileItemManual_ItemClick);
            // 
            // tileItemAuto
            // 
            resources.ApplyResources(this.tileItemAuto, "tileItemAuto");
            this.tileItemAuto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tileItemAuto.ImageOptions.Image")));
            this.tileItemAuto.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.tileItemAuto.Name = "tileItemAuto";
            this.tileItemAuto.Click += new System.EventHandler(this.tileItemAuto_ItemClick);
            // 
            // ChooseWarehouseOperationMode
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileItemManual);
            this.Controls.Add(this.tileItemAuto);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ChooseWarehouseOperationMode.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseWarehouseOperationMode";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton tileItemAuto;
        private DevExpress.XtraEditors.SimpleButton tileItemManual;
    }
}
