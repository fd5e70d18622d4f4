namespace ZalmeMex.Views.Courier
{
    partial class GelConfigEditView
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
            this.textEditDepot = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDepot = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditKnr = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemKnr = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditApiKey = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApiKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditTrackingUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemTrackingUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditBaseUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemBaseUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditAvisType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemAvisType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditShippingCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemShippingCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditServiceDelivery = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemServiceDelivery = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRequestHeaderKey = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemRequestHeaderKey = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRequestHeaderValue = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemRequestHeaderValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditDeletePolishDialect = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemDeletePolishDialect = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditInsurance = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemInsurance = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditAddedValues = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemAddedValues = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDepot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDepot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBaseUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBaseUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAvisType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAvisType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShippingCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditServiceDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestHeaderKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestHeaderKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestHeaderValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestHeaderValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeletePolishDialect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeletePolishDialect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInsurance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddedValues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddedValues)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.GelConfigDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditDepot);
            this.layoutControl.Controls.Add(this.textEditKnr);
            this.layoutControl.Controls.Add(this.textEditApiKey);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditTrackingUrl);
            this.layoutControl.Controls.Add(this.textEditBaseUrl);
            this.layoutControl.Controls.Add(this.lookUpEditAvisType);
            this.layoutControl.Controls.Add(this.lookUpEditShippingCountry);
            this.layoutControl.Controls.Add(this.lookUpEditServiceDelivery);
            this.layoutControl.Controls.Add(this.textEditRequestHeaderKey);
            this.layoutControl.Controls.Add(this.textEditRequestHeaderValue);
            this.layoutControl.Controls.Add(this.checkEditDeletePolishDialect);
            this.layoutControl.Controls.Add(this.spinEditInsurance);
            this.layoutControl.Controls.Add(this.checkEditAddedValues);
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
            // textEditDepot
            // 
            this.textEditDepot.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Depot", true));
            this.textEditDepot.Name = "textEditDepot";
            this.textEditDepot.StyleController = this.layoutControl;
            // 
            // layoutControlItemDepot
            // 
            this.layoutControlItemDepot.Control = this.textEditDepot;
            this.layoutControlItemDepot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDepot.Name = "layoutControlItemDepot";
            this.layoutControlItemDepot.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDepot.Text = "Depot";
            // 
            // textEditKnr
            // 
            this.textEditKnr.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Knr", true));
            this.textEditKnr.Name = "textEditKnr";
            this.textEditKnr.StyleController = this.layoutControl;
            // 
            // layoutControlItemKnr
            // 
            this.layoutControlItemKnr.Control = this.textEditKnr;
            this.layoutControlItemKnr.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemKnr.Name = "layoutControlItemKnr";
            this.layoutControlItemKnr.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemKnr.Text = "Knr";
            // 
            // textEditApiKey
            // 
            this.textEditApiKey.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ApiKey", true));
            this.textEditApiKey.Name = "textEditApiKey";
            this.textEditApiKey.StyleController = this.layoutControl;
            // 
            // layoutControlItemApiKey
            // 
            this.layoutControlItemApiKey.Control = this.textEditApiKey;
            this.layoutControlItemApiKey.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemApiKey.Name = "layoutControlItemApiKey";
            this.layoutControlItemApiKey.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemApiKey.Text = "Api key";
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
            this.layoutControlItemName.Location = new System.Drawing.Point(0, 78);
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
            this.layoutControlItemTrackingUrl.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemTrackingUrl.Name = "layoutControlItemTrackingUrl";
            this.layoutControlItemTrackingUrl.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemTrackingUrl.Text = "Tracking url";
            // 
            // textEditBaseUrl
            // 
            this.textEditBaseUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "BaseUrl", true));
            this.textEditBaseUrl.Name = "textEditBaseUrl";
            this.textEditBaseUrl.StyleController = this.layoutControl;
            // 
            // layoutControlItemBaseUrl
            // 
            this.layoutControlItemBaseUrl.Control = this.textEditBaseUrl;
            this.layoutControlItemBaseUrl.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemBaseUrl.Name = "layoutControlItemBaseUrl";
            this.layoutControlItemBaseUrl.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemBaseUrl.Text = "Base url";
            // 
            // lookUpEditAvisType
            // 
            this.lookUpEditAvisType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "AvisType", true));
            this.lookUpEditAvisType.Name = "lookUpEditAvisType";
            this.lookUpEditAvisType.StyleController = this.layoutControl;
            // 
            // layoutControlItemAvisType
            // 
            this.layoutControlItemAvisType.Control = this.lookUpEditAvisType;
            this.layoutControlItemAvisType.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemAvisType.Name = "layoutControlItemAvisType";
            this.layoutControlItemAvisType.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAvisType.Text = "Avis type";
            // 
            // lookUpEditShippingCountry
            // 
            this.lookUpEditShippingCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ShippingCountry", true));
            this.lookUpEditShippingCountry.Name = "lookUpEditShippingCountry";
            this.lookUpEditShippingCountry.StyleController = this.layoutControl;
            // 
            // layoutControlItemShippingCountry
            // 
            this.layoutControlItemShippingCountry.Control = this.lookUpEditShippingCountry;
            this.layoutControlItemShippingCountry.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemShippingCountry.Name = "layoutControlItemShippingCountry";
            this.layoutControlItemShippingCountry.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemShippingCountry.Text = "Shipping country";
            // 
            // lookUpEditServiceDelivery
            // 
            this.lookUpEditServiceDelivery.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ServiceDelivery", true));
            this.lookUpEditServiceDelivery.Name = "lookUpEditServiceDelivery";
            this.lookUpEditServiceDelivery.StyleController = this.layoutControl;
            // 
            // layoutControlItemServiceDelivery
            // 
            this.layoutControlItemServiceDelivery.Control = this.lookUpEditServiceDelivery;
            this.layoutControlItemServiceDelivery.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemServiceDelivery.Name = "layoutControlItemServiceDelivery";
            this.layoutControlItemServiceDelivery.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemServiceDelivery.Text = "Service delivery";
            // 
            // textEditRequestHeaderKey
            // 
            this.textEditRequestHeaderKey.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "RequestHeaderKey", true));
            this.textEditRequestHeaderKey.Name = "textEditRequestHeaderKey";
            this.textEditRequestHeaderKey.StyleController = this.layoutControl;
            // 
            // layoutControlItemRequestHeaderKey
            // 
            this.layoutControlItemRequestHeaderKey.Control = this.textEditRequestHeaderKey;
            this.layoutControlItemRequestHeaderKey.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemRequestHeaderKey.Name = "layoutControlItemRequestHeaderKey";
            this.layoutControlItemRequestHeaderKey.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRequestHeaderKey.Text = "Request header key";
            // 
            // textEditRequestHeaderValue
            // 
            this.textEditRequestHeaderValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "RequestHeaderValue", true));
            this.textEditRequestHeaderValue.Name = "textEditRequestHeaderValue";
            this.textEditRequestHeaderValue.StyleController = this.layoutControl;
            // 
            // layoutControlItemRequestHeaderValue
            // 
            this.layoutControlItemRequestHeaderValue.Control = this.textEditRequestHeaderValue;
            this.layoutControlItemRequestHeaderValue.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItemRequestHeaderValue.Name = "layoutControlItemRequestHeaderValue";
            this.layoutControlItemRequestHeaderValue.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemRequestHeaderValue.Text = "Request header value";
            // 
            // checkEditDeletePolishDialect
            // 
            this.checkEditDeletePolishDialect.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "DeletePolishDialect", true));
            this.checkEditDeletePolishDialect.Name = "checkEditDeletePolishDialect";
            this.checkEditDeletePolishDialect.Properties.Caption = "Delete polish dialect";
            this.checkEditDeletePolishDialect.StyleController = this.layoutControl;
            // 
            // layoutControlItemDeletePolishDialect
            // 
            this.layoutControlItemDeletePolishDialect.Control = this.checkEditDeletePolishDialect;
            this.layoutControlItemDeletePolishDialect.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItemDeletePolishDialect.Name = "layoutControlItemDeletePolishDialect";
            this.layoutControlItemDeletePolishDialect.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemDeletePolishDialect.TextVisible = false;
            // 
            // spinEditInsurance
            // 
            this.spinEditInsurance.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Insurance", true));
            this.spinEditInsurance.Name = "spinEditInsurance";
            this.spinEditInsurance.StyleController = this.layoutControl;
            // 
            // layoutControlItemInsurance
            // 
            this.layoutControlItemInsurance.Control = this.spinEditInsurance;
            this.layoutControlItemInsurance.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItemInsurance.Name = "layoutControlItemInsurance";
            this.layoutControlItemInsurance.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemInsurance.Text = "Insurance";
            // 
            // checkEditAddedValues
            // 
            this.checkEditAddedValues.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "AddedValues", true));
            this.checkEditAddedValues.Name = "checkEditAddedValues";
            this.checkEditAddedValues.Properties.Caption = "Added values";
            this.checkEditAddedValues.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddedValues
            // 
            this.layoutControlItemAddedValues.Control = this.checkEditAddedValues;
            this.layoutControlItemAddedValues.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItemAddedValues.Name = "layoutControlItemAddedValues";
            this.layoutControlItemAddedValues.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddedValues.TextVisible = false;
            // 
            // layoutControlGroupConfig
            // 
            this.layoutControlGroupConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDepot,
            this.layoutControlItemKnr,
            this.layoutControlItemApiKey,
            this.layoutControlItemName,
            this.layoutControlItemTrackingUrl,
            this.layoutControlItemBaseUrl,
            this.layoutControlItemAvisType,
            this.layoutControlItemShippingCountry,
            this.layoutControlItemServiceDelivery,
            this.layoutControlItemRequestHeaderKey,
            this.layoutControlItemRequestHeaderValue,
            this.layoutControlItemDeletePolishDialect,
            this.layoutControlItemInsurance,
            this.layoutControlItemAddedValues});
            this.layoutControlGroupConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupConfig.Name = "layoutControlGroupConfig";
            this.layoutControlGroupConfig.Size = new System.Drawing.Size(380, 406);
            this.layoutControlGroupConfig.Text = "GEL";
            // 
            // GelConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "GelConfigEditView";
            this.Size = new System.Drawing.Size(400, 426);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDepot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDepot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApiKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApiKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBaseUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBaseUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAvisType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAvisType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShippingCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditServiceDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestHeaderKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestHeaderKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRequestHeaderValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRequestHeaderValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDeletePolishDialect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeletePolishDialect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInsurance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAddedValues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddedValues)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConfig;
        private DevExpress.XtraEditors.TextEdit textEditDepot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDepot;
        private DevExpress.XtraEditors.TextEdit textEditKnr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKnr;
        private DevExpress.XtraEditors.TextEdit textEditApiKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApiKey;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.TextEdit textEditTrackingUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrackingUrl;
        private DevExpress.XtraEditors.TextEdit textEditBaseUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBaseUrl;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAvisType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAvisType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditShippingCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingCountry;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditServiceDelivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServiceDelivery;
        private DevExpress.XtraEditors.TextEdit textEditRequestHeaderKey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRequestHeaderKey;
        private DevExpress.XtraEditors.TextEdit textEditRequestHeaderValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRequestHeaderValue;
        private DevExpress.XtraEditors.CheckEdit checkEditDeletePolishDialect;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeletePolishDialect;
        private DevExpress.XtraEditors.SpinEdit spinEditInsurance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInsurance;
        private DevExpress.XtraEditors.CheckEdit checkEditAddedValues;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddedValues;
    }
}
