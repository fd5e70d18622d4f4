namespace ZalmeMex.Views.Courier
{
    partial class GlsConfigEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlsConfigEditView));
            this.layoutControl20 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditGlsUseCommentAsReference = new DevExpress.XtraEditors.CheckEdit();
            this.textEditGlsStatusPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditGlsStatusUser = new DevExpress.XtraEditors.TextEdit();
            this.textEditGlsServiceUrl = new DevExpress.XtraEditors.TextEdit();
            this.textEditGlsStatusServiceUrl = new DevExpress.XtraEditors.TextEdit();
            this.textEditGlsTrackingUrl = new DevExpress.XtraEditors.TextEdit();
            this.textEditGlsPassword = new DevExpress.XtraEditors.TextEdit();
            this.textEditGlsLabelType = new DevExpress.XtraEditors.TextEdit();
            this.textEditGlsUser = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup20 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl20)).BeginInit();
            this.layoutControl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGlsUseCommentAsReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsStatusPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsStatusUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsServiceUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsStatusServiceUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsTrackingUrl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsLabelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.GlsConfigDto);
            // 
            // layoutControl20
            // 
            resources.ApplyResources(this.layoutControl20, "layoutControl20");
            this.layoutControl20.Controls.Add(this.checkEditGlsUseCommentAsReference);
            this.layoutControl20.Controls.Add(this.textEditGlsStatusPassword);
            this.layoutControl20.Controls.Add(this.textEditGlsStatusUser);
            this.layoutControl20.Controls.Add(this.textEditGlsServiceUrl);
            this.layoutControl20.Controls.Add(this.textEditGlsStatusServiceUrl);
            this.layoutControl20.Controls.Add(this.textEditGlsTrackingUrl);
            this.layoutControl20.Controls.Add(this.textEditGlsPassword);
            this.layoutControl20.Controls.Add(this.textEditGlsLabelType);
            this.layoutControl20.Controls.Add(this.textEditGlsUser);
            this.layoutControl20.Name = "layoutControl20";
            this.layoutControl20.Root = this.layoutControlGroup20;
            // 
            // checkEditGlsUseCommentAsReference
            // 
            resources.ApplyResources(this.checkEditGlsUseCommentAsReference, "checkEditGlsUseCommentAsReference");
            this.checkEditGlsUseCommentAsReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "UseCommentAsReference", true));
            this.checkEditGlsUseCommentAsReference.Name = "checkEditGlsUseCommentAsReference";
            this.checkEditGlsUseCommentAsReference.Properties.Caption = resources.GetString("checkEditGlsUseCommentAsReference.Properties.Caption");
            this.checkEditGlsUseCommentAsReference.Properties.DisplayValueChecked = resources.GetString("checkEditGlsUseCommentAsReference.Properties.DisplayValueChecked");
            this.checkEditGlsUseCommentAsReference.Properties.DisplayValueGrayed = resources.GetString("checkEditGlsUseCommentAsReference.Properties.DisplayValueGrayed");
            this.checkEditGlsUseCommentAsReference.Properties.DisplayValueUnchecked = resources.GetString("checkEditGlsUseCommentAsReference.Properties.DisplayValueUnchecked");
            this.checkEditGlsUseCommentAsReference.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditGlsUseCommentAsReference.Properties.GlyphVerticalAlignment")));
            this.checkEditGlsUseCommentAsReference.StyleController = this.layoutControl20;
            // 
            // textEditGlsStatusPassword
            // 
            resources.ApplyResources(this.textEditGlsStatusPassword, "textEditGlsStatusPassword");
            this.textEditGlsStatusPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "StatusPassword", true));
            this.textEditGlsStatusPassword.Name = "textEditGlsStatusPassword";
            this.textEditGlsStatusPassword.Properties.Mask.EditMask = resources.GetString("textEditGlsStatusPassword.Properties.Mask.EditMask");
            this.textEditGlsStatusPassword.Properties.NullValuePrompt = resources.GetString("textEditGlsStatusPassword.Properties.NullValuePrompt");
            this.textEditGlsStatusPassword.Properties.PasswordChar = '*';
            this.textEditGlsStatusPassword.StyleController = this.layoutControl20;
            // 
            // textEditGlsStatusUser
            // 
            resources.ApplyResources(this.textEditGlsStatusUser, "textEditGlsStatusUser");
            this.textEditGlsStatusUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "StatusUser", true));
            this.textEditGlsStatusUser.Name = "textEditGlsStatusUser";
            this.textEditGlsStatusUser.Properties.Mask.EditMask = resources.GetString("textEditGlsStatusUser.Properties.Mask.EditMask");
            this.textEditGlsStatusUser.Properties.NullValuePrompt = resources.GetString("textEditGlsStatusUser.Properties.NullValuePrompt");
            this.textEditGlsStatusUser.StyleController = this.layoutControl20;
            // 
            // textEditGlsServiceUrl
            // 
            resources.ApplyResources(this.textEditGlsServiceUrl, "textEditGlsServiceUrl");
            this.textEditGlsServiceUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "ServiceUrl", true));
            this.textEditGlsServiceUrl.Name = "textEditGlsServiceUrl";
            this.textEditGlsServiceUrl.Properties.Mask.EditMask = resources.GetString("textEditGlsServiceUrl.Properties.Mask.EditMask");
            this.textEditGlsServiceUrl.Properties.NullValuePrompt = resources.GetString("textEditGlsServiceUrl.Properties.NullValuePrompt");
            this.textEditGlsServiceUrl.StyleController = this.layoutControl20;
            // 
            // textEditGlsStatusServiceUrl
            // 
            resources.ApplyResources(this.textEditGlsStatusServiceUrl, "textEditGlsStatusServiceUrl");
            this.textEditGlsStatusServiceUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "StatusServiceUrl", true));
            this.textEditGlsStatusServiceUrl.Name = "textEditGlsStatusServiceUrl";
            this.textEditGlsStatusServiceUrl.Properties.Mask.EditMask = resources.GetString("textEditGlsStatusServiceUrl.Properties.Mask.EditMask");
            this.textEditGlsStatusServiceUrl.Properties.NullValuePrompt = resources.GetString("textEditGlsStatusServiceUrl.Properties.NullValuePrompt");
            this.textEditGlsStatusServiceUrl.StyleController = this.layoutControl20;
            // 
            // textEditGlsTrackingUrl
            // 
            resources.ApplyResources(this.textEditGlsTrackingUrl, "textEditGlsTrackingUrl");
            this.textEditGlsTrackingUrl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "TrackingUrl", true));
            this.textEditGlsTrackingUrl.Name = "textEditGlsTrackingUrl";
            this.textEditGlsTrackingUrl.Properties.Mask.EditMask = resources.GetString("textEditGlsTrackingUrl.Properties.Mask.EditMask");
            this.textEditGlsTrackingUrl.Properties.NullValuePrompt = resources.GetString("textEditGlsTrackingUrl.Properties.NullValuePrompt");
            this.textEditGlsTrackingUrl.StyleController = this.layoutControl20;
            // 
            // textEditGlsPassword
            // 
            resources.ApplyResources(this.textEditGlsPassword, "textEditGlsPassword");
            this.textEditGlsPassword.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Password", true));
            this.textEditGlsPassword.Name = "textEditGlsPassword";
            this.textEditGlsPassword.Properties.Mask.EditMask = resources.GetString("textEditGlsPassword.Properties.Mask.EditMask");
            this.textEditGlsPassword.Properties.NullValuePrompt = resources.GetString("textEditGlsPassword.Properties.NullValuePrompt");
            this.textEditGlsPassword.Properties.PasswordChar = '*';
            this.textEditGlsPassword.StyleController = this.layoutControl20;
            // 
            // textEditGlsLabelType
            // 
            resources.ApplyResources(this.textEditGlsLabelType, "textEditGlsLabelType");
            this.textEditGlsLabelType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "LabelType", true));
            this.textEditGlsLabelType.Name = "textEditGlsLabelType";
            this.textEditGlsLabelType.Properties.Mask.EditMask = resources.GetString("textEditGlsLabelType.Properties.Mask.EditMask");
            this.textEditGlsLabelType.Properties.NullValuePrompt = resources.GetString("textEditGlsLabelType.Properties.NullValuePrompt");
            this.textEditGlsLabelType.StyleController = this.layoutControl20;
            // 
            // textEditGlsUser
            // 
            resources.ApplyResources(this.textEditGlsUser, "textEditGlsUser");
            this.textEditGlsUser.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "User", true));
            this.textEditGlsUser.Name = "textEditGlsUser";
            this.textEditGlsUser.Properties.Mask.EditMask = resources.GetString("textEditGlsUser.Properties.Mask.EditMask");
            this.textEditGlsUser.Properties.NullValuePrompt = resources.GetString("textEditGlsUser.Properties.NullValuePrompt");
            this.textEditGlsUser.StyleController = this.layoutControl20;
            // 
            // layoutControlGroup20
            // 
            resources.ApplyResources(this.layoutControlGroup20, "layoutControlGroup20");
            this.layoutControlGroup20.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup20.GroupBordersVisible = false;
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem44});
            this.layoutControlGroup20.Name = "layoutControlGroup20";
            this.layoutControlGroup20.Size = new System.Drawing.Size(612, 529);
            this.layoutControlGroup20.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.textEditGlsServiceUrl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(177, 16);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.textEditGlsTrackingUrl;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(177, 16);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.textEditGlsLabelType;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(177, 16);
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.textEditGlsUser;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(177, 16);
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.textEditGlsPassword;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(177, 16);
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.textEditGlsStatusServiceUrl;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(177, 16);
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.textEditGlsStatusUser;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(177, 16);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.textEditGlsStatusPassword;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(177, 16);
            // 
            // layoutControlItem44
            // 
            resources.ApplyResources(this.layoutControlItem44, "layoutControlItem44");
            this.layoutControlItem44.Control = this.checkEditGlsUseCommentAsReference;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(592, 269);
            this.layoutControlItem44.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl20);
            this.Name = "GlsConfigEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl20)).EndInit();
            this.layoutControl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGlsUseCommentAsReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsStatusPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsStatusUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsServiceUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsStatusServiceUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsTrackingUrl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsLabelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlsUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl20;
        private DevExpress.XtraEditors.CheckEdit checkEditGlsUseCommentAsReference;
        private DevExpress.XtraEditors.TextEdit textEditGlsStatusPassword;
        private DevExpress.XtraEditors.TextEdit textEditGlsStatusUser;
        private DevExpress.XtraEditors.TextEdit textEditGlsServiceUrl;
        private DevExpress.XtraEditors.TextEdit textEditGlsStatusServiceUrl;
        private DevExpress.XtraEditors.TextEdit textEditGlsTrackingUrl;
        private DevExpress.XtraEditors.TextEdit textEditGlsPassword;
        private DevExpress.XtraEditors.TextEdit textEditGlsLabelType;
        private DevExpress.XtraEditors.TextEdit textEditGlsUser;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
    }
}
