namespace ZalmeMex.Views.Materials
{
    partial class MeasurementUnitEditView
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.measurementUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditDescription = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDetails = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescriptionEng = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescriptionEng = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescriptionDe = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescriptionDe = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescriptionRu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescriptionRu = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescriptionFr = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescriptionFr = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescriptionIt = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescriptionIt = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescriptionCz = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescriptionCz = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescriptionSk = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescriptionSk = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditPrecision = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemPrecision = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditWeightMultiplier = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemWeightMultiplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIsLenght = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIsLenght = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMeasureConverter = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMeasureConverter = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIsDefault = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIsDefault = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditRemoved = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRemoved = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionEng.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionEng)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionDe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionRu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionRu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionFr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionFr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionIt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionIt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionCz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionCz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionSk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionSk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWeightMultiplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeightMultiplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsLenght.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsLenght)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureConverter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureConverter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRemoved.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditDescription);
            this.layoutControl.Controls.Add(this.textEditDetails);
            this.layoutControl.Controls.Add(this.textEditDescriptionEng);
            this.layoutControl.Controls.Add(this.textEditDescriptionDe);
            this.layoutControl.Controls.Add(this.textEditDescriptionRu);
            this.layoutControl.Controls.Add(this.textEditDescriptionFr);
            this.layoutControl.Controls.Add(this.textEditDescriptionIt);
            this.layoutControl.Controls.Add(this.textEditDescriptionCz);
            this.layoutControl.Controls.Add(this.textEditDescriptionSk);
            this.layoutControl.Controls.Add(this.spinEditPrecision);
            this.layoutControl.Controls.Add(this.spinEditWeightMultiplier);
            this.layoutControl.Controls.Add(this.checkEditIsLenght);
            this.layoutControl.Controls.Add(this.checkEditMeasureConverter);
            this.layoutControl.Controls.Add(this.checkEditIsDefault);
            this.layoutControl.Controls.Add(this.checkEditRemoved);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 470);
            this.layoutControl.TabIndex = 0;
            // 
            // measurementUnitBindingSource
            // 
            this.measurementUnitBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto);
            // 
            // textEditDescription
            // 
            this.textEditDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "Description", true));
            this.textEditDescription.Name = "textEditDescription";
            this.textEditDescription.StyleController = this.layoutControl;
            this.textEditDescription.TabIndex = 1;
            // 
            // textEditDetails
            // 
            this.textEditDetails.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "Details", true));
            this.textEditDetails.Name = "textEditDetails";
            this.textEditDetails.StyleController = this.layoutControl;
            this.textEditDetails.TabIndex = 2;
            // 
            // textEditDescriptionEng
            // 
            this.textEditDescriptionEng.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "DescriptionEng", true));
            this.textEditDescriptionEng.Name = "textEditDescriptionEng";
            this.textEditDescriptionEng.StyleController = this.layoutControl;
            this.textEditDescriptionEng.TabIndex = 3;
            // 
            // textEditDescriptionDe
            // 
            this.textEditDescriptionDe.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "DescriptionDe", true));
            this.textEditDescriptionDe.Name = "textEditDescriptionDe";
            this.textEditDescriptionDe.StyleController = this.layoutControl;
            this.textEditDescriptionDe.TabIndex = 4;
            // 
            // textEditDescriptionRu
            // 
            this.textEditDescriptionRu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "DescriptionRu", true));
            this.textEditDescriptionRu.Name = "textEditDescriptionRu";
            this.textEditDescriptionRu.StyleController = this.layoutControl;
            this.textEditDescriptionRu.TabIndex = 5;
            // 
            // textEditDescriptionFr
            // 
            this.textEditDescriptionFr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "DescriptionFr", true));
            this.textEditDescriptionFr.Name = "textEditDescriptionFr";
            this.textEditDescriptionFr.StyleController = this.layoutControl;
            this.textEditDescriptionFr.TabIndex = 6;
            // 
            // textEditDescriptionIt
            // 
            this.textEditDescriptionIt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "DescriptionIt", true));
            this.textEditDescriptionIt.Name = "textEditDescriptionIt";
            this.textEditDescriptionIt.StyleController = this.layoutControl;
            this.textEditDescriptionIt.TabIndex = 7;
            // 
            // textEditDescriptionCz
            // 
            this.textEditDescriptionCz.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "DescriptionCz", true));
            this.textEditDescriptionCz.Name = "textEditDescriptionCz";
            this.textEditDescriptionCz.StyleController = this.layoutControl;
            this.textEditDescriptionCz.TabIndex = 8;
            // 
            // textEditDescriptionSk
            // 
            this.textEditDescriptionSk.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "DescriptionSk", true));
            this.textEditDescriptionSk.Name = "textEditDescriptionSk";
            this.textEditDescriptionSk.StyleController = this.layoutControl;
            this.textEditDescriptionSk.TabIndex = 9;
            // 
            // spinEditPrecision
            // 
            this.spinEditPrecision.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "Precision", true));
            this.spinEditPrecision.Name = "spinEditPrecision";
            this.spinEditPrecision.StyleController = this.layoutControl;
            this.spinEditPrecision.TabIndex = 10;
            // 
            // spinEditWeightMultiplier
            // 
            this.spinEditWeightMultiplier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.measurementUnitBindingSource, "WeightMultiplier", true));
            this.spinEditWeightMultiplier.Name = "spinEditWeightMultiplier";
            this.spinEditWeightMultiplier.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditWeightMultiplier.StyleController = this.layoutControl;
            this.spinEditWeightMultiplier.TabIndex = 11;
            // 
            // checkEditIsLenght
            // 
            this.checkEditIsLenght.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.measurementUnitBindingSource, "IsLenght", true));
            this.checkEditIsLenght.Name = "checkEditIsLenght";
            this.checkEditIsLenght.Text = "Unit of length";
            this.checkEditIsLenght.StyleController = this.layoutControl;
            this.checkEditIsLenght.TabIndex = 12;
            // 
            // checkEditMeasureConverter
            // 
            this.checkEditMeasureConverter.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.measurementUnitBindingSource, "MeasureConverter", true));
            this.checkEditMeasureConverter.Name = "checkEditMeasureConverter";
            this.checkEditMeasureConverter.Text = "Measure converter";
            this.checkEditMeasureConverter.StyleController = this.layoutControl;
            this.checkEditMeasureConverter.TabIndex = 13;
            // 
            // checkEditIsDefault
            // 
            this.checkEditIsDefault.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.measurementUnitBindingSource, "IsDefault", true));
            this.checkEditIsDefault.Name = "checkEditIsDefault";
            this.checkEditIsDefault.Text = "Default unit";
            this.checkEditIsDefault.StyleController = this.layoutControl;
            this.checkEditIsDefault.TabIndex = 14;
            // 
            // checkEditRemoved
            // 
            this.checkEditRemoved.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.measurementUnitBindingSource, "Removed", true));
            this.checkEditRemoved.Name = "checkEditRemoved";
            this.checkEditRemoved.Text = "Removed";
            this.checkEditRemoved.StyleController = this.layoutControl;
            this.checkEditRemoved.TabIndex = 15;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDescription,
            this.layoutControlItemDetails,
            this.layoutControlItemDescriptionEng,
            this.layoutControlItemDescriptionDe,
            this.layoutControlItemDescriptionRu,
            this.layoutControlItemDescriptionFr,
            this.layoutControlItemDescriptionIt,
            this.layoutControlItemDescriptionCz,
            this.layoutControlItemDescriptionSk,
            this.layoutControlItemPrecision,
            this.layoutControlItemWeightMultiplier,
            this.layoutControlItemIsLenght,
            this.layoutControlItemMeasureConverter,
            this.layoutControlItemIsDefault,
            this.layoutControlItemRemoved});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemDescription
            // 
            this.layoutControlItemDescription.Control = this.textEditDescription;
            this.layoutControlItemDescription.Name = "layoutControlItemDescription";
            this.layoutControlItemDescription.Text = "Unit";
            // 
            // layoutControlItemDetails
            // 
            this.layoutControlItemDetails.Control = this.textEditDetails;
            this.layoutControlItemDetails.Name = "layoutControlItemDetails";
            this.layoutControlItemDetails.Text = "Details";
            // 
            // layoutControlItemDescriptionEng
            // 
            this.layoutControlItemDescriptionEng.Control = this.textEditDescriptionEng;
            this.layoutControlItemDescriptionEng.Name = "layoutControlItemDescriptionEng";
            this.layoutControlItemDescriptionEng.Text = "Unit (EN)";
            // 
            // layoutControlItemDescriptionDe
            // 
            this.layoutControlItemDescriptionDe.Control = this.textEditDescriptionDe;
            this.layoutControlItemDescriptionDe.Name = "layoutControlItemDescriptionDe";
            this.layoutControlItemDescriptionDe.Text = "Unit (DE)";
            // 
            // layoutControlItemDescriptionRu
            // 
            this.layoutControlItemDescriptionRu.Control = this.textEditDescriptionRu;
            this.layoutControlItemDescriptionRu.Name = "layoutControlItemDescriptionRu";
            this.layoutControlItemDescriptionRu.Text = "Unit (RU)";
            // 
            // layoutControlItemDescriptionFr
            // 
            this.layoutControlItemDescriptionFr.Control = this.textEditDescriptionFr;
            this.layoutControlItemDescriptionFr.Name = "layoutControlItemDescriptionFr";
            this.layoutControlItemDescriptionFr.Text = "Unit (FR)";
            // 
            // layoutControlItemDescriptionIt
            // 
            this.layoutControlItemDescriptionIt.Control = this.textEditDescriptionIt;
            this.layoutControlItemDescriptionIt.Name = "layoutControlItemDescriptionIt";
            this.layoutControlItemDescriptionIt.Text = "Unit (IT)";
            // 
            // layoutControlItemDescriptionCz
            // 
            this.layoutControlItemDescriptionCz.Control = this.textEditDescriptionCz;
            this.layoutControlItemDescriptionCz.Name = "layoutControlItemDescriptionCz";
            this.layoutControlItemDescriptionCz.Text = "Unit (CZ)";
            // 
            // layoutControlItemDescriptionSk
            // 
            this.layoutControlItemDescriptionSk.Control = this.textEditDescriptionSk;
            this.layoutControlItemDescriptionSk.Name = "layoutControlItemDescriptionSk";
            this.layoutControlItemDescriptionSk.Text = "Unit (SK)";
            // 
            // layoutControlItemPrecision
            // 
            this.layoutControlItemPrecision.Control = this.spinEditPrecision;
            this.layoutControlItemPrecision.Name = "layoutControlItemPrecision";
            this.layoutControlItemPrecision.Text = "Precision";
            // 
            // layoutControlItemWeightMultiplier
            // 
            this.layoutControlItemWeightMultiplier.Control = this.spinEditWeightMultiplier;
            this.layoutControlItemWeightMultiplier.Name = "layoutControlItemWeightMultiplier";
            this.layoutControlItemWeightMultiplier.Text = "Weight multiplier";
            // 
            // layoutControlItemIsLenght
            // 
            this.layoutControlItemIsLenght.Control = this.checkEditIsLenght;
            this.layoutControlItemIsLenght.Name = "layoutControlItemIsLenght";
            this.layoutControlItemIsLenght.TextVisible = false;
            // 
            // layoutControlItemMeasureConverter
            // 
            this.layoutControlItemMeasureConverter.Control = this.checkEditMeasureConverter;
            this.layoutControlItemMeasureConverter.Name = "layoutControlItemMeasureConverter";
            this.layoutControlItemMeasureConverter.TextVisible = false;
            // 
            // layoutControlItemIsDefault
            // 
            this.layoutControlItemIsDefault.Control = this.checkEditIsDefault;
            this.layoutControlItemIsDefault.Name = "layoutControlItemIsDefault";
            this.layoutControlItemIsDefault.TextVisible = false;
            // 
            // layoutControlItemRemoved
            // 
            this.layoutControlItemRemoved.Control = this.checkEditRemoved;
            this.layoutControlItemRemoved.Name = "layoutControlItemRemoved";
            this.layoutControlItemRemoved.TextVisible = false;
            // 
            // MeasurementUnitEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "MeasurementUnitEditView";
            this.Size = new System.Drawing.Size(460, 470);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.measurementUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionEng.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionEng)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionDe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionRu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionRu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionFr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionFr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionIt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionIt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionCz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionCz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionSk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionSk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrecision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWeightMultiplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWeightMultiplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsLenght.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsLenght)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMeasureConverter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasureConverter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRemoved.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource measurementUnitBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescription;
        private DevExpress.XtraEditors.TextEdit textEditDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDetails;
        private DevExpress.XtraEditors.TextEdit textEditDescriptionEng;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionEng;
        private DevExpress.XtraEditors.TextEdit textEditDescriptionDe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionDe;
        private DevExpress.XtraEditors.TextEdit textEditDescriptionRu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionRu;
        private DevExpress.XtraEditors.TextEdit textEditDescriptionFr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionFr;
        private DevExpress.XtraEditors.TextEdit textEditDescriptionIt;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionIt;
        private DevExpress.XtraEditors.TextEdit textEditDescriptionCz;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionCz;
        private DevExpress.XtraEditors.TextEdit textEditDescriptionSk;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionSk;
        private DevExpress.XtraEditors.SpinEdit spinEditPrecision;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPrecision;
        private DevExpress.XtraEditors.SpinEdit spinEditWeightMultiplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWeightMultiplier;
        private DevExpress.XtraEditors.CheckEdit checkEditIsLenght;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsLenght;
        private DevExpress.XtraEditors.CheckEdit checkEditMeasureConverter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasureConverter;
        private DevExpress.XtraEditors.CheckEdit checkEditIsDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsDefault;
        private DevExpress.XtraEditors.CheckEdit checkEditRemoved;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemoved;
    }
}
