namespace ZalmeMex.Views.Courier
{
    partial class SuusConfigEditView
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
            this.textEditTrackingUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemTrackingUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPersonContact = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPersonContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditLogin = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingCountryCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingCountryCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDescriptionGoods = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDescriptionGoods = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressApi = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressApi = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditLabelType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemLabelType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditOrderType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditPackageType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemPackageType = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditIncoterms = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemIncoterms = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersonContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPersonContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCountryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressApi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressApi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLabelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncoterms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncoterms)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.SuusConfigDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditTrackingUrl);
            this.layoutControl.Controls.Add(this.textEditPersonContact);
            this.layoutControl.Controls.Add(this.textEditLogin);
            this.layoutControl.Controls.Add(this.textEditPassword);
            this.layoutControl.Controls.Add(this.textEditShippingCountryCode);
            this.layoutControl.Controls.Add(this.textEditDescriptionGoods);
            this.layoutControl.Controls.Add(this.textEditAddressApi);
            this.layoutControl.Controls.Add(this.lookUpEditLabelType);
            this.layoutControl.Controls.Add(this.lookUpEditOrderType);
            this.layoutControl.Controls.Add(this.lookUpEditPackageType);
            this.layoutControl.Controls.Add(this.textEditIncoterms);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(400, 374);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupConfig});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(400, 374);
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
            // textEditTrackingUrl
            // 
            this.textEditTrackingUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "TrackingUrl", true));
            this.textEditTrackingUrl.Name = "textEditTrackingUrl";
            this.textEditTrackingUrl.StyleController = this.layoutControl;
            // 
            // layoutControlItemTrackingUrl
            // 
            this.layoutControlItemTrackingUrl.Control = this.textEditTrackingUrl;
            this.layoutControlItemTrackingUrl.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemTrackingUrl.Name = "layoutControlItemTrackingUrl";
            this.layoutControlItemTrackingUrl.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemTrackingUrl.Text = "Tracking url";
            // 
            // textEditPersonContact
            // 
            this.textEditPersonContact.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PersonContact", true));
            this.textEditPersonContact.Name = "textEditPersonContact";
            this.textEditPersonContact.StyleController = this.layoutControl;
            // 
            // layoutControlItemPersonContact
            // 
            this.layoutControlItemPersonContact.Control = this.textEditPersonContact;
            this.layoutControlItemPersonContact.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemPersonContact.Name = "layoutControlItemPersonContact";
            this.layoutControlItemPersonContact.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPersonContact.Text = "Person contact";
            // 
            // textEditLogin
            // 
            this.textEditLogin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Login", true));
            this.textEditLogin.Name = "textEditLogin";
            this.textEditLogin.StyleController = this.layoutControl;
            // 
            // layoutControlItemLogin
            // 
            this.layoutControlItemLogin.Control = this.textEditLogin;
            this.layoutControlItemLogin.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemLogin.Name = "layoutControlItemLogin";
            this.layoutControlItemLogin.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLogin.Text = "Login";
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
            // textEditShippingCountryCode
            // 
            this.textEditShippingCountryCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ShippingCountryCode", true));
            this.textEditShippingCountryCode.Name = "textEditShippingCountryCode";
            this.textEditShippingCountryCode.StyleController = this.layoutControl;
            // 
            // layoutControlItemShippingCountryCode
            // 
            this.layoutControlItemShippingCountryCode.Control = this.textEditShippingCountryCode;
            this.layoutControlItemShippingCountryCode.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemShippingCountryCode.Name = "layoutControlItemShippingCountryCode";
            this.layoutControlItemShippingCountryCode.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemShippingCountryCode.Text = "Shipping country code";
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
            this.layoutControlItemDescriptionGoods.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemDescriptionGoods.Name = "layoutControlItemDescriptionGoods";
            this.layoutControlItemDescriptionGoods.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDescriptionGoods.Text = "Description goods";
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
            this.layoutControlItemAddressApi.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemAddressApi.Name = "layoutControlItemAddressApi";
            this.layoutControlItemAddressApi.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressApi.Text = "Address api";
            // 
            // lookUpEditLabelType
            // 
            this.lookUpEditLabelType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LabelType", true));
            this.lookUpEditLabelType.Name = "lookUpEditLabelType";
            this.lookUpEditLabelType.StyleController = this.layoutControl;
            // 
            // layoutControlItemLabelType
            // 
            this.layoutControlItemLabelType.Control = this.lookUpEditLabelType;
            this.layoutControlItemLabelType.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemLabelType.Name = "layoutControlItemLabelType";
            this.layoutControlItemLabelType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLabelType.Text = "Label type";
            // 
            // lookUpEditOrderType
            // 
            this.lookUpEditOrderType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "OrderType", true));
            this.lookUpEditOrderType.Name = "lookUpEditOrderType";
            this.lookUpEditOrderType.StyleController = this.layoutControl;
            // 
            // layoutControlItemOrderType
            // 
            this.layoutControlItemOrderType.Control = this.lookUpEditOrderType;
            this.layoutControlItemOrderType.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemOrderType.Name = "layoutControlItemOrderType";
            this.layoutControlItemOrderType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemOrderType.Text = "Order type";
            // 
            // lookUpEditPackageType
            // 
            this.lookUpEditPackageType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PackageType", true));
            this.lookUpEditPackageType.Name = "lookUpEditPackageType";
            this.lookUpEditPackageType.StyleController = this.layoutControl;
            // 
            // layoutControlItemPackageType
            // 
            this.layoutControlItemPackageType.Control = this.lookUpEditPackageType;
            this.layoutControlItemPackageType.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemPackageType.Name = "layoutControlItemPackageType";
            this.layoutControlItemPackageType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPackageType.Text = "Package type";
            // 
            // textEditIncoterms
            // 
            this.textEditIncoterms.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Incoterms", true));
            this.textEditIncoterms.Name = "textEditIncoterms";
            this.textEditIncoterms.StyleController = this.layoutControl;
            // 
            // layoutControlItemIncoterms
            // 
            this.layoutControlItemIncoterms.Control = this.textEditIncoterms;
            this.layoutControlItemIncoterms.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemIncoterms.Name = "layoutControlItemIncoterms";
            this.layoutControlItemIncoterms.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemIncoterms.Text = "Incoterms";
            // 
            // layoutControlGroupConfig
            // 
            this.layoutControlGroupConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemTrackingUrl,
            this.layoutControlItemPersonContact,
            this.layoutControlItemLogin,
            this.layoutControlItemPassword,
            this.layoutControlItemShippingCountryCode,
            this.layoutControlItemDescriptionGoods,
            this.layoutControlItemAddressApi,
            this.layoutControlItemLabelType,
            this.layoutControlItemOrderType,
            this.layoutControlItemPackageType,
            this.layoutControlItemIncoterms});
            this.layoutControlGroupConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupConfig.Name = "layoutControlGroupConfig";
            this.layoutControlGroupConfig.Size = new System.Drawing.Size(380, 354);
            this.layoutControlGroupConfig.Text = "Suus";
            // 
            // SuusConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "SuusConfigEditView";
            this.Size = new System.Drawing.Size(400, 374);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPersonContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPersonContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCountryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescriptionGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDescriptionGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressApi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressApi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLabelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncoterms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncoterms)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConfig;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.TextEdit textEditTrackingUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrackingUrl;
        private DevExpress.XtraEditors.TextEdit textEditPersonContact;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPersonContact;
        private DevExpress.XtraEditors.TextEdit textEditLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogin;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword;
        private DevExpress.XtraEditors.TextEdit textEditShippingCountryCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingCountryCode;
        private DevExpress.XtraEditors.TextEdit textEditDescriptionGoods;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDescriptionGoods;
        private DevExpress.XtraEditors.TextEdit textEditAddressApi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressApi;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditLabelType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLabelType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditOrderType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOrderType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPackageType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPackageType;
        private DevExpress.XtraEditors.TextEdit textEditIncoterms;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncoterms;
    }
}
