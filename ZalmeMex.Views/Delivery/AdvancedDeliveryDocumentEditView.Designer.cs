namespace ZalmeMex.Views.Delivery
{
    partial class AdvancedDeliveryDocumentEditView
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
            this.labelControlClosureDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditClosureDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControlOrderNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditOrderNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInvoiceNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlExternalDocumentNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditExternalDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlCarNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditCarNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlTrailerNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditTrailerNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlUserComment = new DevExpress.XtraEditors.LabelControl();
            this.memoEditUserComment = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCarNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrailerNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto);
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
            this.textEditNumber.Size = new System.Drawing.Size(538, 22);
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
            this.dateEditIssueDate.Size = new System.Drawing.Size(538, 22);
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
            this.dateEditPlannedDate.Size = new System.Drawing.Size(538, 22);
            // 
            // labelControlClosureDate
            // 
            this.labelControlClosureDate.Location = new System.Drawing.Point(12, 105);
            this.labelControlClosureDate.Name = "labelControlClosureDate";
            this.labelControlClosureDate.Size = new System.Drawing.Size(150, 16);
            this.labelControlClosureDate.Text = "Closure date";
            // 
            // dateEditClosureDate
            // 
            this.dateEditClosureDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ClosureDate", true));
            this.dateEditClosureDate.Location = new System.Drawing.Point(170, 102);
            this.dateEditClosureDate.Name = "dateEditClosureDate";
            this.dateEditClosureDate.Size = new System.Drawing.Size(538, 22);
            // 
            // labelControlOrderNumber
            // 
            this.labelControlOrderNumber.Location = new System.Drawing.Point(12, 135);
            this.labelControlOrderNumber.Name = "labelControlOrderNumber";
            this.labelControlOrderNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlOrderNumber.Text = "Order number";
            // 
            // textEditOrderNumber
            // 
            this.textEditOrderNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "OrderNumber", true));
            this.textEditOrderNumber.Location = new System.Drawing.Point(170, 132);
            this.textEditOrderNumber.Name = "textEditOrderNumber";
            this.textEditOrderNumber.Size = new System.Drawing.Size(538, 22);
            // 
            // labelControlInvoiceNumber
            // 
            this.labelControlInvoiceNumber.Location = new System.Drawing.Point(12, 165);
            this.labelControlInvoiceNumber.Name = "labelControlInvoiceNumber";
            this.labelControlInvoiceNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlInvoiceNumber.Text = "Invoice number";
            // 
            // textEditInvoiceNumber
            // 
            this.textEditInvoiceNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "InvoiceNumber", true));
            this.textEditInvoiceNumber.Location = new System.Drawing.Point(170, 162);
            this.textEditInvoiceNumber.Name = "textEditInvoiceNumber";
            this.textEditInvoiceNumber.Size = new System.Drawing.Size(538, 22);
            // 
            // labelControlExternalDocumentNumber
            // 
            this.labelControlExternalDocumentNumber.Location = new System.Drawing.Point(12, 195);
            this.labelControlExternalDocumentNumber.Name = "labelControlExternalDocumentNumber";
            this.labelControlExternalDocumentNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlExternalDocumentNumber.Text = "External document number";
            // 
            // textEditExternalDocumentNumber
            // 
            this.textEditExternalDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ExternalDocumentNumber", true));
            this.textEditExternalDocumentNumber.Location = new System.Drawing.Point(170, 192);
            this.textEditExternalDocumentNumber.Name = "textEditExternalDocumentNumber";
            this.textEditExternalDocumentNumber.Size = new System.Drawing.Size(538, 22);
            // 
            // labelControlCarNumber
            // 
            this.labelControlCarNumber.Location = new System.Drawing.Point(12, 225);
            this.labelControlCarNumber.Name = "labelControlCarNumber";
            this.labelControlCarNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlCarNumber.Text = "Car number";
            // 
            // textEditCarNumber
            // 
            this.textEditCarNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CarNumber", true));
            this.textEditCarNumber.Location = new System.Drawing.Point(170, 222);
            this.textEditCarNumber.Name = "textEditCarNumber";
            this.textEditCarNumber.Size = new System.Drawing.Size(538, 22);
            // 
            // labelControlTrailerNumber
            // 
            this.labelControlTrailerNumber.Location = new System.Drawing.Point(12, 255);
            this.labelControlTrailerNumber.Name = "labelControlTrailerNumber";
            this.labelControlTrailerNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlTrailerNumber.Text = "Trailer number";
            // 
            // textEditTrailerNumber
            // 
            this.textEditTrailerNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "TrailerNumber", true));
            this.textEditTrailerNumber.Location = new System.Drawing.Point(170, 252);
            this.textEditTrailerNumber.Name = "textEditTrailerNumber";
            this.textEditTrailerNumber.Size = new System.Drawing.Size(538, 22);
            // 
            // labelControlUserComment
            // 
            this.labelControlUserComment.Location = new System.Drawing.Point(12, 285);
            this.labelControlUserComment.Name = "labelControlUserComment";
            this.labelControlUserComment.Size = new System.Drawing.Size(150, 16);
            this.labelControlUserComment.Text = ZalmeMex.Resources.Captions.UserComment;
            // 
            // memoEditUserComment
            // 
            this.memoEditUserComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "UserComment", true));
            this.memoEditUserComment.Location = new System.Drawing.Point(170, 282);
            this.memoEditUserComment.Name = "memoEditUserComment";
            this.memoEditUserComment.Size = new System.Drawing.Size(538, 80);
            // 
            // AdvancedDeliveryDocumentEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(720, 374);
            this.Controls.Add(this.labelControlNumber);
            this.Controls.Add(this.textEditNumber);
            this.Controls.Add(this.labelControlIssueDate);
            this.Controls.Add(this.dateEditIssueDate);
            this.Controls.Add(this.labelControlPlannedDate);
            this.Controls.Add(this.dateEditPlannedDate);
            this.Controls.Add(this.labelControlClosureDate);
            this.Controls.Add(this.dateEditClosureDate);
            this.Controls.Add(this.labelControlOrderNumber);
            this.Controls.Add(this.textEditOrderNumber);
            this.Controls.Add(this.labelControlInvoiceNumber);
            this.Controls.Add(this.textEditInvoiceNumber);
            this.Controls.Add(this.labelControlExternalDocumentNumber);
            this.Controls.Add(this.textEditExternalDocumentNumber);
            this.Controls.Add(this.labelControlCarNumber);
            this.Controls.Add(this.textEditCarNumber);
            this.Controls.Add(this.labelControlTrailerNumber);
            this.Controls.Add(this.textEditTrailerNumber);
            this.Controls.Add(this.labelControlUserComment);
            this.Controls.Add(this.memoEditUserComment);
            this.Name = "AdvancedDeliveryDocumentEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCarNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrailerNumber.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl labelControlClosureDate;
        private DevExpress.XtraEditors.DateEdit dateEditClosureDate;
        private DevExpress.XtraEditors.LabelControl labelControlOrderNumber;
        private DevExpress.XtraEditors.TextEdit textEditOrderNumber;
        private DevExpress.XtraEditors.LabelControl labelControlInvoiceNumber;
        private DevExpress.XtraEditors.TextEdit textEditInvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControlExternalDocumentNumber;
        private DevExpress.XtraEditors.TextEdit textEditExternalDocumentNumber;
        private DevExpress.XtraEditors.LabelControl labelControlCarNumber;
        private DevExpress.XtraEditors.TextEdit textEditCarNumber;
        private DevExpress.XtraEditors.LabelControl labelControlTrailerNumber;
        private DevExpress.XtraEditors.TextEdit textEditTrailerNumber;
        private DevExpress.XtraEditors.LabelControl labelControlUserComment;
        private DevExpress.XtraEditors.MemoEdit memoEditUserComment;
    }
}
