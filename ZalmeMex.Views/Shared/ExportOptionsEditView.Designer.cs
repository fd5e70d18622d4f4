namespace ZalmeMex.Views.Shared
{
    partial class ExportOptionsEditView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.labelControlFileName = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditFileName = new DevExpress.XtraEditors.ButtonEdit();
            this.checkEditDataAware = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPrintDetails = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDataAware.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintDetails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlFileName
            // 
            this.labelControlFileName.Location = new System.Drawing.Point(12, 12);
            this.labelControlFileName.Name = "labelControlFileName";
            this.labelControlFileName.Text = "File";
            // 
            // buttonEditFileName
            // 
            this.buttonEditFileName.Location = new System.Drawing.Point(12, 34);
            this.buttonEditFileName.Name = "buttonEditFileName";
            this.buttonEditFileName.Size = new System.Drawing.Size(416, 22);
            this.buttonEditFileName.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditFileNameOnButtonClick);
            // 
            // checkEditDataAware
            // 
            this.checkEditDataAware.EditValue = true;
            this.checkEditDataAware.Location = new System.Drawing.Point(12, 66);
            this.checkEditDataAware.Name = "checkEditDataAware";
            this.checkEditDataAware.Properties.Caption = "Export data only (data types kept)";
            this.checkEditDataAware.Size = new System.Drawing.Size(416, 22);
            // 
            // checkEditPrintDetails
            // 
            this.checkEditPrintDetails.Location = new System.Drawing.Point(12, 94);
            this.checkEditPrintDetails.Name = "checkEditPrintDetails";
            this.checkEditPrintDetails.Properties.Caption = "Export detail rows";
            this.checkEditPrintDetails.Size = new System.Drawing.Size(416, 22);
            // 
            // ExportOptionsEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlFileName);
            this.Controls.Add(this.buttonEditFileName);
            this.Controls.Add(this.checkEditDataAware);
            this.Controls.Add(this.checkEditPrintDetails);
            this.Name = "ExportOptionsEditView";
            this.Size = new System.Drawing.Size(440, 130);
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDataAware.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrintDetails.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlFileName;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFileName;
        private DevExpress.XtraEditors.CheckEdit checkEditDataAware;
        private DevExpress.XtraEditors.CheckEdit checkEditPrintDetails;
    }
}
