namespace ZalmeMex.Views.Audit
{
    partial class AuditDocumentEditView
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
            this.labelControlNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlIssueDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditIssueDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControlPlannedDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPlannedDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControlUserComment = new DevExpress.XtraEditors.LabelControl();
            this.memoEditUserComment = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Audit.AuditDocumentDto);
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
            this.textEditNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Number", true));
            this.textEditNumber.Location = new System.Drawing.Point(170, 12);
            this.textEditNumber.Name = "textEditNumber";
            this.textEditNumber.Size = new System.Drawing.Size(298, 22);
            this.textEditNumber.Properties.ReadOnly = true;
            // 
            // labelControlIssueDate
            // 
            this.labelControlIssueDate.Location = new System.Drawing.Point(12, 45);
            this.labelControlIssueDate.Name = "labelControlIssueDate";
            this.labelControlIssueDate.Size = new System.Drawing.Size(150, 16);
            this.labelControlIssueDate.Text = ZalmeMex.Resources.Captions.IssueDate;
            // 
            // dateEditIssueDate
            // 
            this.dateEditIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDate", true));
            this.dateEditIssueDate.Location = new System.Drawing.Point(170, 42);
            this.dateEditIssueDate.Name = "dateEditIssueDate";
            this.dateEditIssueDate.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlPlannedDate
            // 
            this.labelControlPlannedDate.Location = new System.Drawing.Point(12, 75);
            this.labelControlPlannedDate.Name = "labelControlPlannedDate";
            this.labelControlPlannedDate.Size = new System.Drawing.Size(150, 16);
            this.labelControlPlannedDate.Text = "Planned date";
            // 
            // dateEditPlannedDate
            // 
            this.dateEditPlannedDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PlannedDate", true));
            this.dateEditPlannedDate.Location = new System.Drawing.Point(170, 72);
            this.dateEditPlannedDate.Name = "dateEditPlannedDate";
            this.dateEditPlannedDate.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlUserComment
            // 
            this.labelControlUserComment.Location = new System.Drawing.Point(12, 105);
            this.labelControlUserComment.Name = "labelControlUserComment";
            this.labelControlUserComment.Size = new System.Drawing.Size(150, 16);
            this.labelControlUserComment.Text = ZalmeMex.Resources.Captions.UserComment;
            // 
            // memoEditUserComment
            // 
            this.memoEditUserComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "UserComment", true));
            this.memoEditUserComment.Location = new System.Drawing.Point(170, 102);
            this.memoEditUserComment.Name = "memoEditUserComment";
            this.memoEditUserComment.Size = new System.Drawing.Size(298, 80);
            // 
            // AuditDocumentEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(480, 194);
            this.Controls.Add(this.labelControlNumber);
            this.Controls.Add(this.textEditNumber);
            this.Controls.Add(this.labelControlIssueDate);
            this.Controls.Add(this.dateEditIssueDate);
            this.Controls.Add(this.labelControlPlannedDate);
            this.Controls.Add(this.dateEditPlannedDate);
            this.Controls.Add(this.labelControlUserComment);
            this.Controls.Add(this.memoEditUserComment);
            this.Name = "AuditDocumentEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlNumber;
        private DevExpress.XtraEditors.TextEdit textEditNumber;
        private DevExpress.XtraEditors.LabelControl labelControlIssueDate;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDate;
        private DevExpress.XtraEditors.LabelControl labelControlPlannedDate;
        private DevExpress.XtraEditors.DateEdit dateEditPlannedDate;
        private DevExpress.XtraEditors.LabelControl labelControlUserComment;
        private DevExpress.XtraEditors.MemoEdit memoEditUserComment;
    }
}
