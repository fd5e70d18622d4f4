namespace ZalmeMex.Views.Shipping
{
    partial class ImportEdiCsvShippingDocumentDialogView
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControlDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlOwner = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditOwner = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditUseExternalNumber = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditFile = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlLog = new DevExpress.XtraEditors.LabelControl();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseExternalNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlDocumentNumber
            // 
            this.labelControlDocumentNumber.Location = new System.Drawing.Point(12, 15);
            this.labelControlDocumentNumber.Name = "labelControlDocumentNumber";
            this.labelControlDocumentNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlDocumentNumber.Text = ZalmeMex.Resources.Captions.Number;
            // 
            // textEditDocumentNumber
            // 
            this.textEditDocumentNumber.Location = new System.Drawing.Point(170, 12);
            this.textEditDocumentNumber.Name = "textEditDocumentNumber";
            this.textEditDocumentNumber.Size = new System.Drawing.Size(418, 22);
            // 
            // labelControlOwner
            // 
            this.labelControlOwner.Location = new System.Drawing.Point(12, 45);
            this.labelControlOwner.Name = "labelControlOwner";
            this.labelControlOwner.Size = new System.Drawing.Size(150, 16);
            this.labelControlOwner.Text = ZalmeMex.Resources.Captions.Owner;
            // 
            // lookUpEditOwner
            // 
            this.lookUpEditOwner.Location = new System.Drawing.Point(170, 42);
            this.lookUpEditOwner.Name = "lookUpEditOwner";
            this.lookUpEditOwner.Size = new System.Drawing.Size(418, 22);
            // 
            // checkEditUseExternalNumber
            // 
            this.checkEditUseExternalNumber.Location = new System.Drawing.Point(12, 72);
            this.checkEditUseExternalNumber.Name = "checkEditUseExternalNumber";
            this.checkEditUseExternalNumber.Properties.Caption = "Use the number from the file";
            this.checkEditUseExternalNumber.Size = new System.Drawing.Size(576, 22);
            // 
            // labelControlFile
            // 
            this.labelControlFile.Location = new System.Drawing.Point(12, 105);
            this.labelControlFile.Name = "labelControlFile";
            this.labelControlFile.Size = new System.Drawing.Size(150, 16);
            this.labelControlFile.Text = "File";
            // 
            // buttonEditFile
            // 
            this.buttonEditFile.Location = new System.Drawing.Point(170, 102);
            this.buttonEditFile.Name = "buttonEditFile";
            this.buttonEditFile.Size = new System.Drawing.Size(418, 22);
            this.buttonEditFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditFileOnButtonClick);
            // 
            // labelControlLog
            // 
            this.labelControlLog.Location = new System.Drawing.Point(12, 135);
            this.labelControlLog.Name = "labelControlLog";
            this.labelControlLog.Size = new System.Drawing.Size(150, 16);
            this.labelControlLog.Text = "Log";
            // 
            // memoEditLog
            // 
            this.memoEditLog.Location = new System.Drawing.Point(170, 132);
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Size = new System.Drawing.Size(418, 200);
            this.memoEditLog.Properties.ReadOnly = true;
            // 
            // ImportEdiCsvShippingDocumentDialogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(600, 344);
            this.Controls.Add(this.labelControlDocumentNumber);
            this.Controls.Add(this.textEditDocumentNumber);
            this.Controls.Add(this.labelControlOwner);
            this.Controls.Add(this.lookUpEditOwner);
            this.Controls.Add(this.checkEditUseExternalNumber);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.buttonEditFile);
            this.Controls.Add(this.labelControlLog);
            this.Controls.Add(this.memoEditLog);
            this.Name = "ImportEdiCsvShippingDocumentDialogView";
            ((System.ComponentModel.ISupportInitialize)(this.textEditDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseExternalNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlDocumentNumber;
        private DevExpress.XtraEditors.TextEdit textEditDocumentNumber;
        private DevExpress.XtraEditors.LabelControl labelControlOwner;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOwner;
        private DevExpress.XtraEditors.CheckEdit checkEditUseExternalNumber;
        private DevExpress.XtraEditors.LabelControl labelControlFile;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFile;
        private DevExpress.XtraEditors.LabelControl labelControlLog;
        private DevExpress.XtraEditors.MemoEdit memoEditLog;
    }
}
