namespace ZalmeMex.Views.Courier
{
    partial class GeisDocumentConfigEditView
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
            this.labelControlService = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditService = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlWrap = new DevExpress.XtraEditors.LabelControl();
            this.textEditWrap = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWrap.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.GeisDocumentConfigDto);
            // 
            // labelControlService
            // 
            this.labelControlService.Location = new System.Drawing.Point(12, 15);
            this.labelControlService.Name = "labelControlService";
            this.labelControlService.Size = new System.Drawing.Size(150, 16);
            this.labelControlService.Text = ZalmeMex.Resources.Captions.Service;
            // 
            // lookUpEditService
            // 
            this.lookUpEditService.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Service", true));
            this.lookUpEditService.Location = new System.Drawing.Point(170, 12);
            this.lookUpEditService.Name = "lookUpEditService";
            this.lookUpEditService.Size = new System.Drawing.Size(218, 22);
            this.lookUpEditService.EditValueChanged += new System.EventHandler(this.LookUpEditServiceOnEditValueChanged);
            // 
            // labelControlWrap
            // 
            this.labelControlWrap.Location = new System.Drawing.Point(12, 45);
            this.labelControlWrap.Name = "labelControlWrap";
            this.labelControlWrap.Size = new System.Drawing.Size(150, 16);
            this.labelControlWrap.Text = "Wrap";
            // 
            // textEditWrap
            // 
            this.textEditWrap.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Wrap", true));
            this.textEditWrap.Location = new System.Drawing.Point(170, 42);
            this.textEditWrap.Name = "textEditWrap";
            this.textEditWrap.Size = new System.Drawing.Size(218, 22);
            // 
            // GeisDocumentConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(400, 76);
            this.Controls.Add(this.labelControlService);
            this.Controls.Add(this.lookUpEditService);
            this.Controls.Add(this.labelControlWrap);
            this.Controls.Add(this.textEditWrap);
            this.Name = "GeisDocumentConfigEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWrap.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlService;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditService;
        private DevExpress.XtraEditors.LabelControl labelControlWrap;
        private DevExpress.XtraEditors.TextEdit textEditWrap;
    }
}
