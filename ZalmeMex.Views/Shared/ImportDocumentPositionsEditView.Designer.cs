namespace ZalmeMex.Views.Shared
{
    partial class ImportDocumentPositionsEditView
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
            this.labelControlFile = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditFile = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlLog = new DevExpress.XtraEditors.LabelControl();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlFile
            // 
            this.labelControlFile.Location = new System.Drawing.Point(12, 15);
            this.labelControlFile.Name = "labelControlFile";
            this.labelControlFile.Size = new System.Drawing.Size(150, 16);
            this.labelControlFile.Text = "File";
            // 
            // buttonEditFile
            // 
            this.buttonEditFile.Location = new System.Drawing.Point(170, 12);
            this.buttonEditFile.Name = "buttonEditFile";
            this.buttonEditFile.Size = new System.Drawing.Size(418, 22);
            this.buttonEditFile.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditFileOnButtonClick);
            // 
            // labelControlLog
            // 
            this.labelControlLog.Location = new System.Drawing.Point(12, 45);
            this.labelControlLog.Name = "labelControlLog";
            this.labelControlLog.Size = new System.Drawing.Size(150, 16);
            this.labelControlLog.Text = "Log";
            // 
            // memoEditLog
            // 
            this.memoEditLog.Location = new System.Drawing.Point(170, 42);
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Size = new System.Drawing.Size(418, 200);
            this.memoEditLog.Properties.ReadOnly = true;
            // 
            // ImportDocumentPositionsEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(600, 254);
            this.Controls.Add(this.labelControlFile);
            this.Controls.Add(this.buttonEditFile);
            this.Controls.Add(this.labelControlLog);
            this.Controls.Add(this.memoEditLog);
            this.Name = "ImportDocumentPositionsEditView";
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlFile;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFile;
        private DevExpress.XtraEditors.LabelControl labelControlLog;
        private DevExpress.XtraEditors.MemoEdit memoEditLog;
    }
}
