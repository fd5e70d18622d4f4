namespace ZalmeMex.Views.Delivery
{
    partial class DeliveryPositionItemFilterEditView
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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAutomatically = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAutomatically = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditRefreshOnViewChange = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRefreshOnViewChange = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditIssueDateFilterDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemIssueDateFilterDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateFilterDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateFilterDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateFilterDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateFilterDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCreator = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCreator = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchMeasurementUnit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchMeasurementUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchPackageMaterial = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchPackageMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchLotSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchLotSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateFilterDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMeasurementUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMeasurementUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPackageMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPackageMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLotSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLotSupplier)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryPositionItemFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.lookUpEditIssueDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditIssueDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditIssueDateFilterDateTo);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchCreator);
            this.layoutControl.Controls.Add(this.checkEditFetchMeasurementUnit);
            this.layoutControl.Controls.Add(this.checkEditFetchPackageMaterial);
            this.layoutControl.Controls.Add(this.checkEditFetchLotSupplier);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 192);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 192);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // checkEditFetchAutomatically
            // 
            this.checkEditFetchAutomatically.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAutomatically", true));
            this.checkEditFetchAutomatically.Name = "checkEditFetchAutomatically";
            this.checkEditFetchAutomatically.Properties.Caption = "Fetch automatically";
            this.checkEditFetchAutomatically.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAutomatically
            // 
            this.layoutControlItemFetchAutomatically.Control = this.checkEditFetchAutomatically;
            this.layoutControlItemFetchAutomatically.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFetchAutomatically.Name = "layoutControlItemFetchAutomatically";
            this.layoutControlItemFetchAutomatically.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAutomatically.TextVisible = false;
            // 
            // checkEditRefreshOnViewChange
            // 
            this.checkEditRefreshOnViewChange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "RefreshOnViewChange", true));
            this.checkEditRefreshOnViewChange.Name = "checkEditRefreshOnViewChange";
            this.checkEditRefreshOnViewChange.Properties.Caption = "Refresh on view change";
            this.checkEditRefreshOnViewChange.StyleController = this.layoutControl;
            // 
            // layoutControlItemRefreshOnViewChange
            // 
            this.layoutControlItemRefreshOnViewChange.Control = this.checkEditRefreshOnViewChange;
            this.layoutControlItemRefreshOnViewChange.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemRefreshOnViewChange.Name = "layoutControlItemRefreshOnViewChange";
            this.layoutControlItemRefreshOnViewChange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRefreshOnViewChange.TextVisible = false;
            // 
            // lookUpEditIssueDateFilterDateRange
            // 
            this.lookUpEditIssueDateFilterDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDateFilter.DateRange", true));
            this.lookUpEditIssueDateFilterDateRange.Name = "lookUpEditIssueDateFilterDateRange";
            this.lookUpEditIssueDateFilterDateRange.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateFilterDateRange
            // 
            this.layoutControlItemIssueDateFilterDateRange.Control = this.lookUpEditIssueDateFilterDateRange;
            this.layoutControlItemIssueDateFilterDateRange.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemIssueDateFilterDateRange.Name = "layoutControlItemIssueDateFilterDateRange";
            this.layoutControlItemIssueDateFilterDateRange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateFilterDateRange.Text = "Issue date filter date range";
            // 
            // dateEditIssueDateFilterDateFrom
            // 
            this.dateEditIssueDateFilterDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDateFilter.DateFrom", true));
            this.dateEditIssueDateFilterDateFrom.Name = "dateEditIssueDateFilterDateFrom";
            this.dateEditIssueDateFilterDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateFilterDateFrom
            // 
            this.layoutControlItemIssueDateFilterDateFrom.Control = this.dateEditIssueDateFilterDateFrom;
            this.layoutControlItemIssueDateFilterDateFrom.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemIssueDateFilterDateFrom.Name = "layoutControlItemIssueDateFilterDateFrom";
            this.layoutControlItemIssueDateFilterDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateFilterDateFrom.Text = "Issue date filter date from";
            // 
            // dateEditIssueDateFilterDateTo
            // 
            this.dateEditIssueDateFilterDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDateFilter.DateTo", true));
            this.dateEditIssueDateFilterDateTo.Name = "dateEditIssueDateFilterDateTo";
            this.dateEditIssueDateFilterDateTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateFilterDateTo
            // 
            this.layoutControlItemIssueDateFilterDateTo.Control = this.dateEditIssueDateFilterDateTo;
            this.layoutControlItemIssueDateFilterDateTo.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemIssueDateFilterDateTo.Name = "layoutControlItemIssueDateFilterDateTo";
            this.layoutControlItemIssueDateFilterDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateFilterDateTo.Text = "Issue date filter date to";
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemIssueDateFilterDateRange,
            this.layoutControlItemIssueDateFilterDateFrom,
            this.layoutControlItemIssueDateFilterDateTo});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 172);
            this.layoutControlGroupGeneral.Text = "General";
            // 
            // checkEditFetchAttributes
            // 
            this.checkEditFetchAttributes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAttributes", true));
            this.checkEditFetchAttributes.Name = "checkEditFetchAttributes";
            this.checkEditFetchAttributes.Properties.Caption = "Fetch attributes";
            this.checkEditFetchAttributes.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAttributes
            // 
            this.layoutControlItemFetchAttributes.Control = this.checkEditFetchAttributes;
            this.layoutControlItemFetchAttributes.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemFetchAttributes.Name = "layoutControlItemFetchAttributes";
            this.layoutControlItemFetchAttributes.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAttributes.TextVisible = false;
            // 
            // checkEditFetchCreator
            // 
            this.checkEditFetchCreator.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchCreator", true));
            this.checkEditFetchCreator.Name = "checkEditFetchCreator";
            this.checkEditFetchCreator.Properties.Caption = "Fetch creator";
            this.checkEditFetchCreator.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchCreator
            // 
            this.layoutControlItemFetchCreator.Control = this.checkEditFetchCreator;
            this.layoutControlItemFetchCreator.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchCreator.Name = "layoutControlItemFetchCreator";
            this.layoutControlItemFetchCreator.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCreator.TextVisible = false;
            // 
            // checkEditFetchMeasurementUnit
            // 
            this.checkEditFetchMeasurementUnit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchMeasurementUnit", true));
            this.checkEditFetchMeasurementUnit.Name = "checkEditFetchMeasurementUnit";
            this.checkEditFetchMeasurementUnit.Properties.Caption = "Fetch measurement unit";
            this.checkEditFetchMeasurementUnit.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchMeasurementUnit
            // 
            this.layoutControlItemFetchMeasurementUnit.Control = this.checkEditFetchMeasurementUnit;
            this.layoutControlItemFetchMeasurementUnit.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFetchMeasurementUnit.Name = "layoutControlItemFetchMeasurementUnit";
            this.layoutControlItemFetchMeasurementUnit.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchMeasurementUnit.TextVisible = false;
            // 
            // checkEditFetchPackageMaterial
            // 
            this.checkEditFetchPackageMaterial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchPackageMaterial", true));
            this.checkEditFetchPackageMaterial.Name = "checkEditFetchPackageMaterial";
            this.checkEditFetchPackageMaterial.Properties.Caption = "Fetch package material";
            this.checkEditFetchPackageMaterial.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchPackageMaterial
            // 
            this.layoutControlItemFetchPackageMaterial.Control = this.checkEditFetchPackageMaterial;
            this.layoutControlItemFetchPackageMaterial.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchPackageMaterial.Name = "layoutControlItemFetchPackageMaterial";
            this.layoutControlItemFetchPackageMaterial.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchPackageMaterial.TextVisible = false;
            // 
            // checkEditFetchLotSupplier
            // 
            this.checkEditFetchLotSupplier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchLotSupplier", true));
            this.checkEditFetchLotSupplier.Name = "checkEditFetchLotSupplier";
            this.checkEditFetchLotSupplier.Properties.Caption = "Fetch lot supplier";
            this.checkEditFetchLotSupplier.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchLotSupplier
            // 
            this.layoutControlItemFetchLotSupplier.Control = this.checkEditFetchLotSupplier;
            this.layoutControlItemFetchLotSupplier.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchLotSupplier.Name = "layoutControlItemFetchLotSupplier";
            this.layoutControlItemFetchLotSupplier.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchLotSupplier.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchCreator,
            this.layoutControlItemFetchMeasurementUnit,
            this.layoutControlItemFetchPackageMaterial,
            this.layoutControlItemFetchLotSupplier});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 172);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // DeliveryPositionItemFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "DeliveryPositionItemFilterEditView";
            this.Size = new System.Drawing.Size(780, 192);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateFilterDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMeasurementUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMeasurementUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPackageMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPackageMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLotSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLotSupplier)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupGeneral;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAutomatically;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAutomatically;
        private DevExpress.XtraEditors.CheckEdit checkEditRefreshOnViewChange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRefreshOnViewChange;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditIssueDateFilterDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateFilterDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCreator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCreator;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchMeasurementUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchMeasurementUnit;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchPackageMaterial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchPackageMaterial;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchLotSupplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchLotSupplier;
    }
}
