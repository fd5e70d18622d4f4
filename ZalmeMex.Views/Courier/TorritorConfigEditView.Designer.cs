namespace ZalmeMex.Views.Courier
{
    partial class TorritorConfigEditView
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
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressApi = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressApi = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditTrackingUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemTrackingUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditUsername = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditCertificatePassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemCertificatePassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditReceiver = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemReceiver = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescriptionGoods = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescriptionGoods = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditDepartment = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemDepartment = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditFileType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemFileType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditIncoterms = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemIncoterms = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditDocumentType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemDocumentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingCountryCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingCountryCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPickupAddressReference = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPickupAddressReference = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressApi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressApi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCertificatePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCertificatePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFileType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIncoterms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncoterms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCountryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPickupAddressReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPickupAddressReference)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.TorritorConfigDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditAddressApi);
            this.layoutControl.Controls.Add(this.textEditTrackingUrl);
            this.layoutControl.Controls.Add(this.textEditUsername);
            this.layoutControl.Controls.Add(this.textEditPassword);
            this.layoutControl.Controls.Add(this.textEditCertificatePassword);
            this.layoutControl.Controls.Add(this.textEditReceiver);
            this.layoutControl.Controls.Add(this.textEditDescriptionGoods);
            this.layoutControl.Controls.Add(this.spinEditDepartment);
            this.layoutControl.Controls.Add(this.lookUpEditFileType);
            this.layoutControl.Controls.Add(this.lookUpEditIncoterms);
            this.layoutControl.Controls.Add(this.lookUpEditDocumentType);
            this.layoutControl.Controls.Add(this.textEditShippingCountryCode);
            this.layoutControl.Controls.Add(this.textEditPickupAddressReference);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(400, 426);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupConfig});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(400, 426);
            this.layoutControlGroupRoot.TextVisible = false;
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
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemName.Name = "layoutControlItemName";
            this.layoutControlItemName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemName.Text = ZalmeMex.Resources.Captions.Name;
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
            this.layoutControlItemAddressApi.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemAddressApi.Name = "layoutControlItemAddressApi";
            this.layoutControlItemAddressApi.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressApi.Text = "Address api";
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
            this.layoutControlItemTrackingUrl.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemTrackingUrl.Name = "layoutControlItemTrackingUrl";
            this.layoutControlItemTrackingUrl.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemTrackingUrl.Text = "Tracking url";
            // 
            // textEditUsername
            // 
            this.textEditUsername.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Username", true));
            this.textEditUsername.Name = "textEditUsername";
            this.textEditUsername.StyleController = this.layoutControl;
            // 
            // layoutControlItemUsername
            // 
            this.layoutControlItemUsername.Control = this.textEditUsername;
            this.layoutControlItemUsername.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemUsername.Name = "layoutControlItemUsername";
            this.layoutControlItemUsername.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemUsername.Text = "Username";
            // 
            // textEditPassword
            // 
            this.textEditPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Password", true));
            this.textEditPassword.Name = "textEditPassword";
            this.textEditPassword.StyleController = this.layoutControl;
            // 
            // layoutControlItemPassword
            // 
            this.layoutControlItemPassword.Control = this.textEditPassword;
            this.layoutControlItemPassword.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemPassword.Name = "layoutControlItemPassword";
            this.layoutControlItemPassword.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPassword.Text = "Password";
            // 
            // textEditCertificatePassword
            // 
            this.textEditCertificatePassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CertificatePassword", true));
            this.textEditCertificatePassword.Name = "textEditCertificatePassword";
            this.textEditCertificatePassword.StyleController = this.layoutControl;
            // 
            // layoutControlItemCertificatePassword
            // 
            this.layoutControlItemCertificatePassword.Control = this.textEditCertificatePassword;
            this.layoutControlItemCertificatePassword.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemCertificatePassword.Name = "layoutControlItemCertificatePassword";
            this.layoutControlItemCertificatePassword.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCertificatePassword.Text = "Certificate password";
            // 
            // textEditReceiver
            // 
            this.textEditReceiver.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Receiver", true));
            this.textEditReceiver.Name = "textEditReceiver";
            this.textEditReceiver.StyleController = this.layoutControl;
            // 
            // layoutControlItemReceiver
            // 
            this.layoutControlItemReceiver.Control = this.textEditReceiver;
            this.layoutControlItemReceiver.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemReceiver.Name = "layoutControlItemReceiver";
            this.layoutControlItemReceiver.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemReceiver.Text = "Receiver";
            // 
            // textEditDescriptionGoods
            // 
            this.textEditDescriptionGoods.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DescriptionGoods", true));
            this.textEditDescriptionGoods.Name = "textEditDescriptionGoods";
            this.textEditDescriptionGoods.StyleController = this.layoutControl;
            // 
            // layoutControlItemDescriptionGoods
            // 
            this.layoutControlItemDescriptionGoods.Control = this.textEditDescriptionGoods;
            this.layoutControlItemDescriptionGoods.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemDescriptionGoods.Name = "layoutControlItemDescriptionGoods";
            this.layoutControlItemDescriptionGoods.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDescriptionGoods.Text = "Description goods";
            // 
            // spinEditDepartment
            // 
            this.spinEditDepartment.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Department", true));
            this.spinEditDepartment.Name = "spinEditDepartment";
            this.spinEditDepartment.StyleController = this.layoutControl;
            // 
            // layoutControlItemDepartment
            // 
            this.layoutControlItemDepartment.Control = this.spinEditDepartment;
            this.layoutControlItemDepartment.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemDepartment.Name = "layoutControlItemDepartment";
            this.layoutControlItemDepartment.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDepartment.Text = "Department";
            // 
            // lookUpEditFileType
            // 
            this.lookUpEditFileType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "FileType", true));
            this.lookUpEditFileType.Name = "lookUpEditFileType";
            this.lookUpEditFileType.StyleController = this.layoutControl;
            // 
            // layoutControlItemFileType
            // 
            this.layoutControlItemFileType.Control = this.lookUpEditFileType;
            this.layoutControlItemFileType.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemFileType.Name = "layoutControlItemFileType";
            this.layoutControlItemFileType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFileType.Text = "File type";
            // 
            // lookUpEditIncoterms
            // 
            this.lookUpEditIncoterms.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Incoterms", true));
            this.lookUpEditIncoterms.Name = "lookUpEditIncoterms";
            this.lookUpEditIncoterms.StyleController = this.layoutControl;
            // 
            // layoutControlItemIncoterms
            // 
            this.layoutControlItemIncoterms.Control = this.lookUpEditIncoterms;
            this.layoutControlItemIncoterms.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemIncoterms.Name = "layoutControlItemIncoterms";
            this.layoutControlItemIncoterms.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIncoterms.Text = "Incoterms";
            // 
            // lookUpEditDocumentType
            // 
            this.lookUpEditDocumentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DocumentType", true));
            this.lookUpEditDocumentType.Name = "lookUpEditDocumentType";
            this.lookUpEditDocumentType.StyleController = this.layoutControl;
            // 
            // layoutControlItemDocumentType
            // 
            this.layoutControlItemDocumentType.Control = this.lookUpEditDocumentType;
            this.layoutControlItemDocumentType.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemDocumentType.Name = "layoutControlItemDocumentType";
            this.layoutControlItemDocumentType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDocumentType.Text = "Document type";
            // 
            // textEditShippingCountryCode
            // 
            this.textEditShippingCountryCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ShippingCountryCode", true));
            this.textEditShippingCountryCode.Name = "textEditShippingCountryCode";
            this.textEditShippingCountryCode.StyleController = this.layoutControl;
            // 
            // layoutControlItemShippingCountryCode
            // 
            this.layoutControlItemShippingCountryCode.Control = this.textEditShippingCountryCode;
            this.layoutControlItemShippingCountryCode.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemShippingCountryCode.Name = "layoutControlItemShippingCountryCode";
            this.layoutControlItemShippingCountryCode.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemShippingCountryCode.Text = "Shipping country code";
            // 
            // textEditPickupAddressReference
            // 
            this.textEditPickupAddressReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PickupAddressReference", true));
            this.textEditPickupAddressReference.Name = "textEditPickupAddressReference";
            this.textEditPickupAddressReference.StyleController = this.layoutControl;
            // 
            // layoutControlItemPickupAddressReference
            // 
            this.layoutControlItemPickupAddressReference.Control = this.textEditPickupAddressReference;
            this.layoutControlItemPickupAddressReference.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemPickupAddressReference.Name = "layoutControlItemPickupAddressReference";
            this.layoutControlItemPickupAddressReference.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPickupAddressReference.Text = "Pickup address reference";
            // 
            // layoutControlGroupConfig
            // 
            this.layoutControlGroupConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemAddressApi,
            this.layoutControlItemTrackingUrl,
            this.layoutControlItemUsername,
            this.layoutControlItemPassword,
            this.layoutControlItemCertificatePassword,
            this.layoutControlItemReceiver,
            this.layoutControlItemDescriptionGoods,
            this.layoutControlItemDepartment,
            this.layoutControlItemFileType,
            this.layoutControlItemIncoterms,
            this.layoutControlItemDocumentType,
            this.layoutControlItemShippingCountryCode,
            this.layoutControlItemPickupAddressReference});
            this.layoutControlGroupConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupConfig.Name = "layoutControlGroupConfig";
            this.layoutControlGroupConfig.Size = new System.Drawing.Size(380, 406);
            this.layoutControlGroupConfig.Text = "Torritor";
            // 
            // TorritorConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "TorritorConfigEditView";
            this.Size = new System.Drawing.Size(400, 426);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressApi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressApi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCertificatePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCertificatePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditFileType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditIncoterms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncoterms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCountryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPickupAddressReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPickupAddressReference)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConfig;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.TextEdit textEditAddressApi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressApi;
        private DevExpress.XtraEditors.TextEdit textEditTrackingUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrackingUrl;
        private DevExpress.XtraEditors.TextEdit textEditUsername;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUsername;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword;
        private DevExpress.XtraEditors.TextEdit textEditCertificatePassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCertificatePassword;
        private DevExpress.XtraEditors.TextEdit textEditReceiver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReceiver;
        private DevExpress.XtraEditors.TextEdit textEditDescriptionGoods;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionGoods;
        private DevExpress.XtraEditors.SpinEdit spinEditDepartment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDepartment;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditFileType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFileType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditIncoterms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncoterms;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDocumentType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDocumentType;
        private DevExpress.XtraEditors.TextEdit textEditShippingCountryCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingCountryCode;
        private DevExpress.XtraEditors.TextEdit textEditPickupAddressReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPickupAddressReference;
    }
}
