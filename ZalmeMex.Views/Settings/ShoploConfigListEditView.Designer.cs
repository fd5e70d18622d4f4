namespace ZalmeMex.Views.Settings
{
    partial class ShoploConfigListEditView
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
            this.textEditApiToken = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApiToken = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditApiSecretToken = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApiSecretToken = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderDownloadDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderDownloadDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderCodName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderCodName = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.spinEditStockUpdateDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemStockUpdateDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderDeliveryCostServiceId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderDeliveryCostServiceId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderCreateCourierDocumentCourierType = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderCreateCourierDocumentCourierType = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditDocumentNumberTypeId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemDocumentNumberTypeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditOrderCreateCourierDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderCreateCourierDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderCreateEmptyWhenError = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderCreateEmptyWhenError = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditUseMaterialExternalReference = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemUseMaterialExternalReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadCreateReservation = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadCreateReservation = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadAll = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadPaid = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadCod = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadCod = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditStockSubtractReservations = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemStockSubtractReservations = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiToken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiSecretToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiSecretToken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderCodName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCodName)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStockUpdateDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStockUpdateDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDeliveryCostServiceId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDeliveryCostServiceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderCreateCourierDocumentCourierType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateCourierDocumentCourierType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateCourierDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateCourierDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseMaterialExternalReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseMaterialExternalReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStockSubtractReservations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStockSubtractReservations)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlConfigs);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.simpleButtonRemove);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditApiUrl);
            this.layoutControl.Controls.Add(this.textEditApiToken);
            this.layoutControl.Controls.Add(this.textEditApiSecretToken);
            this.layoutControl.Controls.Add(this.spinEditOrderDownloadDays);
            this.layoutControl.Controls.Add(this.textEditOrderCodName);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusInProgressId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusCanceledId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusFinishedId);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusUpdateDays);
            this.layoutControl.Controls.Add(this.spinEditOrderStatusWaitingId);
            this.layoutControl.Controls.Add(this.spinEditStockUpdateDays);
            this.layoutControl.Controls.Add(this.spinEditOrderDeliveryCostServiceId);
            this.layoutControl.Controls.Add(this.spinEditOrderCreateCourierDocumentCourierType);
            this.layoutControl.Controls.Add(this.spinEditDocumentNumberTypeId);
            this.layoutControl.Controls.Add(this.checkEditOrderCreateCourierDocument);
            this.layoutControl.Controls.Add(this.checkEditOrderCreateEmptyWhenError);
            this.layoutControl.Controls.Add(this.checkEditUseMaterialExternalReference);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadCreateReservation);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadAll);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadPaid);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadCod);
            this.layoutControl.Controls.Add(this.checkEditStockSubtractReservations);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(1000, 452);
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
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1000, 452);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // bindingSourceConfigs
            // 
            this.bindingSourceConfigs.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.ShoploConfigDto);
            // 
            // bindingSourceConfig
            // 
            this.bindingSourceConfig.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.ShoploConfigDto);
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
            this.layoutControlItemConfigs.Size = new System.Drawing.Size(220, 380);
            this.layoutControlItemConfigs.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.Location = new System.Drawing.Point(0, 380);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemRemove
            // 
            this.layoutControlItemRemove.Control = this.simpleButtonRemove;
            this.layoutControlItemRemove.Location = new System.Drawing.Point(0, 406);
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
            // textEditApiToken
            // 
            this.textEditApiToken.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "ApiToken", true));
            this.textEditApiToken.Name = "textEditApiToken";
            this.textEditApiToken.StyleController = this.layoutControl;
            // 
            // layoutControlItemApiToken
            // 
            this.layoutControlItemApiToken.Control = this.textEditApiToken;
            this.layoutControlItemApiToken.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemApiToken.Name = "layoutControlItemApiToken";
            this.layoutControlItemApiToken.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemApiToken.Text = "Api token";
            // 
            // textEditApiSecretToken
            // 
            this.textEditApiSecretToken.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "ApiSecretToken", true));
            this.textEditApiSecretToken.Name = "textEditApiSecretToken";
            this.textEditApiSecretToken.StyleController = this.layoutControl;
            // 
            // layoutControlItemApiSecretToken
            // 
            this.layoutControlItemApiSecretToken.Control = this.textEditApiSecretToken;
            this.layoutControlItemApiSecretToken.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemApiSecretToken.Name = "layoutControlItemApiSecretToken";
            this.layoutControlItemApiSecretToken.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemApiSecretToken.Text = "Api secret token";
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
            // textEditOrderCodName
            // 
            this.textEditOrderCodName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderCodName", true));
            this.textEditOrderCodName.Name = "textEditOrderCodName";
            this.textEditOrderCodName.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderCodName
            // 
            this.layoutControlItemOrderCodName.Control = this.textEditOrderCodName;
            this.layoutControlItemOrderCodName.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemOrderCodName.Name = "layoutControlItemOrderCodName";
            this.layoutControlItemOrderCodName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderCodName.Text = "Order cod name";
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
            this.layoutControlItemOrderStatusInProgressId.Location = new System.Drawing.Point(0, 156);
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
            this.layoutControlItemOrderStatusCanceledId.Location = new System.Drawing.Point(0, 182);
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
            this.layoutControlItemOrderStatusFinishedId.Location = new System.Drawing.Point(0, 208);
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
            this.layoutControlItemOrderStatusUpdateDays.Location = new System.Drawing.Point(0, 234);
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
            this.layoutControlItemOrderStatusWaitingId.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemOrderStatusWaitingId.Name = "layoutControlItemOrderStatusWaitingId";
            this.layoutControlItemOrderStatusWaitingId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderStatusWaitingId.Text = "Order status waiting id";
            // 
            // spinEditStockUpdateDays
            // 
            this.spinEditStockUpdateDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "StockUpdateDays", true));
            this.spinEditStockUpdateDays.Name = "spinEditStockUpdateDays";
            this.spinEditStockUpdateDays.StyleController = this.layoutControl;
            // 
            // layoutControlItemStockUpdateDays
            // 
            this.layoutControlItemStockUpdateDays.Control = this.spinEditStockUpdateDays;
            this.layoutControlItemStockUpdateDays.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemStockUpdateDays.Name = "layoutControlItemStockUpdateDays";
            this.layoutControlItemStockUpdateDays.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemStockUpdateDays.Text = "Stock update days";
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
            this.layoutControlItemOrderDeliveryCostServiceId.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemOrderDeliveryCostServiceId.Name = "layoutControlItemOrderDeliveryCostServiceId";
            this.layoutControlItemOrderDeliveryCostServiceId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDeliveryCostServiceId.Text = "Order delivery cost service id";
            // 
            // spinEditOrderCreateCourierDocumentCourierType
            // 
            this.spinEditOrderCreateCourierDocumentCourierType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderCreateCourierDocumentCourierType", true));
            this.spinEditOrderCreateCourierDocumentCourierType.Name = "spinEditOrderCreateCourierDocumentCourierType";
            this.spinEditOrderCreateCourierDocumentCourierType.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderCreateCourierDocumentCourierType
            // 
            this.layoutControlItemOrderCreateCourierDocumentCourierType.Control = this.spinEditOrderCreateCourierDocumentCourierType;
            this.layoutControlItemOrderCreateCourierDocumentCourierType.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemOrderCreateCourierDocumentCourierType.Name = "layoutControlItemOrderCreateCourierDocumentCourierType";
            this.layoutControlItemOrderCreateCourierDocumentCourierType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderCreateCourierDocumentCourierType.Text = "Order create courier document courier type";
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
            this.layoutControlItemDocumentNumberTypeId.Location = new System.Drawing.Point(0, 364);
            this.layoutControlItemDocumentNumberTypeId.Name = "layoutControlItemDocumentNumberTypeId";
            this.layoutControlItemDocumentNumberTypeId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDocumentNumberTypeId.Text = "Document number type id";
            // 
            // layoutControlGroupConnection
            // 
            this.layoutControlGroupConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemApiUrl,
            this.layoutControlItemApiToken,
            this.layoutControlItemApiSecretToken,
            this.layoutControlItemOrderDownloadDays,
            this.layoutControlItemOrderCodName,
            this.layoutControlItemOrderStatusInProgressId,
            this.layoutControlItemOrderStatusCanceledId,
            this.layoutControlItemOrderStatusFinishedId,
            this.layoutControlItemOrderStatusUpdateDays,
            this.layoutControlItemOrderStatusWaitingId,
            this.layoutControlItemStockUpdateDays,
            this.layoutControlItemOrderDeliveryCostServiceId,
            this.layoutControlItemOrderCreateCourierDocumentCourierType,
            this.layoutControlItemDocumentNumberTypeId});
            this.layoutControlGroupConnection.Location = new System.Drawing.Point(220, 0);
            this.layoutControlGroupConnection.Name = "layoutControlGroupConnection";
            this.layoutControlGroupConnection.Size = new System.Drawing.Size(380, 432);
            this.layoutControlGroupConnection.Text = "Shoplo";
            // 
            // checkEditOrderCreateCourierDocument
            // 
            this.checkEditOrderCreateCourierDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderCreateCourierDocument", true));
            this.checkEditOrderCreateCourierDocument.Name = "checkEditOrderCreateCourierDocument";
            this.checkEditOrderCreateCourierDocument.Properties.Caption = "Order create courier document";
            this.checkEditOrderCreateCourierDocument.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderCreateCourierDocument
            // 
            this.layoutControlItemOrderCreateCourierDocument.Control = this.checkEditOrderCreateCourierDocument;
            this.layoutControlItemOrderCreateCourierDocument.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOrderCreateCourierDocument.Name = "layoutControlItemOrderCreateCourierDocument";
            this.layoutControlItemOrderCreateCourierDocument.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderCreateCourierDocument.TextVisible = false;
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
            this.layoutControlItemUseMaterialExternalReference.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemUseMaterialExternalReference.Name = "layoutControlItemUseMaterialExternalReference";
            this.layoutControlItemUseMaterialExternalReference.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemUseMaterialExternalReference.TextVisible = false;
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
            this.layoutControlItemOrderDownloadAll.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemOrderDownloadAll.Name = "layoutControlItemOrderDownloadAll";
            this.layoutControlItemOrderDownloadAll.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadAll.TextVisible = false;
            // 
            // checkEditOrderDownloadPaid
            // 
            this.checkEditOrderDownloadPaid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "OrderDownloadPaid", true));
            this.checkEditOrderDownloadPaid.Name = "checkEditOrderDownloadPaid";
            this.checkEditOrderDownloadPaid.Properties.Caption = "Order download paid";
            this.checkEditOrderDownloadPaid.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderDownloadPaid
            // 
            this.layoutControlItemOrderDownloadPaid.Control = this.checkEditOrderDownloadPaid;
            this.layoutControlItemOrderDownloadPaid.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemOrderDownloadPaid.Name = "layoutControlItemOrderDownloadPaid";
            this.layoutControlItemOrderDownloadPaid.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadPaid.TextVisible = false;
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
            this.layoutControlItemOrderDownloadCod.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemOrderDownloadCod.Name = "layoutControlItemOrderDownloadCod";
            this.layoutControlItemOrderDownloadCod.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderDownloadCod.TextVisible = false;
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
            this.layoutControlItemStockSubtractReservations.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemStockSubtractReservations.Name = "layoutControlItemStockSubtractReservations";
            this.layoutControlItemStockSubtractReservations.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemStockSubtractReservations.TextVisible = false;
            // 
            // layoutControlGroupOptions
            // 
            this.layoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOrderCreateCourierDocument,
            this.layoutControlItemOrderCreateEmptyWhenError,
            this.layoutControlItemUseMaterialExternalReference,
            this.layoutControlItemOrderDownloadCreateReservation,
            this.layoutControlItemOrderDownloadAll,
            this.layoutControlItemOrderDownloadPaid,
            this.layoutControlItemOrderDownloadCod,
            this.layoutControlItemStockSubtractReservations});
            this.layoutControlGroupOptions.Location = new System.Drawing.Point(600, 0);
            this.layoutControlGroupOptions.Name = "layoutControlGroupOptions";
            this.layoutControlGroupOptions.Size = new System.Drawing.Size(380, 250);
            this.layoutControlGroupOptions.Text = "Options";
            // 
            // ShoploConfigListEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "ShoploConfigListEditView";
            this.Size = new System.Drawing.Size(1000, 452);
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
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiToken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiSecretToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiSecretToken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderCodName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCodName)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStockUpdateDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStockUpdateDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDeliveryCostServiceId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDeliveryCostServiceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderCreateCourierDocumentCourierType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateCourierDocumentCourierType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateCourierDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateCourierDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseMaterialExternalReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseMaterialExternalReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStockSubtractReservations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStockSubtractReservations)).EndInit();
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
        private DevExpress.XtraEditors.TextEdit textEditApiToken;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiToken;
        private DevExpress.XtraEditors.TextEdit textEditApiSecretToken;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiSecretToken;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderDownloadDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadDays;
        private DevExpress.XtraEditors.TextEdit textEditOrderCodName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCodName;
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
        private DevExpress.XtraEditors.SpinEdit spinEditStockUpdateDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStockUpdateDays;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderDeliveryCostServiceId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDeliveryCostServiceId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderCreateCourierDocumentCourierType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCreateCourierDocumentCourierType;
        private DevExpress.XtraEditors.SpinEdit spinEditDocumentNumberTypeId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumentNumberTypeId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptions;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderCreateCourierDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCreateCourierDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderCreateEmptyWhenError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCreateEmptyWhenError;
        private DevExpress.XtraEditors.CheckEdit checkEditUseMaterialExternalReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseMaterialExternalReference;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadCreateReservation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadCreateReservation;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadAll;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadPaid;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadCod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadCod;
        private DevExpress.XtraEditors.CheckEdit checkEditStockSubtractReservations;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStockSubtractReservations;
    }
}
