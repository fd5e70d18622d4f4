namespace ZalmeMex.Views.Settings
{
    partial class BaselinkerConfigListEditView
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
            this.textEditApiUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApiUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditToken = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemToken = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditFolderId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemFolderId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderLastLogId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderLastLogId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderStatusUpdateHours = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderStatusUpdateHours = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderPackageNumberSendDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderPackageNumberSendDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditRegionId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemRegionId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderDownloadIgnorePositionWithPrefix = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderDownloadIgnorePositionWithPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditDocumentNumberTypeId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemDocumentNumberTypeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderDownloadRecipientPrefix = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderDownloadRecipientPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditCatalogId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemCatalogId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditWarehouseId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemWarehouseId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOwnerReference = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOwnerReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditLimitQuery = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemLimitQuery = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditSendPrinterBeforeFinishSendStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemSendPrinterBeforeFinishSendStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditOrderStatusSendImmediatlyAfterClose = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderStatusSendImmediatlyAfterClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderCreateEmptyWhenError = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderCreateEmptyWhenError = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadCreateReservation = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadCreateReservation = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadIsPaid = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadIsPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCreateCourierDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCreateCourierDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditNewClient = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemNewClient = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditUseRecipientNameAsReference = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemUseRecipientNameAsReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIncludeReservationsWhenSendingStock = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIncludeReservationsWhenSendingStock = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditDownloadLabel = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemDownloadLabel = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFolderId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFolderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderLastLogId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderLastLogId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusUpdateHours.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusUpdateHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderPackageNumberSendDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderPackageNumberSendDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRegionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegionId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadIgnorePositionWithPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadIgnorePositionWithPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCatalogId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCatalogId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWarehouseId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarehouseId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOwnerReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOwnerReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLimitQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLimitQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSendPrinterBeforeFinishSendStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendPrinterBeforeFinishSendStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderStatusSendImmediatlyAfterClose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusSendImmediatlyAfterClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadIsPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadIsPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateCourierDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateCourierDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRecipientNameAsReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseRecipientNameAsReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeReservationsWhenSendingStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeReservationsWhenSendingStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDownloadLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDownloadLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlConfigs);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.simpleButtonRemove);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditApiUrl);
            this.layoutControl.Controls.Add(this.textEditToken);
            this.layoutControl.Controls.Add(this.spinEditFolderId);
            this.layoutControl.Controls.Add(this.spinEditOrderLastLogId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusUpdateHours);
            this.layoutControl.Controls.Add(this.spinEditOrderPackageNumberSendDays);
            this.layoutControl.Controls.Add(this.spinEditRegionId);
            this.layoutControl.Controls.Add(this.textEditOrderDownloadIgnorePositionWithPrefix);
            this.layoutControl.Controls.Add(this.spinEditDocumentNumberTypeId);
            this.layoutControl.Controls.Add(this.textEditOrderDownloadRecipientPrefix);
            this.layoutControl.Controls.Add(this.spinEditCatalogId);
            this.layoutControl.Controls.Add(this.spinEditWarehouseId);
            this.layoutControl.Controls.Add(this.textEditOwnerReference);
            this.layoutControl.Controls.Add(this.spinEditLimitQuery);
            this.layoutControl.Controls.Add(this.lookUpEditSendPrinterBeforeFinishSendStatus);
            this.layoutControl.Controls.Add(this.checkEditOrderStatusSendImmediatlyAfterClose);
            this.layoutControl.Controls.Add(this.checkEditOrderCreateEmptyWhenError);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadCreateReservation);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadIsPaid);
            this.layoutControl.Controls.Add(this.checkEditCreateCourierDocument);
            this.layoutControl.Controls.Add(this.checkEditNewClient);
            this.layoutControl.Controls.Add(this.checkEditUseRecipientNameAsReference);
            this.layoutControl.Controls.Add(this.checkEditIncludeReservationsWhenSendingStock);
            this.layoutControl.Controls.Add(this.checkEditDownloadLabel);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(1000, 478);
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
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1000, 478);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // bindingSourceConfigs
            // 
            this.bindingSourceConfigs.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.BaselinkerConfigDto);
            // 
            // bindingSourceConfig
            // 
            this.bindingSourceConfig.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.BaselinkerConfigDto);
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
            this.layoutControlItemConfigs.Size = new System.Drawing.Size(220, 406);
            this.layoutControlItemConfigs.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.Location = new System.Drawing.Point(0, 406);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemRemove
            // 
            this.layoutControlItemRemove.Control = this.simpleButtonRemove;
            this.layoutControlItemRemove.Location = new System.Drawing.Point(0, 432);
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
            // textEditApiUrl
            // 
            this.textEditApiUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "ApiUrl", true));
            this.textEditApiUrl.Name = "textEditApiUrl";
            this.textEditApiUrl.StyleController = this.layoutControl;
            // 
            // layoutControlItemApiUrl
            // 
            this.layoutControlItemApiUrl.Control = this.textEditApiUrl;
            this.layoutControlItemApiUrl.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemApiUrl.Name = "layoutControlItemApiUrl";
            this.layoutControlItemApiUrl.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemApiUrl.Text = "Api url";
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
            this.layoutControlItemToken.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemToken.Name = "layoutControlItemToken";
            this.layoutControlItemToken.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemToken.Text = "Token";
            // 
            // spinEditFolderId
            // 
            this.spinEditFolderId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "FolderId", true));
            this.spinEditFolderId.Name = "spinEditFolderId";
            this.spinEditFolderId.StyleController = this.layoutControl;
            // 
            // layoutControlItemFolderId
            // 
            this.layoutControlItemFolderId.Control = this.spinEditFolderId;
            this.layoutControlItemFolderId.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemFolderId.Name = "layoutControlItemFolderId";
            this.layoutControlItemFolderId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFolderId.Text = "Folder id";
            // 
            // spinEditOrderLastLogId
            // 
            this.spinEditOrderLastLogId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderLastLogId", true));
            this.spinEditOrderLastLogId.Name = "spinEditOrderLastLogId";
            this.spinEditOrderLastLogId.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderLastLogId
            // 
            this.layoutControlItemOrderLastLogId.Control = this.spinEditOrderLastLogId;
            this.layoutControlItemOrderLastLogId.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemOrderLastLogId.Name = "layoutControlItemOrderLastLogId";
            this.layoutControlItemOrderLastLogId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderLastLogId.Text = "Order last log id";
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
            this.layoutControlItemOrderStatusUpdateHours.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemOrderStatusUpdateHours.Name = "layoutControlItemOrderStatusUpdateHours";
            this.layoutControlItemOrderStatusUpdateHours.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusUpdateHours.Text = "Order status update hours";
            // 
            // spinEditOrderPackageNumberSendDays
            // 
            this.spinEditOrderPackageNumberSendDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderPackageNumberSendDays", true));
            this.spinEditOrderPackageNumberSendDays.Name = "spinEditOrderPackageNumberSendDays";
            this.spinEditOrderPackageNumberSendDays.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderPackageNumberSendDays
            // 
            this.layoutControlItemOrderPackageNumberSendDays.Control = this.spinEditOrderPackageNumberSendDays;
            this.layoutControlItemOrderPackageNumberSendDays.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemOrderPackageNumberSendDays.Name = "layoutControlItemOrderPackageNumberSendDays";
            this.layoutControlItemOrderPackageNumberSendDays.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderPackageNumberSendDays.Text = "Order package number send days";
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
            this.layoutControlItemRegionId.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemRegionId.Name = "layoutControlItemRegionId";
            this.layoutControlItemRegionId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRegionId.Text = "Region id";
            // 
            // textEditOrderDownloadIgnorePositionWithPrefix
            // 
            this.textEditOrderDownloadIgnorePositionWithPrefix.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadIgnorePositionWithPrefix", true));
            this.textEditOrderDownloadIgnorePositionWithPrefix.Name = "textEditOrderDownloadIgnorePositionWithPrefix";
            this.textEditOrderDownloadIgnorePositionWithPrefix.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadIgnorePositionWithPrefix
            // 
            this.layoutControlItemOrderDownloadIgnorePositionWithPrefix.Control = this.textEditOrderDownloadIgnorePositionWithPrefix;
            this.layoutControlItemOrderDownloadIgnorePositionWithPrefix.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemOrderDownloadIgnorePositionWithPrefix.Name = "layoutControlItemOrderDownloadIgnorePositionWithPrefix";
            this.layoutControlItemOrderDownloadIgnorePositionWithPrefix.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadIgnorePositionWithPrefix.Text = "Order download ignore position with prefix";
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
            // textEditOrderDownloadRecipientPrefix
            // 
            this.textEditOrderDownloadRecipientPrefix.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadRecipientPrefix", true));
            this.textEditOrderDownloadRecipientPrefix.Name = "textEditOrderDownloadRecipientPrefix";
            this.textEditOrderDownloadRecipientPrefix.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadRecipientPrefix
            // 
            this.layoutControlItemOrderDownloadRecipientPrefix.Control = this.textEditOrderDownloadRecipientPrefix;
            this.layoutControlItemOrderDownloadRecipientPrefix.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemOrderDownloadRecipientPrefix.Name = "layoutControlItemOrderDownloadRecipientPrefix";
            this.layoutControlItemOrderDownloadRecipientPrefix.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadRecipientPrefix.Text = "Order download recipient prefix";
            // 
            // spinEditCatalogId
            // 
            this.spinEditCatalogId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "CatalogId", true));
            this.spinEditCatalogId.Name = "spinEditCatalogId";
            this.spinEditCatalogId.StyleController = this.layoutControl;
            // 
            // layoutControlItemCatalogId
            // 
            this.layoutControlItemCatalogId.Control = this.spinEditCatalogId;
            this.layoutControlItemCatalogId.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemCatalogId.Name = "layoutControlItemCatalogId";
            this.layoutControlItemCatalogId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCatalogId.Text = "Catalog id";
            // 
            // spinEditWarehouseId
            // 
            this.spinEditWarehouseId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "WarehouseId", true));
            this.spinEditWarehouseId.Name = "spinEditWarehouseId";
            this.spinEditWarehouseId.StyleController = this.layoutControl;
            // 
            // layoutControlItemWarehouseId
            // 
            this.layoutControlItemWarehouseId.Control = this.spinEditWarehouseId;
            this.layoutControlItemWarehouseId.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemWarehouseId.Name = "layoutControlItemWarehouseId";
            this.layoutControlItemWarehouseId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemWarehouseId.Text = "Warehouse id";
            // 
            // textEditOwnerReference
            // 
            this.textEditOwnerReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OwnerReference", true));
            this.textEditOwnerReference.Name = "textEditOwnerReference";
            this.textEditOwnerReference.StyleController = this.layoutControl;
            // 
            // layoutControlItemOwnerReference
            // 
            this.layoutControlItemOwnerReference.Control = this.textEditOwnerReference;
            this.layoutControlItemOwnerReference.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemOwnerReference.Name = "layoutControlItemOwnerReference";
            this.layoutControlItemOwnerReference.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOwnerReference.Text = "Owner reference";
            // 
            // spinEditLimitQuery
            // 
            this.spinEditLimitQuery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "LimitQuery", true));
            this.spinEditLimitQuery.Name = "spinEditLimitQuery";
            this.spinEditLimitQuery.StyleController = this.layoutControl;
            // 
            // layoutControlItemLimitQuery
            // 
            this.layoutControlItemLimitQuery.Control = this.spinEditLimitQuery;
            this.layoutControlItemLimitQuery.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItemLimitQuery.Name = "layoutControlItemLimitQuery";
            this.layoutControlItemLimitQuery.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLimitQuery.Text = "Limit query";
            // 
            // lookUpEditSendPrinterBeforeFinishSendStatus
            // 
            this.lookUpEditSendPrinterBeforeFinishSendStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendPrinterBeforeFinishSendStatus", true));
            this.lookUpEditSendPrinterBeforeFinishSendStatus.Name = "lookUpEditSendPrinterBeforeFinishSendStatus";
            this.lookUpEditSendPrinterBeforeFinishSendStatus.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendPrinterBeforeFinishSendStatus
            // 
            this.layoutControlItemSendPrinterBeforeFinishSendStatus.Control = this.lookUpEditSendPrinterBeforeFinishSendStatus;
            this.layoutControlItemSendPrinterBeforeFinishSendStatus.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItemSendPrinterBeforeFinishSendStatus.Name = "layoutControlItemSendPrinterBeforeFinishSendStatus";
            this.layoutControlItemSendPrinterBeforeFinishSendStatus.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendPrinterBeforeFinishSendStatus.Text = "Send printer before finish send status";
            // 
            // layoutControlGroupConnection
            // 
            this.layoutControlGroupConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemApiUrl,
            this.layoutControlItemToken,
            this.layoutControlItemFolderId,
            this.layoutControlItemOrderLastLogId,
            this.layoutControlItemOrderStatusUpdateHours,
            this.layoutControlItemOrderPackageNumberSendDays,
            this.layoutControlItemRegionId,
            this.layoutControlItemOrderDownloadIgnorePositionWithPrefix,
            this.layoutControlItemDocumentNumberTypeId,
            this.layoutControlItemOrderDownloadRecipientPrefix,
            this.layoutControlItemCatalogId,
            this.layoutControlItemWarehouseId,
            this.layoutControlItemOwnerReference,
            this.layoutControlItemLimitQuery,
            this.layoutControlItemSendPrinterBeforeFinishSendStatus});
            this.layoutControlGroupConnection.Location = new System.Drawing.Point(220, 0);
            this.layoutControlGroupConnection.Name = "layoutControlGroupConnection";
            this.layoutControlGroupConnection.Size = new System.Drawing.Size(380, 458);
            this.layoutControlGroupConnection.Text = "Baselinker";
            // 
            // checkEditOrderStatusSendImmediatlyAfterClose
            // 
            this.checkEditOrderStatusSendImmediatlyAfterClose.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderStatusSendImmediatlyAfterClose", true));
            this.checkEditOrderStatusSendImmediatlyAfterClose.Name = "checkEditOrderStatusSendImmediatlyAfterClose";
            this.checkEditOrderStatusSendImmediatlyAfterClose.Properties.Caption = "Order status send immediatly after close";
            this.checkEditOrderStatusSendImmediatlyAfterClose.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderStatusSendImmediatlyAfterClose
            // 
            this.layoutControlItemOrderStatusSendImmediatlyAfterClose.Control = this.checkEditOrderStatusSendImmediatlyAfterClose;
            this.layoutControlItemOrderStatusSendImmediatlyAfterClose.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOrderStatusSendImmediatlyAfterClose.Name = "layoutControlItemOrderStatusSendImmediatlyAfterClose";
            this.layoutControlItemOrderStatusSendImmediatlyAfterClose.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusSendImmediatlyAfterClose.TextVisible = false;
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
            // checkEditOrderDownloadIsPaid
            // 
            this.checkEditOrderDownloadIsPaid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadIsPaid", true));
            this.checkEditOrderDownloadIsPaid.Name = "checkEditOrderDownloadIsPaid";
            this.checkEditOrderDownloadIsPaid.Properties.Caption = "Order download is paid";
            this.checkEditOrderDownloadIsPaid.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadIsPaid
            // 
            this.layoutControlItemOrderDownloadIsPaid.Control = this.checkEditOrderDownloadIsPaid;
            this.layoutControlItemOrderDownloadIsPaid.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemOrderDownloadIsPaid.Name = "layoutControlItemOrderDownloadIsPaid";
            this.layoutControlItemOrderDownloadIsPaid.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadIsPaid.TextVisible = false;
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
            this.layoutControlItemCreateCourierDocument.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemCreateCourierDocument.Name = "layoutControlItemCreateCourierDocument";
            this.layoutControlItemCreateCourierDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCreateCourierDocument.TextVisible = false;
            // 
            // checkEditNewClient
            // 
            this.checkEditNewClient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "NewClient", true));
            this.checkEditNewClient.Name = "checkEditNewClient";
            this.checkEditNewClient.Properties.Caption = "New client";
            this.checkEditNewClient.StyleController = this.layoutControl;
            // 
            // layoutControlItemNewClient
            // 
            this.layoutControlItemNewClient.Control = this.checkEditNewClient;
            this.layoutControlItemNewClient.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemNewClient.Name = "layoutControlItemNewClient";
            this.layoutControlItemNewClient.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemNewClient.TextVisible = false;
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
            this.layoutControlItemUseRecipientNameAsReference.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemUseRecipientNameAsReference.Name = "layoutControlItemUseRecipientNameAsReference";
            this.layoutControlItemUseRecipientNameAsReference.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemUseRecipientNameAsReference.TextVisible = false;
            // 
            // checkEditIncludeReservationsWhenSendingStock
            // 
            this.checkEditIncludeReservationsWhenSendingStock.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "IncludeReservationsWhenSendingStock", true));
            this.checkEditIncludeReservationsWhenSendingStock.Name = "checkEditIncludeReservationsWhenSendingStock";
            this.checkEditIncludeReservationsWhenSendingStock.Properties.Caption = "Include reservations when sending stock";
            this.checkEditIncludeReservationsWhenSendingStock.StyleController = this.layoutControl;
            // 
            // layoutControlItemIncludeReservationsWhenSendingStock
            // 
            this.layoutControlItemIncludeReservationsWhenSendingStock.Control = this.checkEditIncludeReservationsWhenSendingStock;
            this.layoutControlItemIncludeReservationsWhenSendingStock.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemIncludeReservationsWhenSendingStock.Name = "layoutControlItemIncludeReservationsWhenSendingStock";
            this.layoutControlItemIncludeReservationsWhenSendingStock.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIncludeReservationsWhenSendingStock.TextVisible = false;
            // 
            // checkEditDownloadLabel
            // 
            this.checkEditDownloadLabel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "DownloadLabel", true));
            this.checkEditDownloadLabel.Name = "checkEditDownloadLabel";
            this.checkEditDownloadLabel.Properties.Caption = "Download label";
            this.checkEditDownloadLabel.StyleController = this.layoutControl;
            // 
            // layoutControlItemDownloadLabel
            // 
            this.layoutControlItemDownloadLabel.Control = this.checkEditDownloadLabel;
            this.layoutControlItemDownloadLabel.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemDownloadLabel.Name = "layoutControlItemDownloadLabel";
            this.layoutControlItemDownloadLabel.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDownloadLabel.TextVisible = false;
            // 
            // layoutControlGroupOptions
            // 
            this.layoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOrderStatusSendImmediatlyAfterClose,
            this.layoutControlItemOrderCreateEmptyWhenError,
            this.layoutControlItemOrderDownloadCreateReservation,
            this.layoutControlItemOrderDownloadIsPaid,
            this.layoutControlItemCreateCourierDocument,
            this.layoutControlItemNewClient,
            this.layoutControlItemUseRecipientNameAsReference,
            this.layoutControlItemIncludeReservationsWhenSendingStock,
            this.layoutControlItemDownloadLabel});
            this.layoutControlGroupOptions.Location = new System.Drawing.Point(600, 0);
            this.layoutControlGroupOptions.Name = "layoutControlGroupOptions";
            this.layoutControlGroupOptions.Size = new System.Drawing.Size(380, 276);
            this.layoutControlGroupOptions.Text = "Options";
            // 
            // BaselinkerConfigListEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "BaselinkerConfigListEditView";
            this.Size = new System.Drawing.Size(1000, 478);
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFolderId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFolderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderLastLogId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderLastLogId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderStatusUpdateHours.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusUpdateHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderPackageNumberSendDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderPackageNumberSendDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRegionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegionId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadIgnorePositionWithPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadIgnorePositionWithPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCatalogId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCatalogId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditWarehouseId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarehouseId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOwnerReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOwnerReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLimitQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLimitQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSendPrinterBeforeFinishSendStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendPrinterBeforeFinishSendStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderStatusSendImmediatlyAfterClose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderStatusSendImmediatlyAfterClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadIsPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadIsPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateCourierDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateCourierDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRecipientNameAsReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseRecipientNameAsReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIncludeReservationsWhenSendingStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncludeReservationsWhenSendingStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDownloadLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDownloadLabel)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEditApiUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiUrl;
        private DevExpress.XtraEditors.TextEdit textEditToken;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToken;
        private DevExpress.XtraEditors.SpinEdit spinEditFolderId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFolderId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderLastLogId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderLastLogId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderStatusUpdateHours;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusUpdateHours;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderPackageNumberSendDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderPackageNumberSendDays;
        private DevExpress.XtraEditors.SpinEdit spinEditRegionId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRegionId;
        private DevExpress.XtraEditors.TextEdit textEditOrderDownloadIgnorePositionWithPrefix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadIgnorePositionWithPrefix;
        private DevExpress.XtraEditors.SpinEdit spinEditDocumentNumberTypeId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumentNumberTypeId;
        private DevExpress.XtraEditors.TextEdit textEditOrderDownloadRecipientPrefix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadRecipientPrefix;
        private DevExpress.XtraEditors.SpinEdit spinEditCatalogId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCatalogId;
        private DevExpress.XtraEditors.SpinEdit spinEditWarehouseId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWarehouseId;
        private DevExpress.XtraEditors.TextEdit textEditOwnerReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOwnerReference;
        private DevExpress.XtraEditors.SpinEdit spinEditLimitQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLimitQuery;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSendPrinterBeforeFinishSendStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendPrinterBeforeFinishSendStatus;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptions;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderStatusSendImmediatlyAfterClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderStatusSendImmediatlyAfterClose;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderCreateEmptyWhenError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCreateEmptyWhenError;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadCreateReservation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadCreateReservation;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadIsPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadIsPaid;
        private DevExpress.XtraEditors.CheckEdit checkEditCreateCourierDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateCourierDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditNewClient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewClient;
        private DevExpress.XtraEditors.CheckEdit checkEditUseRecipientNameAsReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseRecipientNameAsReference;
        private DevExpress.XtraEditors.CheckEdit checkEditIncludeReservationsWhenSendingStock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncludeReservationsWhenSendingStock;
        private DevExpress.XtraEditors.CheckEdit checkEditDownloadLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDownloadLabel;
    }
}
