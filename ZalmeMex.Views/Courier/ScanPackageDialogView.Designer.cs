namespace ZalmeMex.Views.Courier
{
    partial class ScanPackageDialogView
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
            this.labelControlBarcode = new DevExpress.XtraEditors.LabelControl();
            this.textEditBarcode = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBarcode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlBarcode
            // 
            this.labelControlBarcode.Location = new System.Drawing.Point(12, 15);
            this.labelControlBarcode.Name = "labelControlBarcode";
            this.labelControlBarcode.Size = new System.Drawing.Size(150, 16);
            this.labelControlBarcode.Text = "Package barcode";
            // 
            // textEditBarcode
            // 
            this.textEditBarcode.Location = new System.Drawing.Point(170, 12);
            this.textEditBarcode.Name = "textEditBarcode";
            this.textEditBarcode.Size = new System.Drawing.Size(238, 22);
            this.textEditBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextEditBarcodeOnKeyDown);
            // 
            // simpleButtonClose
            // 
            this.simpleButtonClose.Location = new System.Drawing.Point(12, 42);
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Size = new System.Drawing.Size(140, 28);
            this.simpleButtonClose.Text = "Close";
            this.simpleButtonClose.Click += new System.EventHandler(this.SimpleButtonCloseOnClick);
            // 
            // ScanPackageDialogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 82);
            this.Controls.Add(this.labelControlBarcode);
            this.Controls.Add(this.textEditBarcode);
            this.Controls.Add(this.simpleButtonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanPackageDialogView";
            this.Text = "Scan a package";
            ((System.ComponentModel.ISupportInitialize)(this.textEditBarcode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlBarcode;
        private DevExpress.XtraEditors.TextEdit textEditBarcode;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
    }
}
