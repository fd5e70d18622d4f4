namespace ZalmeMex.Views.Delivery
{
    partial class DeliveryDocumentPositionFilterEditView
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
            this.checkEditFetchMaterial = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchMaterial = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchTaxRate = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchTaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchMeasurementUnit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchMeasurementUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchSuggestedPlace = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchSuggestedPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchLot = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchLot = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMeasurementUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMeasurementUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSuggestedPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSuggestedPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLot)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.lookUpEditIssueDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditIssueDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditIssueDateFilterDateTo);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchMaterial);
            this.layoutControl.Controls.Add(this.checkEditFetchTaxRate);
            this.layoutControl.Controls.Add(this.checkEditFetchMeasurementUnit);
            this.layoutControl.Controls.Add(this.checkEditFetchSuggestedPlace);
            this.layoutControl.Controls.Add(this.checkEditFetchDocument);
            this.layoutControl.Controls.Add(this.checkEditFetchLot);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 244);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 244);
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
            // checkEditFetchMaterial
            // 
            this.checkEditFetchMaterial.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchMaterial", true));
            this.checkEditFetchMaterial.Name = "checkEditFetchMaterial";
            this.checkEditFetchMaterial.Properties.Caption = "Fetch material";
            this.checkEditFetchMaterial.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchMaterial
            // 
            this.layoutControlItemFetchMaterial.Control = this.checkEditFetchMaterial;
            this.layoutControlItemFetchMaterial.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchMaterial.Name = "layoutControlItemFetchMaterial";
            this.layoutControlItemFetchMaterial.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchMaterial.TextVisible = false;
            // 
            // checkEditFetchTaxRate
            // 
            this.checkEditFetchTaxRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchTaxRate", true));
            this.checkEditFetchTaxRate.Name = "checkEditFetchTaxRate";
            this.checkEditFetchTaxRate.Properties.Caption = "Fetch tax rate";
            this.checkEditFetchTaxRate.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchTaxRate
            // 
            this.layoutControlItemFetchTaxRate.Control = this.checkEditFetchTaxRate;
            this.layoutControlItemFetchTaxRate.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFetchTaxRate.Name = "layoutControlItemFetchTaxRate";
            this.layoutControlItemFetchTaxRate.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchTaxRate.TextVisible = false;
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
            this.layoutControlItemFetchMeasurementUnit.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchMeasurementUnit.Name = "layoutControlItemFetchMeasurementUnit";
            this.layoutControlItemFetchMeasurementUnit.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchMeasurementUnit.TextVisible = false;
            // 
            // checkEditFetchSuggestedPlace
            // 
            this.checkEditFetchSuggestedPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchSuggestedPlace", true));
            this.checkEditFetchSuggestedPlace.Name = "checkEditFetchSuggestedPlace";
            this.checkEditFetchSuggestedPlace.Properties.Caption = "Fetch suggested place";
            this.checkEditFetchSuggestedPlace.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchSuggestedPlace
            // 
            this.layoutControlItemFetchSuggestedPlace.Control = this.checkEditFetchSuggestedPlace;
            this.layoutControlItemFetchSuggestedPlace.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchSuggestedPlace.Name = "layoutControlItemFetchSuggestedPlace";
            this.layoutControlItemFetchSuggestedPlace.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchSuggestedPlace.TextVisible = false;
            // 
            // checkEditFetchDocument
            // 
            this.checkEditFetchDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchDocument", true));
            this.checkEditFetchDocument.Name = "checkEditFetchDocument";
            this.checkEditFetchDocument.Properties.Caption = "Fetch document";
            this.checkEditFetchDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchDocument
            // 
            this.layoutControlItemFetchDocument.Control = this.checkEditFetchDocument;
            this.layoutControlItemFetchDocument.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchDocument.Name = "layoutControlItemFetchDocument";
            this.layoutControlItemFetchDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchDocument.TextVisible = false;
            // 
            // checkEditFetchLot
            // 
            this.checkEditFetchLot.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchLot", true));
            this.checkEditFetchLot.Name = "checkEditFetchLot";
            this.checkEditFetchLot.Properties.Caption = "Fetch lot";
            this.checkEditFetchLot.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchLot
            // 
            this.layoutControlItemFetchLot.Control = this.checkEditFetchLot;
            this.layoutControlItemFetchLot.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFetchLot.Name = "layoutControlItemFetchLot";
            this.layoutControlItemFetchLot.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchLot.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchMaterial,
            this.layoutControlItemFetchTaxRate,
            this.layoutControlItemFetchMeasurementUnit,
            this.layoutControlItemFetchSuggestedPlace,
            this.layoutControlItemFetchDocument,
            this.layoutControlItemFetchLot});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 224);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // DeliveryDocumentPositionFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "DeliveryDocumentPositionFilterEditView";
            this.Size = new System.Drawing.Size(780, 244);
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMeasurementUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMeasurementUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSuggestedPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSuggestedPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLot)).EndInit();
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
        private DevExpress.XtraEditors.CheckEdit checkEditFetchMaterial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchMaterial;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchTaxRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchTaxRate;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchMeasurementUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchMeasurementUnit;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchSuggestedPlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchSuggestedPlace;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchLot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchLot;
    }
}
