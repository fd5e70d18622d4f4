namespace ZalmeMex.Views.Production
{
    partial class ProductionDocumentFilterEditView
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
            this.textEditReferenceFilterLike = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemReferenceFilterLike = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditPlannedDateFilterDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemPlannedDateFilterDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditPlannedDateFilterDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemPlannedDateFilterDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditPlannedDateFilterDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemPlannedDateFilterDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditIssueDateFilterDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemIssueDateFilterDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateFilterDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateFilterDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditIssueDateFilterDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemIssueDateFilterDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditClosureDateFilterDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemClosureDateFilterDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditClosureDateFilterDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemClosureDateFilterDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditClosureDateFilterDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemClosureDateFilterDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditCreateDateFilterDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemCreateDateFilterDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditCreateDateFilterDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemCreateDateFilterDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditCreateDateFilterDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemCreateDateFilterDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditAvailableOnMobileDevices = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemAvailableOnMobileDevices = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchRecipient = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOwner = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOrder = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchChildDefinition = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchChildDefinition = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchShippingDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchShippingDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchExternalWarehouseIn = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchExternalWarehouseIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchExternalWarehouseOut = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchExternalWarehouseOut = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenceFilterLike.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceFilterLike)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPlannedDateFilterDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlannedDateFilterDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDateFilterDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlannedDateFilterDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDateFilterDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlannedDateFilterDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateFilterDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditClosureDateFilterDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateFilterDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDateFilterDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateFilterDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDateFilterDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateFilterDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCreateDateFilterDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateDateFilterDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreateDateFilterDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateDateFilterDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreateDateFilterDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateDateFilterDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvailableOnMobileDevices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAvailableOnMobileDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchChildDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchChildDefinition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchShippingDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchShippingDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchExternalWarehouseIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchExternalWarehouseIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchExternalWarehouseOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchExternalWarehouseOut)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Production.ProductionDocumentFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.textEditReferenceFilterLike);
            this.layoutControl.Controls.Add(this.lookUpEditPlannedDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditPlannedDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditPlannedDateFilterDateTo);
            this.layoutControl.Controls.Add(this.lookUpEditIssueDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditIssueDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditIssueDateFilterDateTo);
            this.layoutControl.Controls.Add(this.lookUpEditClosureDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditClosureDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditClosureDateFilterDateTo);
            this.layoutControl.Controls.Add(this.lookUpEditCreateDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditCreateDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditCreateDateFilterDateTo);
            this.layoutControl.Controls.Add(this.checkEditAvailableOnMobileDevices);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchCurrency);
            this.layoutControl.Controls.Add(this.checkEditFetchRecipient);
            this.layoutControl.Controls.Add(this.checkEditFetchOwner);
            this.layoutControl.Controls.Add(this.checkEditFetchOrder);
            this.layoutControl.Controls.Add(this.checkEditFetchChildDefinition);
            this.layoutControl.Controls.Add(this.checkEditFetchShippingDocument);
            this.layoutControl.Controls.Add(this.checkEditFetchExternalWarehouseIn);
            this.layoutControl.Controls.Add(this.checkEditFetchExternalWarehouseOut);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 478);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 478);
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
            // textEditReferenceFilterLike
            // 
            this.textEditReferenceFilterLike.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ReferenceFilterLike", true));
            this.textEditReferenceFilterLike.Name = "textEditReferenceFilterLike";
            this.textEditReferenceFilterLike.StyleController = this.layoutControl;
            // 
            // layoutControlItemReferenceFilterLike
            // 
            this.layoutControlItemReferenceFilterLike.Control = this.textEditReferenceFilterLike;
            this.layoutControlItemReferenceFilterLike.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemReferenceFilterLike.Name = "layoutControlItemReferenceFilterLike";
            this.layoutControlItemReferenceFilterLike.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemReferenceFilterLike.Text = "Reference filter like";
            // 
            // lookUpEditPlannedDateFilterDateRange
            // 
            this.lookUpEditPlannedDateFilterDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PlannedDateFilter.DateRange", true));
            this.lookUpEditPlannedDateFilterDateRange.Name = "lookUpEditPlannedDateFilterDateRange";
            this.lookUpEditPlannedDateFilterDateRange.StyleController = this.layoutControl;
            // 
            // layoutControlItemPlannedDateFilterDateRange
            // 
            this.layoutControlItemPlannedDateFilterDateRange.Control = this.lookUpEditPlannedDateFilterDateRange;
            this.layoutControlItemPlannedDateFilterDateRange.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemPlannedDateFilterDateRange.Name = "layoutControlItemPlannedDateFilterDateRange";
            this.layoutControlItemPlannedDateFilterDateRange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPlannedDateFilterDateRange.Text = "Planned date filter date range";
            // 
            // dateEditPlannedDateFilterDateFrom
            // 
            this.dateEditPlannedDateFilterDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PlannedDateFilter.DateFrom", true));
            this.dateEditPlannedDateFilterDateFrom.Name = "dateEditPlannedDateFilterDateFrom";
            this.dateEditPlannedDateFilterDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemPlannedDateFilterDateFrom
            // 
            this.layoutControlItemPlannedDateFilterDateFrom.Control = this.dateEditPlannedDateFilterDateFrom;
            this.layoutControlItemPlannedDateFilterDateFrom.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemPlannedDateFilterDateFrom.Name = "layoutControlItemPlannedDateFilterDateFrom";
            this.layoutControlItemPlannedDateFilterDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPlannedDateFilterDateFrom.Text = "Planned date filter date from";
            // 
            // dateEditPlannedDateFilterDateTo
            // 
            this.dateEditPlannedDateFilterDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PlannedDateFilter.DateTo", true));
            this.dateEditPlannedDateFilterDateTo.Name = "dateEditPlannedDateFilterDateTo";
            this.dateEditPlannedDateFilterDateTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemPlannedDateFilterDateTo
            // 
            this.layoutControlItemPlannedDateFilterDateTo.Control = this.dateEditPlannedDateFilterDateTo;
            this.layoutControlItemPlannedDateFilterDateTo.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemPlannedDateFilterDateTo.Name = "layoutControlItemPlannedDateFilterDateTo";
            this.layoutControlItemPlannedDateFilterDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPlannedDateFilterDateTo.Text = "Planned date filter date to";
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
            this.layoutControlItemIssueDateFilterDateRange.Location = new System.Drawing.Point(0, 156);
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
            this.layoutControlItemIssueDateFilterDateFrom.Location = new System.Drawing.Point(0, 182);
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
            this.layoutControlItemIssueDateFilterDateTo.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemIssueDateFilterDateTo.Name = "layoutControlItemIssueDateFilterDateTo";
            this.layoutControlItemIssueDateFilterDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIssueDateFilterDateTo.Text = "Issue date filter date to";
            // 
            // lookUpEditClosureDateFilterDateRange
            // 
            this.lookUpEditClosureDateFilterDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ClosureDateFilter.DateRange", true));
            this.lookUpEditClosureDateFilterDateRange.Name = "lookUpEditClosureDateFilterDateRange";
            this.lookUpEditClosureDateFilterDateRange.StyleController = this.layoutControl;
            // 
            // layoutControlItemClosureDateFilterDateRange
            // 
            this.layoutControlItemClosureDateFilterDateRange.Control = this.lookUpEditClosureDateFilterDateRange;
            this.layoutControlItemClosureDateFilterDateRange.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemClosureDateFilterDateRange.Name = "layoutControlItemClosureDateFilterDateRange";
            this.layoutControlItemClosureDateFilterDateRange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemClosureDateFilterDateRange.Text = "Closure date filter date range";
            // 
            // dateEditClosureDateFilterDateFrom
            // 
            this.dateEditClosureDateFilterDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ClosureDateFilter.DateFrom", true));
            this.dateEditClosureDateFilterDateFrom.Name = "dateEditClosureDateFilterDateFrom";
            this.dateEditClosureDateFilterDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemClosureDateFilterDateFrom
            // 
            this.layoutControlItemClosureDateFilterDateFrom.Control = this.dateEditClosureDateFilterDateFrom;
            this.layoutControlItemClosureDateFilterDateFrom.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemClosureDateFilterDateFrom.Name = "layoutControlItemClosureDateFilterDateFrom";
            this.layoutControlItemClosureDateFilterDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemClosureDateFilterDateFrom.Text = "Closure date filter date from";
            // 
            // dateEditClosureDateFilterDateTo
            // 
            this.dateEditClosureDateFilterDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ClosureDateFilter.DateTo", true));
            this.dateEditClosureDateFilterDateTo.Name = "dateEditClosureDateFilterDateTo";
            this.dateEditClosureDateFilterDateTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemClosureDateFilterDateTo
            // 
            this.layoutControlItemClosureDateFilterDateTo.Control = this.dateEditClosureDateFilterDateTo;
            this.layoutControlItemClosureDateFilterDateTo.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemClosureDateFilterDateTo.Name = "layoutControlItemClosureDateFilterDateTo";
            this.layoutControlItemClosureDateFilterDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemClosureDateFilterDateTo.Text = "Closure date filter date to";
            // 
            // lookUpEditCreateDateFilterDateRange
            // 
            this.lookUpEditCreateDateFilterDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CreateDateFilter.DateRange", true));
            this.lookUpEditCreateDateFilterDateRange.Name = "lookUpEditCreateDateFilterDateRange";
            this.lookUpEditCreateDateFilterDateRange.StyleController = this.layoutControl;
            // 
            // layoutControlItemCreateDateFilterDateRange
            // 
            this.layoutControlItemCreateDateFilterDateRange.Control = this.lookUpEditCreateDateFilterDateRange;
            this.layoutControlItemCreateDateFilterDateRange.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemCreateDateFilterDateRange.Name = "layoutControlItemCreateDateFilterDateRange";
            this.layoutControlItemCreateDateFilterDateRange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCreateDateFilterDateRange.Text = "Create date filter date range";
            // 
            // dateEditCreateDateFilterDateFrom
            // 
            this.dateEditCreateDateFilterDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CreateDateFilter.DateFrom", true));
            this.dateEditCreateDateFilterDateFrom.Name = "dateEditCreateDateFilterDateFrom";
            this.dateEditCreateDateFilterDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemCreateDateFilterDateFrom
            // 
            this.layoutControlItemCreateDateFilterDateFrom.Control = this.dateEditCreateDateFilterDateFrom;
            this.layoutControlItemCreateDateFilterDateFrom.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemCreateDateFilterDateFrom.Name = "layoutControlItemCreateDateFilterDateFrom";
            this.layoutControlItemCreateDateFilterDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCreateDateFilterDateFrom.Text = "Create date filter date from";
            // 
            // dateEditCreateDateFilterDateTo
            // 
            this.dateEditCreateDateFilterDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CreateDateFilter.DateTo", true));
            this.dateEditCreateDateFilterDateTo.Name = "dateEditCreateDateFilterDateTo";
            this.dateEditCreateDateFilterDateTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemCreateDateFilterDateTo
            // 
            this.layoutControlItemCreateDateFilterDateTo.Control = this.dateEditCreateDateFilterDateTo;
            this.layoutControlItemCreateDateFilterDateTo.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItemCreateDateFilterDateTo.Name = "layoutControlItemCreateDateFilterDateTo";
            this.layoutControlItemCreateDateFilterDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCreateDateFilterDateTo.Text = "Create date filter date to";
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
            this.layoutControlItemAvailableOnMobileDevices.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItemAvailableOnMobileDevices.Name = "layoutControlItemAvailableOnMobileDevices";
            this.layoutControlItemAvailableOnMobileDevices.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAvailableOnMobileDevices.TextVisible = false;
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemReferenceFilterLike,
            this.layoutControlItemPlannedDateFilterDateRange,
            this.layoutControlItemPlannedDateFilterDateFrom,
            this.layoutControlItemPlannedDateFilterDateTo,
            this.layoutControlItemIssueDateFilterDateRange,
            this.layoutControlItemIssueDateFilterDateFrom,
            this.layoutControlItemIssueDateFilterDateTo,
            this.layoutControlItemClosureDateFilterDateRange,
            this.layoutControlItemClosureDateFilterDateFrom,
            this.layoutControlItemClosureDateFilterDateTo,
            this.layoutControlItemCreateDateFilterDateRange,
            this.layoutControlItemCreateDateFilterDateFrom,
            this.layoutControlItemCreateDateFilterDateTo,
            this.layoutControlItemAvailableOnMobileDevices});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 458);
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
            this.layoutControlItemFetchCurrency.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchCurrency.Name = "layoutControlItemFetchCurrency";
            this.layoutControlItemFetchCurrency.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCurrency.TextVisible = false;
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
            this.layoutControlItemFetchRecipient.Location = new System.Drawing.Point(0, 52);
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
            this.layoutControlItemFetchOwner.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchOwner.Name = "layoutControlItemFetchOwner";
            this.layoutControlItemFetchOwner.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOwner.TextVisible = false;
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
            this.layoutControlItemFetchOrder.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchOrder.Name = "layoutControlItemFetchOrder";
            this.layoutControlItemFetchOrder.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOrder.TextVisible = false;
            // 
            // checkEditFetchChildDefinition
            // 
            this.checkEditFetchChildDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchChildDefinition", true));
            this.checkEditFetchChildDefinition.Name = "checkEditFetchChildDefinition";
            this.checkEditFetchChildDefinition.Properties.Caption = "Fetch child definition";
            this.checkEditFetchChildDefinition.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchChildDefinition
            // 
            this.layoutControlItemFetchChildDefinition.Control = this.checkEditFetchChildDefinition;
            this.layoutControlItemFetchChildDefinition.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchChildDefinition.Name = "layoutControlItemFetchChildDefinition";
            this.layoutControlItemFetchChildDefinition.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchChildDefinition.TextVisible = false;
            // 
            // checkEditFetchShippingDocument
            // 
            this.checkEditFetchShippingDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchShippingDocument", true));
            this.checkEditFetchShippingDocument.Name = "checkEditFetchShippingDocument";
            this.checkEditFetchShippingDocument.Properties.Caption = "Fetch shipping document";
            this.checkEditFetchShippingDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchShippingDocument
            // 
            this.layoutControlItemFetchShippingDocument.Control = this.checkEditFetchShippingDocument;
            this.layoutControlItemFetchShippingDocument.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFetchShippingDocument.Name = "layoutControlItemFetchShippingDocument";
            this.layoutControlItemFetchShippingDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchShippingDocument.TextVisible = false;
            // 
            // checkEditFetchExternalWarehouseIn
            // 
            this.checkEditFetchExternalWarehouseIn.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchExternalWarehouseIn", true));
            this.checkEditFetchExternalWarehouseIn.Name = "checkEditFetchExternalWarehouseIn";
            this.checkEditFetchExternalWarehouseIn.Properties.Caption = "Fetch external warehouse in";
            this.checkEditFetchExternalWarehouseIn.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchExternalWarehouseIn
            // 
            this.layoutControlItemFetchExternalWarehouseIn.Control = this.checkEditFetchExternalWarehouseIn;
            this.layoutControlItemFetchExternalWarehouseIn.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemFetchExternalWarehouseIn.Name = "layoutControlItemFetchExternalWarehouseIn";
            this.layoutControlItemFetchExternalWarehouseIn.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchExternalWarehouseIn.TextVisible = false;
            // 
            // checkEditFetchExternalWarehouseOut
            // 
            this.checkEditFetchExternalWarehouseOut.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchExternalWarehouseOut", true));
            this.checkEditFetchExternalWarehouseOut.Name = "checkEditFetchExternalWarehouseOut";
            this.checkEditFetchExternalWarehouseOut.Properties.Caption = "Fetch external warehouse out";
            this.checkEditFetchExternalWarehouseOut.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchExternalWarehouseOut
            // 
            this.layoutControlItemFetchExternalWarehouseOut.Control = this.checkEditFetchExternalWarehouseOut;
            this.layoutControlItemFetchExternalWarehouseOut.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemFetchExternalWarehouseOut.Name = "layoutControlItemFetchExternalWarehouseOut";
            this.layoutControlItemFetchExternalWarehouseOut.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchExternalWarehouseOut.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchCurrency,
            this.layoutControlItemFetchRecipient,
            this.layoutControlItemFetchOwner,
            this.layoutControlItemFetchOrder,
            this.layoutControlItemFetchChildDefinition,
            this.layoutControlItemFetchShippingDocument,
            this.layoutControlItemFetchExternalWarehouseIn,
            this.layoutControlItemFetchExternalWarehouseOut});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 276);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // ProductionDocumentFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ProductionDocumentFilterEditView";
            this.Size = new System.Drawing.Size(780, 478);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenceFilterLike.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceFilterLike)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPlannedDateFilterDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlannedDateFilterDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDateFilterDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlannedDateFilterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPlannedDateFilterDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlannedDateFilterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIssueDateFilterDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDateFilterDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIssueDateFilterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditClosureDateFilterDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateFilterDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDateFilterDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateFilterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditClosureDateFilterDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemClosureDateFilterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCreateDateFilterDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateDateFilterDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreateDateFilterDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateDateFilterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCreateDateFilterDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateDateFilterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAvailableOnMobileDevices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAvailableOnMobileDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchChildDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchChildDefinition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchShippingDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchShippingDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchExternalWarehouseIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchExternalWarehouseIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchExternalWarehouseOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchExternalWarehouseOut)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEditReferenceFilterLike;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceFilterLike;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPlannedDateFilterDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlannedDateFilterDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditPlannedDateFilterDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlannedDateFilterDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditPlannedDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlannedDateFilterDateTo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditIssueDateFilterDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateFilterDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditIssueDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIssueDateFilterDateTo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditClosureDateFilterDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClosureDateFilterDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditClosureDateFilterDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClosureDateFilterDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditClosureDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemClosureDateFilterDateTo;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCreateDateFilterDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateDateFilterDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditCreateDateFilterDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateDateFilterDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditCreateDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateDateFilterDateTo;
        private DevExpress.XtraEditors.CheckEdit checkEditAvailableOnMobileDevices;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAvailableOnMobileDevices;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCurrency;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchRecipient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchRecipient;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOwner;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOrder;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchChildDefinition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchChildDefinition;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchShippingDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchShippingDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchExternalWarehouseIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchExternalWarehouseIn;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchExternalWarehouseOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchExternalWarehouseOut;
    }
}
