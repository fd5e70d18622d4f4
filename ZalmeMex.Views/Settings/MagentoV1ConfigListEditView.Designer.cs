namespace ZalmeMex.Views.Settings
{
    partial class MagentoV1ConfigListEditView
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
            this.textEditAddresApi = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddresApi = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditApiUser = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApiUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditApiKey = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApiKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSendStockUpdateHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSendStockUpdateHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditSendStockWarehouses = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemSendStockWarehouses = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderDownloadHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderDownloadHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderDeliveryCostServiceId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderDeliveryCostServiceId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderDownloadRecipientPrefix = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderDownloadRecipientPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditDocumentNumberTypeId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemDocumentNumberTypeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditCreateDocumentInteriorOutcomeBasedOnARegex = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderDownloadStatuses = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderDownloadStatuses = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaterialDownloadHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaterialDownloadHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialAssignLengthByAttributeCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialAssignLengthByAttributeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialAssignHeightByAttributeCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialAssignHeightByAttributeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialAssignWidthByAttributeCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialAssignWidthByAttributeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaterialDownloadThreadSleep = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaterialDownloadThreadSleep = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditSendStockSubtractReservations = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendStockSubtractReservations = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendStockAllWarehouses = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendStockAllWarehouses = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadCreateReservation = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadCreateReservation = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadAssignRegionFromLanguage = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadAssignRegionFromLanguage = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDeliveryCostMatchByRegion = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDeliveryCostMatchByRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderCreateEmptyWhenError = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderCreateEmptyWhenError = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadAll = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExisting = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExisting = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExistingName = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExistingName = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExistingDescription = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExistingDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialAddNew = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialAddNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUseExternalReference = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUseExternalReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendStockOnlyForEcommercePosition = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendStockOnlyForEcommercePosition = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddresApi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddresApi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendStockUpdateHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockUpdateHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSendStockWarehouses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDeliveryCostServiceId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDeliveryCostServiceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCreateDocumentInteriorOutcomeBasedOnARegex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadStatuses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignLengthByAttributeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignLengthByAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignHeightByAttributeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignHeightByAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignWidthByAttributeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignWidthByAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadThreadSleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadThreadSleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockSubtractReservations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockSubtractReservations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockAllWarehouses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockAllWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadAssignRegionFromLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadAssignRegionFromLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDeliveryCostMatchByRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDeliveryCostMatchByRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExisting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialAddNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUseExternalReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUseExternalReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockOnlyForEcommercePosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockOnlyForEcommercePosition)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlConfigs);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.simpleButtonRemove);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditAddresApi);
            this.layoutControl.Controls.Add(this.textEditApiUser);
            this.layoutControl.Controls.Add(this.textEditApiKey);
            this.layoutControl.Controls.Add(this.spinEditSendStockUpdateHours);
            this.layoutControl.Controls.Add(this.textEditSendStockWarehouses);
            this.layoutControl.Controls.Add(this.spinEditOrderDownloadHours);
            this.layoutControl.Controls.Add(this.spinEditOrderDeliveryCostServiceId);
            this.layoutControl.Controls.Add(this.textEditOrderDownloadRecipientPrefix);
            this.layoutControl.Controls.Add(this.spinEditDocumentNumberTypeId);
            this.layoutControl.Controls.Add(this.textEditCreateDocumentInteriorOutcomeBasedOnARegex);
            this.layoutControl.Controls.Add(this.textEditOrderDownloadStatuses);
            this.layoutControl.Controls.Add(this.spinEditMaterialDownloadHours);
            this.layoutControl.Controls.Add(this.textEditMaterialAssignLengthByAttributeCode);
            this.layoutControl.Controls.Add(this.textEditMaterialAssignHeightByAttributeCode);
            this.layoutControl.Controls.Add(this.textEditMaterialAssignWidthByAttributeCode);
            this.layoutControl.Controls.Add(this.spinEditMaterialDownloadThreadSleep);
            this.layoutControl.Controls.Add(this.checkEditSendStockSubtractReservations);
            this.layoutControl.Controls.Add(this.checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements);
            this.layoutControl.Controls.Add(this.checkEditSendStockAllWarehouses);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadCreateReservation);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadAssignRegionFromLanguage);
            this.layoutControl.Controls.Add(this.checkEditOrderDeliveryCostMatchByRegion);
            this.layoutControl.Controls.Add(this.checkEditOrderCreateEmptyWhenError);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadAll);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExisting);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExistingName);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExistingDescription);
            this.layoutControl.Controls.Add(this.checkEditMaterialAddNew);
            this.layoutControl.Controls.Add(this.checkEditMaterialUseExternalReference);
            this.layoutControl.Controls.Add(this.checkEditSendStockOnlyForEcommercePosition);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(1000, 504);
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
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1000, 504);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // bindingSourceConfigs
            // 
            this.bindingSourceConfigs.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto);
            // 
            // bindingSourceConfig
            // 
            this.bindingSourceConfig.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV1ConfigDto);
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
            this.layoutControlItemConfigs.Size = new System.Drawing.Size(220, 432);
            this.layoutControlItemConfigs.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.Location = new System.Drawing.Point(0, 432);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemRemove
            // 
            this.layoutControlItemRemove.Control = this.simpleButtonRemove;
            this.layoutControlItemRemove.Location = new System.Drawing.Point(0, 458);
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
            // textEditAddresApi
            // 
            this.textEditAddresApi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "AddresApi", true));
            this.textEditAddresApi.Name = "textEditAddresApi";
            this.textEditAddresApi.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddresApi
            // 
            this.layoutControlItemAddresApi.Control = this.textEditAddresApi;
            this.layoutControlItemAddresApi.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemAddresApi.Name = "layoutControlItemAddresApi";
            this.layoutControlItemAddresApi.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddresApi.Text = "Addres api";
            // 
            // textEditApiUser
            // 
            this.textEditApiUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "ApiUser", true));
            this.textEditApiUser.Name = "textEditApiUser";
            this.textEditApiUser.StyleController = this.layoutControl;
            // 
            // layoutControlItemApiUser
            // 
            this.layoutControlItemApiUser.Control = this.textEditApiUser;
            this.layoutControlItemApiUser.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemApiUser.Name = "layoutControlItemApiUser";
            this.layoutControlItemApiUser.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemApiUser.Text = "Api user";
            // 
            // textEditApiKey
            // 
            this.textEditApiKey.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "ApiKey", true));
            this.textEditApiKey.Name = "textEditApiKey";
            this.textEditApiKey.StyleController = this.layoutControl;
            // 
            // layoutControlItemApiKey
            // 
            this.layoutControlItemApiKey.Control = this.textEditApiKey;
            this.layoutControlItemApiKey.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemApiKey.Name = "layoutControlItemApiKey";
            this.layoutControlItemApiKey.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemApiKey.Text = "Api key";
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
            this.layoutControlItemSendStockUpdateHours.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemSendStockUpdateHours.Name = "layoutControlItemSendStockUpdateHours";
            this.layoutControlItemSendStockUpdateHours.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockUpdateHours.Text = "Send stock update hours";
            // 
            // textEditSendStockWarehouses
            // 
            this.textEditSendStockWarehouses.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendStockWarehouses", true));
            this.textEditSendStockWarehouses.Name = "textEditSendStockWarehouses";
            this.textEditSendStockWarehouses.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendStockWarehouses
            // 
            this.layoutControlItemSendStockWarehouses.Control = this.textEditSendStockWarehouses;
            this.layoutControlItemSendStockWarehouses.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemSendStockWarehouses.Name = "layoutControlItemSendStockWarehouses";
            this.layoutControlItemSendStockWarehouses.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockWarehouses.Text = "Send stock warehouses";
            // 
            // spinEditOrderDownloadHours
            // 
            this.spinEditOrderDownloadHours.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadHours", true));
            this.spinEditOrderDownloadHours.Name = "spinEditOrderDownloadHours";
            this.spinEditOrderDownloadHours.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadHours
            // 
            this.layoutControlItemOrderDownloadHours.Control = this.spinEditOrderDownloadHours;
            this.layoutControlItemOrderDownloadHours.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemOrderDownloadHours.Name = "layoutControlItemOrderDownloadHours";
            this.layoutControlItemOrderDownloadHours.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadHours.Text = "Order download hours";
            // 
            // spinEditOrderDeliveryCostServiceId
            // 
            this.spinEditOrderDeliveryCostServiceId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDeliveryCostServiceId", true));
            this.spinEditOrderDeliveryCostServiceId.Name = "spinEditOrderDeliveryCostServiceId";
            this.spinEditOrderDeliveryCostServiceId.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDeliveryCostServiceId
            // 
            this.layoutControlItemOrderDeliveryCostServiceId.Control = this.spinEditOrderDeliveryCostServiceId;
            this.layoutControlItemOrderDeliveryCostServiceId.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemOrderDeliveryCostServiceId.Name = "layoutControlItemOrderDeliveryCostServiceId";
            this.layoutControlItemOrderDeliveryCostServiceId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDeliveryCostServiceId.Text = "Order delivery cost service id";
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
            this.layoutControlItemOrderDownloadRecipientPrefix.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemOrderDownloadRecipientPrefix.Name = "layoutControlItemOrderDownloadRecipientPrefix";
            this.layoutControlItemOrderDownloadRecipientPrefix.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadRecipientPrefix.Text = "Order download recipient prefix";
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
            this.layoutControlItemDocumentNumberTypeId.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemDocumentNumberTypeId.Name = "layoutControlItemDocumentNumberTypeId";
            this.layoutControlItemDocumentNumberTypeId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDocumentNumberTypeId.Text = "Document number type id";
            // 
            // textEditCreateDocumentInteriorOutcomeBasedOnARegex
            // 
            this.textEditCreateDocumentInteriorOutcomeBasedOnARegex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "CreateDocumentInteriorOutcomeBasedOnARegex", true));
            this.textEditCreateDocumentInteriorOutcomeBasedOnARegex.Name = "textEditCreateDocumentInteriorOutcomeBasedOnARegex";
            this.textEditCreateDocumentInteriorOutcomeBasedOnARegex.StyleController = this.layoutControl;
            // 
            // layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex
            // 
            this.layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex.Control = this.textEditCreateDocumentInteriorOutcomeBasedOnARegex;
            this.layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex.Name = "layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex";
            this.layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex.Text = "Create document interior outcome based on aregex";
            // 
            // textEditOrderDownloadStatuses
            // 
            this.textEditOrderDownloadStatuses.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadStatuses", true));
            this.textEditOrderDownloadStatuses.Name = "textEditOrderDownloadStatuses";
            this.textEditOrderDownloadStatuses.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadStatuses
            // 
            this.layoutControlItemOrderDownloadStatuses.Control = this.textEditOrderDownloadStatuses;
            this.layoutControlItemOrderDownloadStatuses.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemOrderDownloadStatuses.Name = "layoutControlItemOrderDownloadStatuses";
            this.layoutControlItemOrderDownloadStatuses.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadStatuses.Text = "Order download statuses";
            // 
            // spinEditMaterialDownloadHours
            // 
            this.spinEditMaterialDownloadHours.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialDownloadHours", true));
            this.spinEditMaterialDownloadHours.Name = "spinEditMaterialDownloadHours";
            this.spinEditMaterialDownloadHours.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialDownloadHours
            // 
            this.layoutControlItemMaterialDownloadHours.Control = this.spinEditMaterialDownloadHours;
            this.layoutControlItemMaterialDownloadHours.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemMaterialDownloadHours.Name = "layoutControlItemMaterialDownloadHours";
            this.layoutControlItemMaterialDownloadHours.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialDownloadHours.Text = "Material download hours";
            // 
            // textEditMaterialAssignLengthByAttributeCode
            // 
            this.textEditMaterialAssignLengthByAttributeCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAssignLengthByAttributeCode", true));
            this.textEditMaterialAssignLengthByAttributeCode.Name = "textEditMaterialAssignLengthByAttributeCode";
            this.textEditMaterialAssignLengthByAttributeCode.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAssignLengthByAttributeCode
            // 
            this.layoutControlItemMaterialAssignLengthByAttributeCode.Control = this.textEditMaterialAssignLengthByAttributeCode;
            this.layoutControlItemMaterialAssignLengthByAttributeCode.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemMaterialAssignLengthByAttributeCode.Name = "layoutControlItemMaterialAssignLengthByAttributeCode";
            this.layoutControlItemMaterialAssignLengthByAttributeCode.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAssignLengthByAttributeCode.Text = "Material assign length by attribute code";
            // 
            // textEditMaterialAssignHeightByAttributeCode
            // 
            this.textEditMaterialAssignHeightByAttributeCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAssignHeightByAttributeCode", true));
            this.textEditMaterialAssignHeightByAttributeCode.Name = "textEditMaterialAssignHeightByAttributeCode";
            this.textEditMaterialAssignHeightByAttributeCode.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAssignHeightByAttributeCode
            // 
            this.layoutControlItemMaterialAssignHeightByAttributeCode.Control = this.textEditMaterialAssignHeightByAttributeCode;
            this.layoutControlItemMaterialAssignHeightByAttributeCode.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItemMaterialAssignHeightByAttributeCode.Name = "layoutControlItemMaterialAssignHeightByAttributeCode";
            this.layoutControlItemMaterialAssignHeightByAttributeCode.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAssignHeightByAttributeCode.Text = "Material assign height by attribute code";
            // 
            // textEditMaterialAssignWidthByAttributeCode
            // 
            this.textEditMaterialAssignWidthByAttributeCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAssignWidthByAttributeCode", true));
            this.textEditMaterialAssignWidthByAttributeCode.Name = "textEditMaterialAssignWidthByAttributeCode";
            this.textEditMaterialAssignWidthByAttributeCode.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAssignWidthByAttributeCode
            // 
            this.layoutControlItemMaterialAssignWidthByAttributeCode.Control = this.textEditMaterialAssignWidthByAttributeCode;
            this.layoutControlItemMaterialAssignWidthByAttributeCode.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItemMaterialAssignWidthByAttributeCode.Name = "layoutControlItemMaterialAssignWidthByAttributeCode";
            this.layoutControlItemMaterialAssignWidthByAttributeCode.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAssignWidthByAttributeCode.Text = "Material assign width by attribute code";
            // 
            // spinEditMaterialDownloadThreadSleep
            // 
            this.spinEditMaterialDownloadThreadSleep.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialDownloadThreadSleep", true));
            this.spinEditMaterialDownloadThreadSleep.Name = "spinEditMaterialDownloadThreadSleep";
            this.spinEditMaterialDownloadThreadSleep.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialDownloadThreadSleep
            // 
            this.layoutControlItemMaterialDownloadThreadSleep.Control = this.spinEditMaterialDownloadThreadSleep;
            this.layoutControlItemMaterialDownloadThreadSleep.Location = new System.Drawing.Point(0, 416);
            this.layoutControlItemMaterialDownloadThreadSleep.Name = "layoutControlItemMaterialDownloadThreadSleep";
            this.layoutControlItemMaterialDownloadThreadSleep.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialDownloadThreadSleep.Text = "Material download thread sleep";
            // 
            // layoutControlGroupConnection
            // 
            this.layoutControlGroupConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemAddresApi,
            this.layoutControlItemApiUser,
            this.layoutControlItemApiKey,
            this.layoutControlItemSendStockUpdateHours,
            this.layoutControlItemSendStockWarehouses,
            this.layoutControlItemOrderDownloadHours,
            this.layoutControlItemOrderDeliveryCostServiceId,
            this.layoutControlItemOrderDownloadRecipientPrefix,
            this.layoutControlItemDocumentNumberTypeId,
            this.layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex,
            this.layoutControlItemOrderDownloadStatuses,
            this.layoutControlItemMaterialDownloadHours,
            this.layoutControlItemMaterialAssignLengthByAttributeCode,
            this.layoutControlItemMaterialAssignHeightByAttributeCode,
            this.layoutControlItemMaterialAssignWidthByAttributeCode,
            this.layoutControlItemMaterialDownloadThreadSleep});
            this.layoutControlGroupConnection.Location = new System.Drawing.Point(220, 0);
            this.layoutControlGroupConnection.Name = "layoutControlGroupConnection";
            this.layoutControlGroupConnection.Size = new System.Drawing.Size(380, 484);
            this.layoutControlGroupConnection.Text = "Magento V1";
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
            this.layoutControlItemSendStockSubtractReservations.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSendStockSubtractReservations.Name = "layoutControlItemSendStockSubtractReservations";
            this.layoutControlItemSendStockSubtractReservations.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockSubtractReservations.TextVisible = false;
            // 
            // checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements
            // 
            this.checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements", true));
            this.checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.Name = "checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements";
            this.checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.Properties.Caption = "Send stock based on delivery documents interior incomes warehouse movements";
            this.checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements
            // 
            this.layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.Control = this.checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements;
            this.layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.Name = "layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements";
            this.layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.TextVisible = false;
            // 
            // checkEditSendStockAllWarehouses
            // 
            this.checkEditSendStockAllWarehouses.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendStockAllWarehouses", true));
            this.checkEditSendStockAllWarehouses.Name = "checkEditSendStockAllWarehouses";
            this.checkEditSendStockAllWarehouses.Properties.Caption = "Send stock all warehouses";
            this.checkEditSendStockAllWarehouses.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendStockAllWarehouses
            // 
            this.layoutControlItemSendStockAllWarehouses.Control = this.checkEditSendStockAllWarehouses;
            this.layoutControlItemSendStockAllWarehouses.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemSendStockAllWarehouses.Name = "layoutControlItemSendStockAllWarehouses";
            this.layoutControlItemSendStockAllWarehouses.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockAllWarehouses.TextVisible = false;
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
            this.layoutControlItemOrderDownloadCreateReservation.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemOrderDownloadCreateReservation.Name = "layoutControlItemOrderDownloadCreateReservation";
            this.layoutControlItemOrderDownloadCreateReservation.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadCreateReservation.TextVisible = false;
            // 
            // checkEditOrderDownloadAssignRegionFromLanguage
            // 
            this.checkEditOrderDownloadAssignRegionFromLanguage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadAssignRegionFromLanguage", true));
            this.checkEditOrderDownloadAssignRegionFromLanguage.Name = "checkEditOrderDownloadAssignRegionFromLanguage";
            this.checkEditOrderDownloadAssignRegionFromLanguage.Properties.Caption = "Order download assign region from language";
            this.checkEditOrderDownloadAssignRegionFromLanguage.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadAssignRegionFromLanguage
            // 
            this.layoutControlItemOrderDownloadAssignRegionFromLanguage.Control = this.checkEditOrderDownloadAssignRegionFromLanguage;
            this.layoutControlItemOrderDownloadAssignRegionFromLanguage.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemOrderDownloadAssignRegionFromLanguage.Name = "layoutControlItemOrderDownloadAssignRegionFromLanguage";
            this.layoutControlItemOrderDownloadAssignRegionFromLanguage.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadAssignRegionFromLanguage.TextVisible = false;
            // 
            // checkEditOrderDeliveryCostMatchByRegion
            // 
            this.checkEditOrderDeliveryCostMatchByRegion.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDeliveryCostMatchByRegion", true));
            this.checkEditOrderDeliveryCostMatchByRegion.Name = "checkEditOrderDeliveryCostMatchByRegion";
            this.checkEditOrderDeliveryCostMatchByRegion.Properties.Caption = "Order delivery cost match by region";
            this.checkEditOrderDeliveryCostMatchByRegion.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDeliveryCostMatchByRegion
            // 
            this.layoutControlItemOrderDeliveryCostMatchByRegion.Control = this.checkEditOrderDeliveryCostMatchByRegion;
            this.layoutControlItemOrderDeliveryCostMatchByRegion.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemOrderDeliveryCostMatchByRegion.Name = "layoutControlItemOrderDeliveryCostMatchByRegion";
            this.layoutControlItemOrderDeliveryCostMatchByRegion.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDeliveryCostMatchByRegion.TextVisible = false;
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
            this.layoutControlItemOrderCreateEmptyWhenError.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemOrderCreateEmptyWhenError.Name = "layoutControlItemOrderCreateEmptyWhenError";
            this.layoutControlItemOrderCreateEmptyWhenError.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderCreateEmptyWhenError.TextVisible = false;
            // 
            // checkEditOrderDownloadAll
            // 
            this.checkEditOrderDownloadAll.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadAll", true));
            this.checkEditOrderDownloadAll.Name = "checkEditOrderDownloadAll";
            this.checkEditOrderDownloadAll.Properties.Caption = "Order download all";
            this.checkEditOrderDownloadAll.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadAll
            // 
            this.layoutControlItemOrderDownloadAll.Control = this.checkEditOrderDownloadAll;
            this.layoutControlItemOrderDownloadAll.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemOrderDownloadAll.Name = "layoutControlItemOrderDownloadAll";
            this.layoutControlItemOrderDownloadAll.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadAll.TextVisible = false;
            // 
            // checkEditMaterialUpdateExisting
            // 
            this.checkEditMaterialUpdateExisting.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialUpdateExisting", true));
            this.checkEditMaterialUpdateExisting.Name = "checkEditMaterialUpdateExisting";
            this.checkEditMaterialUpdateExisting.Properties.Caption = "Material update existing";
            this.checkEditMaterialUpdateExisting.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialUpdateExisting
            // 
            this.layoutControlItemMaterialUpdateExisting.Control = this.checkEditMaterialUpdateExisting;
            this.layoutControlItemMaterialUpdateExisting.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemMaterialUpdateExisting.Name = "layoutControlItemMaterialUpdateExisting";
            this.layoutControlItemMaterialUpdateExisting.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialUpdateExisting.TextVisible = false;
            // 
            // checkEditMaterialUpdateExistingName
            // 
            this.checkEditMaterialUpdateExistingName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialUpdateExistingName", true));
            this.checkEditMaterialUpdateExistingName.Name = "checkEditMaterialUpdateExistingName";
            this.checkEditMaterialUpdateExistingName.Properties.Caption = "Material update existing name";
            this.checkEditMaterialUpdateExistingName.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialUpdateExistingName
            // 
            this.layoutControlItemMaterialUpdateExistingName.Control = this.checkEditMaterialUpdateExistingName;
            this.layoutControlItemMaterialUpdateExistingName.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemMaterialUpdateExistingName.Name = "layoutControlItemMaterialUpdateExistingName";
            this.layoutControlItemMaterialUpdateExistingName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialUpdateExistingName.TextVisible = false;
            // 
            // checkEditMaterialUpdateExistingDescription
            // 
            this.checkEditMaterialUpdateExistingDescription.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialUpdateExistingDescription", true));
            this.checkEditMaterialUpdateExistingDescription.Name = "checkEditMaterialUpdateExistingDescription";
            this.checkEditMaterialUpdateExistingDescription.Properties.Caption = "Material update existing description";
            this.checkEditMaterialUpdateExistingDescription.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialUpdateExistingDescription
            // 
            this.layoutControlItemMaterialUpdateExistingDescription.Control = this.checkEditMaterialUpdateExistingDescription;
            this.layoutControlItemMaterialUpdateExistingDescription.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemMaterialUpdateExistingDescription.Name = "layoutControlItemMaterialUpdateExistingDescription";
            this.layoutControlItemMaterialUpdateExistingDescription.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialUpdateExistingDescription.TextVisible = false;
            // 
            // checkEditMaterialAddNew
            // 
            this.checkEditMaterialAddNew.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAddNew", true));
            this.checkEditMaterialAddNew.Name = "checkEditMaterialAddNew";
            this.checkEditMaterialAddNew.Properties.Caption = "Material add new";
            this.checkEditMaterialAddNew.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAddNew
            // 
            this.layoutControlItemMaterialAddNew.Control = this.checkEditMaterialAddNew;
            this.layoutControlItemMaterialAddNew.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemMaterialAddNew.Name = "layoutControlItemMaterialAddNew";
            this.layoutControlItemMaterialAddNew.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAddNew.TextVisible = false;
            // 
            // checkEditMaterialUseExternalReference
            // 
            this.checkEditMaterialUseExternalReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialUseExternalReference", true));
            this.checkEditMaterialUseExternalReference.Name = "checkEditMaterialUseExternalReference";
            this.checkEditMaterialUseExternalReference.Properties.Caption = "Material use external reference";
            this.checkEditMaterialUseExternalReference.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialUseExternalReference
            // 
            this.layoutControlItemMaterialUseExternalReference.Control = this.checkEditMaterialUseExternalReference;
            this.layoutControlItemMaterialUseExternalReference.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemMaterialUseExternalReference.Name = "layoutControlItemMaterialUseExternalReference";
            this.layoutControlItemMaterialUseExternalReference.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialUseExternalReference.TextVisible = false;
            // 
            // checkEditSendStockOnlyForEcommercePosition
            // 
            this.checkEditSendStockOnlyForEcommercePosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendStockOnlyForEcommercePosition", true));
            this.checkEditSendStockOnlyForEcommercePosition.Name = "checkEditSendStockOnlyForEcommercePosition";
            this.checkEditSendStockOnlyForEcommercePosition.Properties.Caption = "Send stock only for ecommerce position";
            this.checkEditSendStockOnlyForEcommercePosition.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendStockOnlyForEcommercePosition
            // 
            this.layoutControlItemSendStockOnlyForEcommercePosition.Control = this.checkEditSendStockOnlyForEcommercePosition;
            this.layoutControlItemSendStockOnlyForEcommercePosition.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemSendStockOnlyForEcommercePosition.Name = "layoutControlItemSendStockOnlyForEcommercePosition";
            this.layoutControlItemSendStockOnlyForEcommercePosition.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockOnlyForEcommercePosition.TextVisible = false;
            // 
            // layoutControlGroupOptions
            // 
            this.layoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSendStockSubtractReservations,
            this.layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements,
            this.layoutControlItemSendStockAllWarehouses,
            this.layoutControlItemOrderDownloadCreateReservation,
            this.layoutControlItemOrderDownloadAssignRegionFromLanguage,
            this.layoutControlItemOrderDeliveryCostMatchByRegion,
            this.layoutControlItemOrderCreateEmptyWhenError,
            this.layoutControlItemOrderDownloadAll,
            this.layoutControlItemMaterialUpdateExisting,
            this.layoutControlItemMaterialUpdateExistingName,
            this.layoutControlItemMaterialUpdateExistingDescription,
            this.layoutControlItemMaterialAddNew,
            this.layoutControlItemMaterialUseExternalReference,
            this.layoutControlItemSendStockOnlyForEcommercePosition});
            this.layoutControlGroupOptions.Location = new System.Drawing.Point(600, 0);
            this.layoutControlGroupOptions.Name = "layoutControlGroupOptions";
            this.layoutControlGroupOptions.Size = new System.Drawing.Size(380, 406);
            this.layoutControlGroupOptions.Text = "Options";
            // 
            // MagentoV1ConfigListEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "MagentoV1ConfigListEditView";
            this.Size = new System.Drawing.Size(1000, 504);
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddresApi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddresApi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendStockUpdateHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockUpdateHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSendStockWarehouses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockWarehouses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDeliveryCostServiceId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDeliveryCostServiceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCreateDocumentInteriorOutcomeBasedOnARegex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadStatuses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignLengthByAttributeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignLengthByAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignHeightByAttributeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignHeightByAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignWidthByAttributeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignWidthByAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadThreadSleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadThreadSleep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockSubtractReservations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockSubtractReservations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockAllWarehouses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockAllWarehouses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadAssignRegionFromLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadAssignRegionFromLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDeliveryCostMatchByRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDeliveryCostMatchByRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExisting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialAddNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUseExternalReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUseExternalReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockOnlyForEcommercePosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockOnlyForEcommercePosition)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEditAddresApi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddresApi;
        private DevExpress.XtraEditors.TextEdit textEditApiUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiUser;
        private DevExpress.XtraEditors.TextEdit textEditApiKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiKey;
        private DevExpress.XtraEditors.SpinEdit spinEditSendStockUpdateHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockUpdateHours;
        private DevExpress.XtraEditors.TextEdit textEditSendStockWarehouses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockWarehouses;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderDownloadHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadHours;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderDeliveryCostServiceId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDeliveryCostServiceId;
        private DevExpress.XtraEditors.TextEdit textEditOrderDownloadRecipientPrefix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadRecipientPrefix;
        private DevExpress.XtraEditors.SpinEdit spinEditDocumentNumberTypeId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumentNumberTypeId;
        private DevExpress.XtraEditors.TextEdit textEditCreateDocumentInteriorOutcomeBasedOnARegex;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateDocumentInteriorOutcomeBasedOnARegex;
        private DevExpress.XtraEditors.TextEdit textEditOrderDownloadStatuses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadStatuses;
        private DevExpress.XtraEditors.SpinEdit spinEditMaterialDownloadHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialDownloadHours;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAssignLengthByAttributeCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAssignLengthByAttributeCode;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAssignHeightByAttributeCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAssignHeightByAttributeCode;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAssignWidthByAttributeCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAssignWidthByAttributeCode;
        private DevExpress.XtraEditors.SpinEdit spinEditMaterialDownloadThreadSleep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialDownloadThreadSleep;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptions;
        private DevExpress.XtraEditors.CheckEdit checkEditSendStockSubtractReservations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockSubtractReservations;
        private DevExpress.XtraEditors.CheckEdit checkEditSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockBasedOnDeliveryDocumentsInteriorIncomesWarehouseMovements;
        private DevExpress.XtraEditors.CheckEdit checkEditSendStockAllWarehouses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockAllWarehouses;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadCreateReservation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadCreateReservation;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadAssignRegionFromLanguage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadAssignRegionFromLanguage;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDeliveryCostMatchByRegion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDeliveryCostMatchByRegion;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderCreateEmptyWhenError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCreateEmptyWhenError;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadAll;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExisting;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExistingName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExistingName;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExistingDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExistingDescription;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialAddNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAddNew;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUseExternalReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUseExternalReference;
        private DevExpress.XtraEditors.CheckEdit checkEditSendStockOnlyForEcommercePosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockOnlyForEcommercePosition;
    }
}
