namespace ZalmeMex.Views.Settings
{
    partial class AllegroConfigListEditView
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
            this.spinEditRegionId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemRegionId = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditOrderDownloadDays = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrderDownloadDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOrderDownloadRecipientPrefix = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOrderDownloadRecipientPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditDocumentNumberTypeId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemDocumentNumberTypeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditChangeStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemChangeStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditHostName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemHostName = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditAdviceDocumentNumberId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemAdviceDocumentNumberId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditOrderCreateEmptyWhenError = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderCreateEmptyWhenError = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCreateCourierDocument = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCreateCourierDocument = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOrderDownloadCreateReservation = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOrderDownloadCreateReservation = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditUseRecipientNameAsReference = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemUseRecipientNameAsReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditSendNumberTrackingPackage = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemSendNumberTrackingPackage = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRegionId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegionId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditChangeStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChangeStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHostName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHostName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdviceDocumentNumberId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdviceDocumentNumberId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateCourierDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateCourierDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRecipientNameAsReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseRecipientNameAsReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendNumberTrackingPackage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendNumberTrackingPackage)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlConfigs);
            this.layoutControl.Controls.Add(this.simpleButtonAdd);
            this.layoutControl.Controls.Add(this.simpleButtonRemove);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.spinEditRegionId);
            this.layoutControl.Controls.Add(this.spinEditOrderDownloadDays);
            this.layoutControl.Controls.Add(this.textEditOrderDownloadRecipientPrefix);
            this.layoutControl.Controls.Add(this.spinEditDocumentNumberTypeId);
            this.layoutControl.Controls.Add(this.lookUpEditChangeStatus);
            this.layoutControl.Controls.Add(this.textEditHostName);
            this.layoutControl.Controls.Add(this.spinEditAdviceDocumentNumberId);
            this.layoutControl.Controls.Add(this.checkEditOrderCreateEmptyWhenError);
            this.layoutControl.Controls.Add(this.checkEditCreateCourierDocument);
            this.layoutControl.Controls.Add(this.checkEditOrderDownloadCreateReservation);
            this.layoutControl.Controls.Add(this.checkEditUseRecipientNameAsReference);
            this.layoutControl.Controls.Add(this.checkEditSendNumberTrackingPackage);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(1000, 270);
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
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(1000, 270);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // bindingSourceConfigs
            // 
            this.bindingSourceConfigs.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto);
            // 
            // bindingSourceConfig
            // 
            this.bindingSourceConfig.DataSource = typeof(ZalmeMex.ServiceInterfaces.Ecommerce.AllegroConfigDto);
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
            this.layoutControlItemConfigs.Size = new System.Drawing.Size(220, 198);
            this.layoutControlItemConfigs.TextVisible = false;
            // 
            // layoutControlItemAdd
            // 
            this.layoutControlItemAdd.Control = this.simpleButtonAdd;
            this.layoutControlItemAdd.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItemAdd.Name = "layoutControlItemAdd";
            this.layoutControlItemAdd.Size = new System.Drawing.Size(220, 26);
            this.layoutControlItemAdd.TextVisible = false;
            // 
            // layoutControlItemRemove
            // 
            this.layoutControlItemRemove.Control = this.simpleButtonRemove;
            this.layoutControlItemRemove.Location = new System.Drawing.Point(0, 224);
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
            // spinEditRegionId
            // 
            this.spinEditRegionId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "RegionId", true));
            this.spinEditRegionId.Name = "spinEditRegionId";
            this.spinEditRegionId.StyleController = this.layoutControl;
            // 
            // layoutControlItemRegionId
            // 
            this.layoutControlItemRegionId.Control = this.spinEditRegionId;
            this.layoutControlItemRegionId.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemRegionId.Name = "layoutControlItemRegionId";
            this.layoutControlItemRegionId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRegionId.Text = "Region id";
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
            this.layoutControlItemOrderDownloadDays.Location = new System.Drawing.Point(0, 52);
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
            this.layoutControlItemOrderDownloadRecipientPrefix.Location = new System.Drawing.Point(0, 78);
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
            this.layoutControlItemDocumentNumberTypeId.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemDocumentNumberTypeId.Name = "layoutControlItemDocumentNumberTypeId";
            this.layoutControlItemDocumentNumberTypeId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDocumentNumberTypeId.Text = "Document number type id";
            // 
            // lookUpEditChangeStatus
            // 
            this.lookUpEditChangeStatus.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "ChangeStatus", true));
            this.lookUpEditChangeStatus.Name = "lookUpEditChangeStatus";
            this.lookUpEditChangeStatus.StyleController = this.layoutControl;
            // 
            // layoutControlItemChangeStatus
            // 
            this.layoutControlItemChangeStatus.Control = this.lookUpEditChangeStatus;
            this.layoutControlItemChangeStatus.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemChangeStatus.Name = "layoutControlItemChangeStatus";
            this.layoutControlItemChangeStatus.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemChangeStatus.Text = "Change status";
            // 
            // textEditHostName
            // 
            this.textEditHostName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "HostName", true));
            this.textEditHostName.Name = "textEditHostName";
            this.textEditHostName.StyleController = this.layoutControl;
            // 
            // layoutControlItemHostName
            // 
            this.layoutControlItemHostName.Control = this.textEditHostName;
            this.layoutControlItemHostName.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemHostName.Name = "layoutControlItemHostName";
            this.layoutControlItemHostName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemHostName.Text = "Host name";
            // 
            // spinEditAdviceDocumentNumberId
            // 
            this.spinEditAdviceDocumentNumberId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "AdviceDocumentNumberId", true));
            this.spinEditAdviceDocumentNumberId.Name = "spinEditAdviceDocumentNumberId";
            this.spinEditAdviceDocumentNumberId.StyleController = this.layoutControl;
            // 
            // layoutControlItemAdviceDocumentNumberId
            // 
            this.layoutControlItemAdviceDocumentNumberId.Control = this.spinEditAdviceDocumentNumberId;
            this.layoutControlItemAdviceDocumentNumberId.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemAdviceDocumentNumberId.Name = "layoutControlItemAdviceDocumentNumberId";
            this.layoutControlItemAdviceDocumentNumberId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAdviceDocumentNumberId.Text = "Advice document number id";
            // 
            // layoutControlGroupConnection
            // 
            this.layoutControlGroupConnection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemRegionId,
            this.layoutControlItemOrderDownloadDays,
            this.layoutControlItemOrderDownloadRecipientPrefix,
            this.layoutControlItemDocumentNumberTypeId,
            this.layoutControlItemChangeStatus,
            this.layoutControlItemHostName,
            this.layoutControlItemAdviceDocumentNumberId});
            this.layoutControlGroupConnection.Location = new System.Drawing.Point(220, 0);
            this.layoutControlGroupConnection.Name = "layoutControlGroupConnection";
            this.layoutControlGroupConnection.Size = new System.Drawing.Size(380, 250);
            this.layoutControlGroupConnection.Text = "Allegro";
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
            this.layoutControlItemOrderCreateEmptyWhenError.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOrderCreateEmptyWhenError.Name = "layoutControlItemOrderCreateEmptyWhenError";
            this.layoutControlItemOrderCreateEmptyWhenError.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderCreateEmptyWhenError.TextVisible = false;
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
            this.layoutControlItemCreateCourierDocument.Location = new System.Drawing.Point(0, 26);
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
            this.layoutControlItemOrderDownloadCreateReservation.Location = new System.Drawing.Point(0, 52);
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
            this.layoutControlItemUseRecipientNameAsReference.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemUseRecipientNameAsReference.Name = "layoutControlItemUseRecipientNameAsReference";
            this.layoutControlItemUseRecipientNameAsReference.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemUseRecipientNameAsReference.TextVisible = false;
            // 
            // checkEditSendNumberTrackingPackage
            // 
            this.checkEditSendNumberTrackingPackage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceConfig, "SendNumberTrackingPackage", true));
            this.checkEditSendNumberTrackingPackage.Name = "checkEditSendNumberTrackingPackage";
            this.checkEditSendNumberTrackingPackage.Properties.Caption = "Send number tracking package";
            this.checkEditSendNumberTrackingPackage.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendNumberTrackingPackage
            // 
            this.layoutControlItemSendNumberTrackingPackage.Control = this.checkEditSendNumberTrackingPackage;
            this.layoutControlItemSendNumberTrackingPackage.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemSendNumberTrackingPackage.Name = "layoutControlItemSendNumberTrackingPackage";
            this.layoutControlItemSendNumberTrackingPackage.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendNumberTrackingPackage.TextVisible = false;
            // 
            // layoutControlGroupOptions
            // 
            this.layoutControlGroupOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOrderCreateEmptyWhenError,
            this.layoutControlItemCreateCourierDocument,
            this.layoutControlItemOrderDownloadCreateReservation,
            this.layoutControlItemUseRecipientNameAsReference,
            this.layoutControlItemSendNumberTrackingPackage});
            this.layoutControlGroupOptions.Location = new System.Drawing.Point(600, 0);
            this.layoutControlGroupOptions.Name = "layoutControlGroupOptions";
            this.layoutControlGroupOptions.Size = new System.Drawing.Size(380, 172);
            this.layoutControlGroupOptions.Text = "Options";
            // 
            // AllegroConfigListEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "AllegroConfigListEditView";
            this.Size = new System.Drawing.Size(1000, 270);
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
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRegionId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegionId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrderDownloadDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOrderDownloadRecipientPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadRecipientPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDocumentNumberTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumberTypeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditChangeStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemChangeStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHostName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHostName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAdviceDocumentNumberId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdviceDocumentNumberId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderCreateEmptyWhenError.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderCreateEmptyWhenError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCreateCourierDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCreateCourierDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderDownloadCreateReservation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderDownloadCreateReservation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseRecipientNameAsReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUseRecipientNameAsReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSendNumberTrackingPackage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendNumberTrackingPackage)).EndInit();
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
        private DevExpress.XtraEditors.SpinEdit spinEditRegionId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRegionId;
        private DevExpress.XtraEditors.SpinEdit spinEditOrderDownloadDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadDays;
        private DevExpress.XtraEditors.TextEdit textEditOrderDownloadRecipientPrefix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadRecipientPrefix;
        private DevExpress.XtraEditors.SpinEdit spinEditDocumentNumberTypeId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumentNumberTypeId;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditChangeStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemChangeStatus;
        private DevExpress.XtraEditors.TextEdit textEditHostName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHostName;
        private DevExpress.XtraEditors.SpinEdit spinEditAdviceDocumentNumberId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdviceDocumentNumberId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupOptions;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderCreateEmptyWhenError;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderCreateEmptyWhenError;
        private DevExpress.XtraEditors.CheckEdit checkEditCreateCourierDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCreateCourierDocument;
        private DevExpress.XtraEditors.CheckEdit checkEditOrderDownloadCreateReservation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderDownloadCreateReservation;
        private DevExpress.XtraEditors.CheckEdit checkEditUseRecipientNameAsReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUseRecipientNameAsReference;
        private DevExpress.XtraEditors.CheckEdit checkEditSendNumberTrackingPackage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendNumberTrackingPackage;
    }
}
