namespace ZalmeMex.Views.Shipping
{
    partial class ShippingDocumentFilterEditView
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
            this.lookUpEditIssueDateDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemIssueDateDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditClosureDateDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemClosureDateDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditClosureDateDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemClosureDateDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditClosureDateDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemClosureDateDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditFilterLike = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemFilterLike = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditFilterNumberLike = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemFilterNumberLike = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeDocumentsWithWaybill = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeDocumentsWithWaybill = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeOnlyInvoiced = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeOnlyInvoiced = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditAvailableOnMobileDevices = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemAvailableOnMobileDevices = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditExternalOrderLike = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemExternalOrderLike = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchRecipient = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOwner = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCourierDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCourierDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchAuditDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAuditDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchProject = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCreator = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCreator = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchLogisticUnitFeature = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchLogisticUnitFeature = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchProductionDocumentPosition = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchProductionDocumentPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchShippingAddress = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchShippingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchRegion = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchAdvisedWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAdvisedWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchAdvisedUser = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAdvisedUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchAdvisedUserPacking = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAdvisedUserPacking = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchLastDeliveryOrder = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchLastDeliveryOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchReferenceType = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchReferenceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOrder = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOffer = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOffer = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchDocumentExport = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchDocumentExport = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditClosureDateDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDateDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDateDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilterLike.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterLike)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilterNumberLike.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterNumberLike)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeDocumentsWithWaybill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeDocumentsWithWaybill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeOnlyInvoiced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeOnlyInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvailableOnMobileDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAvailableOnMobileDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalOrderLike.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternalOrderLike)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCourierDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCourierDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAuditDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAuditDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLogisticUnitFeature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLogisticUnitFeature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchProductionDocumentPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchProductionDocumentPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAdvisedWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAdvisedWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAdvisedUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAdvisedUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAdvisedUserPacking.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAdvisedUserPacking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLastDeliveryOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLastDeliveryOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchReferenceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchReferenceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDocumentExport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDocumentExport)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.lookUpEditIssueDateDateRange);
            this.layoutControl.Controls.Add(this.dateEditIssueDateDateFrom);
            this.layoutControl.Controls.Add(this.dateEditIssueDateDateTo);
            this.layoutControl.Controls.Add(this.lookUpEditClosureDateDateRange);
            this.layoutControl.Controls.Add(this.dateEditClosureDateDateFrom);
            this.layoutControl.Controls.Add(this.dateEditClosureDateDateTo);
            this.layoutControl.Controls.Add(this.textEditFilterLike);
            this.layoutControl.Controls.Add(this.textEditFilterNumberLike);
            this.layoutControl.Controls.Add(this.checkEditIncludeDocumentsWithWaybill);
            this.layoutControl.Controls.Add(this.checkEditIncludeOnlyInvoiced);
            this.layoutControl.Controls.Add(this.checkEditAvailableOnMobileDevices);
            this.layoutControl.Controls.Add(this.textEditExternalOrderLike);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchRecipient);
            this.layoutControl.Controls.Add(this.checkEditFetchOwner);
            this.layoutControl.Controls.Add(this.checkEditFetchCourierDocument);
            this.layoutControl.Controls.Add(this.checkEditFetchAuditDocument);
            this.layoutControl.Controls.Add(this.checkEditFetchProject);
            this.layoutControl.Controls.Add(this.checkEditFetchCreator);
            this.layoutControl.Controls.Add(this.checkEditFetchLogisticUnitFeature);
            this.layoutControl.Controls.Add(this.checkEditFetchCurrency);
            this.layoutControl.Controls.Add(this.checkEditFetchProductionDocumentPosition);
            this.layoutControl.Controls.Add(this.checkEditFetchShippingAddress);
            this.layoutControl.Controls.Add(this.checkEditFetchRegion);
            this.layoutControl.Controls.Add(this.checkEditFetchAdvisedWarehouse);
            this.layoutControl.Controls.Add(this.checkEditFetchAdvisedUser);
            this.layoutControl.Controls.Add(this.checkEditFetchAdvisedUserPacking);
            this.layoutControl.Controls.Add(this.checkEditFetchLastDeliveryOrder);
            this.layoutControl.Controls.Add(this.checkEditFetchReferenceType);
            this.layoutControl.Controls.Add(this.checkEditFetchInvoice);
            this.layoutControl.Controls.Add(this.checkEditFetchOrder);
            this.layoutControl.Controls.Add(this.checkEditFetchOffer);
            this.layoutControl.Controls.Add(this.checkEditFetchDocumentExport);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 608);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 608);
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
            // lookUpEditIssueDateDateRange
            // 
            this.lookUpEditIssueDateDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDate.DateRange", true));
            this.lookUpEditIssueDateDateRange.Name = "lookUpEditIssueDateDateRange";
            this.lookUpEditIssueDateDateRange.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateDateRange
            // 
            this.layoutControlItemIssueDateDateRange.Control = this.lookUpEditIssueDateDateRange;
            this.layoutControlItemIssueDateDateRange.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemIssueDateDateRange.Name = "layoutControlItemIssueDateDateRange";
            this.layoutControlItemIssueDateDateRange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateDateRange.Text = "Issue date date range";
            // 
            // dateEditIssueDateDateFrom
            // 
            this.dateEditIssueDateDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDate.DateFrom", true));
            this.dateEditIssueDateDateFrom.Name = "dateEditIssueDateDateFrom";
            this.dateEditIssueDateDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateDateFrom
            // 
            this.layoutControlItemIssueDateDateFrom.Control = this.dateEditIssueDateDateFrom;
            this.layoutControlItemIssueDateDateFrom.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemIssueDateDateFrom.Name = "layoutControlItemIssueDateDateFrom";
            this.layoutControlItemIssueDateDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateDateFrom.Text = "Issue date date from";
            // 
            // dateEditIssueDateDateTo
            // 
            this.dateEditIssueDateDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IssueDate.DateTo", true));
            this.dateEditIssueDateDateTo.Name = "dateEditIssueDateDateTo";
            this.dateEditIssueDateDateTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemIssueDateDateTo
            // 
            this.layoutControlItemIssueDateDateTo.Control = this.dateEditIssueDateDateTo;
            this.layoutControlItemIssueDateDateTo.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemIssueDateDateTo.Name = "layoutControlItemIssueDateDateTo";
            this.layoutControlItemIssueDateDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateDateTo.Text = "Issue date date to";
            // 
            // lookUpEditClosureDateDateRange
            // 
            this.lookUpEditClosureDateDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ClosureDate.DateRange", true));
            this.lookUpEditClosureDateDateRange.Name = "lookUpEditClosureDateDateRange";
            this.lookUpEditClosureDateDateRange.StyleController = this.layoutControl;
            // 
            // layoutControlItemClosureDateDateRange
            // 
            this.layoutControlItemClosureDateDateRange.Control = this.lookUpEditClosureDateDateRange;
            this.layoutControlItemClosureDateDateRange.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemClosureDateDateRange.Name = "layoutControlItemClosureDateDateRange";
            this.layoutControlItemClosureDateDateRange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemClosureDateDateRange.Text = "Closure date date range";
            // 
            // dateEditClosureDateDateFrom
            // 
            this.dateEditClosureDateDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ClosureDate.DateFrom", true));
            this.dateEditClosureDateDateFrom.Name = "dateEditClosureDateDateFrom";
            this.dateEditClosureDateDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemClosureDateDateFrom
            // 
            this.layoutControlItemClosureDateDateFrom.Control = this.dateEditClosureDateDateFrom;
            this.layoutControlItemClosureDateDateFrom.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemClosureDateDateFrom.Name = "layoutControlItemClosureDateDateFrom";
            this.layoutControlItemClosureDateDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemClosureDateDateFrom.Text = "Closure date date from";
            // 
            // dateEditClosureDateDateTo
            // 
            this.dateEditClosureDateDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ClosureDate.DateTo", true));
            this.dateEditClosureDateDateTo.Name = "dateEditClosureDateDateTo";
            this.dateEditClosureDateDateTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemClosureDateDateTo
            // 
            this.layoutControlItemClosureDateDateTo.Control = this.dateEditClosureDateDateTo;
            this.layoutControlItemClosureDateDateTo.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemClosureDateDateTo.Name = "layoutControlItemClosureDateDateTo";
            this.layoutControlItemClosureDateDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemClosureDateDateTo.Text = "Closure date date to";
            // 
            // textEditFilterLike
            // 
            this.textEditFilterLike.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FilterLike", true));
            this.textEditFilterLike.Name = "textEditFilterLike";
            this.textEditFilterLike.StyleController = this.layoutControl;
            // 
            // layoutControlItemFilterLike
            // 
            this.layoutControlItemFilterLike.Control = this.textEditFilterLike;
            this.layoutControlItemFilterLike.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemFilterLike.Name = "layoutControlItemFilterLike";
            this.layoutControlItemFilterLike.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFilterLike.Text = "Filter like";
            // 
            // textEditFilterNumberLike
            // 
            this.textEditFilterNumberLike.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FilterNumberLike", true));
            this.textEditFilterNumberLike.Name = "textEditFilterNumberLike";
            this.textEditFilterNumberLike.StyleController = this.layoutControl;
            // 
            // layoutControlItemFilterNumberLike
            // 
            this.layoutControlItemFilterNumberLike.Control = this.textEditFilterNumberLike;
            this.layoutControlItemFilterNumberLike.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemFilterNumberLike.Name = "layoutControlItemFilterNumberLike";
            this.layoutControlItemFilterNumberLike.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFilterNumberLike.Text = "Filter number like";
            // 
            // checkEditIncludeDocumentsWithWaybill
            // 
            this.checkEditIncludeDocumentsWithWaybill.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IncludeDocumentsWithWaybill", true));
            this.checkEditIncludeDocumentsWithWaybill.Name = "checkEditIncludeDocumentsWithWaybill";
            this.checkEditIncludeDocumentsWithWaybill.Properties.Caption = "Include documents with waybill";
            this.checkEditIncludeDocumentsWithWaybill.StyleController = this.layoutControl;
            // 
            // layoutControlItemIncludeDocumentsWithWaybill
            // 
            this.layoutControlItemIncludeDocumentsWithWaybill.Control = this.checkEditIncludeDocumentsWithWaybill;
            this.layoutControlItemIncludeDocumentsWithWaybill.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemIncludeDocumentsWithWaybill.Name = "layoutControlItemIncludeDocumentsWithWaybill";
            this.layoutControlItemIncludeDocumentsWithWaybill.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIncludeDocumentsWithWaybill.TextVisible = false;
            // 
            // checkEditIncludeOnlyInvoiced
            // 
            this.checkEditIncludeOnlyInvoiced.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IncludeOnlyInvoiced", true));
            this.checkEditIncludeOnlyInvoiced.Name = "checkEditIncludeOnlyInvoiced";
            this.checkEditIncludeOnlyInvoiced.Properties.Caption = "Include only invoiced";
            this.checkEditIncludeOnlyInvoiced.StyleController = this.layoutControl;
            // 
            // layoutControlItemIncludeOnlyInvoiced
            // 
            this.layoutControlItemIncludeOnlyInvoiced.Control = this.checkEditIncludeOnlyInvoiced;
            this.layoutControlItemIncludeOnlyInvoiced.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemIncludeOnlyInvoiced.Name = "layoutControlItemIncludeOnlyInvoiced";
            this.layoutControlItemIncludeOnlyInvoiced.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIncludeOnlyInvoiced.TextVisible = false;
            // 
            // checkEditAvailableOnMobileDevices
            // 
            this.checkEditAvailableOnMobileDevices.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "AvailableOnMobileDevices", true));
            this.checkEditAvailableOnMobileDevices.Name = "checkEditAvailableOnMobileDevices";
            this.checkEditAvailableOnMobileDevices.Properties.Caption = "Available on mobile devices";
            this.checkEditAvailableOnMobileDevices.StyleController = this.layoutControl;
            // 
            // layoutControlItemAvailableOnMobileDevices
            // 
            this.layoutControlItemAvailableOnMobileDevices.Control = this.checkEditAvailableOnMobileDevices;
            this.layoutControlItemAvailableOnMobileDevices.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemAvailableOnMobileDevices.Name = "layoutControlItemAvailableOnMobileDevices";
            this.layoutControlItemAvailableOnMobileDevices.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAvailableOnMobileDevices.TextVisible = false;
            // 
            // textEditExternalOrderLike
            // 
            this.textEditExternalOrderLike.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ExternalOrderLike", true));
            this.textEditExternalOrderLike.Name = "textEditExternalOrderLike";
            this.textEditExternalOrderLike.StyleController = this.layoutControl;
            // 
            // layoutControlItemExternalOrderLike
            // 
            this.layoutControlItemExternalOrderLike.Control = this.textEditExternalOrderLike;
            this.layoutControlItemExternalOrderLike.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemExternalOrderLike.Name = "layoutControlItemExternalOrderLike";
            this.layoutControlItemExternalOrderLike.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemExternalOrderLike.Text = "External order like";
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemIssueDateDateRange,
            this.layoutControlItemIssueDateDateFrom,
            this.layoutControlItemIssueDateDateTo,
            this.layoutControlItemClosureDateDateRange,
            this.layoutControlItemClosureDateDateFrom,
            this.layoutControlItemClosureDateDateTo,
            this.layoutControlItemFilterLike,
            this.layoutControlItemFilterNumberLike,
            this.layoutControlItemIncludeDocumentsWithWaybill,
            this.layoutControlItemIncludeOnlyInvoiced,
            this.layoutControlItemAvailableOnMobileDevices,
            this.layoutControlItemExternalOrderLike});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 406);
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
            // checkEditFetchRecipient
            // 
            this.checkEditFetchRecipient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchRecipient", true));
            this.checkEditFetchRecipient.Name = "checkEditFetchRecipient";
            this.checkEditFetchRecipient.Properties.Caption = "Fetch recipient";
            this.checkEditFetchRecipient.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchRecipient
            // 
            this.layoutControlItemFetchRecipient.Control = this.checkEditFetchRecipient;
            this.layoutControlItemFetchRecipient.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchRecipient.Name = "layoutControlItemFetchRecipient";
            this.layoutControlItemFetchRecipient.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchRecipient.TextVisible = false;
            // 
            // checkEditFetchOwner
            // 
            this.checkEditFetchOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchOwner", true));
            this.checkEditFetchOwner.Name = "checkEditFetchOwner";
            this.checkEditFetchOwner.Properties.Caption = "Fetch owner";
            this.checkEditFetchOwner.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchOwner
            // 
            this.layoutControlItemFetchOwner.Control = this.checkEditFetchOwner;
            this.layoutControlItemFetchOwner.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFetchOwner.Name = "layoutControlItemFetchOwner";
            this.layoutControlItemFetchOwner.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOwner.TextVisible = false;
            // 
            // checkEditFetchCourierDocument
            // 
            this.checkEditFetchCourierDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchCourierDocument", true));
            this.checkEditFetchCourierDocument.Name = "checkEditFetchCourierDocument";
            this.checkEditFetchCourierDocument.Properties.Caption = "Fetch courier document";
            this.checkEditFetchCourierDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchCourierDocument
            // 
            this.layoutControlItemFetchCourierDocument.Control = this.checkEditFetchCourierDocument;
            this.layoutControlItemFetchCourierDocument.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchCourierDocument.Name = "layoutControlItemFetchCourierDocument";
            this.layoutControlItemFetchCourierDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCourierDocument.TextVisible = false;
            // 
            // checkEditFetchAuditDocument
            // 
            this.checkEditFetchAuditDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAuditDocument", true));
            this.checkEditFetchAuditDocument.Name = "checkEditFetchAuditDocument";
            this.checkEditFetchAuditDocument.Properties.Caption = "Fetch audit document";
            this.checkEditFetchAuditDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAuditDocument
            // 
            this.layoutControlItemFetchAuditDocument.Control = this.checkEditFetchAuditDocument;
            this.layoutControlItemFetchAuditDocument.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchAuditDocument.Name = "layoutControlItemFetchAuditDocument";
            this.layoutControlItemFetchAuditDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAuditDocument.TextVisible = false;
            // 
            // checkEditFetchProject
            // 
            this.checkEditFetchProject.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchProject", true));
            this.checkEditFetchProject.Name = "checkEditFetchProject";
            this.checkEditFetchProject.Properties.Caption = "Fetch project";
            this.checkEditFetchProject.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchProject
            // 
            this.layoutControlItemFetchProject.Control = this.checkEditFetchProject;
            this.layoutControlItemFetchProject.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchProject.Name = "layoutControlItemFetchProject";
            this.layoutControlItemFetchProject.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchProject.TextVisible = false;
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
            this.layoutControlItemFetchCreator.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFetchCreator.Name = "layoutControlItemFetchCreator";
            this.layoutControlItemFetchCreator.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCreator.TextVisible = false;
            // 
            // checkEditFetchLogisticUnitFeature
            // 
            this.checkEditFetchLogisticUnitFeature.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchLogisticUnitFeature", true));
            this.checkEditFetchLogisticUnitFeature.Name = "checkEditFetchLogisticUnitFeature";
            this.checkEditFetchLogisticUnitFeature.Properties.Caption = "Fetch logistic unit feature";
            this.checkEditFetchLogisticUnitFeature.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchLogisticUnitFeature
            // 
            this.layoutControlItemFetchLogisticUnitFeature.Control = this.checkEditFetchLogisticUnitFeature;
            this.layoutControlItemFetchLogisticUnitFeature.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemFetchLogisticUnitFeature.Name = "layoutControlItemFetchLogisticUnitFeature";
            this.layoutControlItemFetchLogisticUnitFeature.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchLogisticUnitFeature.TextVisible = false;
            // 
            // checkEditFetchCurrency
            // 
            this.checkEditFetchCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchCurrency", true));
            this.checkEditFetchCurrency.Name = "checkEditFetchCurrency";
            this.checkEditFetchCurrency.Properties.Caption = "Fetch currency";
            this.checkEditFetchCurrency.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchCurrency
            // 
            this.layoutControlItemFetchCurrency.Control = this.checkEditFetchCurrency;
            this.layoutControlItemFetchCurrency.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemFetchCurrency.Name = "layoutControlItemFetchCurrency";
            this.layoutControlItemFetchCurrency.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCurrency.TextVisible = false;
            // 
            // checkEditFetchProductionDocumentPosition
            // 
            this.checkEditFetchProductionDocumentPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchProductionDocumentPosition", true));
            this.checkEditFetchProductionDocumentPosition.Name = "checkEditFetchProductionDocumentPosition";
            this.checkEditFetchProductionDocumentPosition.Properties.Caption = "Fetch production document position";
            this.checkEditFetchProductionDocumentPosition.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchProductionDocumentPosition
            // 
            this.layoutControlItemFetchProductionDocumentPosition.Control = this.checkEditFetchProductionDocumentPosition;
            this.layoutControlItemFetchProductionDocumentPosition.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemFetchProductionDocumentPosition.Name = "layoutControlItemFetchProductionDocumentPosition";
            this.layoutControlItemFetchProductionDocumentPosition.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchProductionDocumentPosition.TextVisible = false;
            // 
            // checkEditFetchShippingAddress
            // 
            this.checkEditFetchShippingAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchShippingAddress", true));
            this.checkEditFetchShippingAddress.Name = "checkEditFetchShippingAddress";
            this.checkEditFetchShippingAddress.Properties.Caption = "Fetch shipping address";
            this.checkEditFetchShippingAddress.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchShippingAddress
            // 
            this.layoutControlItemFetchShippingAddress.Control = this.checkEditFetchShippingAddress;
            this.layoutControlItemFetchShippingAddress.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemFetchShippingAddress.Name = "layoutControlItemFetchShippingAddress";
            this.layoutControlItemFetchShippingAddress.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchShippingAddress.TextVisible = false;
            // 
            // checkEditFetchRegion
            // 
            this.checkEditFetchRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchRegion", true));
            this.checkEditFetchRegion.Name = "checkEditFetchRegion";
            this.checkEditFetchRegion.Properties.Caption = "Fetch region";
            this.checkEditFetchRegion.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchRegion
            // 
            this.layoutControlItemFetchRegion.Control = this.checkEditFetchRegion;
            this.layoutControlItemFetchRegion.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemFetchRegion.Name = "layoutControlItemFetchRegion";
            this.layoutControlItemFetchRegion.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchRegion.TextVisible = false;
            // 
            // checkEditFetchAdvisedWarehouse
            // 
            this.checkEditFetchAdvisedWarehouse.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAdvisedWarehouse", true));
            this.checkEditFetchAdvisedWarehouse.Name = "checkEditFetchAdvisedWarehouse";
            this.checkEditFetchAdvisedWarehouse.Properties.Caption = "Fetch advised warehouse";
            this.checkEditFetchAdvisedWarehouse.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAdvisedWarehouse
            // 
            this.layoutControlItemFetchAdvisedWarehouse.Control = this.checkEditFetchAdvisedWarehouse;
            this.layoutControlItemFetchAdvisedWarehouse.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemFetchAdvisedWarehouse.Name = "layoutControlItemFetchAdvisedWarehouse";
            this.layoutControlItemFetchAdvisedWarehouse.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAdvisedWarehouse.TextVisible = false;
            // 
            // checkEditFetchAdvisedUser
            // 
            this.checkEditFetchAdvisedUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAdvisedUser", true));
            this.checkEditFetchAdvisedUser.Name = "checkEditFetchAdvisedUser";
            this.checkEditFetchAdvisedUser.Properties.Caption = "Fetch advised user";
            this.checkEditFetchAdvisedUser.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAdvisedUser
            // 
            this.layoutControlItemFetchAdvisedUser.Control = this.checkEditFetchAdvisedUser;
            this.layoutControlItemFetchAdvisedUser.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemFetchAdvisedUser.Name = "layoutControlItemFetchAdvisedUser";
            this.layoutControlItemFetchAdvisedUser.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAdvisedUser.TextVisible = false;
            // 
            // checkEditFetchAdvisedUserPacking
            // 
            this.checkEditFetchAdvisedUserPacking.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchAdvisedUserPacking", true));
            this.checkEditFetchAdvisedUserPacking.Name = "checkEditFetchAdvisedUserPacking";
            this.checkEditFetchAdvisedUserPacking.Properties.Caption = "Fetch advised user packing";
            this.checkEditFetchAdvisedUserPacking.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchAdvisedUserPacking
            // 
            this.layoutControlItemFetchAdvisedUserPacking.Control = this.checkEditFetchAdvisedUserPacking;
            this.layoutControlItemFetchAdvisedUserPacking.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItemFetchAdvisedUserPacking.Name = "layoutControlItemFetchAdvisedUserPacking";
            this.layoutControlItemFetchAdvisedUserPacking.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAdvisedUserPacking.TextVisible = false;
            // 
            // checkEditFetchLastDeliveryOrder
            // 
            this.checkEditFetchLastDeliveryOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchLastDeliveryOrder", true));
            this.checkEditFetchLastDeliveryOrder.Name = "checkEditFetchLastDeliveryOrder";
            this.checkEditFetchLastDeliveryOrder.Properties.Caption = "Fetch last delivery order";
            this.checkEditFetchLastDeliveryOrder.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchLastDeliveryOrder
            // 
            this.layoutControlItemFetchLastDeliveryOrder.Control = this.checkEditFetchLastDeliveryOrder;
            this.layoutControlItemFetchLastDeliveryOrder.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItemFetchLastDeliveryOrder.Name = "layoutControlItemFetchLastDeliveryOrder";
            this.layoutControlItemFetchLastDeliveryOrder.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchLastDeliveryOrder.TextVisible = false;
            // 
            // checkEditFetchReferenceType
            // 
            this.checkEditFetchReferenceType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchReferenceType", true));
            this.checkEditFetchReferenceType.Name = "checkEditFetchReferenceType";
            this.checkEditFetchReferenceType.Properties.Caption = "Fetch reference type";
            this.checkEditFetchReferenceType.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchReferenceType
            // 
            this.layoutControlItemFetchReferenceType.Control = this.checkEditFetchReferenceType;
            this.layoutControlItemFetchReferenceType.Location = new System.Drawing.Point(0, 416);
            this.layoutControlItemFetchReferenceType.Name = "layoutControlItemFetchReferenceType";
            this.layoutControlItemFetchReferenceType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchReferenceType.TextVisible = false;
            // 
            // checkEditFetchInvoice
            // 
            this.checkEditFetchInvoice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchInvoice", true));
            this.checkEditFetchInvoice.Name = "checkEditFetchInvoice";
            this.checkEditFetchInvoice.Properties.Caption = "Fetch invoice";
            this.checkEditFetchInvoice.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchInvoice
            // 
            this.layoutControlItemFetchInvoice.Control = this.checkEditFetchInvoice;
            this.layoutControlItemFetchInvoice.Location = new System.Drawing.Point(0, 442);
            this.layoutControlItemFetchInvoice.Name = "layoutControlItemFetchInvoice";
            this.layoutControlItemFetchInvoice.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchInvoice.TextVisible = false;
            // 
            // checkEditFetchOrder
            // 
            this.checkEditFetchOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchOrder", true));
            this.checkEditFetchOrder.Name = "checkEditFetchOrder";
            this.checkEditFetchOrder.Properties.Caption = "Fetch order";
            this.checkEditFetchOrder.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchOrder
            // 
            this.layoutControlItemFetchOrder.Control = this.checkEditFetchOrder;
            this.layoutControlItemFetchOrder.Location = new System.Drawing.Point(0, 468);
            this.layoutControlItemFetchOrder.Name = "layoutControlItemFetchOrder";
            this.layoutControlItemFetchOrder.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOrder.TextVisible = false;
            // 
            // checkEditFetchOffer
            // 
            this.checkEditFetchOffer.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchOffer", true));
            this.checkEditFetchOffer.Name = "checkEditFetchOffer";
            this.checkEditFetchOffer.Properties.Caption = "Fetch offer";
            this.checkEditFetchOffer.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchOffer
            // 
            this.layoutControlItemFetchOffer.Control = this.checkEditFetchOffer;
            this.layoutControlItemFetchOffer.Location = new System.Drawing.Point(0, 494);
            this.layoutControlItemFetchOffer.Name = "layoutControlItemFetchOffer";
            this.layoutControlItemFetchOffer.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOffer.TextVisible = false;
            // 
            // checkEditFetchDocumentExport
            // 
            this.checkEditFetchDocumentExport.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchDocumentExport", true));
            this.checkEditFetchDocumentExport.Name = "checkEditFetchDocumentExport";
            this.checkEditFetchDocumentExport.Properties.Caption = "Fetch document export";
            this.checkEditFetchDocumentExport.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchDocumentExport
            // 
            this.layoutControlItemFetchDocumentExport.Control = this.checkEditFetchDocumentExport;
            this.layoutControlItemFetchDocumentExport.Location = new System.Drawing.Point(0, 520);
            this.layoutControlItemFetchDocumentExport.Name = "layoutControlItemFetchDocumentExport";
            this.layoutControlItemFetchDocumentExport.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchDocumentExport.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchRecipient,
            this.layoutControlItemFetchOwner,
            this.layoutControlItemFetchCourierDocument,
            this.layoutControlItemFetchAuditDocument,
            this.layoutControlItemFetchProject,
            this.layoutControlItemFetchCreator,
            this.layoutControlItemFetchLogisticUnitFeature,
            this.layoutControlItemFetchCurrency,
            this.layoutControlItemFetchProductionDocumentPosition,
            this.layoutControlItemFetchShippingAddress,
            this.layoutControlItemFetchRegion,
            this.layoutControlItemFetchAdvisedWarehouse,
            this.layoutControlItemFetchAdvisedUser,
            this.layoutControlItemFetchAdvisedUserPacking,
            this.layoutControlItemFetchLastDeliveryOrder,
            this.layoutControlItemFetchReferenceType,
            this.layoutControlItemFetchInvoice,
            this.layoutControlItemFetchOrder,
            this.layoutControlItemFetchOffer,
            this.layoutControlItemFetchDocumentExport});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 588);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // ShippingDocumentFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ShippingDocumentFilterEditView";
            this.Size = new System.Drawing.Size(780, 608);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditClosureDateDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDateDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDateDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilterLike.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterLike)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFilterNumberLike.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFilterNumberLike)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeDocumentsWithWaybill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeDocumentsWithWaybill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeOnlyInvoiced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeOnlyInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvailableOnMobileDevices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAvailableOnMobileDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalOrderLike.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternalOrderLike)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCourierDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCourierDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAuditDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAuditDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLogisticUnitFeature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLogisticUnitFeature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchProductionDocumentPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchProductionDocumentPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchShippingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchShippingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAdvisedWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAdvisedWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAdvisedUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAdvisedUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAdvisedUserPacking.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAdvisedUserPacking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchLastDeliveryOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchLastDeliveryOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchReferenceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchReferenceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDocumentExport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDocumentExport)).EndInit();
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
        private DevExpress.XtraEditors.LookUpEdit lookUpEditIssueDateDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateDateTo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditClosureDateDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClosureDateDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditClosureDateDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClosureDateDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditClosureDateDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClosureDateDateTo;
        private DevExpress.XtraEditors.TextEdit textEditFilterLike;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilterLike;
        private DevExpress.XtraEditors.TextEdit textEditFilterNumberLike;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFilterNumberLike;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeDocumentsWithWaybill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeDocumentsWithWaybill;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeOnlyInvoiced;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeOnlyInvoiced;
        private DevExpress.XtraEditors.CheckEdit checkEditAvailableOnMobileDevices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAvailableOnMobileDevices;
        private DevExpress.XtraEditors.TextEdit textEditExternalOrderLike;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExternalOrderLike;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchRecipient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchRecipient;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOwner;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCourierDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCourierDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAuditDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAuditDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchProject;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCreator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCreator;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchLogisticUnitFeature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchLogisticUnitFeature;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCurrency;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchProductionDocumentPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchProductionDocumentPosition;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchShippingAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchShippingAddress;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchRegion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchRegion;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAdvisedWarehouse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAdvisedWarehouse;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAdvisedUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAdvisedUser;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAdvisedUserPacking;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAdvisedUserPacking;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchLastDeliveryOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchLastDeliveryOrder;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchReferenceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchReferenceType;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchInvoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchInvoice;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOrder;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOffer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOffer;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchDocumentExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchDocumentExport;
    }
}
