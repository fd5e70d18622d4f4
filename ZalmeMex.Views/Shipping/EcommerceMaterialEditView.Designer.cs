namespace ZalmeMex.Views.Shipping
{
    partial class EcommerceMaterialEditView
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
            this.labelControlEcommerceNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditEcommerceNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaterial = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditMaterial = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEcommerceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaterial.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialEcommerceDto);
            // 
            // labelControlEcommerceNumber
            // 
            this.labelControlEcommerceNumber.Location = new System.Drawing.Point(12, 15);
            this.labelControlEcommerceNumber.Name = "labelControlEcommerceNumber";
            this.labelControlEcommerceNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlEcommerceNumber.Text = "Number in the shop";
            // 
            // textEditEcommerceNumber
            // 
            this.textEditEcommerceNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "EcommerceNumber", true));
            this.textEditEcommerceNumber.Location = new System.Drawing.Point(170, 12);
            this.textEditEcommerceNumber.Name = "textEditEcommerceNumber";
            this.textEditEcommerceNumber.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlMaterial
            // 
            this.labelControlMaterial.Location = new System.Drawing.Point(12, 45);
            this.labelControlMaterial.Name = "labelControlMaterial";
            this.labelControlMaterial.Size = new System.Drawing.Size(150, 16);
            this.labelControlMaterial.Text = ZalmeMex.Resources.Captions.Material;
            // 
            // buttonEditMaterial
            // 
            this.buttonEditMaterial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Material.Name", true));
            this.buttonEditMaterial.Location = new System.Drawing.Point(170, 42);
            this.buttonEditMaterial.Name = "buttonEditMaterial";
            this.buttonEditMaterial.Size = new System.Drawing.Size(298, 22);
            this.buttonEditMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditMaterial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonEditMaterialOnButtonClick);
            // 
            // EcommerceMaterialEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(480, 76);
            this.Controls.Add(this.labelControlEcommerceNumber);
            this.Controls.Add(this.textEditEcommerceNumber);
            this.Controls.Add(this.labelControlMaterial);
            this.Controls.Add(this.buttonEditMaterial);
            this.Name = "EcommerceMaterialEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEcommerceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditMaterial.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlEcommerceNumber;
        private DevExpress.XtraEditors.TextEdit textEditEcommerceNumber;
        private DevExpress.XtraEditors.LabelControl labelControlMaterial;
        private DevExpress.XtraEditors.ButtonEdit buttonEditMaterial;
    }
}
