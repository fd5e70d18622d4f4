namespace ZalmeMex.Views.Settings
{
    partial class PrestashopConfigListEditView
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
            this.bindingSourceConfigs = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceConfig = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlConfigs = new DevExpress.XtraGrid.GridControl();
            this.gridViewConfigs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemConfigs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRemove = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupConnection = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditToken = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemToken = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditRegionId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemRegionId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditApiUri = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApiUri = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderDownloadDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderDownloadDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderDownloadRecipientPrefix = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderDownloadRecipientPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderCodNamePayment = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderCodNamePayment = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusInProgressId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusInProgressId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusCanceledId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusCanceledId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusFinishedId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusFinishedId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusWaitingId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusWaitingId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusUpdateHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusUpdateHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditDocumentNumberTypeId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemDocumentNumberTypeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDoNotCreateCourierDocumentForDeliveryName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSendPriceUpdateHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSendPriceUpdateHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSendStockUpdateHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSendStockUpdateHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditPriceGroupPriceDetailId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemPriceGroupPriceDetailId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditPriceGroupPriceDetailDiscountId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemPriceGroupPriceDetailDiscountId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditCurrency = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.dateEditLastTimeSendB2BPrice = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItemLastTimeSendB2BPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditOrderDownloadStatusPaid = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadStatusPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderCreateEmptyWhenError = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderCreateEmptyWhenError = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadCreateReservation = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadCreateReservation = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCreateCurierDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCreateCurierDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditUseRecipientNameAsReference = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemUseRecipientNameAsReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendStock = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendStock = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendStockSubtractReservations = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendStockSubtractReservations = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendStockAddPotential = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendStockAddPotential = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditUseB2B = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemUseB2B = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditUseMaterialExternalReference = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemUseMaterialExternalReference = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfigs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConfigs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfigs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfigs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRegionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegionId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderCodNamePayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCodNamePayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusInProgressId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusInProgressId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusCanceledId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusCanceledId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusFinishedId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusFinishedId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusWaitingId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusWaitingId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusUpdateHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusUpdateHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDoNotCreateCourierDocumentForDeliveryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendPriceUpdateHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendPriceUpdateHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendStockUpdateHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockUpdateHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriceGroupPriceDetailId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceGroupPriceDetailId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriceGroupPriceDetailDiscountId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceGroupPriceDetailDiscountId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLastTimeSendB2BPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLastTimeSendB2BPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadStatusPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadStatusPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateCurierDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateCurierDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRecipientNameAsReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseRecipientNameAsReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockSubtractReservations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockSubtractReservations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockAddPotential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockAddPotential)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseB2B.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseB2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseMaterialExternalReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseMaterialExternalReference)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlConfigs);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.simpleButtonRemove);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditToken);
            this.layoutControl.Controls.Add(this.spinEditRegionId);
            this.layoutControl.Controls.Add(this.textEditApiUri);
            this.layoutControl.Controls.Add(this.spinEditOrderDownloadDays);
            this.layoutControl.Controls.Add(this.textEditOrderDownloadRecipientPrefix);
            this.layoutControl.Controls.Add(this.textEditOrderCodNamePayment);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusInProgressId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusCanceledId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusFinishedId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusWaitingId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusUpdateHours);
            this.layoutControl.Controls.Add(this.spinEditDocumentNumberTypeId);
            this.layoutControl.Controls.Add(this.textEditDoNotCreateCourierDocumentForDeliveryName);
            this.layoutControl.Controls.Add(this.spinEditSendPriceUpdateHours);
            this.layoutControl.Controls.Add(this.spinEditSendStockUpdateHours);
            this.layoutControl.Controls.Add(this.spinEditPriceGroupPriceDetailId);
            this.layoutControl.Controls.Add(this.spinEditPriceGroupPriceDetailDiscountId);
            this.layoutControl.Controls.Add(this.spinEditCurrency);
            this.layoutControl.Controls.Add(this.dateEditLastTimeSendB2BPrice);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadStatusPaid);
            this.layoutControl.Controls.Add(this.checkEditOrderCreateEmptyWhenError);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadCreateReservation);
            this.layoutControl.Controls.Add(this.checkEditCreateCurierDocument);
            this.layoutControl.Controls.Add(this.checkEditUseRecipientNameAsReference);
            this.layoutControl.Controls.Add(this.checkEditSendStock);
            this.layoutControl.Controls.Add(this.checkEditSendStockSubtractReservations);
            this.layoutControl.Controls.Add(this.checkEditSendStockAddPotential);
            this.layoutControl.Controls.Add(this.checkEditUseB2B);
            this.layoutControl.Controls.Add(this.checkEditUseMaterialExternalReference);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(1000, 582);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemConfigs,
            this.layoutControlItemAdd,
            this.layoutControlItemRemove,
            this.layoutControlGroupConnection,
            this.layoutControlGroupOptions});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1000, 582);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // bindingSourceConfigs
            // 
            this.bindingSourceConfigs.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto);
            // 
            // bindingSourceConfig
            // 
            this.bindingSourceConfig.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.PrestaShopConfigDto);
            // 
            // gridControlConfigs
            // 
            this.gridControlConfigs.DataSource = this.bindingSourceConfigs;
            this.gridControlConfigs.MainView = this.gridViewConfigs;
            this.gridControlConfigs.Name = "gridControlConfigs";
            this.gridControlConfigs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConfigs});
            // 
            // gridViewConfigs
            // 
            this.gridViewConfigs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName});
            this.gridViewConfigs.GridControl = this.gridControlConfigs;
            this.gridViewConfigs.Name = "gridViewConfigs";
            this.gridViewConfigs.OptionsBehavior.Editable = false;
            this.gridViewConfigs.OptionsView.ShowGroupPanel = false;
            this.gridViewConfigs.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewConfigsOnFocusedRowChanged);
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = ZalmeMex.Resources.Captions.Name;
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.StyleController = this.layoutControl;
            this.simpleButtonAdd.Text = ZalmeMex.Resources.Captions.Add;
            this.simpleButtonAdd.Click += new System.EventHandler(this.SimpleButtonAddOnClick);
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.StyleController = this.layoutControl;
            this.simpleButtonRemove.Text = ZalmeMex.Resources.Captions.Remove;
            this.simpleButtonRemove.Click += new System.EventHandler(this.SimpleButtonRemoveOnClick);
            // 
            // layoutControlItemConfigs
            // 
            this.layoutControlItemConfigs.Control = this.gridControlConfigs;
            this.layoutControlItemConfigs.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemConfigs.Name = "layoutControlItemConfigs";
            this.layoutControlItemConfigs.Size = new System.Drawing.Size(220, 510);
            this.layoutControlItemConfigs.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.Location = new System.Drawing.Point(0, 510);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemRemove
            // 
            this.layoutControlItemRemove.Control = this.simpleButtonRemove;
            this.layoutControlItemRemove.Location = new System.Drawing.Point(0, 536);
            this.layoutControlItemRemove.Name = "layoutControlItemRemove";
            this.layoutControlItemRemove.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItemRemove.TextVisible = false;
            // 
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "Name", true));
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemName.Text = ZalmeMex.Resources.Captions.Name;
            // 
            // textEditToken
            // 
            this.textEditToken.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "Token", true));
            this.textEditToken.Name = "textEditToken";
            this.textEditToken.StyleController = this.layoutControl;
            // 
            // layoutControlItemToken
            // 
            this.layoutControlItemToken.Control = this.textEditToken;
            this.layoutControlItemToken.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemToken.Name = "layoutControlItemToken";
            this.layoutControlItemToken.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemToken.Text = "Token";
            // 
            // spinEditRegionId
            // 
            this.spinEditRegionId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "RegionId", true));
            this.spinEditRegionId.Name = "spinEditRegionId";
            this.spinEditRegionId.StyleController = this.layoutControl;
            // 
            // layoutControlItemRegionId
            // 
            this.layoutControlItemRegionId.Control = this.spinEditRegionId;
            this.layoutControlItemRegionId.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemRegionId.Name = "layoutControlItemRegionId";
            this.layoutControlItemRegionId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRegionId.Text = "Region id";
            // 
            // textEditApiUri
            // 
            this.textEditApiUri.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "ApiUri", true));
            this.textEditApiUri.Name = "textEditApiUri";
            this.textEditApiUri.StyleController = this.layoutControl;
            // 
            // layoutControlItemApiUri
            // 
            this.layoutControlItemApiUri.Control = this.textEditApiUri;
            this.layoutControlItemApiUri.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemApiUri.Name = "layoutControlItemApiUri";
            this.layoutControlItemApiUri.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemApiUri.Text = "Api uri";
            // 
            // spinEditOrderDownloadDays
            // 
            this.spinEditOrderDownloadDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadDays", true));
            this.spinEditOrderDownloadDays.Name = "spinEditOrderDownloadDays";
            this.spinEditOrderDownloadDays.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadDays
            // 
            this.layoutControlItemOrderDownloadDays.Control = this.spinEditOrderDownloadDays;
            this.layoutControlItemOrderDownloadDays.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemOrderDownloadDays.Name = "layoutControlItemOrderDownloadDays";
            this.layoutControlItemOrderDownloadDays.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadDays.Text = "Order download days";
            // 
            // textEditOrderDownloadRecipientPrefix
            // 
            this.textEditOrderDownloadRecipientPrefix.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadRecipientPrefix", true));
            this.textEditOrderDownloadRecipientPrefix.Name = "textEditOrderDownloadRecipientPrefix";
            this.textEditOrderDownloadRecipientPrefix.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadRecipientPrefix
            // 
            this.layoutControlItemOrderDownloadRecipientPrefix.Control = this.textEditOrderDownloadRecipientPrefix;
            this.layoutControlItemOrderDownloadRecipientPrefix.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemOrderDownloadRecipientPrefix.Name = "layoutControlItemOrderDownloadRecipientPrefix";
            this.layoutControlItemOrderDownloadRecipientPrefix.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadRecipientPrefix.Text = "Order download recipient prefix";
            // 
            // textEditOrderCodNamePayment
            // 
            this.textEditOrderCodNamePayment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderCodNamePayment", true));
            this.textEditOrderCodNamePayment.Name = "textEditOrderCodNamePayment";
            this.textEditOrderCodNamePayment.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderCodNamePayment
            // 
            this.layoutControlItemOrderCodNamePayment.Control = this.textEditOrderCodNamePayment;
            this.layoutControlItemOrderCodNamePayment.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemOrderCodNamePayment.Name = "layoutControlItemOrderCodNamePayment";
            this.layoutControlItemOrderCodNamePayment.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderCodNamePayment.Text = "Order cod name payment";
            // 
            // spinEditOrderStatusInProgressId
            // 
            this.spinEditOrderStatusInProgressId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderStatusInProgressId", true));
            this.spinEditOrderStatusInProgressId.Name = "spinEditOrderStatusInProgressId";
            this.spinEditOrderStatusInProgressId.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderStatusInProgressId
            // 
            this.layoutControlItemOrderStatusInProgressId.Control = this.spinEditOrderStatusInProgressId;
            this.layoutControlItemOrderStatusInProgressId.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemOrderStatusInProgressId.Name = "layoutControlItemOrderStatusInProgressId";
            this.layoutControlItemOrderStatusInProgressId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusInProgressId.Text = "Order status in progress id";
            // 
            // spinEditOrderStatusCanceledId
            // 
            this.spinEditOrderStatusCanceledId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderStatusCanceledId", true));
            this.spinEditOrderStatusCanceledId.Name = "spinEditOrderStatusCanceledId";
            this.spinEditOrderStatusCanceledId.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderStatusCanceledId
            // 
            this.layoutControlItemOrderStatusCanceledId.Control = this.spinEditOrderStatusCanceledId;
            this.layoutControlItemOrderStatusCanceledId.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemOrderStatusCanceledId.Name = "layoutControlItemOrderStatusCanceledId";
            this.layoutControlItemOrderStatusCanceledId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusCanceledId.Text = "Order status canceled id";
            // 
            // spinEditOrderStatusFinishedId
            // 
            this.spinEditOrderStatusFinishedId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderStatusFinishedId", true));
            this.spinEditOrderStatusFinishedId.Name = "spinEditOrderStatusFinishedId";
            this.spinEditOrderStatusFinishedId.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderStatusFinishedId
            // 
            this.layoutControlItemOrderStatusFinishedId.Control = this.spinEditOrderStatusFinishedId;
            this.layoutControlItemOrderStatusFinishedId.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemOrderStatusFinishedId.Name = "layoutControlItemOrderStatusFinishedId";
            this.layoutControlItemOrderStatusFinishedId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusFinishedId.Text = "Order status finished id";
            // 
            // spinEditOrderStatusWaitingId
            // 
            this.spinEditOrderStatusWaitingId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderStatusWaitingId", true));
            this.spinEditOrderStatusWaitingId.Name = "spinEditOrderStatusWaitingId";
            this.spinEditOrderStatusWaitingId.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderStatusWaitingId
            // 
            this.layoutControlItemOrderStatusWaitingId.Control = this.spinEditOrderStatusWaitingId;
            this.layoutControlItemOrderStatusWaitingId.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemOrderStatusWaitingId.Name = "layoutControlItemOrderStatusWaitingId";
            this.layoutControlItemOrderStatusWaitingId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusWaitingId.Text = "Order status waiting id";
            // 
            // spinEditOrderStatusUpdateHours
            // 
            this.spinEditOrderStatusUpdateHours.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderStatusUpdateHours", true));
            this.spinEditOrderStatusUpdateHours.Name = "spinEditOrderStatusUpdateHours";
            this.spinEditOrderStatusUpdateHours.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderStatusUpdateHours
            // 
            this.layoutControlItemOrderStatusUpdateHours.Control = this.spinEditOrderStatusUpdateHours;
            this.layoutControlItemOrderStatusUpdateHours.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemOrderStatusUpdateHours.Name = "layoutControlItemOrderStatusUpdateHours";
            this.layoutControlItemOrderStatusUpdateHours.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusUpdateHours.Text = "Order status update hours";
            // 
            // spinEditDocumentNumberTypeId
            // 
            this.spinEditDocumentNumberTypeId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "DocumentNumberTypeId", true));
            this.spinEditDocumentNumberTypeId.Name = "spinEditDocumentNumberTypeId";
            this.spinEditDocumentNumberTypeId.StyleController = this.layoutControl;
            // 
            // layoutControlItemDocumentNumberTypeId
            // 
            this.layoutControlItemDocumentNumberTypeId.Control = this.spinEditDocumentNumberTypeId;
            this.layoutControlItemDocumentNumberTypeId.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemDocumentNumberTypeId.Name = "layoutControlItemDocumentNumberTypeId";
            this.layoutControlItemDocumentNumberTypeId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDocumentNumberTypeId.Text = "Document number type id";
            // 
            // textEditDoNotCreateCourierDocumentForDeliveryName
            // 
            this.textEditDoNotCreateCourierDocumentForDeliveryName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "DoNotCreateCourierDocumentForDeliveryName", true));
            this.textEditDoNotCreateCourierDocumentForDeliveryName.Name = "textEditDoNotCreateCourierDocumentForDeliveryName";
            this.textEditDoNotCreateCourierDocumentForDeliveryName.StyleController = this.layoutControl;
            // 
            // layoutControlItemDoNotCreateCourierDocumentForDeliveryName
            // 
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName.Control = this.textEditDoNotCreateCourierDocumentForDeliveryName;
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName.Name = "layoutControlItemDoNotCreateCourierDocumentForDeliveryName";
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName.Text = "Do not create courier document for delivery name";
            // 
            // spinEditSendPriceUpdateHours
            // 
            this.spinEditSendPriceUpdateHours.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendPriceUpdateHours", true));
            this.spinEditSendPriceUpdateHours.Name = "spinEditSendPriceUpdateHours";
            this.spinEditSendPriceUpdateHours.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendPriceUpdateHours
            // 
            this.layoutControlItemSendPriceUpdateHours.Control = this.spinEditSendPriceUpdateHours;
            this.layoutControlItemSendPriceUpdateHours.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItemSendPriceUpdateHours.Name = "layoutControlItemSendPriceUpdateHours";
            this.layoutControlItemSendPriceUpdateHours.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendPriceUpdateHours.Text = "Send price update hours";
            // 
            // spinEditSendStockUpdateHours
            // 
            this.spinEditSendStockUpdateHours.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendStockUpdateHours", true));
            this.spinEditSendStockUpdateHours.Name = "spinEditSendStockUpdateHours";
            this.spinEditSendStockUpdateHours.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendStockUpdateHours
            // 
            this.layoutControlItemSendStockUpdateHours.Control = this.spinEditSendStockUpdateHours;
            this.layoutControlItemSendStockUpdateHours.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItemSendStockUpdateHours.Name = "layoutControlItemSendStockUpdateHours";
            this.layoutControlItemSendStockUpdateHours.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockUpdateHours.Text = "Send stock update hours";
            // 
            // spinEditPriceGroupPriceDetailId
            // 
            this.spinEditPriceGroupPriceDetailId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "PriceGroupPriceDetailId", true));
            this.spinEditPriceGroupPriceDetailId.Name = "spinEditPriceGroupPriceDetailId";
            this.spinEditPriceGroupPriceDetailId.StyleController = this.layoutControl;
            // 
            // layoutControlItemPriceGroupPriceDetailId
            // 
            this.layoutControlItemPriceGroupPriceDetailId.Control = this.spinEditPriceGroupPriceDetailId;
            this.layoutControlItemPriceGroupPriceDetailId.Location = new System.Drawing.Point(0, 416);
            this.layoutControlItemPriceGroupPriceDetailId.Name = "layoutControlItemPriceGroupPriceDetailId";
            this.layoutControlItemPriceGroupPriceDetailId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPriceGroupPriceDetailId.Text = "Price group price detail id";
            // 
            // spinEditPriceGroupPriceDetailDiscountId
            // 
            this.spinEditPriceGroupPriceDetailDiscountId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "PriceGroupPriceDetailDiscountId", true));
            this.spinEditPriceGroupPriceDetailDiscountId.Name = "spinEditPriceGroupPriceDetailDiscountId";
            this.spinEditPriceGroupPriceDetailDiscountId.StyleController = this.layoutControl;
            // 
            // layoutControlItemPriceGroupPriceDetailDiscountId
            // 
            this.layoutControlItemPriceGroupPriceDetailDiscountId.Control = this.spinEditPriceGroupPriceDetailDiscountId;
            this.layoutControlItemPriceGroupPriceDetailDiscountId.Location = new System.Drawing.Point(0, 442);
            this.layoutControlItemPriceGroupPriceDetailDiscountId.Name = "layoutControlItemPriceGroupPriceDetailDiscountId";
            this.layoutControlItemPriceGroupPriceDetailDiscountId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPriceGroupPriceDetailDiscountId.Text = "Price group price detail discount id";
            // 
            // spinEditCurrency
            // 
            this.spinEditCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "Currency", true));
            this.spinEditCurrency.Name = "spinEditCurrency";
            this.spinEditCurrency.StyleController = this.layoutControl;
            // 
            // layoutControlItemCurrency
            // 
            this.layoutControlItemCurrency.Control = this.spinEditCurrency;
            this.layoutControlItemCurrency.Location = new System.Drawing.Point(0, 468);
            this.layoutControlItemCurrency.Name = "layoutControlItemCurrency";
            this.layoutControlItemCurrency.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCurrency.Text = ZalmeMex.Resources.Captions.Currency;
            // 
            // dateEditLastTimeSendB2BPrice
            // 
            this.dateEditLastTimeSendB2BPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "LastTimeSendB2BPrice", true));
            this.dateEditLastTimeSendB2BPrice.Name = "dateEditLastTimeSendB2BPrice";
            this.dateEditLastTimeSendB2BPrice.StyleController = this.layoutControl;
            // 
            // layoutControlItemLastTimeSendB2BPrice
            // 
            this.layoutControlItemLastTimeSendB2BPrice.Control = this.dateEditLastTimeSendB2BPrice;
            this.layoutControlItemLastTimeSendB2BPrice.Location = new System.Drawing.Point(0, 494);
            this.layoutControlItemLastTimeSendB2BPrice.Name = "layoutControlItemLastTimeSendB2BPrice";
            this.layoutControlItemLastTimeSendB2BPrice.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLastTimeSendB2BPrice.Text = "Last time send b2 bprice";
            // 
            // layoutControlGroupConnection
            // 
            this.layoutControlGroupConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemToken,
            this.layoutControlItemRegionId,
            this.layoutControlItemApiUri,
            this.layoutControlItemOrderDownloadDays,
            this.layoutControlItemOrderDownloadRecipientPrefix,
            this.layoutControlItemOrderCodNamePayment,
            this.layoutControlItemOrderStatusInProgressId,
            this.layoutControlItemOrderStatusCanceledId,
            this.layoutControlItemOrderStatusFinishedId,
            this.layoutControlItemOrderStatusWaitingId,
            this.layoutControlItemOrderStatusUpdateHours,
            this.layoutControlItemDocumentNumberTypeId,
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName,
            this.layoutControlItemSendPriceUpdateHours,
            this.layoutControlItemSendStockUpdateHours,
            this.layoutControlItemPriceGroupPriceDetailId,
            this.layoutControlItemPriceGroupPriceDetailDiscountId,
            this.layoutControlItemCurrency,
            this.layoutControlItemLastTimeSendB2BPrice});
            this.layoutControlGroupConnection.Location = new System.Drawing.Point(220, 0);
            this.layoutControlGroupConnection.Name = "layoutControlGroupConnection";
            this.layoutControlGroupConnection.Size = new System.Drawing.Size(380, 562);
            this.layoutControlGroupConnection.Text = "PrestaShop";
            // 
            // checkEditOrderDownloadStatusPaid
            // 
            this.checkEditOrderDownloadStatusPaid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadStatusPaid", true));
            this.checkEditOrderDownloadStatusPaid.Name = "checkEditOrderDownloadStatusPaid";
            this.checkEditOrderDownloadStatusPaid.Properties.Caption = "Order download status paid";
            this.checkEditOrderDownloadStatusPaid.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadStatusPaid
            // 
            this.layoutControlItemOrderDownloadStatusPaid.Control = this.checkEditOrderDownloadStatusPaid;
            this.layoutControlItemOrderDownloadStatusPaid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOrderDownloadStatusPaid.Name = "layoutControlItemOrderDownloadStatusPaid";
            this.layoutControlItemOrderDownloadStatusPaid.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadStatusPaid.TextVisible = false;
            // 
            // checkEditOrderCreateEmptyWhenError
            // 
            this.checkEditOrderCreateEmptyWhenError.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderCreateEmptyWhenError", true));
            this.checkEditOrderCreateEmptyWhenError.Name = "checkEditOrderCreateEmptyWhenError";
            this.checkEditOrderCreateEmptyWhenError.Properties.Caption = "Order create empty when error";
            this.checkEditOrderCreateEmptyWhenError.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderCreateEmptyWhenError
            // 
            this.layoutControlItemOrderCreateEmptyWhenError.Control = this.checkEditOrderCreateEmptyWhenError;
            this.layoutControlItemOrderCreateEmptyWhenError.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemOrderCreateEmptyWhenError.Name = "layoutControlItemOrderCreateEmptyWhenError";
            this.layoutControlItemOrderCreateEmptyWhenError.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderCreateEmptyWhenError.TextVisible = false;
            // 
            // checkEditOrderDownloadCreateReservation
            // 
            this.checkEditOrderDownloadCreateReservation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadCreateReservation", true));
            this.checkEditOrderDownloadCreateReservation.Name = "checkEditOrderDownloadCreateReservation";
            this.checkEditOrderDownloadCreateReservation.Properties.Caption = "Order download create reservation";
            this.checkEditOrderDownloadCreateReservation.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadCreateReservation
            // 
            this.layoutControlItemOrderDownloadCreateReservation.Control = this.checkEditOrderDownloadCreateReservation;
            this.layoutControlItemOrderDownloadCreateReservation.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemOrderDownloadCreateReservation.Name = "layoutControlItemOrderDownloadCreateReservation";
            this.layoutControlItemOrderDownloadCreateReservation.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadCreateReservation.TextVisible = false;
            // 
            // checkEditCreateCurierDocument
            // 
            this.checkEditCreateCurierDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "CreateCurierDocument", true));
            this.checkEditCreateCurierDocument.Name = "checkEditCreateCurierDocument";
            this.checkEditCreateCurierDocument.Properties.Caption = "Create curier document";
            this.checkEditCreateCurierDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemCreateCurierDocument
            // 
            this.layoutControlItemCreateCurierDocument.Control = this.checkEditCreateCurierDocument;
            this.layoutControlItemCreateCurierDocument.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemCreateCurierDocument.Name = "layoutControlItemCreateCurierDocument";
            this.layoutControlItemCreateCurierDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCreateCurierDocument.TextVisible = false;
            // 
            // checkEditUseRecipientNameAsReference
            // 
            this.checkEditUseRecipientNameAsReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "UseRecipientNameAsReference", true));
            this.checkEditUseRecipientNameAsReference.Name = "checkEditUseRecipientNameAsReference";
            this.checkEditUseRecipientNameAsReference.Properties.Caption = "Use recipient name as reference";
            this.checkEditUseRecipientNameAsReference.StyleController = this.layoutControl;
            // 
            // layoutControlItemUseRecipientNameAsReference
            // 
            this.layoutControlItemUseRecipientNameAsReference.Control = this.checkEditUseRecipientNameAsReference;
            this.layoutControlItemUseRecipientNameAsReference.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemUseRecipientNameAsReference.Name = "layoutControlItemUseRecipientNameAsReference";
            this.layoutControlItemUseRecipientNameAsReference.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemUseRecipientNameAsReference.TextVisible = false;
            // 
            // checkEditSendStock
            // 
            this.checkEditSendStock.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendStock", true));
            this.checkEditSendStock.Name = "checkEditSendStock";
            this.checkEditSendStock.Properties.Caption = "Send stock";
            this.checkEditSendStock.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendStock
            // 
            this.layoutControlItemSendStock.Control = this.checkEditSendStock;
            this.layoutControlItemSendStock.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemSendStock.Name = "layoutControlItemSendStock";
            this.layoutControlItemSendStock.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStock.TextVisible = false;
            // 
            // checkEditSendStockSubtractReservations
            // 
            this.checkEditSendStockSubtractReservations.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendStockSubtractReservations", true));
            this.checkEditSendStockSubtractReservations.Name = "checkEditSendStockSubtractReservations";
            this.checkEditSendStockSubtractReservations.Properties.Caption = "Send stock subtract reservations";
            this.checkEditSendStockSubtractReservations.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendStockSubtractReservations
            // 
            this.layoutControlItemSendStockSubtractReservations.Control = this.checkEditSendStockSubtractReservations;
            this.layoutControlItemSendStockSubtractReservations.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemSendStockSubtractReservations.Name = "layoutControlItemSendStockSubtractReservations";
            this.layoutControlItemSendStockSubtractReservations.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockSubtractReservations.TextVisible = false;
            // 
            // checkEditSendStockAddPotential
            // 
            this.checkEditSendStockAddPotential.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendStockAddPotential", true));
            this.checkEditSendStockAddPotential.Name = "checkEditSendStockAddPotential";
            this.checkEditSendStockAddPotential.Properties.Caption = "Send stock add potential";
            this.checkEditSendStockAddPotential.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendStockAddPotential
            // 
            this.layoutControlItemSendStockAddPotential.Control = this.checkEditSendStockAddPotential;
            this.layoutControlItemSendStockAddPotential.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemSendStockAddPotential.Name = "layoutControlItemSendStockAddPotential";
            this.layoutControlItemSendStockAddPotential.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockAddPotential.TextVisible = false;
            // 
            // checkEditUseB2B
            // 
            this.checkEditUseB2B.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "UseB2B", true));
            this.checkEditUseB2B.Name = "checkEditUseB2B";
            this.checkEditUseB2B.Properties.Caption = "Use b2 b";
            this.checkEditUseB2B.StyleController = this.layoutControl;
            // 
            // layoutControlItemUseB2B
            // 
            this.layoutControlItemUseB2B.Control = this.checkEditUseB2B;
            this.layoutControlItemUseB2B.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemUseB2B.Name = "layoutControlItemUseB2B";
            this.layoutControlItemUseB2B.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemUseB2B.TextVisible = false;
            // 
            // checkEditUseMaterialExternalReference
            // 
            this.checkEditUseMaterialExternalReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "UseMaterialExternalReference", true));
            this.checkEditUseMaterialExternalReference.Name = "checkEditUseMaterialExternalReference";
            this.checkEditUseMaterialExternalReference.Properties.Caption = "Use material external reference";
            this.checkEditUseMaterialExternalReference.StyleController = this.layoutControl;
            // 
            // layoutControlItemUseMaterialExternalReference
            // 
            this.layoutControlItemUseMaterialExternalReference.Control = this.checkEditUseMaterialExternalReference;
            this.layoutControlItemUseMaterialExternalReference.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemUseMaterialExternalReference.Name = "layoutControlItemUseMaterialExternalReference";
            this.layoutControlItemUseMaterialExternalReference.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemUseMaterialExternalReference.TextVisible = false;
            // 
            // layoutControlGroupOptions
            // 
            this.layoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOrderDownloadStatusPaid,
            this.layoutControlItemOrderCreateEmptyWhenError,
            this.layoutControlItemOrderDownloadCreateReservation,
            this.layoutControlItemCreateCurierDocument,
            this.layoutControlItemUseRecipientNameAsReference,
            this.layoutControlItemSendStock,
            this.layoutControlItemSendStockSubtractReservations,
            this.layoutControlItemSendStockAddPotential,
            this.layoutControlItemUseB2B,
            this.layoutControlItemUseMaterialExternalReference});
            this.layoutControlGroupOptions.Location = new System.Drawing.Point(600, 0);
            this.layoutControlGroupOptions.Name = "layoutControlGroupOptions";
            this.layoutControlGroupOptions.Size = new System.Drawing.Size(380, 302);
            this.layoutControlGroupOptions.Text = "Options";
            // 
            // PrestashopConfigListEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "PrestashopConfigListEditView";
            this.Size = new System.Drawing.Size(1000, 582);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfigs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlConfigs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConfigs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemConfigs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRegionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegionId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderCodNamePayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCodNamePayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusInProgressId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusInProgressId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusCanceledId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusCanceledId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusFinishedId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusFinishedId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusWaitingId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusWaitingId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusUpdateHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusUpdateHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDoNotCreateCourierDocumentForDeliveryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendPriceUpdateHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendPriceUpdateHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendStockUpdateHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockUpdateHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriceGroupPriceDetailId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceGroupPriceDetailId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriceGroupPriceDetailDiscountId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceGroupPriceDetailDiscountId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditLastTimeSendB2BPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLastTimeSendB2BPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadStatusPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadStatusPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateCurierDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateCurierDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRecipientNameAsReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseRecipientNameAsReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockSubtractReservations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockSubtractReservations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockAddPotential.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockAddPotential)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseB2B.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseB2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseMaterialExternalReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseMaterialExternalReference)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource bindingSourceConfigs;
        private System.Windows.Forms.BindingSource bindingSourceConfig;
        private DevExpress.XtraGrid.GridControl gridControlConfigs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConfigs;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemConfigs;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemove;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConnection;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.TextEdit textEditToken;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToken;
        private DevExpress.XtraEditors.SpinEdit spinEditRegionId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRegionId;
        private DevExpress.XtraEditors.TextEdit textEditApiUri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiUri;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderDownloadDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadDays;
        private DevExpress.XtraEditors.TextEdit textEditOrderDownloadRecipientPrefix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadRecipientPrefix;
        private DevExpress.XtraEditors.TextEdit textEditOrderCodNamePayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCodNamePayment;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusInProgressId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusInProgressId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusCanceledId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusCanceledId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusFinishedId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusFinishedId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusWaitingId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusWaitingId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusUpdateHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusUpdateHours;
        private DevExpress.XtraEditors.SpinEdit spinEditDocumentNumberTypeId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumentNumberTypeId;
        private DevExpress.XtraEditors.TextEdit textEditDoNotCreateCourierDocumentForDeliveryName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDoNotCreateCourierDocumentForDeliveryName;
        private DevExpress.XtraEditors.SpinEdit spinEditSendPriceUpdateHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendPriceUpdateHours;
        private DevExpress.XtraEditors.SpinEdit spinEditSendStockUpdateHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockUpdateHours;
        private DevExpress.XtraEditors.SpinEdit spinEditPriceGroupPriceDetailId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriceGroupPriceDetailId;
        private DevExpress.XtraEditors.SpinEdit spinEditPriceGroupPriceDetailDiscountId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriceGroupPriceDetailDiscountId;
        private DevExpress.XtraEditors.SpinEdit spinEditCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrency;
        private DevExpress.XtraEditors.DateEdit dateEditLastTimeSendB2BPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLastTimeSendB2BPrice;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptions;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadStatusPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadStatusPaid;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderCreateEmptyWhenError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCreateEmptyWhenError;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadCreateReservation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadCreateReservation;
        private DevExpress.XtraEditors.CheckEdit checkEditCreateCurierDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateCurierDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditUseRecipientNameAsReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseRecipientNameAsReference;
        private DevExpress.XtraEditors.CheckEdit checkEditSendStock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStock;
        private DevExpress.XtraEditors.CheckEdit checkEditSendStockSubtractReservations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockSubtractReservations;
        private DevExpress.XtraEditors.CheckEdit checkEditSendStockAddPotential;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockAddPotential;
        private DevExpress.XtraEditors.CheckEdit checkEditUseB2B;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseB2B;
        private DevExpress.XtraEditors.CheckEdit checkEditUseMaterialExternalReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseMaterialExternalReference;
    }
}
