namespace ZalmeMex.Views.Courier
{
    public partial class UpsConfigEditView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpsConfigEditView));
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditUpsTrackingUrl = new DevExpress.XtraEditors.TextEdit();
            this.textEditUpsShipperNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditUpsPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditUpsUsername = new DevExpress.XtraEditors.TextEdit();
            this.textEditUpsLicenseNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditUpsJsonTrackUrl = new DevExpress.XtraEditors.TextEdit();
            this.textEditUpsJsonRecoveryUrl = new DevExpress.XtraEditors.TextEdit();
            this.textEditUpsJsonShipUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            this.layoutControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsTrackingUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsShipperNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsLicenseNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsJsonTrackUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsJsonRecoveryUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsJsonShipUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.UpsConfigDto);
            // 
            // layoutControl13
            // 
            resources.ApplyResources(this.layoutControl13, "layoutControl13");
            this.layoutControl13.Controls.Add(this.textEditUpsTrackingUrl);
            this.layoutControl13.Controls.Add(this.textEditUpsShipperNumber);
            this.layoutControl13.Controls.Add(this.textEditUpsPassword);
            this.layoutControl13.Controls.Add(this.textEditUpsUsername);
            this.layoutControl13.Controls.Add(this.textEditUpsLicenseNumber);
            this.layoutControl13.Controls.Add(this.textEditUpsJsonTrackUrl);
            this.layoutControl13.Controls.Add(this.textEditUpsJsonRecoveryUrl);
            this.layoutControl13.Controls.Add(this.textEditUpsJsonShipUrl);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup13;
            // 
            // textEditUpsTrackingUrl
            // 
            resources.ApplyResources(this.textEditUpsTrackingUrl, "textEditUpsTrackingUrl");
            this.textEditUpsTrackingUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "TrackingUrl", true));
            this.textEditUpsTrackingUrl.Name = "textEditUpsTrackingUrl";
            this.textEditUpsTrackingUrl.Properties.Mask.EditMask = resources.GetString("textEditUpsTrackingUrl.Properties.Mask.EditMask");
            this.textEditUpsTrackingUrl.Properties.NullValuePrompt = resources.GetString("textEditUpsTrackingUrl.Properties.NullValuePrompt");
            this.textEditUpsTrackingUrl.StyleController = this.layoutControl13;
            // 
            // textEditUpsShipperNumber
            // 
            resources.ApplyResources(this.textEditUpsShipperNumber, "textEditUpsShipperNumber");
            this.textEditUpsShipperNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ShipperNumber", true));
            this.textEditUpsShipperNumber.Name = "textEditUpsShipperNumber";
            this.textEditUpsShipperNumber.Properties.Mask.EditMask = resources.GetString("textEditUpsShipperNumber.Properties.Mask.EditMask");
            this.textEditUpsShipperNumber.Properties.NullValuePrompt = resources.GetString("textEditUpsShipperNumber.Properties.NullValuePrompt");
            this.textEditUpsShipperNumber.StyleController = this.layoutControl13;
            // 
            // textEditUpsPassword
            // 
            resources.ApplyResources(this.textEditUpsPassword, "textEditUpsPassword");
            this.textEditUpsPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Password", true));
            this.textEditUpsPassword.Name = "textEditUpsPassword";
            this.textEditUpsPassword.Properties.Mask.EditMask = resources.GetString("textEditUpsPassword.Properties.Mask.EditMask");
            this.textEditUpsPassword.Properties.NullValuePrompt = resources.GetString("textEditUpsPassword.Properties.NullValuePrompt");
            this.textEditUpsPassword.Properties.PasswordChar = '*';
            this.textEditUpsPassword.StyleController = this.layoutControl13;
            // 
            // textEditUpsUsername
            // 
            resources.ApplyResources(this.textEditUpsUsername, "textEditUpsUsername");
            this.textEditUpsUsername.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "User", true));
            this.textEditUpsUsername.Name = "textEditUpsUsername";
            this.textEditUpsUsername.Properties.Mask.EditMask = resources.GetString("textEditUpsUsername.Properties.Mask.EditMask");
            this.textEditUpsUsername.Properties.NullValuePrompt = resources.GetString("textEditUpsUsername.Properties.NullValuePrompt");
            this.textEditUpsUsername.StyleController = this.layoutControl13;
            // 
            // textEditUpsLicenseNumber
            // 
            resources.ApplyResources(this.textEditUpsLicenseNumber, "textEditUpsLicenseNumber");
            this.textEditUpsLicenseNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LicenseNumber", true));
            this.textEditUpsLicenseNumber.Name = "textEditUpsLicenseNumber";
            this.textEditUpsLicenseNumber.Properties.Mask.EditMask = resources.GetString("textEditUpsLicenseNumber.Properties.Mask.EditMask");
            this.textEditUpsLicenseNumber.Properties.NullValuePrompt = resources.GetString("textEditUpsLicenseNumber.Properties.NullValuePrompt");
            this.textEditUpsLicenseNumber.StyleController = this.layoutControl13;
            // 
            // textEditUpsJsonTrackUrl
            // 
            resources.ApplyResources(this.textEditUpsJsonTrackUrl, "textEditUpsJsonTrackUrl");
            this.textEditUpsJsonTrackUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "TrackingUrl", true));
            this.textEditUpsJsonTrackUrl.Name = "textEditUpsJsonTrackUrl";
            this.textEditUpsJsonTrackUrl.Properties.Mask.EditMask = resources.GetString("textEditUpsJsonTrackUrl.Properties.Mask.EditMask");
            this.textEditUpsJsonTrackUrl.Properties.NullValuePrompt = resources.GetString("textEditUpsJsonTrackUrl.Properties.NullValuePrompt");
            this.textEditUpsJsonTrackUrl.StyleController = this.layoutControl13;
            // 
            // textEditUpsJsonRecoveryUrl
            // 
            resources.ApplyResources(this.textEditUpsJsonRecoveryUrl, "textEditUpsJsonRecoveryUrl");
            this.textEditUpsJsonRecoveryUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "JsonRecoveryUrl", true));
            this.textEditUpsJsonRecoveryUrl.Name = "textEditUpsJsonRecoveryUrl";
            this.textEditUpsJsonRecoveryUrl.Properties.Mask.EditMask = resources.GetString("textEditUpsJsonRecoveryUrl.Properties.Mask.EditMask");
            this.textEditUpsJsonRecoveryUrl.Properties.NullValuePrompt = resources.GetString("textEditUpsJsonRecoveryUrl.Properties.NullValuePrompt");
            this.textEditUpsJsonRecoveryUrl.StyleController = this.layoutControl13;
            // 
            // textEditUpsJsonShipUrl
            // 
            resources.ApplyResources(this.textEditUpsJsonShipUrl, "textEditUpsJsonShipUrl");
            this.textEditUpsJsonShipUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "JsonShipUrl", true));
            this.textEditUpsJsonShipUrl.Name = "textEditUpsJsonShipUrl";
            this.textEditUpsJsonShipUrl.Properties.Mask.EditMask = resources.GetString("textEditUpsJsonShipUrl.Properties.Mask.EditMask");
            this.textEditUpsJsonShipUrl.Properties.NullValuePrompt = resources.GetString("textEditUpsJsonShipUrl.Properties.NullValuePrompt");
            this.textEditUpsJsonShipUrl.StyleController = this.layoutControl13;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem51,
            this.layoutControlItem52});
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup13.Size = new System.Drawing.Size(612, 529);
            this.layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.Control = this.textEditUpsJsonShipUrl;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem45.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(170, 16);
            // 
            // layoutControlItem46
            // 
            resources.ApplyResources(this.layoutControlItem46, "layoutControlItem46");
            this.layoutControlItem46.Control = this.textEditUpsJsonRecoveryUrl;
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem46.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(170, 16);
            // 
            // layoutControlItem47
            // 
            resources.ApplyResources(this.layoutControlItem47, "layoutControlItem47");
            this.layoutControlItem47.Control = this.textEditUpsJsonTrackUrl;
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem47.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(170, 16);
            // 
            // layoutControlItem48
            // 
            resources.ApplyResources(this.layoutControlItem48, "layoutControlItem48");
            this.layoutControlItem48.Control = this.textEditUpsLicenseNumber;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem48.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(170, 16);
            // 
            // layoutControlItem49
            // 
            resources.ApplyResources(this.layoutControlItem49, "layoutControlItem49");
            this.layoutControlItem49.Control = this.textEditUpsUsername;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem49.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(170, 16);
            // 
            // layoutControlItem50
            // 
            resources.ApplyResources(this.layoutControlItem50, "layoutControlItem50");
            this.layoutControlItem50.Control = this.textEditUpsPassword;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem50.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(170, 16);
            // 
            // layoutControlItem51
            // 
            resources.ApplyResources(this.layoutControlItem51, "layoutControlItem51");
            this.layoutControlItem51.Control = this.textEditUpsShipperNumber;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(592, 299);
            this.layoutControlItem51.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(170, 16);
            // 
            // layoutControlItem52
            // 
            resources.ApplyResources(this.layoutControlItem52, "layoutControlItem52");
            this.layoutControlItem52.Control = this.textEditUpsTrackingUrl;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem52.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(170, 16);
            // 
            // UpsConfigEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl13);
            this.Name = "UpsConfigEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            this.layoutControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsTrackingUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsShipperNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsLicenseNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsJsonTrackUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsJsonRecoveryUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditUpsJsonShipUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraEditors.TextEdit textEditUpsTrackingUrl;
        private DevExpress.XtraEditors.TextEdit textEditUpsShipperNumber;
        private DevExpress.XtraEditors.TextEdit textEditUpsPassword;
        private DevExpress.XtraEditors.TextEdit textEditUpsUsername;
        private DevExpress.XtraEditors.TextEdit textEditUpsLicenseNumber;
        private DevExpress.XtraEditors.TextEdit textEditUpsJsonTrackUrl;
        private DevExpress.XtraEditors.TextEdit textEditUpsJsonRecoveryUrl;
        private DevExpress.XtraEditors.TextEdit textEditUpsJsonShipUrl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
    }
}
