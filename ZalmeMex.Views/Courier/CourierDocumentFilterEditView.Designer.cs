namespace ZalmeMex.Views.Courier
{
    partial class CourierDocumentFilterEditView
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
            this.checkEditCheckBoxSelectionMode = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCheckBoxSelectionMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditDateFilterDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemDateFilterDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditDateFilterDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemDateFilterDateFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditDateFilterDateTo = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemDateFilterDateTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNumberFilter = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNumberFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNumberFilterRegex = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNumberFilterRegex = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditAllowExpandChildRows = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemAllowExpandChildRows = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditSelectedRowBackgroudColor = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemSelectedRowBackgroudColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchShippingAddress = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchShippingAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchRecipient = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchRecipient = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchRegion = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCreator = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCreator = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchCodCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchCodCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchClaim = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchClaim = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchInfo = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckBoxSelectionMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckBoxSelectionMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDateFilterDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFilterDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFilterDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumberFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumberFilterRegex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberFilterRegex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowExpandChildRows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowExpandChildRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSelectedRowBackgroudColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedRowBackgroudColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCodCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCodCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchClaim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchClaim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.CourierDocumentFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.checkEditCheckBoxSelectionMode);
            this.layoutControl.Controls.Add(this.lookUpEditDateFilterDateRange);
            this.layoutControl.Controls.Add(this.dateEditDateFilterDateFrom);
            this.layoutControl.Controls.Add(this.dateEditDateFilterDateTo);
            this.layoutControl.Controls.Add(this.textEditNumberFilter);
            this.layoutControl.Controls.Add(this.textEditNumberFilterRegex);
            this.layoutControl.Controls.Add(this.checkEditAllowExpandChildRows);
            this.layoutControl.Controls.Add(this.textEditSelectedRowBackgroudColor);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchShippingAddress);
            this.layoutControl.Controls.Add(this.checkEditFetchRecipient);
            this.layoutControl.Controls.Add(this.checkEditFetchRegion);
            this.layoutControl.Controls.Add(this.checkEditFetchCreator);
            this.layoutControl.Controls.Add(this.checkEditFetchCodCurrency);
            this.layoutControl.Controls.Add(this.checkEditFetchClaim);
            this.layoutControl.Controls.Add(this.checkEditFetchInfo);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 322);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupGeneral,
            this.layoutControlGroupFetch});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 322);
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
            // checkEditCheckBoxSelectionMode
            // 
            this.checkEditCheckBoxSelectionMode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CheckBoxSelectionMode", true));
            this.checkEditCheckBoxSelectionMode.Name = "checkEditCheckBoxSelectionMode";
            this.checkEditCheckBoxSelectionMode.Properties.Caption = "Check box selection mode";
            this.checkEditCheckBoxSelectionMode.StyleController = this.layoutControl;
            // 
            // layoutControlItemCheckBoxSelectionMode
            // 
            this.layoutControlItemCheckBoxSelectionMode.Control = this.checkEditCheckBoxSelectionMode;
            this.layoutControlItemCheckBoxSelectionMode.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemCheckBoxSelectionMode.Name = "layoutControlItemCheckBoxSelectionMode";
            this.layoutControlItemCheckBoxSelectionMode.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCheckBoxSelectionMode.TextVisible = false;
            // 
            // lookUpEditDateFilterDateRange
            // 
            this.lookUpEditDateFilterDateRange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateFilter.DateRange", true));
            this.lookUpEditDateFilterDateRange.Name = "lookUpEditDateFilterDateRange";
            this.lookUpEditDateFilterDateRange.StyleController = this.layoutControl;
            // 
            // layoutControlItemDateFilterDateRange
            // 
            this.layoutControlItemDateFilterDateRange.Control = this.lookUpEditDateFilterDateRange;
            this.layoutControlItemDateFilterDateRange.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemDateFilterDateRange.Name = "layoutControlItemDateFilterDateRange";
            this.layoutControlItemDateFilterDateRange.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDateFilterDateRange.Text = "Date filter date range";
            // 
            // dateEditDateFilterDateFrom
            // 
            this.dateEditDateFilterDateFrom.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateFilter.DateFrom", true));
            this.dateEditDateFilterDateFrom.Name = "dateEditDateFilterDateFrom";
            this.dateEditDateFilterDateFrom.StyleController = this.layoutControl;
            // 
            // layoutControlItemDateFilterDateFrom
            // 
            this.layoutControlItemDateFilterDateFrom.Control = this.dateEditDateFilterDateFrom;
            this.layoutControlItemDateFilterDateFrom.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemDateFilterDateFrom.Name = "layoutControlItemDateFilterDateFrom";
            this.layoutControlItemDateFilterDateFrom.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDateFilterDateFrom.Text = "Date filter date from";
            // 
            // dateEditDateFilterDateTo
            // 
            this.dateEditDateFilterDateTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DateFilter.DateTo", true));
            this.dateEditDateFilterDateTo.Name = "dateEditDateFilterDateTo";
            this.dateEditDateFilterDateTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemDateFilterDateTo
            // 
            this.layoutControlItemDateFilterDateTo.Control = this.dateEditDateFilterDateTo;
            this.layoutControlItemDateFilterDateTo.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemDateFilterDateTo.Name = "layoutControlItemDateFilterDateTo";
            this.layoutControlItemDateFilterDateTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDateFilterDateTo.Text = "Date filter date to";
            // 
            // textEditNumberFilter
            // 
            this.textEditNumberFilter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "NumberFilter", true));
            this.textEditNumberFilter.Name = "textEditNumberFilter";
            this.textEditNumberFilter.StyleController = this.layoutControl;
            // 
            // layoutControlItemNumberFilter
            // 
            this.layoutControlItemNumberFilter.Control = this.textEditNumberFilter;
            this.layoutControlItemNumberFilter.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemNumberFilter.Name = "layoutControlItemNumberFilter";
            this.layoutControlItemNumberFilter.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemNumberFilter.Text = "Number filter";
            // 
            // textEditNumberFilterRegex
            // 
            this.textEditNumberFilterRegex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "NumberFilterRegex", true));
            this.textEditNumberFilterRegex.Name = "textEditNumberFilterRegex";
            this.textEditNumberFilterRegex.StyleController = this.layoutControl;
            // 
            // layoutControlItemNumberFilterRegex
            // 
            this.layoutControlItemNumberFilterRegex.Control = this.textEditNumberFilterRegex;
            this.layoutControlItemNumberFilterRegex.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemNumberFilterRegex.Name = "layoutControlItemNumberFilterRegex";
            this.layoutControlItemNumberFilterRegex.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemNumberFilterRegex.Text = "Number filter regex";
            // 
            // checkEditAllowExpandChildRows
            // 
            this.checkEditAllowExpandChildRows.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "AllowExpandChildRows", true));
            this.checkEditAllowExpandChildRows.Name = "checkEditAllowExpandChildRows";
            this.checkEditAllowExpandChildRows.Properties.Caption = "Allow expand child rows";
            this.checkEditAllowExpandChildRows.StyleController = this.layoutControl;
            // 
            // layoutControlItemAllowExpandChildRows
            // 
            this.layoutControlItemAllowExpandChildRows.Control = this.checkEditAllowExpandChildRows;
            this.layoutControlItemAllowExpandChildRows.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemAllowExpandChildRows.Name = "layoutControlItemAllowExpandChildRows";
            this.layoutControlItemAllowExpandChildRows.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAllowExpandChildRows.TextVisible = false;
            // 
            // textEditSelectedRowBackgroudColor
            // 
            this.textEditSelectedRowBackgroudColor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "SelectedRowBackgroudColor", true));
            this.textEditSelectedRowBackgroudColor.Name = "textEditSelectedRowBackgroudColor";
            this.textEditSelectedRowBackgroudColor.StyleController = this.layoutControl;
            // 
            // layoutControlItemSelectedRowBackgroudColor
            // 
            this.layoutControlItemSelectedRowBackgroudColor.Control = this.textEditSelectedRowBackgroudColor;
            this.layoutControlItemSelectedRowBackgroudColor.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemSelectedRowBackgroudColor.Name = "layoutControlItemSelectedRowBackgroudColor";
            this.layoutControlItemSelectedRowBackgroudColor.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSelectedRowBackgroudColor.Text = "Selected row backgroud color";
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemCheckBoxSelectionMode,
            this.layoutControlItemDateFilterDateRange,
            this.layoutControlItemDateFilterDateFrom,
            this.layoutControlItemDateFilterDateTo,
            this.layoutControlItemNumberFilter,
            this.layoutControlItemNumberFilterRegex,
            this.layoutControlItemAllowExpandChildRows,
            this.layoutControlItemSelectedRowBackgroudColor});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 302);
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
            this.layoutControlItemFetchShippingAddress.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchShippingAddress.Name = "layoutControlItemFetchShippingAddress";
            this.layoutControlItemFetchShippingAddress.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchShippingAddress.TextVisible = false;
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
            this.layoutControlItemFetchRegion.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchRegion.Name = "layoutControlItemFetchRegion";
            this.layoutControlItemFetchRegion.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchRegion.TextVisible = false;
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
            this.layoutControlItemFetchCreator.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchCreator.Name = "layoutControlItemFetchCreator";
            this.layoutControlItemFetchCreator.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCreator.TextVisible = false;
            // 
            // checkEditFetchCodCurrency
            // 
            this.checkEditFetchCodCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchCodCurrency", true));
            this.checkEditFetchCodCurrency.Name = "checkEditFetchCodCurrency";
            this.checkEditFetchCodCurrency.Properties.Caption = "Fetch cod currency";
            this.checkEditFetchCodCurrency.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchCodCurrency
            // 
            this.layoutControlItemFetchCodCurrency.Control = this.checkEditFetchCodCurrency;
            this.layoutControlItemFetchCodCurrency.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchCodCurrency.Name = "layoutControlItemFetchCodCurrency";
            this.layoutControlItemFetchCodCurrency.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchCodCurrency.TextVisible = false;
            // 
            // checkEditFetchClaim
            // 
            this.checkEditFetchClaim.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchClaim", true));
            this.checkEditFetchClaim.Name = "checkEditFetchClaim";
            this.checkEditFetchClaim.Properties.Caption = "Fetch claim";
            this.checkEditFetchClaim.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchClaim
            // 
            this.layoutControlItemFetchClaim.Control = this.checkEditFetchClaim;
            this.layoutControlItemFetchClaim.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFetchClaim.Name = "layoutControlItemFetchClaim";
            this.layoutControlItemFetchClaim.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchClaim.TextVisible = false;
            // 
            // checkEditFetchInfo
            // 
            this.checkEditFetchInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchInfo", true));
            this.checkEditFetchInfo.Name = "checkEditFetchInfo";
            this.checkEditFetchInfo.Properties.Caption = "Fetch info";
            this.checkEditFetchInfo.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchInfo
            // 
            this.layoutControlItemFetchInfo.Control = this.checkEditFetchInfo;
            this.layoutControlItemFetchInfo.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemFetchInfo.Name = "layoutControlItemFetchInfo";
            this.layoutControlItemFetchInfo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchInfo.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchShippingAddress,
            this.layoutControlItemFetchRecipient,
            this.layoutControlItemFetchRegion,
            this.layoutControlItemFetchCreator,
            this.layoutControlItemFetchCodCurrency,
            this.layoutControlItemFetchClaim,
            this.layoutControlItemFetchInfo});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 250);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // CourierDocumentFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "CourierDocumentFilterEditView";
            this.Size = new System.Drawing.Size(780, 322);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCheckBoxSelectionMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCheckBoxSelectionMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDateFilterDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFilterDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateFilterDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateFilterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumberFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumberFilterRegex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNumberFilterRegex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllowExpandChildRows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAllowExpandChildRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSelectedRowBackgroudColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSelectedRowBackgroudColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchShippingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchShippingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCreator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCreator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchCodCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchCodCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchClaim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchClaim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchInfo)).EndInit();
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
        private DevExpress.XtraEditors.CheckEdit checkEditCheckBoxSelectionMode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCheckBoxSelectionMode;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDateFilterDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateFilterDateRange;
        private DevExpress.XtraEditors.DateEdit dateEditDateFilterDateFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateFilterDateFrom;
        private DevExpress.XtraEditors.DateEdit dateEditDateFilterDateTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateFilterDateTo;
        private DevExpress.XtraEditors.TextEdit textEditNumberFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumberFilter;
        private DevExpress.XtraEditors.TextEdit textEditNumberFilterRegex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNumberFilterRegex;
        private DevExpress.XtraEditors.CheckEdit checkEditAllowExpandChildRows;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAllowExpandChildRows;
        private DevExpress.XtraEditors.TextEdit textEditSelectedRowBackgroudColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSelectedRowBackgroudColor;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchShippingAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchShippingAddress;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchRecipient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchRecipient;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchRegion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchRegion;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCreator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCreator;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchCodCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchCodCurrency;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchClaim;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchClaim;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchInfo;
    }
}
