namespace ZalmeMex.Views.Courier
{
    partial class DhlDocumentConfigEditView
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
            this.labelControlServiceType = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditServiceType = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditServiceType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.DhlDocumentConfigDto);
            // 
            // labelControlServiceType
            // 
            this.labelControlServiceType.Location = new System.Drawing.Point(12, 15);
            this.labelControlServiceType.Name = "labelControlServiceType";
            this.labelControlServiceType.Size = new System.Drawing.Size(150, 16);
            this.labelControlServiceType.Text = "Service type";
            // 
            // lookUpEditServiceType
            // 
            this.lookUpEditServiceType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ServiceType", true));
            this.lookUpEditServiceType.Location = new System.Drawing.Point(170, 12);
            this.lookUpEditServiceType.Name = "lookUpEditServiceType";
            this.lookUpEditServiceType.Size = new System.Drawing.Size(218, 22);
            // 
            // DhlDocumentConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(400, 46);
            this.Controls.Add(this.labelControlServiceType);
            this.Controls.Add(this.lookUpEditServiceType);
            this.Name = "DhlDocumentConfigEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditServiceType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlServiceType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditServiceType;
    }
}
