namespace ZalmeMex.Views.Courier
{
    partial class DpdConfigEditView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent( )
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DpdConfigEditView));
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditDpdStatusServiceUrl = new DevExpress.XtraEditors.TextEdit();
            this.textEditDpdUser = new DevExpress.XtraEditors.TextEdit();
            this.textEditDpdFid = new DevExpress.XtraEditors.TextEdit();
            this.textEditDpdTrackingUrl = new DevExpress.XtraEditors.TextEdit();
            this.textEditDpdLabelType = new DevExpress.XtraEditors.TextEdit();
            this.textEditDpdPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditDpdMasterFid = new DevExpress.XtraEditors.TextEdit();
            this.textEditDpdServiceUrl = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdStatusServiceUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdFid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdTrackingUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdLabelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdMasterFid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdServiceUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.DpdConfigDto);
            // 
            // layoutControl5
            // 
            resources.ApplyResources(this.layoutControl5, "layoutControl5");
            this.layoutControl5.Controls.Add(this.textEditDpdStatusServiceUrl);
            this.layoutControl5.Controls.Add(this.textEditDpdUser);
            this.layoutControl5.Controls.Add(this.textEditDpdFid);
            this.layoutControl5.Controls.Add(this.textEditDpdTrackingUrl);
            this.layoutControl5.Controls.Add(this.textEditDpdLabelType);
            this.layoutControl5.Controls.Add(this.textEditDpdPassword);
            this.layoutControl5.Controls.Add(this.textEditDpdMasterFid);
            this.layoutControl5.Controls.Add(this.textEditDpdServiceUrl);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            // 
            // textEditDpdStatusServiceUrl
            // 
            resources.ApplyResources(this.textEditDpdStatusServiceUrl, "textEditDpdStatusServiceUrl");
            this.textEditDpdStatusServiceUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "StatusServiceUrl", true));
            this.textEditDpdStatusServiceUrl.Name = "textEditDpdStatusServiceUrl";
            this.textEditDpdStatusServiceUrl.Properties.Mask.EditMask = resources.GetString("textEditDpdStatusServiceUrl.Properties.Mask.EditMask");
            this.textEditDpdStatusServiceUrl.Properties.NullValuePrompt = resources.GetString("textEditDpdStatusServiceUrl.Properties.NullValuePrompt");
            this.textEditDpdStatusServiceUrl.StyleController = this.layoutControl5;
            // 
            // textEditDpdUser
            // 
            resources.ApplyResources(this.textEditDpdUser, "textEditDpdUser");
            this.textEditDpdUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "User", true));
            this.textEditDpdUser.Name = "textEditDpdUser";
            this.textEditDpdUser.Properties.Mask.EditMask = resources.GetString("textEditDpdUser.Properties.Mask.EditMask");
            this.textEditDpdUser.Properties.NullValuePrompt = resources.GetString("textEditDpdUser.Properties.NullValuePrompt");
            this.textEditDpdUser.StyleController = this.layoutControl5;
            // 
            // textEditDpdFid
            // 
            resources.ApplyResources(this.textEditDpdFid, "textEditDpdFid");
            this.textEditDpdFid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Fid", true));
            this.textEditDpdFid.Name = "textEditDpdFid";
            this.textEditDpdFid.Properties.Mask.EditMask = resources.GetString("textEditDpdFid.Properties.Mask.EditMask");
            this.textEditDpdFid.Properties.NullValuePrompt = resources.GetString("textEditDpdFid.Properties.NullValuePrompt");
            this.textEditDpdFid.StyleController = this.layoutControl5;
            // 
            // textEditDpdTrackingUrl
            // 
            resources.ApplyResources(this.textEditDpdTrackingUrl, "textEditDpdTrackingUrl");
            this.textEditDpdTrackingUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "TrackingUrl", true));
            this.textEditDpdTrackingUrl.Name = "textEditDpdTrackingUrl";
            this.textEditDpdTrackingUrl.Properties.Mask.EditMask = resources.GetString("textEditDpdTrackingUrl.Properties.Mask.EditMask");
            this.textEditDpdTrackingUrl.Properties.NullValuePrompt = resources.GetString("textEditDpdTrackingUrl.Properties.NullValuePrompt");
            this.textEditDpdTrackingUrl.StyleController = this.layoutControl5;
            // 
            // textEditDpdLabelType
            // 
            resources.ApplyResources(this.textEditDpdLabelType, "textEditDpdLabelType");
            this.textEditDpdLabelType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LabelType", true));
            this.textEditDpdLabelType.Name = "textEditDpdLabelType";
            this.textEditDpdLabelType.Properties.Mask.EditMask = resources.GetString("textEditDpdLabelType.Properties.Mask.EditMask");
            this.textEditDpdLabelType.Properties.NullValuePrompt = resources.GetString("textEditDpdLabelType.Properties.NullValuePrompt");
            this.textEditDpdLabelType.StyleController = this.layoutControl5;
            // 
            // textEditDpdPassword
            // 
            resources.ApplyResources(this.textEditDpdPassword, "textEditDpdPassword");
            this.textEditDpdPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Password", true));
            this.textEditDpdPassword.Name = "textEditDpdPassword";
            this.textEditDpdPassword.Properties.Mask.EditMask = resources.GetString("textEditDpdPassword.Properties.Mask.EditMask");
            this.textEditDpdPassword.Properties.NullValuePrompt = resources.GetString("textEditDpdPassword.Properties.NullValuePrompt");
            this.textEditDpdPassword.Properties.PasswordChar = '*';
            this.textEditDpdPassword.StyleController = this.layoutControl5;
            // 
            // textEditDpdMasterFid
            // 
            resources.ApplyResources(this.textEditDpdMasterFid, "textEditDpdMasterFid");
            this.textEditDpdMasterFid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "MasterFid", true));
            this.textEditDpdMasterFid.Name = "textEditDpdMasterFid";
            this.textEditDpdMasterFid.Properties.Mask.EditMask = resources.GetString("textEditDpdMasterFid.Properties.Mask.EditMask");
            this.textEditDpdMasterFid.Properties.NullValuePrompt = resources.GetString("textEditDpdMasterFid.Properties.NullValuePrompt");
            this.textEditDpdMasterFid.StyleController = this.layoutControl5;
            // 
            // textEditDpdServiceUrl
            // 
            resources.ApplyResources(this.textEditDpdServiceUrl, "textEditDpdServiceUrl");
            this.textEditDpdServiceUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ServiceUrl", true));
            this.textEditDpdServiceUrl.Name = "textEditDpdServiceUrl";
            this.textEditDpdServiceUrl.Properties.Mask.EditMask = resources.GetString("textEditDpdServiceUrl.Properties.Mask.EditMask");
            this.textEditDpdServiceUrl.Properties.NullValuePrompt = resources.GetString("textEditDpdServiceUrl.Properties.NullValuePrompt");
            this.textEditDpdServiceUrl.StyleController = this.layoutControl5;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem38,
            this.layoutControlItem33,
            this.layoutControlItem34,
            this.layoutControlItem39});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup5.Size = new System.Drawing.Size(612, 529);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            resources.ApplyResources(this.layoutControlItem31, "layoutControlItem31");
            this.layoutControlItem31.Control = this.textEditDpdServiceUrl;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem31.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(141, 16);
            // 
            // layoutControlItem32
            // 
            resources.ApplyResources(this.layoutControlItem32, "layoutControlItem32");
            this.layoutControlItem32.Control = this.textEditDpdMasterFid;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem32.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(141, 16);
            // 
            // layoutControlItem35
            // 
            resources.ApplyResources(this.layoutControlItem35, "layoutControlItem35");
            this.layoutControlItem35.Control = this.textEditDpdPassword;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem35.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(141, 16);
            // 
            // layoutControlItem36
            // 
            resources.ApplyResources(this.layoutControlItem36, "layoutControlItem36");
            this.layoutControlItem36.Control = this.textEditDpdLabelType;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem36.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(141, 16);
            // 
            // layoutControlItem38
            // 
            resources.ApplyResources(this.layoutControlItem38, "layoutControlItem38");
            this.layoutControlItem38.Control = this.textEditDpdTrackingUrl;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem38.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(141, 16);
            // 
            // layoutControlItem33
            // 
            resources.ApplyResources(this.layoutControlItem33, "layoutControlItem33");
            this.layoutControlItem33.Control = this.textEditDpdFid;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem33.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(141, 16);
            // 
            // layoutControlItem34
            // 
            resources.ApplyResources(this.layoutControlItem34, "layoutControlItem34");
            this.layoutControlItem34.Control = this.textEditDpdUser;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem34.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(141, 16);
            // 
            // layoutControlItem39
            // 
            resources.ApplyResources(this.layoutControlItem39, "layoutControlItem39");
            this.layoutControlItem39.Control = this.textEditDpdStatusServiceUrl;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(592, 299);
            this.layoutControlItem39.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem39.TextSize = new System.Drawing.Size(141, 16);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl5);
            this.Name = "DpdConfigEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdStatusServiceUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdFid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdTrackingUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdLabelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdMasterFid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDpdServiceUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.TextEdit textEditDpdStatusServiceUrl;
        private DevExpress.XtraEditors.TextEdit textEditDpdUser;
        private DevExpress.XtraEditors.TextEdit textEditDpdFid;
        private DevExpress.XtraEditors.TextEdit textEditDpdTrackingUrl;
        private DevExpress.XtraEditors.TextEdit textEditDpdLabelType;
        private DevExpress.XtraEditors.TextEdit textEditDpdPassword;
        private DevExpress.XtraEditors.TextEdit textEditDpdMasterFid;
        private DevExpress.XtraEditors.TextEdit textEditDpdServiceUrl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
    }
}
