namespace ZalmeMex.Views.Courier
{
    partial class InPostConfigEditView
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
            this.layoutControlGroupConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            this.spinEditOrganizationId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemOrganizationId = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditToken = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemToken = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditTrackingUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemTrackingUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressApi = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressApi = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditSenderParcelLocker = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemSenderParcelLocker = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditAdressSendFromInpost = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemAdressSendFromInpost = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditTypeLabel = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemTypeLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditSendingMethods = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemSendingMethods = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrganizationId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrganizationId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressApi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressApi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSenderParcelLocker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSenderParcelLocker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressSendFromInpost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdressSendFromInpost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTypeLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSendingMethods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendingMethods)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.InPostConfigDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.spinEditOrganizationId);
            this.layoutControl.Controls.Add(this.textEditToken);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditTrackingUrl);
            this.layoutControl.Controls.Add(this.textEditAddressApi);
            this.layoutControl.Controls.Add(this.textEditSenderParcelLocker);
            this.layoutControl.Controls.Add(this.checkEditAdressSendFromInpost);
            this.layoutControl.Controls.Add(this.lookUpEditTypeLabel);
            this.layoutControl.Controls.Add(this.lookUpEditSendingMethods);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(400, 296);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupConfig});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(400, 296);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // spinEditOrganizationId
            // 
            this.spinEditOrganizationId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "OrganizationId", true));
            this.spinEditOrganizationId.Name = "spinEditOrganizationId";
            this.spinEditOrganizationId.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrganizationId
            // 
            this.layoutControlItemOrganizationId.Control = this.spinEditOrganizationId;
            this.layoutControlItemOrganizationId.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemOrganizationId.Name = "layoutControlItemOrganizationId";
            this.layoutControlItemOrganizationId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrganizationId.Text = "Organization id";
            // 
            // textEditToken
            // 
            this.textEditToken.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Token", true));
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
            // textEditName
            // 
            this.textEditName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Name", true));
            this.textEditName.Name = "textEditName";
            this.textEditName.StyleController = this.layoutControl;
            // 
            // layoutControlItemName
            // 
            this.layoutControlItemName.Control = this.textEditName;
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemName.Text = ZalmeMex.Resources.Captions.Name;
            // 
            // textEditTrackingUrl
            // 
            this.textEditTrackingUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "TrackingUrl", true));
            this.textEditTrackingUrl.Name = "textEditTrackingUrl";
            this.textEditTrackingUrl.StyleController = this.layoutControl;
            // 
            // layoutControlItemTrackingUrl
            // 
            this.layoutControlItemTrackingUrl.Control = this.textEditTrackingUrl;
            this.layoutControlItemTrackingUrl.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemTrackingUrl.Name = "layoutControlItemTrackingUrl";
            this.layoutControlItemTrackingUrl.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemTrackingUrl.Text = "Tracking url";
            // 
            // textEditAddressApi
            // 
            this.textEditAddressApi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "AddressApi", true));
            this.textEditAddressApi.Name = "textEditAddressApi";
            this.textEditAddressApi.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddressApi
            // 
            this.layoutControlItemAddressApi.Control = this.textEditAddressApi;
            this.layoutControlItemAddressApi.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemAddressApi.Name = "layoutControlItemAddressApi";
            this.layoutControlItemAddressApi.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressApi.Text = "Address api";
            // 
            // textEditSenderParcelLocker
            // 
            this.textEditSenderParcelLocker.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "SenderParcelLocker", true));
            this.textEditSenderParcelLocker.Name = "textEditSenderParcelLocker";
            this.textEditSenderParcelLocker.StyleController = this.layoutControl;
            // 
            // layoutControlItemSenderParcelLocker
            // 
            this.layoutControlItemSenderParcelLocker.Control = this.textEditSenderParcelLocker;
            this.layoutControlItemSenderParcelLocker.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemSenderParcelLocker.Name = "layoutControlItemSenderParcelLocker";
            this.layoutControlItemSenderParcelLocker.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSenderParcelLocker.Text = "Sender parcel locker";
            // 
            // checkEditAdressSendFromInpost
            // 
            this.checkEditAdressSendFromInpost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "AdressSendFromInpost", true));
            this.checkEditAdressSendFromInpost.Name = "checkEditAdressSendFromInpost";
            this.checkEditAdressSendFromInpost.Properties.Caption = "Adress send from inpost";
            this.checkEditAdressSendFromInpost.StyleController = this.layoutControl;
            // 
            // layoutControlItemAdressSendFromInpost
            // 
            this.layoutControlItemAdressSendFromInpost.Control = this.checkEditAdressSendFromInpost;
            this.layoutControlItemAdressSendFromInpost.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemAdressSendFromInpost.Name = "layoutControlItemAdressSendFromInpost";
            this.layoutControlItemAdressSendFromInpost.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAdressSendFromInpost.TextVisible = false;
            // 
            // lookUpEditTypeLabel
            // 
            this.lookUpEditTypeLabel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "TypeLabel", true));
            this.lookUpEditTypeLabel.Name = "lookUpEditTypeLabel";
            this.lookUpEditTypeLabel.StyleController = this.layoutControl;
            // 
            // layoutControlItemTypeLabel
            // 
            this.layoutControlItemTypeLabel.Control = this.lookUpEditTypeLabel;
            this.layoutControlItemTypeLabel.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemTypeLabel.Name = "layoutControlItemTypeLabel";
            this.layoutControlItemTypeLabel.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemTypeLabel.Text = "Type label";
            // 
            // lookUpEditSendingMethods
            // 
            this.lookUpEditSendingMethods.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "SendingMethods", true));
            this.lookUpEditSendingMethods.Name = "lookUpEditSendingMethods";
            this.lookUpEditSendingMethods.StyleController = this.layoutControl;
            // 
            // layoutControlItemSendingMethods
            // 
            this.layoutControlItemSendingMethods.Control = this.lookUpEditSendingMethods;
            this.layoutControlItemSendingMethods.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemSendingMethods.Name = "layoutControlItemSendingMethods";
            this.layoutControlItemSendingMethods.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemSendingMethods.Text = "Sending methods";
            // 
            // layoutControlGroupConfig
            // 
            this.layoutControlGroupConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemOrganizationId,
            this.layoutControlItemToken,
            this.layoutControlItemName,
            this.layoutControlItemTrackingUrl,
            this.layoutControlItemAddressApi,
            this.layoutControlItemSenderParcelLocker,
            this.layoutControlItemAdressSendFromInpost,
            this.layoutControlItemTypeLabel,
            this.layoutControlItemSendingMethods});
            this.layoutControlGroupConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupConfig.Name = "layoutControlGroupConfig";
            this.layoutControlGroupConfig.Size = new System.Drawing.Size(380, 276);
            this.layoutControlGroupConfig.Text = "InPost";
            // 
            // InPostConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "InPostConfigEditView";
            this.Size = new System.Drawing.Size(400, 296);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditOrganizationId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrganizationId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressApi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressApi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSenderParcelLocker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSenderParcelLocker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdressSendFromInpost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdressSendFromInpost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditTypeLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditSendingMethods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSendingMethods)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConfig;
        private DevExpress.XtraEditors.SpinEdit spinEditOrganizationId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrganizationId;
        private DevExpress.XtraEditors.TextEdit textEditToken;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToken;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.TextEdit textEditTrackingUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrackingUrl;
        private DevExpress.XtraEditors.TextEdit textEditAddressApi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressApi;
        private DevExpress.XtraEditors.TextEdit textEditSenderParcelLocker;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSenderParcelLocker;
        private DevExpress.XtraEditors.CheckEdit checkEditAdressSendFromInpost;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdressSendFromInpost;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditTypeLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTypeLabel;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditSendingMethods;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSendingMethods;
    }
}
