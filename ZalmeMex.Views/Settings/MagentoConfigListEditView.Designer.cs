namespace ZalmeMex.Views.Settings
{
    partial class MagentoConfigListEditView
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
            this.textEditApiUri = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApiUri = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditApiUser = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApiUser = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditApiPassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApiPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditImageBaseUri = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemImageBaseUri = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderDeliveryCostServiceId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderDeliveryCostServiceId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderDownloadHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderDownloadHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderDownloadRecipientPrefix = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderDownloadRecipientPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditDocumentNumberTypeId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemDocumentNumberTypeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderDownloadStatuses = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderDownloadStatuses = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaterialDownloadHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaterialDownloadHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialAssignGroupByAttributeCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialAssignGroupByAttributeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialAssignFeatureByAttributeCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialAssignFeatureByAttributeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialAssignLengthByAttributeCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialAssignLengthByAttributeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialAssignHeightByAttributeCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialAssignHeightByAttributeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialAssignWidthByAttributeCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialAssignWidthByAttributeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaterialDownloadThreadSleep = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaterialDownloadThreadSleep = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSendStockUpdateHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSendStockUpdateHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditSendStockWarehouses = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemSendStockWarehouses = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSendPriceUpdateHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSendPriceUpdateHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSendPriceGroupId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSendPriceGroupId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditLogisticUnitPhotoFeatureName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemLogisticUnitPhotoFeatureName = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLogisticUnitHoursDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLogisticUnitHoursDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLogisticUnitDownloadThreadSleep = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLogisticUnitDownloadThreadSleep = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditOrderDownloadCreateReservation = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadCreateReservation = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadAssignRegionFromLanguage = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadAssignRegionFromLanguage = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDeliveryCostMatchByRegion = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDeliveryCostMatchByRegion = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadAll = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderCreateEmptyWhenError = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderCreateEmptyWhenError = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExisting = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExisting = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExistingName = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExistingName = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExistingDescription = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExistingDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialAddNew = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialAddNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendStockOnlyForEcommercePosition = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendStockOnlyForEcommercePosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendStockSubtractReservations = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendStockSubtractReservations = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendStockAllWarehouses = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendStockAllWarehouses = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendPriceOnlyForEcommercePosition = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendPriceOnlyForEcommercePosition = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImageBaseUri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImageBaseUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDeliveryCostServiceId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDeliveryCostServiceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadStatuses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignGroupByAttributeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignGroupByAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignFeatureByAttributeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignFeatureByAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignLengthByAttributeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignLengthByAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignHeightByAttributeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignHeightByAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignWidthByAttributeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignWidthByAttributeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadThreadSleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadThreadSleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendStockUpdateHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockUpdateHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSendStockWarehouses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendPriceUpdateHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendPriceUpdateHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendPriceGroupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendPriceGroupId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogisticUnitPhotoFeatureName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitPhotoFeatureName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogisticUnitHoursDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitHoursDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogisticUnitDownloadThreadSleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitDownloadThreadSleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadAssignRegionFromLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadAssignRegionFromLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDeliveryCostMatchByRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDeliveryCostMatchByRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExisting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialAddNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockOnlyForEcommercePosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockOnlyForEcommercePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockSubtractReservations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockSubtractReservations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockAllWarehouses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockAllWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendPriceOnlyForEcommercePosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendPriceOnlyForEcommercePosition)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlConfigs);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.simpleButtonRemove);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditApiUri);
            this.layoutControl.Controls.Add(this.textEditApiUser);
            this.layoutControl.Controls.Add(this.textEditApiPassword);
            this.layoutControl.Controls.Add(this.textEditImageBaseUri);
            this.layoutControl.Controls.Add(this.spinEditOrderDeliveryCostServiceId);
            this.layoutControl.Controls.Add(this.spinEditOrderDownloadHours);
            this.layoutControl.Controls.Add(this.textEditOrderDownloadRecipientPrefix);
            this.layoutControl.Controls.Add(this.spinEditDocumentNumberTypeId);
            this.layoutControl.Controls.Add(this.textEditOrderDownloadStatuses);
            this.layoutControl.Controls.Add(this.spinEditMaterialDownloadHours);
            this.layoutControl.Controls.Add(this.textEditMaterialAssignGroupByAttributeCode);
            this.layoutControl.Controls.Add(this.textEditMaterialAssignFeatureByAttributeCode);
            this.layoutControl.Controls.Add(this.textEditMaterialAssignLengthByAttributeCode);
            this.layoutControl.Controls.Add(this.textEditMaterialAssignHeightByAttributeCode);
            this.layoutControl.Controls.Add(this.textEditMaterialAssignWidthByAttributeCode);
            this.layoutControl.Controls.Add(this.spinEditMaterialDownloadThreadSleep);
            this.layoutControl.Controls.Add(this.spinEditSendStockUpdateHours);
            this.layoutControl.Controls.Add(this.textEditSendStockWarehouses);
            this.layoutControl.Controls.Add(this.spinEditSendPriceUpdateHours);
            this.layoutControl.Controls.Add(this.spinEditSendPriceGroupId);
            this.layoutControl.Controls.Add(this.textEditLogisticUnitPhotoFeatureName);
            this.layoutControl.Controls.Add(this.spinEditLogisticUnitHoursDays);
            this.layoutControl.Controls.Add(this.spinEditLogisticUnitDownloadThreadSleep);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadCreateReservation);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadAssignRegionFromLanguage);
            this.layoutControl.Controls.Add(this.checkEditOrderDeliveryCostMatchByRegion);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadAll);
            this.layoutControl.Controls.Add(this.checkEditOrderCreateEmptyWhenError);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExisting);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExistingName);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExistingDescription);
            this.layoutControl.Controls.Add(this.checkEditMaterialAddNew);
            this.layoutControl.Controls.Add(this.checkEditSendStockOnlyForEcommercePosition);
            this.layoutControl.Controls.Add(this.checkEditSendStockSubtractReservations);
            this.layoutControl.Controls.Add(this.checkEditSendStockAllWarehouses);
            this.layoutControl.Controls.Add(this.checkEditSendPriceOnlyForEcommercePosition);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(1000, 686);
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
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1000, 686);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // bindingSourceConfigs
            // 
            this.bindingSourceConfigs.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto);
            // 
            // bindingSourceConfig
            // 
            this.bindingSourceConfig.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.MagentoV2ConfigDto);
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
            this.layoutControlItemConfigs.Size = new System.Drawing.Size(220, 614);
            this.layoutControlItemConfigs.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.Location = new System.Drawing.Point(0, 614);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemRemove
            // 
            this.layoutControlItemRemove.Control = this.simpleButtonRemove;
            this.layoutControlItemRemove.Location = new System.Drawing.Point(0, 640);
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
            // textEditApiUri
            // 
            this.textEditApiUri.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "ApiUri", true));
            this.textEditApiUri.Name = "textEditApiUri";
            this.textEditApiUri.StyleController = this.layoutControl;
            // 
            // layoutControlItemApiUri
            // 
            this.layoutControlItemApiUri.Control = this.textEditApiUri;
            this.layoutControlItemApiUri.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemApiUri.Name = "layoutControlItemApiUri";
            this.layoutControlItemApiUri.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemApiUri.Text = "Api uri";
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
            // textEditApiPassword
            // 
            this.textEditApiPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "ApiPassword", true));
            this.textEditApiPassword.Name = "textEditApiPassword";
            this.textEditApiPassword.StyleController = this.layoutControl;
            // 
            // layoutControlItemApiPassword
            // 
            this.layoutControlItemApiPassword.Control = this.textEditApiPassword;
            this.layoutControlItemApiPassword.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemApiPassword.Name = "layoutControlItemApiPassword";
            this.layoutControlItemApiPassword.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemApiPassword.Text = "Api password";
            // 
            // textEditImageBaseUri
            // 
            this.textEditImageBaseUri.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "ImageBaseUri", true));
            this.textEditImageBaseUri.Name = "textEditImageBaseUri";
            this.textEditImageBaseUri.StyleController = this.layoutControl;
            // 
            // layoutControlItemImageBaseUri
            // 
            this.layoutControlItemImageBaseUri.Control = this.textEditImageBaseUri;
            this.layoutControlItemImageBaseUri.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemImageBaseUri.Name = "layoutControlItemImageBaseUri";
            this.layoutControlItemImageBaseUri.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemImageBaseUri.Text = "Image base uri";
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
            this.layoutControlItemOrderDeliveryCostServiceId.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemOrderDeliveryCostServiceId.Name = "layoutControlItemOrderDeliveryCostServiceId";
            this.layoutControlItemOrderDeliveryCostServiceId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDeliveryCostServiceId.Text = "Order delivery cost service id";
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
            // textEditOrderDownloadRecipientPrefix
            // 
            this.textEditOrderDownloadRecipientPrefix.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadRecipientPrefix", true));
            this.textEditOrderDownloadRecipientPrefix.Name = "textEditOrderDownloadRecipientPrefix";
            this.textEditOrderDownloadRecipientPrefix.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadRecipientPrefix
            // 
            this.layoutControlItemOrderDownloadRecipientPrefix.Control = this.textEditOrderDownloadRecipientPrefix;
            this.layoutControlItemOrderDownloadRecipientPrefix.Location = new System.Drawing.Point(0, 182);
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
            this.layoutControlItemDocumentNumberTypeId.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemDocumentNumberTypeId.Name = "layoutControlItemDocumentNumberTypeId";
            this.layoutControlItemDocumentNumberTypeId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDocumentNumberTypeId.Text = "Document number type id";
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
            this.layoutControlItemOrderDownloadStatuses.Location = new System.Drawing.Point(0, 234);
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
            this.layoutControlItemMaterialDownloadHours.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemMaterialDownloadHours.Name = "layoutControlItemMaterialDownloadHours";
            this.layoutControlItemMaterialDownloadHours.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialDownloadHours.Text = "Material download hours";
            // 
            // textEditMaterialAssignGroupByAttributeCode
            // 
            this.textEditMaterialAssignGroupByAttributeCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAssignGroupByAttributeCode", true));
            this.textEditMaterialAssignGroupByAttributeCode.Name = "textEditMaterialAssignGroupByAttributeCode";
            this.textEditMaterialAssignGroupByAttributeCode.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAssignGroupByAttributeCode
            // 
            this.layoutControlItemMaterialAssignGroupByAttributeCode.Control = this.textEditMaterialAssignGroupByAttributeCode;
            this.layoutControlItemMaterialAssignGroupByAttributeCode.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemMaterialAssignGroupByAttributeCode.Name = "layoutControlItemMaterialAssignGroupByAttributeCode";
            this.layoutControlItemMaterialAssignGroupByAttributeCode.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAssignGroupByAttributeCode.Text = "Material assign group by attribute code";
            // 
            // textEditMaterialAssignFeatureByAttributeCode
            // 
            this.textEditMaterialAssignFeatureByAttributeCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAssignFeatureByAttributeCode", true));
            this.textEditMaterialAssignFeatureByAttributeCode.Name = "textEditMaterialAssignFeatureByAttributeCode";
            this.textEditMaterialAssignFeatureByAttributeCode.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAssignFeatureByAttributeCode
            // 
            this.layoutControlItemMaterialAssignFeatureByAttributeCode.Control = this.textEditMaterialAssignFeatureByAttributeCode;
            this.layoutControlItemMaterialAssignFeatureByAttributeCode.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemMaterialAssignFeatureByAttributeCode.Name = "layoutControlItemMaterialAssignFeatureByAttributeCode";
            this.layoutControlItemMaterialAssignFeatureByAttributeCode.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAssignFeatureByAttributeCode.Text = "Material assign feature by attribute code";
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
            // spinEditSendStockUpdateHours
            // 
            this.spinEditSendStockUpdateHours.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendStockUpdateHours", true));
            this.spinEditSendStockUpdateHours.Name = "spinEditSendStockUpdateHours";
            this.spinEditSendStockUpdateHours.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendStockUpdateHours
            // 
            this.layoutControlItemSendStockUpdateHours.Control = this.spinEditSendStockUpdateHours;
            this.layoutControlItemSendStockUpdateHours.Location = new System.Drawing.Point(0, 442);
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
            this.layoutControlItemSendStockWarehouses.Location = new System.Drawing.Point(0, 468);
            this.layoutControlItemSendStockWarehouses.Name = "layoutControlItemSendStockWarehouses";
            this.layoutControlItemSendStockWarehouses.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockWarehouses.Text = "Send stock warehouses";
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
            this.layoutControlItemSendPriceUpdateHours.Location = new System.Drawing.Point(0, 494);
            this.layoutControlItemSendPriceUpdateHours.Name = "layoutControlItemSendPriceUpdateHours";
            this.layoutControlItemSendPriceUpdateHours.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendPriceUpdateHours.Text = "Send price update hours";
            // 
            // spinEditSendPriceGroupId
            // 
            this.spinEditSendPriceGroupId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendPriceGroupId", true));
            this.spinEditSendPriceGroupId.Name = "spinEditSendPriceGroupId";
            this.spinEditSendPriceGroupId.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendPriceGroupId
            // 
            this.layoutControlItemSendPriceGroupId.Control = this.spinEditSendPriceGroupId;
            this.layoutControlItemSendPriceGroupId.Location = new System.Drawing.Point(0, 520);
            this.layoutControlItemSendPriceGroupId.Name = "layoutControlItemSendPriceGroupId";
            this.layoutControlItemSendPriceGroupId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendPriceGroupId.Text = "Send price group id";
            // 
            // textEditLogisticUnitPhotoFeatureName
            // 
            this.textEditLogisticUnitPhotoFeatureName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "LogisticUnitPhotoFeatureName", true));
            this.textEditLogisticUnitPhotoFeatureName.Name = "textEditLogisticUnitPhotoFeatureName";
            this.textEditLogisticUnitPhotoFeatureName.StyleController = this.layoutControl;
            // 
            // layoutControlItemLogisticUnitPhotoFeatureName
            // 
            this.layoutControlItemLogisticUnitPhotoFeatureName.Control = this.textEditLogisticUnitPhotoFeatureName;
            this.layoutControlItemLogisticUnitPhotoFeatureName.Location = new System.Drawing.Point(0, 546);
            this.layoutControlItemLogisticUnitPhotoFeatureName.Name = "layoutControlItemLogisticUnitPhotoFeatureName";
            this.layoutControlItemLogisticUnitPhotoFeatureName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLogisticUnitPhotoFeatureName.Text = "Logistic unit photo feature name";
            // 
            // spinEditLogisticUnitHoursDays
            // 
            this.spinEditLogisticUnitHoursDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "LogisticUnitHoursDays", true));
            this.spinEditLogisticUnitHoursDays.Name = "spinEditLogisticUnitHoursDays";
            this.spinEditLogisticUnitHoursDays.StyleController = this.layoutControl;
            // 
            // layoutControlItemLogisticUnitHoursDays
            // 
            this.layoutControlItemLogisticUnitHoursDays.Control = this.spinEditLogisticUnitHoursDays;
            this.layoutControlItemLogisticUnitHoursDays.Location = new System.Drawing.Point(0, 572);
            this.layoutControlItemLogisticUnitHoursDays.Name = "layoutControlItemLogisticUnitHoursDays";
            this.layoutControlItemLogisticUnitHoursDays.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLogisticUnitHoursDays.Text = "Logistic unit hours days";
            // 
            // spinEditLogisticUnitDownloadThreadSleep
            // 
            this.spinEditLogisticUnitDownloadThreadSleep.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "LogisticUnitDownloadThreadSleep", true));
            this.spinEditLogisticUnitDownloadThreadSleep.Name = "spinEditLogisticUnitDownloadThreadSleep";
            this.spinEditLogisticUnitDownloadThreadSleep.StyleController = this.layoutControl;
            // 
            // layoutControlItemLogisticUnitDownloadThreadSleep
            // 
            this.layoutControlItemLogisticUnitDownloadThreadSleep.Control = this.spinEditLogisticUnitDownloadThreadSleep;
            this.layoutControlItemLogisticUnitDownloadThreadSleep.Location = new System.Drawing.Point(0, 598);
            this.layoutControlItemLogisticUnitDownloadThreadSleep.Name = "layoutControlItemLogisticUnitDownloadThreadSleep";
            this.layoutControlItemLogisticUnitDownloadThreadSleep.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLogisticUnitDownloadThreadSleep.Text = "Logistic unit download thread sleep";
            // 
            // layoutControlGroupConnection
            // 
            this.layoutControlGroupConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemApiUri,
            this.layoutControlItemApiUser,
            this.layoutControlItemApiPassword,
            this.layoutControlItemImageBaseUri,
            this.layoutControlItemOrderDeliveryCostServiceId,
            this.layoutControlItemOrderDownloadHours,
            this.layoutControlItemOrderDownloadRecipientPrefix,
            this.layoutControlItemDocumentNumberTypeId,
            this.layoutControlItemOrderDownloadStatuses,
            this.layoutControlItemMaterialDownloadHours,
            this.layoutControlItemMaterialAssignGroupByAttributeCode,
            this.layoutControlItemMaterialAssignFeatureByAttributeCode,
            this.layoutControlItemMaterialAssignLengthByAttributeCode,
            this.layoutControlItemMaterialAssignHeightByAttributeCode,
            this.layoutControlItemMaterialAssignWidthByAttributeCode,
            this.layoutControlItemMaterialDownloadThreadSleep,
            this.layoutControlItemSendStockUpdateHours,
            this.layoutControlItemSendStockWarehouses,
            this.layoutControlItemSendPriceUpdateHours,
            this.layoutControlItemSendPriceGroupId,
            this.layoutControlItemLogisticUnitPhotoFeatureName,
            this.layoutControlItemLogisticUnitHoursDays,
            this.layoutControlItemLogisticUnitDownloadThreadSleep});
            this.layoutControlGroupConnection.Location = new System.Drawing.Point(220, 0);
            this.layoutControlGroupConnection.Name = "layoutControlGroupConnection";
            this.layoutControlGroupConnection.Size = new System.Drawing.Size(380, 666);
            this.layoutControlGroupConnection.Text = "Magento";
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
            this.layoutControlItemOrderDownloadCreateReservation.Location = new System.Drawing.Point(0, 0);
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
            this.layoutControlItemOrderDownloadAssignRegionFromLanguage.Location = new System.Drawing.Point(0, 26);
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
            this.layoutControlItemOrderDeliveryCostMatchByRegion.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemOrderDeliveryCostMatchByRegion.Name = "layoutControlItemOrderDeliveryCostMatchByRegion";
            this.layoutControlItemOrderDeliveryCostMatchByRegion.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDeliveryCostMatchByRegion.TextVisible = false;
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
            this.layoutControlItemOrderDownloadAll.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemOrderDownloadAll.Name = "layoutControlItemOrderDownloadAll";
            this.layoutControlItemOrderDownloadAll.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadAll.TextVisible = false;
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
            this.layoutControlItemOrderCreateEmptyWhenError.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemOrderCreateEmptyWhenError.Name = "layoutControlItemOrderCreateEmptyWhenError";
            this.layoutControlItemOrderCreateEmptyWhenError.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderCreateEmptyWhenError.TextVisible = false;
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
            this.layoutControlItemMaterialUpdateExisting.Location = new System.Drawing.Point(0, 130);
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
            this.layoutControlItemMaterialUpdateExistingName.Location = new System.Drawing.Point(0, 156);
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
            this.layoutControlItemMaterialUpdateExistingDescription.Location = new System.Drawing.Point(0, 182);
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
            this.layoutControlItemMaterialAddNew.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemMaterialAddNew.Name = "layoutControlItemMaterialAddNew";
            this.layoutControlItemMaterialAddNew.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAddNew.TextVisible = false;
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
            this.layoutControlItemSendStockOnlyForEcommercePosition.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemSendStockOnlyForEcommercePosition.Name = "layoutControlItemSendStockOnlyForEcommercePosition";
            this.layoutControlItemSendStockOnlyForEcommercePosition.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockOnlyForEcommercePosition.TextVisible = false;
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
            this.layoutControlItemSendStockSubtractReservations.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemSendStockSubtractReservations.Name = "layoutControlItemSendStockSubtractReservations";
            this.layoutControlItemSendStockSubtractReservations.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockSubtractReservations.TextVisible = false;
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
            this.layoutControlItemSendStockAllWarehouses.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemSendStockAllWarehouses.Name = "layoutControlItemSendStockAllWarehouses";
            this.layoutControlItemSendStockAllWarehouses.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockAllWarehouses.TextVisible = false;
            // 
            // checkEditSendPriceOnlyForEcommercePosition
            // 
            this.checkEditSendPriceOnlyForEcommercePosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendPriceOnlyForEcommercePosition", true));
            this.checkEditSendPriceOnlyForEcommercePosition.Name = "checkEditSendPriceOnlyForEcommercePosition";
            this.checkEditSendPriceOnlyForEcommercePosition.Properties.Caption = "Send price only for ecommerce position";
            this.checkEditSendPriceOnlyForEcommercePosition.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendPriceOnlyForEcommercePosition
            // 
            this.layoutControlItemSendPriceOnlyForEcommercePosition.Control = this.checkEditSendPriceOnlyForEcommercePosition;
            this.layoutControlItemSendPriceOnlyForEcommercePosition.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemSendPriceOnlyForEcommercePosition.Name = "layoutControlItemSendPriceOnlyForEcommercePosition";
            this.layoutControlItemSendPriceOnlyForEcommercePosition.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendPriceOnlyForEcommercePosition.TextVisible = false;
            // 
            // layoutControlGroupOptions
            // 
            this.layoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOrderDownloadCreateReservation,
            this.layoutControlItemOrderDownloadAssignRegionFromLanguage,
            this.layoutControlItemOrderDeliveryCostMatchByRegion,
            this.layoutControlItemOrderDownloadAll,
            this.layoutControlItemOrderCreateEmptyWhenError,
            this.layoutControlItemMaterialUpdateExisting,
            this.layoutControlItemMaterialUpdateExistingName,
            this.layoutControlItemMaterialUpdateExistingDescription,
            this.layoutControlItemMaterialAddNew,
            this.layoutControlItemSendStockOnlyForEcommercePosition,
            this.layoutControlItemSendStockSubtractReservations,
            this.layoutControlItemSendStockAllWarehouses,
            this.layoutControlItemSendPriceOnlyForEcommercePosition});
            this.layoutControlGroupOptions.Location = new System.Drawing.Point(600, 0);
            this.layoutControlGroupOptions.Name = "layoutControlGroupOptions";
            this.layoutControlGroupOptions.Size = new System.Drawing.Size(380, 380);
            this.layoutControlGroupOptions.Text = "Options";
            // 
            // MagentoConfigListEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "MagentoConfigListEditView";
            this.Size = new System.Drawing.Size(1000, 686);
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImageBaseUri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImageBaseUri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDeliveryCostServiceId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDeliveryCostServiceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadStatuses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadStatuses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignGroupByAttributeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignGroupByAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignFeatureByAttributeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignFeatureByAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignLengthByAttributeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignLengthByAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignHeightByAttributeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignHeightByAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAssignWidthByAttributeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignWidthByAttributeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadThreadSleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadThreadSleep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendStockUpdateHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockUpdateHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSendStockWarehouses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockWarehouses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendPriceUpdateHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendPriceUpdateHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendPriceGroupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendPriceGroupId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogisticUnitPhotoFeatureName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitPhotoFeatureName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogisticUnitHoursDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitHoursDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogisticUnitDownloadThreadSleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitDownloadThreadSleep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadAssignRegionFromLanguage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadAssignRegionFromLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDeliveryCostMatchByRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDeliveryCostMatchByRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExisting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialAddNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockOnlyForEcommercePosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockOnlyForEcommercePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockSubtractReservations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockSubtractReservations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendStockAllWarehouses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockAllWarehouses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendPriceOnlyForEcommercePosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendPriceOnlyForEcommercePosition)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEditApiUri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiUri;
        private DevExpress.XtraEditors.TextEdit textEditApiUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiUser;
        private DevExpress.XtraEditors.TextEdit textEditApiPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiPassword;
        private DevExpress.XtraEditors.TextEdit textEditImageBaseUri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImageBaseUri;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderDeliveryCostServiceId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDeliveryCostServiceId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderDownloadHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadHours;
        private DevExpress.XtraEditors.TextEdit textEditOrderDownloadRecipientPrefix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadRecipientPrefix;
        private DevExpress.XtraEditors.SpinEdit spinEditDocumentNumberTypeId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumentNumberTypeId;
        private DevExpress.XtraEditors.TextEdit textEditOrderDownloadStatuses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadStatuses;
        private DevExpress.XtraEditors.SpinEdit spinEditMaterialDownloadHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialDownloadHours;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAssignGroupByAttributeCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAssignGroupByAttributeCode;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAssignFeatureByAttributeCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAssignFeatureByAttributeCode;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAssignLengthByAttributeCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAssignLengthByAttributeCode;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAssignHeightByAttributeCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAssignHeightByAttributeCode;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAssignWidthByAttributeCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAssignWidthByAttributeCode;
        private DevExpress.XtraEditors.SpinEdit spinEditMaterialDownloadThreadSleep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialDownloadThreadSleep;
        private DevExpress.XtraEditors.SpinEdit spinEditSendStockUpdateHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockUpdateHours;
        private DevExpress.XtraEditors.TextEdit textEditSendStockWarehouses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockWarehouses;
        private DevExpress.XtraEditors.SpinEdit spinEditSendPriceUpdateHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendPriceUpdateHours;
        private DevExpress.XtraEditors.SpinEdit spinEditSendPriceGroupId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendPriceGroupId;
        private DevExpress.XtraEditors.TextEdit textEditLogisticUnitPhotoFeatureName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogisticUnitPhotoFeatureName;
        private DevExpress.XtraEditors.SpinEdit spinEditLogisticUnitHoursDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogisticUnitHoursDays;
        private DevExpress.XtraEditors.SpinEdit spinEditLogisticUnitDownloadThreadSleep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogisticUnitDownloadThreadSleep;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptions;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadCreateReservation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadCreateReservation;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadAssignRegionFromLanguage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadAssignRegionFromLanguage;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDeliveryCostMatchByRegion;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDeliveryCostMatchByRegion;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadAll;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderCreateEmptyWhenError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCreateEmptyWhenError;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExisting;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExistingName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExistingName;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExistingDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExistingDescription;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialAddNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAddNew;
        private DevExpress.XtraEditors.CheckEdit checkEditSendStockOnlyForEcommercePosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockOnlyForEcommercePosition;
        private DevExpress.XtraEditors.CheckEdit checkEditSendStockSubtractReservations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockSubtractReservations;
        private DevExpress.XtraEditors.CheckEdit checkEditSendStockAllWarehouses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockAllWarehouses;
        private DevExpress.XtraEditors.CheckEdit checkEditSendPriceOnlyForEcommercePosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendPriceOnlyForEcommercePosition;
    }
}
