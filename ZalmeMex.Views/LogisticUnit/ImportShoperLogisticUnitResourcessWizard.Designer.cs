namespace ZalmeMex.Views.LogisticUnit
{
    partial class ImportShoperLogisticUnitResourcessWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.components = new System.ComponentModel.Container();
            this.labelControlShop = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditShop = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShop.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlShop
            // 
            this.labelControlShop.Location = new System.Drawing.Point(12, 15);
            this.labelControlShop.Name = "labelControlShop";
            this.labelControlShop.Size = new System.Drawing.Size(150, 16);
            this.labelControlShop.Text = "Shop";
            // 
            // lookUpEditShop
            // 
            this.lookUpEditShop.Location = new System.Drawing.Point(170, 12);
            this.lookUpEditShop.Name = "lookUpEditShop";
            this.lookUpEditShop.Size = new System.Drawing.Size(278, 22);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(236, 42);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(344, 42);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // ImportShoperLogisticUnitResourcessWizard
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 82);
            this.Controls.Add(this.labelControlShop);
            this.Controls.Add(this.lookUpEditShop);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportShoperLogisticUnitResourcessWizard";
            this.Text = "Import resources from Shoper";
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShop.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlShop;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditShop;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
