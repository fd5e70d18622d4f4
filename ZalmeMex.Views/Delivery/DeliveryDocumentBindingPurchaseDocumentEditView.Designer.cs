namespace ZalmeMex.Views.Delivery
{
    partial class DeliveryDocumentBindingPurchaseDocumentEditView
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
            this.labelControlSupplier = new DevExpress.XtraEditors.LabelControl();
            this.textEditSupplier = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPurchaseDocument = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditPurchaseDocument = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPurchaseDocument.Properties)).BeginInit();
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
            this.textEditNumber.Properties.ReadOnly = true;
            // 
            // labelControlSupplier
            // 
            this.labelControlSupplier.Location = new System.Drawing.Point(12, 45);
            this.labelControlSupplier.Name = "labelControlSupplier";
            this.labelControlSupplier.Size = new System.Drawing.Size(150, 16);
            this.labelControlSupplier.Text = ZalmeMex.Resources.Captions.Supplier;
            // 
            // textEditSupplier
            // 
            this.textEditSupplier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Supplier.Name", true));
            this.textEditSupplier.Location = new System.Drawing.Point(170, 42);
            this.textEditSupplier.Name = "textEditSupplier";
            this.textEditSupplier.Size = new System.Drawing.Size(538, 22);
            this.textEditSupplier.Properties.ReadOnly = true;
            // 
            // labelControlPurchaseDocument
            // 
            this.labelControlPurchaseDocument.Location = new System.Drawing.Point(12, 75);
            this.labelControlPurchaseDocument.Name = "labelControlPurchaseDocument";
            this.labelControlPurchaseDocument.Size = new System.Drawing.Size(150, 16);
            this.labelControlPurchaseDocument.Text = "Purchase document";
            // 
            // lookUpEditPurchaseDocument
            // 
            this.lookUpEditPurchaseDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PurchaseDocument", true));
            this.lookUpEditPurchaseDocument.Location = new System.Drawing.Point(170, 72);
            this.lookUpEditPurchaseDocument.Name = "lookUpEditPurchaseDocument";
            this.lookUpEditPurchaseDocument.Size = new System.Drawing.Size(538, 22);
            // 
            // DeliveryDocumentBindingPurchaseDocumentEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(720, 106);
            this.Controls.Add(this.labelControlNumber);
            this.Controls.Add(this.textEditNumber);
            this.Controls.Add(this.labelControlSupplier);
            this.Controls.Add(this.textEditSupplier);
            this.Controls.Add(this.labelControlPurchaseDocument);
            this.Controls.Add(this.lookUpEditPurchaseDocument);
            this.Name = "DeliveryDocumentBindingPurchaseDocumentEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPurchaseDocument.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlNumber;
        private DevExpress.XtraEditors.TextEdit textEditNumber;
        private DevExpress.XtraEditors.LabelControl labelControlSupplier;
        private DevExpress.XtraEditors.TextEdit textEditSupplier;
        private DevExpress.XtraEditors.LabelControl labelControlPurchaseDocument;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPurchaseDocument;
    }
}
