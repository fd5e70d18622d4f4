namespace ZalmeMex.Views.StockTaking
{
    partial class ContinuousStockTakingOpeningWizard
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
            this.labelControlNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlComment = new DevExpress.XtraEditors.LabelControl();
            this.memoEditComment = new DevExpress.XtraEditors.MemoEdit();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlNumber
            // 
            this.labelControlNumber.Location = new System.Drawing.Point(12, 15);
            this.labelControlNumber.Name = "labelControlNumber";
            this.labelControlNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlNumber.Text = ZalmeMex.Resources.Captions.Number;
            // 
            // textEditNumber
            // 
            this.textEditNumber.Location = new System.Drawing.Point(170, 12);
            this.textEditNumber.Name = "textEditNumber";
            this.textEditNumber.Size = new System.Drawing.Size(278, 22);
            // 
            // labelControlComment
            // 
            this.labelControlComment.Location = new System.Drawing.Point(12, 45);
            this.labelControlComment.Name = "labelControlComment";
            this.labelControlComment.Size = new System.Drawing.Size(150, 16);
            this.labelControlComment.Text = "Comment";
            // 
            // memoEditComment
            // 
            this.memoEditComment.Location = new System.Drawing.Point(170, 42);
            this.memoEditComment.Name = "memoEditComment";
            this.memoEditComment.Size = new System.Drawing.Size(278, 80);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Location = new System.Drawing.Point(236, 130);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(344, 130);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // ContinuousStockTakingOpeningWizard
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 170);
            this.Controls.Add(this.labelControlNumber);
            this.Controls.Add(this.textEditNumber);
            this.Controls.Add(this.labelControlComment);
            this.Controls.Add(this.memoEditComment);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ContinuousStockTakingOpeningWizard";
            this.Text = "Open continuous stock-taking";
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlNumber;
        private DevExpress.XtraEditors.TextEdit textEditNumber;
        private DevExpress.XtraEditors.LabelControl labelControlComment;
        private DevExpress.XtraEditors.MemoEdit memoEditComment;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
