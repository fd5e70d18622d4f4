namespace ZalmeMex.Views.Courier
{
    partial class GeisConfigEditView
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
            this.textEditCustomerCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemCustomerCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditTrackingUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemTrackingUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditServiceUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemServiceUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditEmailCommunication = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemEmailCommunication = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPhoneNumberCommunication = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPhoneNumberCommunication = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditLanguageCommunication = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemLanguageCommunication = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditLabelType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemLabelType = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPickupTimeTo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPickupTimeTo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomerCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServiceUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailCommunication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailCommunication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhoneNumberCommunication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhoneNumberCommunication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLanguageCommunication.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLanguageCommunication)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLabelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPickupTimeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPickupTimeTo)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.GeisConfigDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditCustomerCode);
            this.layoutControl.Controls.Add(this.textEditPassword);
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditTrackingUrl);
            this.layoutControl.Controls.Add(this.textEditServiceUrl);
            this.layoutControl.Controls.Add(this.textEditEmailCommunication);
            this.layoutControl.Controls.Add(this.textEditPhoneNumberCommunication);
            this.layoutControl.Controls.Add(this.lookUpEditLanguageCommunication);
            this.layoutControl.Controls.Add(this.lookUpEditLabelType);
            this.layoutControl.Controls.Add(this.textEditPickupTimeTo);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(400, 322);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupConfig});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(400, 322);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // textEditCustomerCode
            // 
            this.textEditCustomerCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CustomerCode", true));
            this.textEditCustomerCode.Name = "textEditCustomerCode";
            this.textEditCustomerCode.StyleController = this.layoutControl;
            // 
            // layoutControlItemCustomerCode
            // 
            this.layoutControlItemCustomerCode.Control = this.textEditCustomerCode;
            this.layoutControlItemCustomerCode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCustomerCode.Name = "layoutControlItemCustomerCode";
            this.layoutControlItemCustomerCode.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemCustomerCode.Text = "Customer code";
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
            this.layoutControlItemPassword.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemPassword.Name = "layoutControlItemPassword";
            this.layoutControlItemPassword.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPassword.Text = "Password";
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
            // textEditServiceUrl
            // 
            this.textEditServiceUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ServiceUrl", true));
            this.textEditServiceUrl.Name = "textEditServiceUrl";
            this.textEditServiceUrl.StyleController = this.layoutControl;
            // 
            // layoutControlItemServiceUrl
            // 
            this.layoutControlItemServiceUrl.Control = this.textEditServiceUrl;
            this.layoutControlItemServiceUrl.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemServiceUrl.Name = "layoutControlItemServiceUrl";
            this.layoutControlItemServiceUrl.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemServiceUrl.Text = "Service url";
            // 
            // textEditEmailCommunication
            // 
            this.textEditEmailCommunication.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "EmailCommunication", true));
            this.textEditEmailCommunication.Name = "textEditEmailCommunication";
            this.textEditEmailCommunication.StyleController = this.layoutControl;
            // 
            // layoutControlItemEmailCommunication
            // 
            this.layoutControlItemEmailCommunication.Control = this.textEditEmailCommunication;
            this.layoutControlItemEmailCommunication.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemEmailCommunication.Name = "layoutControlItemEmailCommunication";
            this.layoutControlItemEmailCommunication.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemEmailCommunication.Text = "Email communication";
            // 
            // textEditPhoneNumberCommunication
            // 
            this.textEditPhoneNumberCommunication.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PhoneNumberCommunication", true));
            this.textEditPhoneNumberCommunication.Name = "textEditPhoneNumberCommunication";
            this.textEditPhoneNumberCommunication.StyleController = this.layoutControl;
            // 
            // layoutControlItemPhoneNumberCommunication
            // 
            this.layoutControlItemPhoneNumberCommunication.Control = this.textEditPhoneNumberCommunication;
            this.layoutControlItemPhoneNumberCommunication.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemPhoneNumberCommunication.Name = "layoutControlItemPhoneNumberCommunication";
            this.layoutControlItemPhoneNumberCommunication.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPhoneNumberCommunication.Text = "Phone number communication";
            // 
            // lookUpEditLanguageCommunication
            // 
            this.lookUpEditLanguageCommunication.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LanguageCommunication", true));
            this.lookUpEditLanguageCommunication.Name = "lookUpEditLanguageCommunication";
            this.lookUpEditLanguageCommunication.StyleController = this.layoutControl;
            // 
            // layoutControlItemLanguageCommunication
            // 
            this.layoutControlItemLanguageCommunication.Control = this.lookUpEditLanguageCommunication;
            this.layoutControlItemLanguageCommunication.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemLanguageCommunication.Name = "layoutControlItemLanguageCommunication";
            this.layoutControlItemLanguageCommunication.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemLanguageCommunication.Text = "Language communication";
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
            // textEditPickupTimeTo
            // 
            this.textEditPickupTimeTo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PickupTimeTo", true));
            this.textEditPickupTimeTo.Name = "textEditPickupTimeTo";
            this.textEditPickupTimeTo.StyleController = this.layoutControl;
            // 
            // layoutControlItemPickupTimeTo
            // 
            this.layoutControlItemPickupTimeTo.Control = this.textEditPickupTimeTo;
            this.layoutControlItemPickupTimeTo.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemPickupTimeTo.Name = "layoutControlItemPickupTimeTo";
            this.layoutControlItemPickupTimeTo.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPickupTimeTo.Text = "Pickup time to";
            // 
            // layoutControlGroupConfig
            // 
            this.layoutControlGroupConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCustomerCode,
            this.layoutControlItemPassword,
            this.layoutControlItemName,
            this.layoutControlItemTrackingUrl,
            this.layoutControlItemServiceUrl,
            this.layoutControlItemEmailCommunication,
            this.layoutControlItemPhoneNumberCommunication,
            this.layoutControlItemLanguageCommunication,
            this.layoutControlItemLabelType,
            this.layoutControlItemPickupTimeTo});
            this.layoutControlGroupConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupConfig.Name = "layoutControlGroupConfig";
            this.layoutControlGroupConfig.Size = new System.Drawing.Size(380, 302);
            this.layoutControlGroupConfig.Text = "Geis";
            // 
            // GeisConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "GeisConfigEditView";
            this.Size = new System.Drawing.Size(400, 322);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCustomerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCustomerCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditServiceUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailCommunication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailCommunication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhoneNumberCommunication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhoneNumberCommunication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLanguageCommunication.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLanguageCommunication)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditLabelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLabelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPickupTimeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPickupTimeTo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConfig;
        private DevExpress.XtraEditors.TextEdit textEditCustomerCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCustomerCode;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.TextEdit textEditTrackingUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrackingUrl;
        private DevExpress.XtraEditors.TextEdit textEditServiceUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemServiceUrl;
        private DevExpress.XtraEditors.TextEdit textEditEmailCommunication;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailCommunication;
        private DevExpress.XtraEditors.TextEdit textEditPhoneNumberCommunication;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPhoneNumberCommunication;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditLanguageCommunication;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLanguageCommunication;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditLabelType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLabelType;
        private DevExpress.XtraEditors.TextEdit textEditPickupTimeTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPickupTimeTo;
    }
}
