namespace ZalmeMex.Views.StockTaking
{
    partial class StockTakingDocumentPositionEditView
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
            this.labelControlPlaceBeforeReference = new DevExpress.XtraEditors.LabelControl();
            this.textEditPlaceBeforeReference = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaterialBeforeReference = new DevExpress.XtraEditors.LabelControl();
            this.textEditMaterialBeforeReference = new DevExpress.XtraEditors.TextEdit();
            this.labelControlQuantityBefore = new DevExpress.XtraEditors.LabelControl();
            this.textEditQuantityBefore = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPlaceAfterReference = new DevExpress.XtraEditors.LabelControl();
            this.textEditPlaceAfterReference = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaterialAfterReference = new DevExpress.XtraEditors.LabelControl();
            this.textEditMaterialAfterReference = new DevExpress.XtraEditors.TextEdit();
            this.labelControlQuantityAfter = new DevExpress.XtraEditors.LabelControl();
            this.spinEditQuantityAfter = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPriceAfter = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPriceAfter = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlLogisticUnitReference = new DevExpress.XtraEditors.LabelControl();
            this.textEditLogisticUnitReference = new DevExpress.XtraEditors.TextEdit();
            this.labelControlNestedPlaceAfter = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNestedPlaceAfter = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlComment = new DevExpress.XtraEditors.LabelControl();
            this.memoEditComment = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlaceBeforeReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialBeforeReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditQuantityBefore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlaceAfterReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAfterReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuantityAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriceAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogisticUnitReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNestedPlaceAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.StockTakingService.StockTakingDocumentPositionDto);
            // 
            // labelControlPlaceBeforeReference
            // 
            this.labelControlPlaceBeforeReference.Location = new System.Drawing.Point(12, 15);
            this.labelControlPlaceBeforeReference.Name = "labelControlPlaceBeforeReference";
            this.labelControlPlaceBeforeReference.Size = new System.Drawing.Size(150, 16);
            this.labelControlPlaceBeforeReference.Text = "Place before";
            // 
            // textEditPlaceBeforeReference
            // 
            this.textEditPlaceBeforeReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PlaceBeforeReference", true));
            this.textEditPlaceBeforeReference.Location = new System.Drawing.Point(170, 12);
            this.textEditPlaceBeforeReference.Name = "textEditPlaceBeforeReference";
            this.textEditPlaceBeforeReference.Size = new System.Drawing.Size(298, 22);
            this.textEditPlaceBeforeReference.Properties.ReadOnly = true;
            // 
            // labelControlMaterialBeforeReference
            // 
            this.labelControlMaterialBeforeReference.Location = new System.Drawing.Point(12, 45);
            this.labelControlMaterialBeforeReference.Name = "labelControlMaterialBeforeReference";
            this.labelControlMaterialBeforeReference.Size = new System.Drawing.Size(150, 16);
            this.labelControlMaterialBeforeReference.Text = "Material before";
            // 
            // textEditMaterialBeforeReference
            // 
            this.textEditMaterialBeforeReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "MaterialBeforeReference", true));
            this.textEditMaterialBeforeReference.Location = new System.Drawing.Point(170, 42);
            this.textEditMaterialBeforeReference.Name = "textEditMaterialBeforeReference";
            this.textEditMaterialBeforeReference.Size = new System.Drawing.Size(298, 22);
            this.textEditMaterialBeforeReference.Properties.ReadOnly = true;
            // 
            // labelControlQuantityBefore
            // 
            this.labelControlQuantityBefore.Location = new System.Drawing.Point(12, 75);
            this.labelControlQuantityBefore.Name = "labelControlQuantityBefore";
            this.labelControlQuantityBefore.Size = new System.Drawing.Size(150, 16);
            this.labelControlQuantityBefore.Text = "Quantity before";
            // 
            // textEditQuantityBefore
            // 
            this.textEditQuantityBefore.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "QuantityBefore", true));
            this.textEditQuantityBefore.Location = new System.Drawing.Point(170, 72);
            this.textEditQuantityBefore.Name = "textEditQuantityBefore";
            this.textEditQuantityBefore.Size = new System.Drawing.Size(298, 22);
            this.textEditQuantityBefore.Properties.ReadOnly = true;
            // 
            // labelControlPlaceAfterReference
            // 
            this.labelControlPlaceAfterReference.Location = new System.Drawing.Point(12, 105);
            this.labelControlPlaceAfterReference.Name = "labelControlPlaceAfterReference";
            this.labelControlPlaceAfterReference.Size = new System.Drawing.Size(150, 16);
            this.labelControlPlaceAfterReference.Text = ZalmeMex.Resources.Captions.Place;
            // 
            // textEditPlaceAfterReference
            // 
            this.textEditPlaceAfterReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PlaceAfterReference", true));
            this.textEditPlaceAfterReference.Location = new System.Drawing.Point(170, 102);
            this.textEditPlaceAfterReference.Name = "textEditPlaceAfterReference";
            this.textEditPlaceAfterReference.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlMaterialAfterReference
            // 
            this.labelControlMaterialAfterReference.Location = new System.Drawing.Point(12, 135);
            this.labelControlMaterialAfterReference.Name = "labelControlMaterialAfterReference";
            this.labelControlMaterialAfterReference.Size = new System.Drawing.Size(150, 16);
            this.labelControlMaterialAfterReference.Text = ZalmeMex.Resources.Captions.Material;
            // 
            // textEditMaterialAfterReference
            // 
            this.textEditMaterialAfterReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "MaterialAfterReference", true));
            this.textEditMaterialAfterReference.Location = new System.Drawing.Point(170, 132);
            this.textEditMaterialAfterReference.Name = "textEditMaterialAfterReference";
            this.textEditMaterialAfterReference.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlQuantityAfter
            // 
            this.labelControlQuantityAfter.Location = new System.Drawing.Point(12, 165);
            this.labelControlQuantityAfter.Name = "labelControlQuantityAfter";
            this.labelControlQuantityAfter.Size = new System.Drawing.Size(150, 16);
            this.labelControlQuantityAfter.Text = ZalmeMex.Resources.Captions.Quantity;
            // 
            // spinEditQuantityAfter
            // 
            this.spinEditQuantityAfter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "QuantityAfter", true));
            this.spinEditQuantityAfter.Location = new System.Drawing.Point(170, 162);
            this.spinEditQuantityAfter.Name = "spinEditQuantityAfter";
            this.spinEditQuantityAfter.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlPriceAfter
            // 
            this.labelControlPriceAfter.Location = new System.Drawing.Point(12, 195);
            this.labelControlPriceAfter.Name = "labelControlPriceAfter";
            this.labelControlPriceAfter.Size = new System.Drawing.Size(150, 16);
            this.labelControlPriceAfter.Text = "Price";
            // 
            // spinEditPriceAfter
            // 
            this.spinEditPriceAfter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PriceAfter", true));
            this.spinEditPriceAfter.Location = new System.Drawing.Point(170, 192);
            this.spinEditPriceAfter.Name = "spinEditPriceAfter";
            this.spinEditPriceAfter.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlLogisticUnitReference
            // 
            this.labelControlLogisticUnitReference.Location = new System.Drawing.Point(12, 225);
            this.labelControlLogisticUnitReference.Name = "labelControlLogisticUnitReference";
            this.labelControlLogisticUnitReference.Size = new System.Drawing.Size(150, 16);
            this.labelControlLogisticUnitReference.Text = "Logistic unit";
            // 
            // textEditLogisticUnitReference
            // 
            this.textEditLogisticUnitReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LogisticUnitReference", true));
            this.textEditLogisticUnitReference.Location = new System.Drawing.Point(170, 222);
            this.textEditLogisticUnitReference.Name = "textEditLogisticUnitReference";
            this.textEditLogisticUnitReference.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlNestedPlaceAfter
            // 
            this.labelControlNestedPlaceAfter.Location = new System.Drawing.Point(12, 255);
            this.labelControlNestedPlaceAfter.Name = "labelControlNestedPlaceAfter";
            this.labelControlNestedPlaceAfter.Size = new System.Drawing.Size(150, 16);
            this.labelControlNestedPlaceAfter.Text = "Nested place";
            // 
            // spinEditNestedPlaceAfter
            // 
            this.spinEditNestedPlaceAfter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "NestedPlaceAfter", true));
            this.spinEditNestedPlaceAfter.Location = new System.Drawing.Point(170, 252);
            this.spinEditNestedPlaceAfter.Name = "spinEditNestedPlaceAfter";
            this.spinEditNestedPlaceAfter.Size = new System.Drawing.Size(298, 22);
            // 
            // labelControlComment
            // 
            this.labelControlComment.Location = new System.Drawing.Point(12, 285);
            this.labelControlComment.Name = "labelControlComment";
            this.labelControlComment.Size = new System.Drawing.Size(150, 16);
            this.labelControlComment.Text = "Comment";
            // 
            // memoEditComment
            // 
            this.memoEditComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Comment", true));
            this.memoEditComment.Location = new System.Drawing.Point(170, 282);
            this.memoEditComment.Name = "memoEditComment";
            this.memoEditComment.Size = new System.Drawing.Size(298, 48);
            // 
            // StockTakingDocumentPositionEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(480, 342);
            this.Controls.Add(this.labelControlPlaceBeforeReference);
            this.Controls.Add(this.textEditPlaceBeforeReference);
            this.Controls.Add(this.labelControlMaterialBeforeReference);
            this.Controls.Add(this.textEditMaterialBeforeReference);
            this.Controls.Add(this.labelControlQuantityBefore);
            this.Controls.Add(this.textEditQuantityBefore);
            this.Controls.Add(this.labelControlPlaceAfterReference);
            this.Controls.Add(this.textEditPlaceAfterReference);
            this.Controls.Add(this.labelControlMaterialAfterReference);
            this.Controls.Add(this.textEditMaterialAfterReference);
            this.Controls.Add(this.labelControlQuantityAfter);
            this.Controls.Add(this.spinEditQuantityAfter);
            this.Controls.Add(this.labelControlPriceAfter);
            this.Controls.Add(this.spinEditPriceAfter);
            this.Controls.Add(this.labelControlLogisticUnitReference);
            this.Controls.Add(this.textEditLogisticUnitReference);
            this.Controls.Add(this.labelControlNestedPlaceAfter);
            this.Controls.Add(this.spinEditNestedPlaceAfter);
            this.Controls.Add(this.labelControlComment);
            this.Controls.Add(this.memoEditComment);
            this.Name = "StockTakingDocumentPositionEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlaceBeforeReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialBeforeReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditQuantityBefore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPlaceAfterReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAfterReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditQuantityAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriceAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogisticUnitReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNestedPlaceAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlPlaceBeforeReference;
        private DevExpress.XtraEditors.TextEdit textEditPlaceBeforeReference;
        private DevExpress.XtraEditors.LabelControl labelControlMaterialBeforeReference;
        private DevExpress.XtraEditors.TextEdit textEditMaterialBeforeReference;
        private DevExpress.XtraEditors.LabelControl labelControlQuantityBefore;
        private DevExpress.XtraEditors.TextEdit textEditQuantityBefore;
        private DevExpress.XtraEditors.LabelControl labelControlPlaceAfterReference;
        private DevExpress.XtraEditors.TextEdit textEditPlaceAfterReference;
        private DevExpress.XtraEditors.LabelControl labelControlMaterialAfterReference;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAfterReference;
        private DevExpress.XtraEditors.LabelControl labelControlQuantityAfter;
        private DevExpress.XtraEditors.SpinEdit spinEditQuantityAfter;
        private DevExpress.XtraEditors.LabelControl labelControlPriceAfter;
        private DevExpress.XtraEditors.SpinEdit spinEditPriceAfter;
        private DevExpress.XtraEditors.LabelControl labelControlLogisticUnitReference;
        private DevExpress.XtraEditors.TextEdit textEditLogisticUnitReference;
        private DevExpress.XtraEditors.LabelControl labelControlNestedPlaceAfter;
        private DevExpress.XtraEditors.SpinEdit spinEditNestedPlaceAfter;
        private DevExpress.XtraEditors.LabelControl labelControlComment;
        private DevExpress.XtraEditors.MemoEdit memoEditComment;
    }
}
