namespace ZalmeMex.Views.Courier
{
    partial class CourierDocumentsEditView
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
            this.labelControlCourierType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditCourierType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlDatePackageShipping = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDatePackageShipping = new DevExpress.XtraEditors.DateEdit();
            this.labelControlPlannedDeliveryDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPlannedDeliveryDate = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCourierType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatePackageShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDeliveryDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.CourierDocumentDto);
            // 
            // labelControlCourierType
            // 
            this.labelControlCourierType.Location = new System.Drawing.Point(12, 15);
            this.labelControlCourierType.Name = "labelControlCourierType";
            this.labelControlCourierType.Size = new System.Drawing.Size(150, 16);
            this.labelControlCourierType.Text = "Courier";
            // 
            // lookUpEditCourierType
            // 
            this.lookUpEditCourierType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CourierType", true));
            this.lookUpEditCourierType.Location = new System.Drawing.Point(170, 12);
            this.lookUpEditCourierType.Name = "lookUpEditCourierType";
            this.lookUpEditCourierType.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlDatePackageShipping
            // 
            this.labelControlDatePackageShipping.Location = new System.Drawing.Point(12, 45);
            this.labelControlDatePackageShipping.Name = "labelControlDatePackageShipping";
            this.labelControlDatePackageShipping.Size = new System.Drawing.Size(150, 16);
            this.labelControlDatePackageShipping.Text = "Shipping date";
            // 
            // dateEditDatePackageShipping
            // 
            this.dateEditDatePackageShipping.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DatePackageShipping", true));
            this.dateEditDatePackageShipping.Location = new System.Drawing.Point(170, 42);
            this.dateEditDatePackageShipping.Name = "dateEditDatePackageShipping";
            this.dateEditDatePackageShipping.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlPlannedDeliveryDate
            // 
            this.labelControlPlannedDeliveryDate.Location = new System.Drawing.Point(12, 75);
            this.labelControlPlannedDeliveryDate.Name = "labelControlPlannedDeliveryDate";
            this.labelControlPlannedDeliveryDate.Size = new System.Drawing.Size(150, 16);
            this.labelControlPlannedDeliveryDate.Text = "Planned delivery date";
            // 
            // dateEditPlannedDeliveryDate
            // 
            this.dateEditPlannedDeliveryDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PlannedDeliveryDate", true));
            this.dateEditPlannedDeliveryDate.Location = new System.Drawing.Point(170, 72);
            this.dateEditPlannedDeliveryDate.Name = "dateEditPlannedDeliveryDate";
            this.dateEditPlannedDeliveryDate.Size = new System.Drawing.Size(298, 22);
            // 
            // CourierDocumentsEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(480, 106);
            this.Controls.Add(this.labelControlCourierType);
            this.Controls.Add(this.lookUpEditCourierType);
            this.Controls.Add(this.labelControlDatePackageShipping);
            this.Controls.Add(this.dateEditDatePackageShipping);
            this.Controls.Add(this.labelControlPlannedDeliveryDate);
            this.Controls.Add(this.dateEditPlannedDeliveryDate);
            this.Name = "CourierDocumentsEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCourierType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDatePackageShipping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDeliveryDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlCourierType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCourierType;
        private DevExpress.XtraEditors.LabelControl labelControlDatePackageShipping;
        private DevExpress.XtraEditors.DateEdit dateEditDatePackageShipping;
        private DevExpress.XtraEditors.LabelControl labelControlPlannedDeliveryDate;
        private DevExpress.XtraEditors.DateEdit dateEditPlannedDeliveryDate;
    }
}
