namespace ZalmeMex.Views.Settings
{
    partial class ShoperConfigListEditView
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
            this.spinEditOrderDownloadDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderDownloadDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaterialDownloadDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaterialDownloadDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderCodName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderCodName = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditRegionId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemRegionId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusInProgressId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusInProgressId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusCanceledId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusCanceledId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusFinishedId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusFinishedId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusUpdateDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusUpdateDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusWaitingId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusWaitingId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderDownloadRecipientPrefix = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderDownloadRecipientPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDoNotCreateCourierDocumentForDeliveryName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialAddNewLogisticUnitFeature = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialAddNewLogisticUnitFeature = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditMaterialAddNewLogisticUnitPlace = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemMaterialAddNewLogisticUnitPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaterialDownloadThreadSleep = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaterialDownloadThreadSleep = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaterialAssignGroupByAttributeId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaterialAssignGroupByAttributeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaterialAssignFeatureByAttributeId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaterialAssignFeatureByAttributeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditSendStockUpdateHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemSendStockUpdateHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditLogisticUnitPhotoFeatureName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemLogisticUnitPhotoFeatureName = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLogisticUnitDownloadDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLogisticUnitDownloadDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLogisticUnitDownloadThreadSleep = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLogisticUnitDownloadThreadSleep = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditDocumentNumberTypeId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemDocumentNumberTypeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditMaterialMapperType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemMaterialMapperType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditOrderDownloadCod = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadCod = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCreateEmptyOrderWhenError = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCreateEmptyOrderWhenError = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCreateCourierDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCreateCourierDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadCreateReservation = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadCreateReservation = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditUseRecipientNameAsReference = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemUseRecipientNameAsReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialAddNew = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialAddNew = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialAddNewCreateStock = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialAddNewCreateStock = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExisting = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExisting = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExistingName = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExistingName = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialUpdateExistingDescription = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialUpdateExistingDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditStockSubtractReservations = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemStockSubtractReservations = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImageBaseUri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImageBaseUri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderCodName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCodName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRegionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegionId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusInProgressId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusInProgressId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusCanceledId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusCanceledId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusFinishedId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusFinishedId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusUpdateDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusUpdateDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusWaitingId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusWaitingId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDoNotCreateCourierDocumentForDeliveryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAddNewLogisticUnitFeature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNewLogisticUnitFeature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAddNewLogisticUnitPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNewLogisticUnitPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadThreadSleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadThreadSleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialAssignGroupByAttributeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignGroupByAttributeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialAssignFeatureByAttributeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignFeatureByAttributeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendStockUpdateHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockUpdateHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogisticUnitPhotoFeatureName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitPhotoFeatureName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogisticUnitDownloadDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitDownloadDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogisticUnitDownloadThreadSleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitDownloadThreadSleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMaterialMapperType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialMapperType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateEmptyOrderWhenError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateEmptyOrderWhenError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateCourierDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateCourierDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRecipientNameAsReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseRecipientNameAsReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialAddNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialAddNewCreateStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNewCreateStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExisting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStockSubtractReservations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStockSubtractReservations)).BeginInit();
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
            this.layoutControl.Controls.Add(this.textEditApiUri);
            this.layoutControl.Controls.Add(this.textEditApiUser);
            this.layoutControl.Controls.Add(this.textEditApiPassword);
            this.layoutControl.Controls.Add(this.textEditImageBaseUri);
            this.layoutControl.Controls.Add(this.spinEditOrderDownloadDays);
            this.layoutControl.Controls.Add(this.spinEditMaterialDownloadDays);
            this.layoutControl.Controls.Add(this.textEditOrderCodName);
            this.layoutControl.Controls.Add(this.spinEditRegionId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusInProgressId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusCanceledId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusFinishedId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusUpdateDays);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusWaitingId);
            this.layoutControl.Controls.Add(this.textEditOrderDownloadRecipientPrefix);
            this.layoutControl.Controls.Add(this.textEditDoNotCreateCourierDocumentForDeliveryName);
            this.layoutControl.Controls.Add(this.textEditMaterialAddNewLogisticUnitFeature);
            this.layoutControl.Controls.Add(this.textEditMaterialAddNewLogisticUnitPlace);
            this.layoutControl.Controls.Add(this.spinEditMaterialDownloadThreadSleep);
            this.layoutControl.Controls.Add(this.spinEditMaterialAssignGroupByAttributeId);
            this.layoutControl.Controls.Add(this.spinEditMaterialAssignFeatureByAttributeId);
            this.layoutControl.Controls.Add(this.spinEditSendStockUpdateHours);
            this.layoutControl.Controls.Add(this.textEditLogisticUnitPhotoFeatureName);
            this.layoutControl.Controls.Add(this.spinEditLogisticUnitDownloadDays);
            this.layoutControl.Controls.Add(this.spinEditLogisticUnitDownloadThreadSleep);
            this.layoutControl.Controls.Add(this.spinEditDocumentNumberTypeId);
            this.layoutControl.Controls.Add(this.lookUpEditMaterialMapperType);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadCod);
            this.layoutControl.Controls.Add(this.checkEditCreateEmptyOrderWhenError);
            this.layoutControl.Controls.Add(this.checkEditCreateCourierDocument);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadCreateReservation);
            this.layoutControl.Controls.Add(this.checkEditUseRecipientNameAsReference);
            this.layoutControl.Controls.Add(this.checkEditMaterialAddNew);
            this.layoutControl.Controls.Add(this.checkEditMaterialAddNewCreateStock);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExisting);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExistingName);
            this.layoutControl.Controls.Add(this.checkEditMaterialUpdateExistingDescription);
            this.layoutControl.Controls.Add(this.checkEditStockSubtractReservations);
            this.layoutControl.Controls.Add(this.checkEditUseMaterialExternalReference);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(1000, 764);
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
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1000, 764);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // bindingSourceConfigs
            // 
            this.bindingSourceConfigs.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto);
            // 
            // bindingSourceConfig
            // 
            this.bindingSourceConfig.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto);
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
            this.layoutControlItemConfigs.Size = new System.Drawing.Size(220, 692);
            this.layoutControlItemConfigs.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.Location = new System.Drawing.Point(0, 692);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemRemove
            // 
            this.layoutControlItemRemove.Control = this.simpleButtonRemove;
            this.layoutControlItemRemove.Location = new System.Drawing.Point(0, 718);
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
            // spinEditOrderDownloadDays
            // 
            this.spinEditOrderDownloadDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadDays", true));
            this.spinEditOrderDownloadDays.Name = "spinEditOrderDownloadDays";
            this.spinEditOrderDownloadDays.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadDays
            // 
            this.layoutControlItemOrderDownloadDays.Control = this.spinEditOrderDownloadDays;
            this.layoutControlItemOrderDownloadDays.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemOrderDownloadDays.Name = "layoutControlItemOrderDownloadDays";
            this.layoutControlItemOrderDownloadDays.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadDays.Text = "Order download days";
            // 
            // spinEditMaterialDownloadDays
            // 
            this.spinEditMaterialDownloadDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialDownloadDays", true));
            this.spinEditMaterialDownloadDays.Name = "spinEditMaterialDownloadDays";
            this.spinEditMaterialDownloadDays.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialDownloadDays
            // 
            this.layoutControlItemMaterialDownloadDays.Control = this.spinEditMaterialDownloadDays;
            this.layoutControlItemMaterialDownloadDays.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemMaterialDownloadDays.Name = "layoutControlItemMaterialDownloadDays";
            this.layoutControlItemMaterialDownloadDays.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialDownloadDays.Text = "Material download days";
            // 
            // textEditOrderCodName
            // 
            this.textEditOrderCodName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderCodName", true));
            this.textEditOrderCodName.Name = "textEditOrderCodName";
            this.textEditOrderCodName.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderCodName
            // 
            this.layoutControlItemOrderCodName.Control = this.textEditOrderCodName;
            this.layoutControlItemOrderCodName.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemOrderCodName.Name = "layoutControlItemOrderCodName";
            this.layoutControlItemOrderCodName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderCodName.Text = "Order cod name";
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
            this.layoutControlItemRegionId.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemRegionId.Name = "layoutControlItemRegionId";
            this.layoutControlItemRegionId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRegionId.Text = "Region id";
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
            this.layoutControlItemOrderStatusInProgressId.Location = new System.Drawing.Point(0, 234);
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
            this.layoutControlItemOrderStatusCanceledId.Location = new System.Drawing.Point(0, 260);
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
            this.layoutControlItemOrderStatusFinishedId.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemOrderStatusFinishedId.Name = "layoutControlItemOrderStatusFinishedId";
            this.layoutControlItemOrderStatusFinishedId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusFinishedId.Text = "Order status finished id";
            // 
            // spinEditOrderStatusUpdateDays
            // 
            this.spinEditOrderStatusUpdateDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderStatusUpdateDays", true));
            this.spinEditOrderStatusUpdateDays.Name = "spinEditOrderStatusUpdateDays";
            this.spinEditOrderStatusUpdateDays.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderStatusUpdateDays
            // 
            this.layoutControlItemOrderStatusUpdateDays.Control = this.spinEditOrderStatusUpdateDays;
            this.layoutControlItemOrderStatusUpdateDays.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemOrderStatusUpdateDays.Name = "layoutControlItemOrderStatusUpdateDays";
            this.layoutControlItemOrderStatusUpdateDays.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusUpdateDays.Text = "Order status update days";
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
            this.layoutControlItemOrderStatusWaitingId.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemOrderStatusWaitingId.Name = "layoutControlItemOrderStatusWaitingId";
            this.layoutControlItemOrderStatusWaitingId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusWaitingId.Text = "Order status waiting id";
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
            this.layoutControlItemOrderDownloadRecipientPrefix.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItemOrderDownloadRecipientPrefix.Name = "layoutControlItemOrderDownloadRecipientPrefix";
            this.layoutControlItemOrderDownloadRecipientPrefix.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadRecipientPrefix.Text = "Order download recipient prefix";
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
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName.Name = "layoutControlItemDoNotCreateCourierDocumentForDeliveryName";
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName.Text = "Do not create courier document for delivery name";
            // 
            // textEditMaterialAddNewLogisticUnitFeature
            // 
            this.textEditMaterialAddNewLogisticUnitFeature.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAddNewLogisticUnitFeature", true));
            this.textEditMaterialAddNewLogisticUnitFeature.Name = "textEditMaterialAddNewLogisticUnitFeature";
            this.textEditMaterialAddNewLogisticUnitFeature.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAddNewLogisticUnitFeature
            // 
            this.layoutControlItemMaterialAddNewLogisticUnitFeature.Control = this.textEditMaterialAddNewLogisticUnitFeature;
            this.layoutControlItemMaterialAddNewLogisticUnitFeature.Location = new System.Drawing.Point(0, 416);
            this.layoutControlItemMaterialAddNewLogisticUnitFeature.Name = "layoutControlItemMaterialAddNewLogisticUnitFeature";
            this.layoutControlItemMaterialAddNewLogisticUnitFeature.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAddNewLogisticUnitFeature.Text = "Material add new logistic unit feature";
            // 
            // textEditMaterialAddNewLogisticUnitPlace
            // 
            this.textEditMaterialAddNewLogisticUnitPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAddNewLogisticUnitPlace", true));
            this.textEditMaterialAddNewLogisticUnitPlace.Name = "textEditMaterialAddNewLogisticUnitPlace";
            this.textEditMaterialAddNewLogisticUnitPlace.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAddNewLogisticUnitPlace
            // 
            this.layoutControlItemMaterialAddNewLogisticUnitPlace.Control = this.textEditMaterialAddNewLogisticUnitPlace;
            this.layoutControlItemMaterialAddNewLogisticUnitPlace.Location = new System.Drawing.Point(0, 442);
            this.layoutControlItemMaterialAddNewLogisticUnitPlace.Name = "layoutControlItemMaterialAddNewLogisticUnitPlace";
            this.layoutControlItemMaterialAddNewLogisticUnitPlace.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAddNewLogisticUnitPlace.Text = "Material add new logistic unit place";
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
            this.layoutControlItemMaterialDownloadThreadSleep.Location = new System.Drawing.Point(0, 468);
            this.layoutControlItemMaterialDownloadThreadSleep.Name = "layoutControlItemMaterialDownloadThreadSleep";
            this.layoutControlItemMaterialDownloadThreadSleep.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialDownloadThreadSleep.Text = "Material download thread sleep";
            // 
            // spinEditMaterialAssignGroupByAttributeId
            // 
            this.spinEditMaterialAssignGroupByAttributeId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAssignGroupByAttributeId", true));
            this.spinEditMaterialAssignGroupByAttributeId.Name = "spinEditMaterialAssignGroupByAttributeId";
            this.spinEditMaterialAssignGroupByAttributeId.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAssignGroupByAttributeId
            // 
            this.layoutControlItemMaterialAssignGroupByAttributeId.Control = this.spinEditMaterialAssignGroupByAttributeId;
            this.layoutControlItemMaterialAssignGroupByAttributeId.Location = new System.Drawing.Point(0, 494);
            this.layoutControlItemMaterialAssignGroupByAttributeId.Name = "layoutControlItemMaterialAssignGroupByAttributeId";
            this.layoutControlItemMaterialAssignGroupByAttributeId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAssignGroupByAttributeId.Text = "Material assign group by attribute id";
            // 
            // spinEditMaterialAssignFeatureByAttributeId
            // 
            this.spinEditMaterialAssignFeatureByAttributeId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAssignFeatureByAttributeId", true));
            this.spinEditMaterialAssignFeatureByAttributeId.Name = "spinEditMaterialAssignFeatureByAttributeId";
            this.spinEditMaterialAssignFeatureByAttributeId.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAssignFeatureByAttributeId
            // 
            this.layoutControlItemMaterialAssignFeatureByAttributeId.Control = this.spinEditMaterialAssignFeatureByAttributeId;
            this.layoutControlItemMaterialAssignFeatureByAttributeId.Location = new System.Drawing.Point(0, 520);
            this.layoutControlItemMaterialAssignFeatureByAttributeId.Name = "layoutControlItemMaterialAssignFeatureByAttributeId";
            this.layoutControlItemMaterialAssignFeatureByAttributeId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAssignFeatureByAttributeId.Text = "Material assign feature by attribute id";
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
            this.layoutControlItemSendStockUpdateHours.Location = new System.Drawing.Point(0, 546);
            this.layoutControlItemSendStockUpdateHours.Name = "layoutControlItemSendStockUpdateHours";
            this.layoutControlItemSendStockUpdateHours.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendStockUpdateHours.Text = "Send stock update hours";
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
            this.layoutControlItemLogisticUnitPhotoFeatureName.Location = new System.Drawing.Point(0, 572);
            this.layoutControlItemLogisticUnitPhotoFeatureName.Name = "layoutControlItemLogisticUnitPhotoFeatureName";
            this.layoutControlItemLogisticUnitPhotoFeatureName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLogisticUnitPhotoFeatureName.Text = "Logistic unit photo feature name";
            // 
            // spinEditLogisticUnitDownloadDays
            // 
            this.spinEditLogisticUnitDownloadDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "LogisticUnitDownloadDays", true));
            this.spinEditLogisticUnitDownloadDays.Name = "spinEditLogisticUnitDownloadDays";
            this.spinEditLogisticUnitDownloadDays.StyleController = this.layoutControl;
            // 
            // layoutControlItemLogisticUnitDownloadDays
            // 
            this.layoutControlItemLogisticUnitDownloadDays.Control = this.spinEditLogisticUnitDownloadDays;
            this.layoutControlItemLogisticUnitDownloadDays.Location = new System.Drawing.Point(0, 598);
            this.layoutControlItemLogisticUnitDownloadDays.Name = "layoutControlItemLogisticUnitDownloadDays";
            this.layoutControlItemLogisticUnitDownloadDays.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLogisticUnitDownloadDays.Text = "Logistic unit download days";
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
            this.layoutControlItemLogisticUnitDownloadThreadSleep.Location = new System.Drawing.Point(0, 624);
            this.layoutControlItemLogisticUnitDownloadThreadSleep.Name = "layoutControlItemLogisticUnitDownloadThreadSleep";
            this.layoutControlItemLogisticUnitDownloadThreadSleep.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLogisticUnitDownloadThreadSleep.Text = "Logistic unit download thread sleep";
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
            this.layoutControlItemDocumentNumberTypeId.Location = new System.Drawing.Point(0, 650);
            this.layoutControlItemDocumentNumberTypeId.Name = "layoutControlItemDocumentNumberTypeId";
            this.layoutControlItemDocumentNumberTypeId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDocumentNumberTypeId.Text = "Document number type id";
            // 
            // lookUpEditMaterialMapperType
            // 
            this.lookUpEditMaterialMapperType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialMapperType", true));
            this.lookUpEditMaterialMapperType.Name = "lookUpEditMaterialMapperType";
            this.lookUpEditMaterialMapperType.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialMapperType
            // 
            this.layoutControlItemMaterialMapperType.Control = this.lookUpEditMaterialMapperType;
            this.layoutControlItemMaterialMapperType.Location = new System.Drawing.Point(0, 676);
            this.layoutControlItemMaterialMapperType.Name = "layoutControlItemMaterialMapperType";
            this.layoutControlItemMaterialMapperType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialMapperType.Text = "Material mapper type";
            // 
            // layoutControlGroupConnection
            // 
            this.layoutControlGroupConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemApiUri,
            this.layoutControlItemApiUser,
            this.layoutControlItemApiPassword,
            this.layoutControlItemImageBaseUri,
            this.layoutControlItemOrderDownloadDays,
            this.layoutControlItemMaterialDownloadDays,
            this.layoutControlItemOrderCodName,
            this.layoutControlItemRegionId,
            this.layoutControlItemOrderStatusInProgressId,
            this.layoutControlItemOrderStatusCanceledId,
            this.layoutControlItemOrderStatusFinishedId,
            this.layoutControlItemOrderStatusUpdateDays,
            this.layoutControlItemOrderStatusWaitingId,
            this.layoutControlItemOrderDownloadRecipientPrefix,
            this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName,
            this.layoutControlItemMaterialAddNewLogisticUnitFeature,
            this.layoutControlItemMaterialAddNewLogisticUnitPlace,
            this.layoutControlItemMaterialDownloadThreadSleep,
            this.layoutControlItemMaterialAssignGroupByAttributeId,
            this.layoutControlItemMaterialAssignFeatureByAttributeId,
            this.layoutControlItemSendStockUpdateHours,
            this.layoutControlItemLogisticUnitPhotoFeatureName,
            this.layoutControlItemLogisticUnitDownloadDays,
            this.layoutControlItemLogisticUnitDownloadThreadSleep,
            this.layoutControlItemDocumentNumberTypeId,
            this.layoutControlItemMaterialMapperType});
            this.layoutControlGroupConnection.Location = new System.Drawing.Point(220, 0);
            this.layoutControlGroupConnection.Name = "layoutControlGroupConnection";
            this.layoutControlGroupConnection.Size = new System.Drawing.Size(380, 744);
            this.layoutControlGroupConnection.Text = "Shoper";
            // 
            // checkEditOrderDownloadCod
            // 
            this.checkEditOrderDownloadCod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadCod", true));
            this.checkEditOrderDownloadCod.Name = "checkEditOrderDownloadCod";
            this.checkEditOrderDownloadCod.Properties.Caption = "Order download cod";
            this.checkEditOrderDownloadCod.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadCod
            // 
            this.layoutControlItemOrderDownloadCod.Control = this.checkEditOrderDownloadCod;
            this.layoutControlItemOrderDownloadCod.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOrderDownloadCod.Name = "layoutControlItemOrderDownloadCod";
            this.layoutControlItemOrderDownloadCod.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadCod.TextVisible = false;
            // 
            // checkEditCreateEmptyOrderWhenError
            // 
            this.checkEditCreateEmptyOrderWhenError.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "CreateEmptyOrderWhenError", true));
            this.checkEditCreateEmptyOrderWhenError.Name = "checkEditCreateEmptyOrderWhenError";
            this.checkEditCreateEmptyOrderWhenError.Properties.Caption = "Create empty order when error";
            this.checkEditCreateEmptyOrderWhenError.StyleController = this.layoutControl;
            // 
            // layoutControlItemCreateEmptyOrderWhenError
            // 
            this.layoutControlItemCreateEmptyOrderWhenError.Control = this.checkEditCreateEmptyOrderWhenError;
            this.layoutControlItemCreateEmptyOrderWhenError.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemCreateEmptyOrderWhenError.Name = "layoutControlItemCreateEmptyOrderWhenError";
            this.layoutControlItemCreateEmptyOrderWhenError.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCreateEmptyOrderWhenError.TextVisible = false;
            // 
            // checkEditCreateCourierDocument
            // 
            this.checkEditCreateCourierDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "CreateCourierDocument", true));
            this.checkEditCreateCourierDocument.Name = "checkEditCreateCourierDocument";
            this.checkEditCreateCourierDocument.Properties.Caption = "Create courier document";
            this.checkEditCreateCourierDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemCreateCourierDocument
            // 
            this.layoutControlItemCreateCourierDocument.Control = this.checkEditCreateCourierDocument;
            this.layoutControlItemCreateCourierDocument.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemCreateCourierDocument.Name = "layoutControlItemCreateCourierDocument";
            this.layoutControlItemCreateCourierDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCreateCourierDocument.TextVisible = false;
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
            this.layoutControlItemMaterialAddNew.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemMaterialAddNew.Name = "layoutControlItemMaterialAddNew";
            this.layoutControlItemMaterialAddNew.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAddNew.TextVisible = false;
            // 
            // checkEditMaterialAddNewCreateStock
            // 
            this.checkEditMaterialAddNewCreateStock.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "MaterialAddNewCreateStock", true));
            this.checkEditMaterialAddNewCreateStock.Name = "checkEditMaterialAddNewCreateStock";
            this.checkEditMaterialAddNewCreateStock.Properties.Caption = "Material add new create stock";
            this.checkEditMaterialAddNewCreateStock.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialAddNewCreateStock
            // 
            this.layoutControlItemMaterialAddNewCreateStock.Control = this.checkEditMaterialAddNewCreateStock;
            this.layoutControlItemMaterialAddNewCreateStock.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemMaterialAddNewCreateStock.Name = "layoutControlItemMaterialAddNewCreateStock";
            this.layoutControlItemMaterialAddNewCreateStock.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialAddNewCreateStock.TextVisible = false;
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
            this.layoutControlItemMaterialUpdateExisting.Location = new System.Drawing.Point(0, 182);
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
            this.layoutControlItemMaterialUpdateExistingName.Location = new System.Drawing.Point(0, 208);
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
            this.layoutControlItemMaterialUpdateExistingDescription.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemMaterialUpdateExistingDescription.Name = "layoutControlItemMaterialUpdateExistingDescription";
            this.layoutControlItemMaterialUpdateExistingDescription.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemMaterialUpdateExistingDescription.TextVisible = false;
            // 
            // checkEditStockSubtractReservations
            // 
            this.checkEditStockSubtractReservations.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "StockSubtractReservations", true));
            this.checkEditStockSubtractReservations.Name = "checkEditStockSubtractReservations";
            this.checkEditStockSubtractReservations.Properties.Caption = "Stock subtract reservations";
            this.checkEditStockSubtractReservations.StyleController = this.layoutControl;
            // 
            // layoutControlItemStockSubtractReservations
            // 
            this.layoutControlItemStockSubtractReservations.Control = this.checkEditStockSubtractReservations;
            this.layoutControlItemStockSubtractReservations.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemStockSubtractReservations.Name = "layoutControlItemStockSubtractReservations";
            this.layoutControlItemStockSubtractReservations.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemStockSubtractReservations.TextVisible = false;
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
            this.layoutControlItemUseMaterialExternalReference.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemUseMaterialExternalReference.Name = "layoutControlItemUseMaterialExternalReference";
            this.layoutControlItemUseMaterialExternalReference.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemUseMaterialExternalReference.TextVisible = false;
            // 
            // layoutControlGroupOptions
            // 
            this.layoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOrderDownloadCod,
            this.layoutControlItemCreateEmptyOrderWhenError,
            this.layoutControlItemCreateCourierDocument,
            this.layoutControlItemOrderDownloadCreateReservation,
            this.layoutControlItemUseRecipientNameAsReference,
            this.layoutControlItemMaterialAddNew,
            this.layoutControlItemMaterialAddNewCreateStock,
            this.layoutControlItemMaterialUpdateExisting,
            this.layoutControlItemMaterialUpdateExistingName,
            this.layoutControlItemMaterialUpdateExistingDescription,
            this.layoutControlItemStockSubtractReservations,
            this.layoutControlItemUseMaterialExternalReference});
            this.layoutControlGroupOptions.Location = new System.Drawing.Point(600, 0);
            this.layoutControlGroupOptions.Name = "layoutControlGroupOptions";
            this.layoutControlGroupOptions.Size = new System.Drawing.Size(380, 354);
            this.layoutControlGroupOptions.Text = "Options";
            // 
            // ShoperConfigListEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ShoperConfigListEditView";
            this.Size = new System.Drawing.Size(1000, 764);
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
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderCodName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCodName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRegionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegionId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusInProgressId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusInProgressId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusCanceledId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusCanceledId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusFinishedId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusFinishedId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusUpdateDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusUpdateDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusWaitingId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusWaitingId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDoNotCreateCourierDocumentForDeliveryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDoNotCreateCourierDocumentForDeliveryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAddNewLogisticUnitFeature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNewLogisticUnitFeature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaterialAddNewLogisticUnitPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNewLogisticUnitPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialDownloadThreadSleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialDownloadThreadSleep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialAssignGroupByAttributeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignGroupByAttributeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaterialAssignFeatureByAttributeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAssignFeatureByAttributeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSendStockUpdateHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendStockUpdateHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogisticUnitPhotoFeatureName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitPhotoFeatureName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogisticUnitDownloadDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitDownloadDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLogisticUnitDownloadThreadSleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitDownloadThreadSleep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditMaterialMapperType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialMapperType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateEmptyOrderWhenError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateEmptyOrderWhenError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateCourierDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateCourierDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRecipientNameAsReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseRecipientNameAsReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialAddNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialAddNewCreateStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialAddNewCreateStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExisting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialUpdateExistingDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialUpdateExistingDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStockSubtractReservations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStockSubtractReservations)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEditApiUri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiUri;
        private DevExpress.XtraEditors.TextEdit textEditApiUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiUser;
        private DevExpress.XtraEditors.TextEdit textEditApiPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiPassword;
        private DevExpress.XtraEditors.TextEdit textEditImageBaseUri;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImageBaseUri;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderDownloadDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadDays;
        private DevExpress.XtraEditors.SpinEdit spinEditMaterialDownloadDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialDownloadDays;
        private DevExpress.XtraEditors.TextEdit textEditOrderCodName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCodName;
        private DevExpress.XtraEditors.SpinEdit spinEditRegionId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRegionId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusInProgressId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusInProgressId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusCanceledId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusCanceledId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusFinishedId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusFinishedId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusUpdateDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusUpdateDays;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusWaitingId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusWaitingId;
        private DevExpress.XtraEditors.TextEdit textEditOrderDownloadRecipientPrefix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadRecipientPrefix;
        private DevExpress.XtraEditors.TextEdit textEditDoNotCreateCourierDocumentForDeliveryName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDoNotCreateCourierDocumentForDeliveryName;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAddNewLogisticUnitFeature;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAddNewLogisticUnitFeature;
        private DevExpress.XtraEditors.TextEdit textEditMaterialAddNewLogisticUnitPlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAddNewLogisticUnitPlace;
        private DevExpress.XtraEditors.SpinEdit spinEditMaterialDownloadThreadSleep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialDownloadThreadSleep;
        private DevExpress.XtraEditors.SpinEdit spinEditMaterialAssignGroupByAttributeId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAssignGroupByAttributeId;
        private DevExpress.XtraEditors.SpinEdit spinEditMaterialAssignFeatureByAttributeId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAssignFeatureByAttributeId;
        private DevExpress.XtraEditors.SpinEdit spinEditSendStockUpdateHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendStockUpdateHours;
        private DevExpress.XtraEditors.TextEdit textEditLogisticUnitPhotoFeatureName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogisticUnitPhotoFeatureName;
        private DevExpress.XtraEditors.SpinEdit spinEditLogisticUnitDownloadDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogisticUnitDownloadDays;
        private DevExpress.XtraEditors.SpinEdit spinEditLogisticUnitDownloadThreadSleep;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogisticUnitDownloadThreadSleep;
        private DevExpress.XtraEditors.SpinEdit spinEditDocumentNumberTypeId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumentNumberTypeId;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditMaterialMapperType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialMapperType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptions;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadCod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadCod;
        private DevExpress.XtraEditors.CheckEdit checkEditCreateEmptyOrderWhenError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateEmptyOrderWhenError;
        private DevExpress.XtraEditors.CheckEdit checkEditCreateCourierDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateCourierDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadCreateReservation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadCreateReservation;
        private DevExpress.XtraEditors.CheckEdit checkEditUseRecipientNameAsReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseRecipientNameAsReference;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialAddNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAddNew;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialAddNewCreateStock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialAddNewCreateStock;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExisting;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExistingName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExistingName;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialUpdateExistingDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialUpdateExistingDescription;
        private DevExpress.XtraEditors.CheckEdit checkEditStockSubtractReservations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStockSubtractReservations;
        private DevExpress.XtraEditors.CheckEdit checkEditUseMaterialExternalReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseMaterialExternalReference;
    }
}
