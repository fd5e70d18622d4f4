namespace ZalmeMex.Views.Delivery
{
    partial class DeliveryDocumentFilterEditView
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
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOrder = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCreator = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCreator = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOwner = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchAuditDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAuditDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchProject = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchExportSettings = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchExportSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchAdvisedWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAdvisedWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchProductionDocumentPosition = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchProductionDocumentPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCorrectionDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCorrectionDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchPurchaseDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchPurchaseDocument = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAuditDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAuditDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchExportSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchExportSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAdvisedWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAdvisedWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchProductionDocumentPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchProductionDocumentPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCorrectionDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCorrectionDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPurchaseDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPurchaseDocument)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.lookUpEditIssueDateDateRange);
            this.layoutControl.Controls.Add(this.dateEditIssueDateDateFrom);
            this.layoutControl.Controls.Add(this.dateEditIssueDateDateTo);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchOrder);
            this.layoutControl.Controls.Add(this.checkEditFetchSupplier);
            this.layoutControl.Controls.Add(this.checkEditFetchCreator);
            this.layoutControl.Controls.Add(this.checkEditFetchCurrency);
            this.layoutControl.Controls.Add(this.checkEditFetchOwner);
            this.layoutControl.Controls.Add(this.checkEditFetchAuditDocument);
            this.layoutControl.Controls.Add(this.checkEditFetchProject);
            this.layoutControl.Controls.Add(this.checkEditFetchExportSettings);
            this.layoutControl.Controls.Add(this.checkEditFetchAdvisedWarehouse);
            this.layoutControl.Controls.Add(this.checkEditFetchProductionDocumentPosition);
            this.layoutControl.Controls.Add(this.checkEditFetchCorrectionDocument);
            this.layoutControl.Controls.Add(this.checkEditFetchPurchaseDocument);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 400);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 400);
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
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemIssueDateDateRange,
            this.layoutControlItemIssueDateDateFrom,
            this.layoutControlItemIssueDateDateTo});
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
            this.layoutControlItemFetchOrder.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchOrder.Name = "layoutControlItemFetchOrder";
            this.layoutControlItemFetchOrder.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOrder.TextVisible = false;
            // 
            // checkEditFetchSupplier
            // 
            this.checkEditFetchSupplier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchSupplier", true));
            this.checkEditFetchSupplier.Name = "checkEditFetchSupplier";
            this.checkEditFetchSupplier.Properties.Caption = "Fetch supplier";
            this.checkEditFetchSupplier.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchSupplier
            // 
            this.layoutControlItemFetchSupplier.Control = this.checkEditFetchSupplier;
            this.layoutControlItemFetchSupplier.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFetchSupplier.Name = "layoutControlItemFetchSupplier";
            this.layoutControlItemFetchSupplier.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchSupplier.TextVisible = false;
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
            this.layoutControlItemFetchCreator.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchCreator.Name = "layoutControlItemFetchCreator";
            this.layoutControlItemFetchCreator.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCreator.TextVisible = false;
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
            this.layoutControlItemFetchCurrency.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchCurrency.Name = "layoutControlItemFetchCurrency";
            this.layoutControlItemFetchCurrency.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCurrency.TextVisible = false;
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
            this.layoutControlItemFetchOwner.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchOwner.Name = "layoutControlItemFetchOwner";
            this.layoutControlItemFetchOwner.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOwner.TextVisible = false;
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
            this.layoutControlItemFetchAuditDocument.Location = new System.Drawing.Point(0, 156);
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
            this.layoutControlItemFetchProject.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemFetchProject.Name = "layoutControlItemFetchProject";
            this.layoutControlItemFetchProject.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchProject.TextVisible = false;
            // 
            // checkEditFetchExportSettings
            // 
            this.checkEditFetchExportSettings.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchExportSettings", true));
            this.checkEditFetchExportSettings.Name = "checkEditFetchExportSettings";
            this.checkEditFetchExportSettings.Properties.Caption = "Fetch export settings";
            this.checkEditFetchExportSettings.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchExportSettings
            // 
            this.layoutControlItemFetchExportSettings.Control = this.checkEditFetchExportSettings;
            this.layoutControlItemFetchExportSettings.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemFetchExportSettings.Name = "layoutControlItemFetchExportSettings";
            this.layoutControlItemFetchExportSettings.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchExportSettings.TextVisible = false;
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
            this.layoutControlItemFetchAdvisedWarehouse.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemFetchAdvisedWarehouse.Name = "layoutControlItemFetchAdvisedWarehouse";
            this.layoutControlItemFetchAdvisedWarehouse.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchAdvisedWarehouse.TextVisible = false;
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
            this.layoutControlItemFetchProductionDocumentPosition.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemFetchProductionDocumentPosition.Name = "layoutControlItemFetchProductionDocumentPosition";
            this.layoutControlItemFetchProductionDocumentPosition.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchProductionDocumentPosition.TextVisible = false;
            // 
            // checkEditFetchCorrectionDocument
            // 
            this.checkEditFetchCorrectionDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchCorrectionDocument", true));
            this.checkEditFetchCorrectionDocument.Name = "checkEditFetchCorrectionDocument";
            this.checkEditFetchCorrectionDocument.Properties.Caption = "Fetch correction document";
            this.checkEditFetchCorrectionDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchCorrectionDocument
            // 
            this.layoutControlItemFetchCorrectionDocument.Control = this.checkEditFetchCorrectionDocument;
            this.layoutControlItemFetchCorrectionDocument.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemFetchCorrectionDocument.Name = "layoutControlItemFetchCorrectionDocument";
            this.layoutControlItemFetchCorrectionDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCorrectionDocument.TextVisible = false;
            // 
            // checkEditFetchPurchaseDocument
            // 
            this.checkEditFetchPurchaseDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchPurchaseDocument", true));
            this.checkEditFetchPurchaseDocument.Name = "checkEditFetchPurchaseDocument";
            this.checkEditFetchPurchaseDocument.Properties.Caption = "Fetch purchase document";
            this.checkEditFetchPurchaseDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchPurchaseDocument
            // 
            this.layoutControlItemFetchPurchaseDocument.Control = this.checkEditFetchPurchaseDocument;
            this.layoutControlItemFetchPurchaseDocument.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemFetchPurchaseDocument.Name = "layoutControlItemFetchPurchaseDocument";
            this.layoutControlItemFetchPurchaseDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchPurchaseDocument.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchOrder,
            this.layoutControlItemFetchSupplier,
            this.layoutControlItemFetchCreator,
            this.layoutControlItemFetchCurrency,
            this.layoutControlItemFetchOwner,
            this.layoutControlItemFetchAuditDocument,
            this.layoutControlItemFetchProject,
            this.layoutControlItemFetchExportSettings,
            this.layoutControlItemFetchAdvisedWarehouse,
            this.layoutControlItemFetchProductionDocumentPosition,
            this.layoutControlItemFetchCorrectionDocument,
            this.layoutControlItemFetchPurchaseDocument});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 380);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // DeliveryDocumentFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "DeliveryDocumentFilterEditView";
            this.Size = new System.Drawing.Size(780, 400);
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAuditDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAuditDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchExportSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchExportSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAdvisedWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAdvisedWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchProductionDocumentPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchProductionDocumentPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCorrectionDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCorrectionDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPurchaseDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPurchaseDocument)).EndInit();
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
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOrder;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchSupplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchSupplier;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCreator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCreator;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCurrency;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOwner;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAuditDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAuditDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchProject;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchExportSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchExportSettings;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAdvisedWarehouse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAdvisedWarehouse;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchProductionDocumentPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchProductionDocumentPosition;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCorrectionDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCorrectionDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchPurchaseDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchPurchaseDocument;
    }
}
