namespace ZalmeMex.Views.Shared
{
    partial class MaterialFilterEditView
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
            this.checkEditIncludeRemoved = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeRemoved = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeInactive = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeInactive = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditReferenceFilter = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemReferenceFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditExternalReferenceFilter = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemExternalReferenceFilter = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialLike = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialLike = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditLoadDataAsync = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemLoadDataAsync = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCloseAfterAdding = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCloseAfterAdding = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupFetch = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditFetchAttributes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchAttributes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchReservations = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchReservations = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchInOrders = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchInOrders = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchShippingPending = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchShippingPending = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchOwner = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchOwner = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchDocumentNumber = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchQuantity = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchQuantityAllWarehouses = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchQuantityAllWarehouses = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchPlace = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchGroup = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchSupplier = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchMeasurementUnit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchMeasurementUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchExternalWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchExternalWarehouse = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchTaxRate = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchTaxRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchMaterialTradeInfo = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchMaterialTradeInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditFetchFeature = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemFetchFeature = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAutomatically.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAutomatically)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRefreshOnViewChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRefreshOnViewChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeRemoved.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeRemoved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenceFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalReferenceFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternalReferenceFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialLike.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialLike)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoadDataAsync.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoadDataAsync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseAfterAdding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseAfterAdding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchReservations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchReservations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchInOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchInOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchShippingPending.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchShippingPending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchQuantityAllWarehouses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchQuantityAllWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMeasurementUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMeasurementUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchExternalWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchExternalWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMaterialTradeInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMaterialTradeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchFeature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchFeature)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialFilterDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditFetchAutomatically);
            this.layoutControl.Controls.Add(this.checkEditRefreshOnViewChange);
            this.layoutControl.Controls.Add(this.checkEditIncludeRemoved);
            this.layoutControl.Controls.Add(this.checkEditIncludeInactive);
            this.layoutControl.Controls.Add(this.textEditReferenceFilter);
            this.layoutControl.Controls.Add(this.textEditExternalReferenceFilter);
            this.layoutControl.Controls.Add(this.textEditMaterialLike);
            this.layoutControl.Controls.Add(this.checkEditLoadDataAsync);
            this.layoutControl.Controls.Add(this.checkEditCloseAfterAdding);
            this.layoutControl.Controls.Add(this.checkEditFetchAttributes);
            this.layoutControl.Controls.Add(this.checkEditFetchReservations);
            this.layoutControl.Controls.Add(this.checkEditFetchInOrders);
            this.layoutControl.Controls.Add(this.checkEditFetchShippingPending);
            this.layoutControl.Controls.Add(this.checkEditFetchOwner);
            this.layoutControl.Controls.Add(this.checkEditFetchDocumentNumber);
            this.layoutControl.Controls.Add(this.checkEditFetchQuantity);
            this.layoutControl.Controls.Add(this.checkEditFetchQuantityAllWarehouses);
            this.layoutControl.Controls.Add(this.checkEditFetchPlace);
            this.layoutControl.Controls.Add(this.checkEditFetchGroup);
            this.layoutControl.Controls.Add(this.checkEditFetchSupplier);
            this.layoutControl.Controls.Add(this.checkEditFetchMeasurementUnit);
            this.layoutControl.Controls.Add(this.checkEditFetchExternalWarehouse);
            this.layoutControl.Controls.Add(this.checkEditFetchTaxRate);
            this.layoutControl.Controls.Add(this.checkEditFetchMaterialTradeInfo);
            this.layoutControl.Controls.Add(this.checkEditFetchFeature);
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
            // checkEditIncludeRemoved
            // 
            this.checkEditIncludeRemoved.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IncludeRemoved", true));
            this.checkEditIncludeRemoved.Name = "checkEditIncludeRemoved";
            this.checkEditIncludeRemoved.Properties.Caption = "Include removed";
            this.checkEditIncludeRemoved.StyleController = this.layoutControl;
            // 
            // layoutControlItemIncludeRemoved
            // 
            this.layoutControlItemIncludeRemoved.Control = this.checkEditIncludeRemoved;
            this.layoutControlItemIncludeRemoved.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemIncludeRemoved.Name = "layoutControlItemIncludeRemoved";
            this.layoutControlItemIncludeRemoved.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIncludeRemoved.TextVisible = false;
            // 
            // checkEditIncludeInactive
            // 
            this.checkEditIncludeInactive.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "IncludeInactive", true));
            this.checkEditIncludeInactive.Name = "checkEditIncludeInactive";
            this.checkEditIncludeInactive.Properties.Caption = "Include inactive";
            this.checkEditIncludeInactive.StyleController = this.layoutControl;
            // 
            // layoutControlItemIncludeInactive
            // 
            this.layoutControlItemIncludeInactive.Control = this.checkEditIncludeInactive;
            this.layoutControlItemIncludeInactive.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemIncludeInactive.Name = "layoutControlItemIncludeInactive";
            this.layoutControlItemIncludeInactive.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIncludeInactive.TextVisible = false;
            // 
            // textEditReferenceFilter
            // 
            this.textEditReferenceFilter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ReferenceFilter", true));
            this.textEditReferenceFilter.Name = "textEditReferenceFilter";
            this.textEditReferenceFilter.StyleController = this.layoutControl;
            // 
            // layoutControlItemReferenceFilter
            // 
            this.layoutControlItemReferenceFilter.Control = this.textEditReferenceFilter;
            this.layoutControlItemReferenceFilter.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemReferenceFilter.Name = "layoutControlItemReferenceFilter";
            this.layoutControlItemReferenceFilter.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemReferenceFilter.Text = "Reference filter";
            // 
            // textEditExternalReferenceFilter
            // 
            this.textEditExternalReferenceFilter.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ExternalReferenceFilter", true));
            this.textEditExternalReferenceFilter.Name = "textEditExternalReferenceFilter";
            this.textEditExternalReferenceFilter.StyleController = this.layoutControl;
            // 
            // layoutControlItemExternalReferenceFilter
            // 
            this.layoutControlItemExternalReferenceFilter.Control = this.textEditExternalReferenceFilter;
            this.layoutControlItemExternalReferenceFilter.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemExternalReferenceFilter.Name = "layoutControlItemExternalReferenceFilter";
            this.layoutControlItemExternalReferenceFilter.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemExternalReferenceFilter.Text = "External reference filter";
            // 
            // textEditMaterialLike
            // 
            this.textEditMaterialLike.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "MaterialLike", true));
            this.textEditMaterialLike.Name = "textEditMaterialLike";
            this.textEditMaterialLike.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialLike
            // 
            this.layoutControlItemMaterialLike.Control = this.textEditMaterialLike;
            this.layoutControlItemMaterialLike.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemMaterialLike.Name = "layoutControlItemMaterialLike";
            this.layoutControlItemMaterialLike.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialLike.Text = "Material like";
            // 
            // checkEditLoadDataAsync
            // 
            this.checkEditLoadDataAsync.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LoadDataAsync", true));
            this.checkEditLoadDataAsync.Name = "checkEditLoadDataAsync";
            this.checkEditLoadDataAsync.Properties.Caption = "Load data async";
            this.checkEditLoadDataAsync.StyleController = this.layoutControl;
            // 
            // layoutControlItemLoadDataAsync
            // 
            this.layoutControlItemLoadDataAsync.Control = this.checkEditLoadDataAsync;
            this.layoutControlItemLoadDataAsync.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemLoadDataAsync.Name = "layoutControlItemLoadDataAsync";
            this.layoutControlItemLoadDataAsync.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLoadDataAsync.TextVisible = false;
            // 
            // checkEditCloseAfterAdding
            // 
            this.checkEditCloseAfterAdding.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CloseAfterAdding", true));
            this.checkEditCloseAfterAdding.Name = "checkEditCloseAfterAdding";
            this.checkEditCloseAfterAdding.Properties.Caption = "Close after adding";
            this.checkEditCloseAfterAdding.StyleController = this.layoutControl;
            // 
            // layoutControlItemCloseAfterAdding
            // 
            this.layoutControlItemCloseAfterAdding.Control = this.checkEditCloseAfterAdding;
            this.layoutControlItemCloseAfterAdding.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemCloseAfterAdding.Name = "layoutControlItemCloseAfterAdding";
            this.layoutControlItemCloseAfterAdding.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCloseAfterAdding.TextVisible = false;
            // 
            // layoutControlGroupGeneral
            // 
            this.layoutControlGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAutomatically,
            this.layoutControlItemRefreshOnViewChange,
            this.layoutControlItemIncludeRemoved,
            this.layoutControlItemIncludeInactive,
            this.layoutControlItemReferenceFilter,
            this.layoutControlItemExternalReferenceFilter,
            this.layoutControlItemMaterialLike,
            this.layoutControlItemLoadDataAsync,
            this.layoutControlItemCloseAfterAdding});
            this.layoutControlGroupGeneral.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupGeneral.Name = "layoutControlGroupGeneral";
            this.layoutControlGroupGeneral.Size = new System.Drawing.Size(380, 276);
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
            // checkEditFetchReservations
            // 
            this.checkEditFetchReservations.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchReservations", true));
            this.checkEditFetchReservations.Name = "checkEditFetchReservations";
            this.checkEditFetchReservations.Properties.Caption = "Fetch reservations";
            this.checkEditFetchReservations.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchReservations
            // 
            this.layoutControlItemFetchReservations.Control = this.checkEditFetchReservations;
            this.layoutControlItemFetchReservations.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFetchReservations.Name = "layoutControlItemFetchReservations";
            this.layoutControlItemFetchReservations.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchReservations.TextVisible = false;
            // 
            // checkEditFetchInOrders
            // 
            this.checkEditFetchInOrders.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchInOrders", true));
            this.checkEditFetchInOrders.Name = "checkEditFetchInOrders";
            this.checkEditFetchInOrders.Properties.Caption = "Fetch in orders";
            this.checkEditFetchInOrders.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchInOrders
            // 
            this.layoutControlItemFetchInOrders.Control = this.checkEditFetchInOrders;
            this.layoutControlItemFetchInOrders.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemFetchInOrders.Name = "layoutControlItemFetchInOrders";
            this.layoutControlItemFetchInOrders.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchInOrders.TextVisible = false;
            // 
            // checkEditFetchShippingPending
            // 
            this.checkEditFetchShippingPending.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchShippingPending", true));
            this.checkEditFetchShippingPending.Name = "checkEditFetchShippingPending";
            this.checkEditFetchShippingPending.Properties.Caption = "Fetch shipping pending";
            this.checkEditFetchShippingPending.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchShippingPending
            // 
            this.layoutControlItemFetchShippingPending.Control = this.checkEditFetchShippingPending;
            this.layoutControlItemFetchShippingPending.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFetchShippingPending.Name = "layoutControlItemFetchShippingPending";
            this.layoutControlItemFetchShippingPending.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchShippingPending.TextVisible = false;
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
            this.layoutControlItemFetchOwner.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFetchOwner.Name = "layoutControlItemFetchOwner";
            this.layoutControlItemFetchOwner.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchOwner.TextVisible = false;
            // 
            // checkEditFetchDocumentNumber
            // 
            this.checkEditFetchDocumentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchDocumentNumber", true));
            this.checkEditFetchDocumentNumber.Name = "checkEditFetchDocumentNumber";
            this.checkEditFetchDocumentNumber.Properties.Caption = "Fetch document number";
            this.checkEditFetchDocumentNumber.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchDocumentNumber
            // 
            this.layoutControlItemFetchDocumentNumber.Control = this.checkEditFetchDocumentNumber;
            this.layoutControlItemFetchDocumentNumber.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemFetchDocumentNumber.Name = "layoutControlItemFetchDocumentNumber";
            this.layoutControlItemFetchDocumentNumber.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchDocumentNumber.TextVisible = false;
            // 
            // checkEditFetchQuantity
            // 
            this.checkEditFetchQuantity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchQuantity", true));
            this.checkEditFetchQuantity.Name = "checkEditFetchQuantity";
            this.checkEditFetchQuantity.Properties.Caption = "Fetch quantity";
            this.checkEditFetchQuantity.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchQuantity
            // 
            this.layoutControlItemFetchQuantity.Control = this.checkEditFetchQuantity;
            this.layoutControlItemFetchQuantity.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemFetchQuantity.Name = "layoutControlItemFetchQuantity";
            this.layoutControlItemFetchQuantity.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchQuantity.TextVisible = false;
            // 
            // checkEditFetchQuantityAllWarehouses
            // 
            this.checkEditFetchQuantityAllWarehouses.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchQuantityAllWarehouses", true));
            this.checkEditFetchQuantityAllWarehouses.Name = "checkEditFetchQuantityAllWarehouses";
            this.checkEditFetchQuantityAllWarehouses.Properties.Caption = "Fetch quantity all warehouses";
            this.checkEditFetchQuantityAllWarehouses.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchQuantityAllWarehouses
            // 
            this.layoutControlItemFetchQuantityAllWarehouses.Control = this.checkEditFetchQuantityAllWarehouses;
            this.layoutControlItemFetchQuantityAllWarehouses.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemFetchQuantityAllWarehouses.Name = "layoutControlItemFetchQuantityAllWarehouses";
            this.layoutControlItemFetchQuantityAllWarehouses.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchQuantityAllWarehouses.TextVisible = false;
            // 
            // checkEditFetchPlace
            // 
            this.checkEditFetchPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchPlace", true));
            this.checkEditFetchPlace.Name = "checkEditFetchPlace";
            this.checkEditFetchPlace.Properties.Caption = "Fetch place";
            this.checkEditFetchPlace.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchPlace
            // 
            this.layoutControlItemFetchPlace.Control = this.checkEditFetchPlace;
            this.layoutControlItemFetchPlace.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemFetchPlace.Name = "layoutControlItemFetchPlace";
            this.layoutControlItemFetchPlace.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchPlace.TextVisible = false;
            // 
            // checkEditFetchGroup
            // 
            this.checkEditFetchGroup.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchGroup", true));
            this.checkEditFetchGroup.Name = "checkEditFetchGroup";
            this.checkEditFetchGroup.Properties.Caption = "Fetch group";
            this.checkEditFetchGroup.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchGroup
            // 
            this.layoutControlItemFetchGroup.Control = this.checkEditFetchGroup;
            this.layoutControlItemFetchGroup.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemFetchGroup.Name = "layoutControlItemFetchGroup";
            this.layoutControlItemFetchGroup.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchGroup.TextVisible = false;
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
            this.layoutControlItemFetchSupplier.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemFetchSupplier.Name = "layoutControlItemFetchSupplier";
            this.layoutControlItemFetchSupplier.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchSupplier.TextVisible = false;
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
            this.layoutControlItemFetchMeasurementUnit.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemFetchMeasurementUnit.Name = "layoutControlItemFetchMeasurementUnit";
            this.layoutControlItemFetchMeasurementUnit.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchMeasurementUnit.TextVisible = false;
            // 
            // checkEditFetchExternalWarehouse
            // 
            this.checkEditFetchExternalWarehouse.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchExternalWarehouse", true));
            this.checkEditFetchExternalWarehouse.Name = "checkEditFetchExternalWarehouse";
            this.checkEditFetchExternalWarehouse.Properties.Caption = "Fetch external warehouse";
            this.checkEditFetchExternalWarehouse.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchExternalWarehouse
            // 
            this.layoutControlItemFetchExternalWarehouse.Control = this.checkEditFetchExternalWarehouse;
            this.layoutControlItemFetchExternalWarehouse.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemFetchExternalWarehouse.Name = "layoutControlItemFetchExternalWarehouse";
            this.layoutControlItemFetchExternalWarehouse.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchExternalWarehouse.TextVisible = false;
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
            this.layoutControlItemFetchTaxRate.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemFetchTaxRate.Name = "layoutControlItemFetchTaxRate";
            this.layoutControlItemFetchTaxRate.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchTaxRate.TextVisible = false;
            // 
            // checkEditFetchMaterialTradeInfo
            // 
            this.checkEditFetchMaterialTradeInfo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchMaterialTradeInfo", true));
            this.checkEditFetchMaterialTradeInfo.Name = "checkEditFetchMaterialTradeInfo";
            this.checkEditFetchMaterialTradeInfo.Properties.Caption = "Fetch material trade info";
            this.checkEditFetchMaterialTradeInfo.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchMaterialTradeInfo
            // 
            this.layoutControlItemFetchMaterialTradeInfo.Control = this.checkEditFetchMaterialTradeInfo;
            this.layoutControlItemFetchMaterialTradeInfo.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItemFetchMaterialTradeInfo.Name = "layoutControlItemFetchMaterialTradeInfo";
            this.layoutControlItemFetchMaterialTradeInfo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchMaterialTradeInfo.TextVisible = false;
            // 
            // checkEditFetchFeature
            // 
            this.checkEditFetchFeature.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FetchFeature", true));
            this.checkEditFetchFeature.Name = "checkEditFetchFeature";
            this.checkEditFetchFeature.Properties.Caption = "Fetch feature";
            this.checkEditFetchFeature.StyleController = this.layoutControl;
            // 
            // layoutControlItemFetchFeature
            // 
            this.layoutControlItemFetchFeature.Control = this.checkEditFetchFeature;
            this.layoutControlItemFetchFeature.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItemFetchFeature.Name = "layoutControlItemFetchFeature";
            this.layoutControlItemFetchFeature.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFetchFeature.TextVisible = false;
            // 
            // layoutControlGroupFetch
            // 
            this.layoutControlGroupFetch.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemFetchAttributes,
            this.layoutControlItemFetchReservations,
            this.layoutControlItemFetchInOrders,
            this.layoutControlItemFetchShippingPending,
            this.layoutControlItemFetchOwner,
            this.layoutControlItemFetchDocumentNumber,
            this.layoutControlItemFetchQuantity,
            this.layoutControlItemFetchQuantityAllWarehouses,
            this.layoutControlItemFetchPlace,
            this.layoutControlItemFetchGroup,
            this.layoutControlItemFetchSupplier,
            this.layoutControlItemFetchMeasurementUnit,
            this.layoutControlItemFetchExternalWarehouse,
            this.layoutControlItemFetchTaxRate,
            this.layoutControlItemFetchMaterialTradeInfo,
            this.layoutControlItemFetchFeature});
            this.layoutControlGroupFetch.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupFetch.Name = "layoutControlGroupFetch";
            this.layoutControlGroupFetch.Size = new System.Drawing.Size(380, 458);
            this.layoutControlGroupFetch.Text = "Fetch";
            // 
            // MaterialFilterEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "MaterialFilterEditView";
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
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeRemoved.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeRemoved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReferenceFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExternalReferenceFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternalReferenceFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialLike.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialLike)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoadDataAsync.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLoadDataAsync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCloseAfterAdding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCloseAfterAdding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupFetch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchAttributes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchAttributes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchReservations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchReservations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchInOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchInOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchShippingPending.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchShippingPending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchOwner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchQuantityAllWarehouses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchQuantityAllWarehouses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMeasurementUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMeasurementUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchExternalWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchExternalWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchMaterialTradeInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchMaterialTradeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFetchFeature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFetchFeature)).EndInit();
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
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeRemoved;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeRemoved;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeInactive;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeInactive;
        private DevExpress.XtraEditors.TextEdit textEditReferenceFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReferenceFilter;
        private DevExpress.XtraEditors.TextEdit textEditExternalReferenceFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExternalReferenceFilter;
        private DevExpress.XtraEditors.TextEdit textEditMaterialLike;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialLike;
        private DevExpress.XtraEditors.CheckEdit checkEditLoadDataAsync;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLoadDataAsync;
        private DevExpress.XtraEditors.CheckEdit checkEditCloseAfterAdding;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCloseAfterAdding;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupFetch;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchAttributes;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchReservations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchReservations;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchInOrders;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchInOrders;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchShippingPending;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchShippingPending;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchOwner;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchOwner;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchDocumentNumber;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchQuantity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchQuantity;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchQuantityAllWarehouses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchQuantityAllWarehouses;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchPlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchPlace;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchGroup;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchSupplier;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchSupplier;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchMeasurementUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchMeasurementUnit;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchExternalWarehouse;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchExternalWarehouse;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchTaxRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchTaxRate;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchMaterialTradeInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchMaterialTradeInfo;
        private DevExpress.XtraEditors.CheckEdit checkEditFetchFeature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFetchFeature;
    }
}
