namespace ZalmeMex.Views.ServiceItems
{
    partial class ServiceItemEditView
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
            this.serviceItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditReference = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditMeasurementUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemMeasurementUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditTaxRate = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemTaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditNetUnitPrice = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemNetUnitPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditGrossUnitPrice = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemGrossUnitPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditGtu = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemGtu = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditRegion = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.memoEditUserComment = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlItemUserComment = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMeasurementUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasurementUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNetUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNetUnitPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGrossUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrossUnitPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGtu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGtu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserComment)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditReference);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.lookUpEditMeasurementUnit);
            this.layoutControl.Controls.Add(this.lookUpEditTaxRate);
            this.layoutControl.Controls.Add(this.spinEditNetUnitPrice);
            this.layoutControl.Controls.Add(this.spinEditGrossUnitPrice);
            this.layoutControl.Controls.Add(this.lookUpEditGtu);
            this.layoutControl.Controls.Add(this.lookUpEditRegion);
            this.layoutControl.Controls.Add(this.memoEditUserComment);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 380);
            this.layoutControl.TabIndex = 0;
            // 
            // serviceItemBindingSource
            // 
            this.serviceItemBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto);
            // 
            // textEditReference
            // 
            this.textEditReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.serviceItemBindingSource, "Reference", true));
            this.textEditReference.Name = "textEditReference";
            this.textEditReference.StyleController = this.layoutControl;
            this.textEditReference.TabIndex = 1;
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.serviceItemBindingSource, "Name", true));
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            this.textEditName.TabIndex = 2;
            // 
            // lookUpEditMeasurementUnit
            // 
            this.lookUpEditMeasurementUnit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.serviceItemBindingSource, "MeasurementUnit", true));
            this.lookUpEditMeasurementUnit.Name = "lookUpEditMeasurementUnit";
            this.lookUpEditMeasurementUnit.Properties.NullText = "";
            this.lookUpEditMeasurementUnit.Properties.DisplayMember = "Description";
            this.lookUpEditMeasurementUnit.StyleController = this.layoutControl;
            this.lookUpEditMeasurementUnit.TabIndex = 3;
            // 
            // lookUpEditTaxRate
            // 
            this.lookUpEditTaxRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.serviceItemBindingSource, "TaxRate", true));
            this.lookUpEditTaxRate.Name = "lookUpEditTaxRate";
            this.lookUpEditTaxRate.Properties.NullText = "";
            this.lookUpEditTaxRate.Properties.DisplayMember = "Name";
            this.lookUpEditTaxRate.StyleController = this.layoutControl;
            this.lookUpEditTaxRate.TabIndex = 4;
            // 
            // spinEditNetUnitPrice
            // 
            this.spinEditNetUnitPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.serviceItemBindingSource, "NetUnitPrice", true));
            this.spinEditNetUnitPrice.Name = "spinEditNetUnitPrice";
            this.spinEditNetUnitPrice.StyleController = this.layoutControl;
            this.spinEditNetUnitPrice.TabIndex = 5;
            // 
            // spinEditGrossUnitPrice
            // 
            this.spinEditGrossUnitPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.serviceItemBindingSource, "GrossUnitPrice", true));
            this.spinEditGrossUnitPrice.Name = "spinEditGrossUnitPrice";
            this.spinEditGrossUnitPrice.StyleController = this.layoutControl;
            this.spinEditGrossUnitPrice.TabIndex = 6;
            // 
            // lookUpEditGtu
            // 
            this.lookUpEditGtu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.serviceItemBindingSource, "Gtu", true));
            this.lookUpEditGtu.Name = "lookUpEditGtu";
            this.lookUpEditGtu.Properties.NullText = "";
            this.lookUpEditGtu.StyleController = this.layoutControl;
            this.lookUpEditGtu.TabIndex = 7;
            // 
            // lookUpEditRegion
            // 
            this.lookUpEditRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.serviceItemBindingSource, "Region", true));
            this.lookUpEditRegion.Name = "lookUpEditRegion";
            this.lookUpEditRegion.Properties.NullText = "";
            this.lookUpEditRegion.Properties.DisplayMember = "Name";
            this.lookUpEditRegion.StyleController = this.layoutControl;
            this.lookUpEditRegion.TabIndex = 8;
            // 
            // memoEditUserComment
            // 
            this.memoEditUserComment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.serviceItemBindingSource, "UserComment", true));
            this.memoEditUserComment.Name = "memoEditUserComment";
            this.memoEditUserComment.StyleController = this.layoutControl;
            this.memoEditUserComment.TabIndex = 9;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReference,
            this.layoutControlItemName,
            this.layoutControlItemMeasurementUnit,
            this.layoutControlItemTaxRate,
            this.layoutControlItemNetUnitPrice,
            this.layoutControlItemGrossUnitPrice,
            this.layoutControlItemGtu,
            this.layoutControlItemRegion,
            this.layoutControlItemUserComment});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemReference
            // 
            this.layoutControlItemReference.Control = this.textEditReference;
            this.layoutControlItemReference.Name = "layoutControlItemReference";
            this.layoutControlItemReference.Text = ZalmeMex.Resources.Captions.Reference;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Text = ZalmeMex.Resources.Captions.Name;
            // 
            // layoutControlItemMeasurementUnit
            // 
            this.layoutControlItemMeasurementUnit.Control = this.lookUpEditMeasurementUnit;
            this.layoutControlItemMeasurementUnit.Name = "layoutControlItemMeasurementUnit";
            this.layoutControlItemMeasurementUnit.Text = "Unit";
            // 
            // layoutControlItemTaxRate
            // 
            this.layoutControlItemTaxRate.Control = this.lookUpEditTaxRate;
            this.layoutControlItemTaxRate.Name = "layoutControlItemTaxRate";
            this.layoutControlItemTaxRate.Text = "Tax rate";
            // 
            // layoutControlItemNetUnitPrice
            // 
            this.layoutControlItemNetUnitPrice.Control = this.spinEditNetUnitPrice;
            this.layoutControlItemNetUnitPrice.Name = "layoutControlItemNetUnitPrice";
            this.layoutControlItemNetUnitPrice.Text = "Net unit price";
            // 
            // layoutControlItemGrossUnitPrice
            // 
            this.layoutControlItemGrossUnitPrice.Control = this.spinEditGrossUnitPrice;
            this.layoutControlItemGrossUnitPrice.Name = "layoutControlItemGrossUnitPrice";
            this.layoutControlItemGrossUnitPrice.Text = "Gross unit price";
            // 
            // layoutControlItemGtu
            // 
            this.layoutControlItemGtu.Control = this.lookUpEditGtu;
            this.layoutControlItemGtu.Name = "layoutControlItemGtu";
            this.layoutControlItemGtu.Text = "GTU";
            // 
            // layoutControlItemRegion
            // 
            this.layoutControlItemRegion.Control = this.lookUpEditRegion;
            this.layoutControlItemRegion.Name = "layoutControlItemRegion";
            this.layoutControlItemRegion.Text = "Region";
            // 
            // layoutControlItemUserComment
            // 
            this.layoutControlItemUserComment.Control = this.memoEditUserComment;
            this.layoutControlItemUserComment.Name = "layoutControlItemUserComment";
            this.layoutControlItemUserComment.Text = "Comment";
            this.layoutControlItemUserComment.Size = new System.Drawing.Size(460, 60);
            // 
            // ServiceItemEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ServiceItemEditView";
            this.Size = new System.Drawing.Size(460, 380);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMeasurementUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasurementUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNetUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNetUnitPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditGrossUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrossUnitPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditGtu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGtu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditUserComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUserComment)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource serviceItemBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReference;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMeasurementUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasurementUnit;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTaxRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTaxRate;
        private DevExpress.XtraEditors.SpinEdit spinEditNetUnitPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNetUnitPrice;
        private DevExpress.XtraEditors.SpinEdit spinEditGrossUnitPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrossUnitPrice;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditGtu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGtu;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditRegion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRegion;
        private DevExpress.XtraEditors.MemoEdit memoEditUserComment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUserComment;
    }
}
