namespace ZalmeMex.Views.LogisticUnit
{
    partial class LogisticUnitEditView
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
            this.labelControlReference = new DevExpress.XtraEditors.LabelControl();
            this.textEditReference = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaterial = new DevExpress.XtraEditors.LabelControl();
            this.textEditMaterial = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPlaceReference = new DevExpress.XtraEditors.LabelControl();
            this.textEditPlaceReference = new DevExpress.XtraEditors.TextEdit();
            this.labelControlQuantity = new DevExpress.XtraEditors.LabelControl();
            this.spinEditQuantity = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlNetUnitPrice = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNetUnitPrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlWeight = new DevExpress.XtraEditors.LabelControl();
            this.spinEditWeight = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlWeightTara = new DevExpress.XtraEditors.LabelControl();
            this.spinEditWeightTara = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlLenght = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLenght = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlWidth = new DevExpress.XtraEditors.LabelControl();
            this.spinEditWidth = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlHeight = new DevExpress.XtraEditors.LabelControl();
            this.spinEditHeight = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditBlocked = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShippingBlocked = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlUserComment = new DevExpress.XtraEditors.LabelControl();
            this.memoEditUserComment = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlaceReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNetUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWeightTara.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLenght.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBlocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingBlocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto);
            // 
            // labelControlReference
            // 
            this.labelControlReference.Location = new System.Drawing.Point(12, 15);
            this.labelControlReference.Name = "labelControlReference";
            this.labelControlReference.Size = new System.Drawing.Size(150, 16);
            this.labelControlReference.Text = ZalmeMex.Resources.Captions.Reference;
            // 
            // textEditReference
            // 
            this.textEditReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Reference", true));
            this.textEditReference.Location = new System.Drawing.Point(170, 12);
            this.textEditReference.Name = "textEditReference";
            this.textEditReference.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlMaterial
            // 
            this.labelControlMaterial.Location = new System.Drawing.Point(12, 45);
            this.labelControlMaterial.Name = "labelControlMaterial";
            this.labelControlMaterial.Size = new System.Drawing.Size(150, 16);
            this.labelControlMaterial.Text = ZalmeMex.Resources.Captions.Material;
            // 
            // textEditMaterial
            // 
            this.textEditMaterial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Material.Name", true));
            this.textEditMaterial.Location = new System.Drawing.Point(170, 42);
            this.textEditMaterial.Name = "textEditMaterial";
            this.textEditMaterial.Size = new System.Drawing.Size(298, 22);
            this.textEditMaterial.Properties.ReadOnly = true;
            // 
            // labelControlPlaceReference
            // 
            this.labelControlPlaceReference.Location = new System.Drawing.Point(12, 75);
            this.labelControlPlaceReference.Name = "labelControlPlaceReference";
            this.labelControlPlaceReference.Size = new System.Drawing.Size(150, 16);
            this.labelControlPlaceReference.Text = ZalmeMex.Resources.Captions.Place;
            // 
            // textEditPlaceReference
            // 
            this.textEditPlaceReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PlaceReference", true));
            this.textEditPlaceReference.Location = new System.Drawing.Point(170, 72);
            this.textEditPlaceReference.Name = "textEditPlaceReference";
            this.textEditPlaceReference.Size = new System.Drawing.Size(298, 22);
            this.textEditPlaceReference.Properties.ReadOnly = true;
            // 
            // labelControlQuantity
            // 
            this.labelControlQuantity.Location = new System.Drawing.Point(12, 105);
            this.labelControlQuantity.Name = "labelControlQuantity";
            this.labelControlQuantity.Size = new System.Drawing.Size(150, 16);
            this.labelControlQuantity.Text = ZalmeMex.Resources.Captions.Quantity;
            // 
            // spinEditQuantity
            // 
            this.spinEditQuantity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Quantity", true));
            this.spinEditQuantity.Location = new System.Drawing.Point(170, 102);
            this.spinEditQuantity.Name = "spinEditQuantity";
            this.spinEditQuantity.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlNetUnitPrice
            // 
            this.labelControlNetUnitPrice.Location = new System.Drawing.Point(12, 135);
            this.labelControlNetUnitPrice.Name = "labelControlNetUnitPrice";
            this.labelControlNetUnitPrice.Size = new System.Drawing.Size(150, 16);
            this.labelControlNetUnitPrice.Text = "Net unit price";
            // 
            // spinEditNetUnitPrice
            // 
            this.spinEditNetUnitPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "NetUnitPrice", true));
            this.spinEditNetUnitPrice.Location = new System.Drawing.Point(170, 132);
            this.spinEditNetUnitPrice.Name = "spinEditNetUnitPrice";
            this.spinEditNetUnitPrice.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlWeight
            // 
            this.labelControlWeight.Location = new System.Drawing.Point(12, 165);
            this.labelControlWeight.Name = "labelControlWeight";
            this.labelControlWeight.Size = new System.Drawing.Size(150, 16);
            this.labelControlWeight.Text = "Weight";
            // 
            // spinEditWeight
            // 
            this.spinEditWeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Weight", true));
            this.spinEditWeight.Location = new System.Drawing.Point(170, 162);
            this.spinEditWeight.Name = "spinEditWeight";
            this.spinEditWeight.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlWeightTara
            // 
            this.labelControlWeightTara.Location = new System.Drawing.Point(12, 195);
            this.labelControlWeightTara.Name = "labelControlWeightTara";
            this.labelControlWeightTara.Size = new System.Drawing.Size(150, 16);
            this.labelControlWeightTara.Text = "Tare weight";
            // 
            // spinEditWeightTara
            // 
            this.spinEditWeightTara.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "WeightTara", true));
            this.spinEditWeightTara.Location = new System.Drawing.Point(170, 192);
            this.spinEditWeightTara.Name = "spinEditWeightTara";
            this.spinEditWeightTara.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlLenght
            // 
            this.labelControlLenght.Location = new System.Drawing.Point(12, 225);
            this.labelControlLenght.Name = "labelControlLenght";
            this.labelControlLenght.Size = new System.Drawing.Size(150, 16);
            this.labelControlLenght.Text = "Length";
            // 
            // spinEditLenght
            // 
            this.spinEditLenght.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Lenght", true));
            this.spinEditLenght.Location = new System.Drawing.Point(170, 222);
            this.spinEditLenght.Name = "spinEditLenght";
            this.spinEditLenght.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlWidth
            // 
            this.labelControlWidth.Location = new System.Drawing.Point(12, 255);
            this.labelControlWidth.Name = "labelControlWidth";
            this.labelControlWidth.Size = new System.Drawing.Size(150, 16);
            this.labelControlWidth.Text = "Width";
            // 
            // spinEditWidth
            // 
            this.spinEditWidth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Width", true));
            this.spinEditWidth.Location = new System.Drawing.Point(170, 252);
            this.spinEditWidth.Name = "spinEditWidth";
            this.spinEditWidth.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlHeight
            // 
            this.labelControlHeight.Location = new System.Drawing.Point(12, 285);
            this.labelControlHeight.Name = "labelControlHeight";
            this.labelControlHeight.Size = new System.Drawing.Size(150, 16);
            this.labelControlHeight.Text = "Height";
            // 
            // spinEditHeight
            // 
            this.spinEditHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Height", true));
            this.spinEditHeight.Location = new System.Drawing.Point(170, 282);
            this.spinEditHeight.Name = "spinEditHeight";
            this.spinEditHeight.Size = new System.Drawing.Size(298, 22);
            // 
            // checkEditBlocked
            // 
            this.checkEditBlocked.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Blocked", true));
            this.checkEditBlocked.Location = new System.Drawing.Point(12, 312);
            this.checkEditBlocked.Name = "checkEditBlocked";
            this.checkEditBlocked.Properties.Caption = "Blocked";
            this.checkEditBlocked.Size = new System.Drawing.Size(456, 22);
            // 
            // checkEditShippingBlocked
            // 
            this.checkEditShippingBlocked.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ShippingBlocked", true));
            this.checkEditShippingBlocked.Location = new System.Drawing.Point(12, 342);
            this.checkEditShippingBlocked.Name = "checkEditShippingBlocked";
            this.checkEditShippingBlocked.Properties.Caption = "Blocked for shipping";
            this.checkEditShippingBlocked.Size = new System.Drawing.Size(456, 22);
            // 
            // labelControlUserComment
            // 
            this.labelControlUserComment.Location = new System.Drawing.Point(12, 375);
            this.labelControlUserComment.Name = "labelControlUserComment";
            this.labelControlUserComment.Size = new System.Drawing.Size(150, 16);
            this.labelControlUserComment.Text = ZalmeMex.Resources.Captions.UserComment;
            // 
            // memoEditUserComment
            // 
            this.memoEditUserComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "UserComment", true));
            this.memoEditUserComment.Location = new System.Drawing.Point(170, 372);
            this.memoEditUserComment.Name = "memoEditUserComment";
            this.memoEditUserComment.Size = new System.Drawing.Size(298, 48);
            // 
            // LogisticUnitEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(480, 432);
            this.Controls.Add(this.labelControlReference);
            this.Controls.Add(this.textEditReference);
            this.Controls.Add(this.labelControlMaterial);
            this.Controls.Add(this.textEditMaterial);
            this.Controls.Add(this.labelControlPlaceReference);
            this.Controls.Add(this.textEditPlaceReference);
            this.Controls.Add(this.labelControlQuantity);
            this.Controls.Add(this.spinEditQuantity);
            this.Controls.Add(this.labelControlNetUnitPrice);
            this.Controls.Add(this.spinEditNetUnitPrice);
            this.Controls.Add(this.labelControlWeight);
            this.Controls.Add(this.spinEditWeight);
            this.Controls.Add(this.labelControlWeightTara);
            this.Controls.Add(this.spinEditWeightTara);
            this.Controls.Add(this.labelControlLenght);
            this.Controls.Add(this.spinEditLenght);
            this.Controls.Add(this.labelControlWidth);
            this.Controls.Add(this.spinEditWidth);
            this.Controls.Add(this.labelControlHeight);
            this.Controls.Add(this.spinEditHeight);
            this.Controls.Add(this.checkEditBlocked);
            this.Controls.Add(this.checkEditShippingBlocked);
            this.Controls.Add(this.labelControlUserComment);
            this.Controls.Add(this.memoEditUserComment);
            this.Name = "LogisticUnitEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlaceReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNetUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWeightTara.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLenght.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBlocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShippingBlocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlReference;
        private DevExpress.XtraEditors.TextEdit textEditReference;
        private DevExpress.XtraEditors.LabelControl labelControlMaterial;
        private DevExpress.XtraEditors.TextEdit textEditMaterial;
        private DevExpress.XtraEditors.LabelControl labelControlPlaceReference;
        private DevExpress.XtraEditors.TextEdit textEditPlaceReference;
        private DevExpress.XtraEditors.LabelControl labelControlQuantity;
        private DevExpress.XtraEditors.SpinEdit spinEditQuantity;
        private DevExpress.XtraEditors.LabelControl labelControlNetUnitPrice;
        private DevExpress.XtraEditors.SpinEdit spinEditNetUnitPrice;
        private DevExpress.XtraEditors.LabelControl labelControlWeight;
        private DevExpress.XtraEditors.SpinEdit spinEditWeight;
        private DevExpress.XtraEditors.LabelControl labelControlWeightTara;
        private DevExpress.XtraEditors.SpinEdit spinEditWeightTara;
        private DevExpress.XtraEditors.LabelControl labelControlLenght;
        private DevExpress.XtraEditors.SpinEdit spinEditLenght;
        private DevExpress.XtraEditors.LabelControl labelControlWidth;
        private DevExpress.XtraEditors.SpinEdit spinEditWidth;
        private DevExpress.XtraEditors.LabelControl labelControlHeight;
        private DevExpress.XtraEditors.SpinEdit spinEditHeight;
        private DevExpress.XtraEditors.CheckEdit checkEditBlocked;
        private DevExpress.XtraEditors.CheckEdit checkEditShippingBlocked;
        private DevExpress.XtraEditors.LabelControl labelControlUserComment;
        private DevExpress.XtraEditors.MemoEdit memoEditUserComment;
    }
}
