namespace ZalmeMex.Views.Shared
{
    partial class ExceptionDialogView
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

        private void InitializeComponent()
        {
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.memoEditDetails = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDetails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlMessage
            // 
            this.labelControlMessage.Location = new System.Drawing.Point(12, 12);
            this.labelControlMessage.Name = "labelControlMessage";
            this.labelControlMessage.Size = new System.Drawing.Size(560, 60);
            // 
            // memoEditDetails
            // 
            this.memoEditDetails.Location = new System.Drawing.Point(12, 78);
            this.memoEditDetails.Name = "memoEditDetails";
            this.memoEditDetails.Properties.ReadOnly = true;
            this.memoEditDetails.Size = new System.Drawing.Size(560, 240);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(472, 328);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // ExceptionDialogView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonOk;
            this.ClientSize = new System.Drawing.Size(584, 368);
            this.Controls.Add(this.labelControlMessage);
            this.Controls.Add(this.memoEditDetails);
            this.Controls.Add(this.simpleButtonOk);
            this.Name = "ExceptionDialogView";
            this.Text = ZalmeMex.Resources.Captions.Error;
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDetails.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private DevExpress.XtraEditors.MemoEdit memoEditDetails;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
    }
}
