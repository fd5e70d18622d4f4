namespace ZalmeMex.Views.Courier
{
    partial class PolishPostConfigEditView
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
            this.textEditUsername = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditTrackingUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemTrackingUrl = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressApi = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressApi = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditPostOffice = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemPostOffice = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditBankAccountId = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemBankAccountId = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressApi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressApi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPostOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPostOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBankAccountId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBankAccountId)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.PolishPostConfigDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditName);
            this.layoutControl.Controls.Add(this.textEditUsername);
            this.layoutControl.Controls.Add(this.textEditPassword);
            this.layoutControl.Controls.Add(this.textEditTrackingUrl);
            this.layoutControl.Controls.Add(this.textEditAddressApi);
            this.layoutControl.Controls.Add(this.spinEditPostOffice);
            this.layoutControl.Controls.Add(this.spinEditBankAccountId);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(400, 244);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupConfig});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(400, 244);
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
            // textEditUsername
            // 
            this.textEditUsername.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Username", true));
            this.textEditUsername.Name = "textEditUsername";
            this.textEditUsername.StyleController = this.layoutControl;
            // 
            // layoutControlItemUsername
            // 
            this.layoutControlItemUsername.Control = this.textEditUsername;
            this.layoutControlItemUsername.Location = new System.Drawing.Point(0, 26);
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
            this.layoutControlItemPassword.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemPassword.Name = "layoutControlItemPassword";
            this.layoutControlItemPassword.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPassword.Text = "Password";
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
            // spinEditPostOffice
            // 
            this.spinEditPostOffice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "PostOffice", true));
            this.spinEditPostOffice.Name = "spinEditPostOffice";
            this.spinEditPostOffice.StyleController = this.layoutControl;
            // 
            // layoutControlItemPostOffice
            // 
            this.layoutControlItemPostOffice.Control = this.spinEditPostOffice;
            this.layoutControlItemPostOffice.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemPostOffice.Name = "layoutControlItemPostOffice";
            this.layoutControlItemPostOffice.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPostOffice.Text = "Post office";
            // 
            // spinEditBankAccountId
            // 
            this.spinEditBankAccountId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "BankAccountId", true));
            this.spinEditBankAccountId.Name = "spinEditBankAccountId";
            this.spinEditBankAccountId.StyleController = this.layoutControl;
            // 
            // layoutControlItemBankAccountId
            // 
            this.layoutControlItemBankAccountId.Control = this.spinEditBankAccountId;
            this.layoutControlItemBankAccountId.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemBankAccountId.Name = "layoutControlItemBankAccountId";
            this.layoutControlItemBankAccountId.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemBankAccountId.Text = "Bank account id";
            // 
            // layoutControlGroupConfig
            // 
            this.layoutControlGroupConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemName,
            this.layoutControlItemUsername,
            this.layoutControlItemPassword,
            this.layoutControlItemTrackingUrl,
            this.layoutControlItemAddressApi,
            this.layoutControlItemPostOffice,
            this.layoutControlItemBankAccountId});
            this.layoutControlGroupConfig.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupConfig.Name = "layoutControlGroupConfig";
            this.layoutControlGroupConfig.Size = new System.Drawing.Size(380, 224);
            this.layoutControlGroupConfig.Text = "Poczta Polska";
            // 
            // PolishPostConfigEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "PolishPostConfigEditView";
            this.Size = new System.Drawing.Size(400, 244);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTrackingUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTrackingUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressApi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressApi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPostOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPostOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBankAccountId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBankAccountId)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupConfig;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemName;
        private DevExpress.XtraEditors.TextEdit textEditUsername;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUsername;
        private DevExpress.XtraEditors.TextEdit textEditPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPassword;
        private DevExpress.XtraEditors.TextEdit textEditTrackingUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTrackingUrl;
        private DevExpress.XtraEditors.TextEdit textEditAddressApi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressApi;
        private DevExpress.XtraEditors.SpinEdit spinEditPostOffice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPostOffice;
        private DevExpress.XtraEditors.SpinEdit spinEditBankAccountId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBankAccountId;
    }
}
