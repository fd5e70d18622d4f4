namespace ZalmeMex.Views.Recipient
{
    partial class RecipientNotificationSettingEditView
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.recipientNotificationSettingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkEditNewOrderEmailSend = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemNewOrderEmailSend = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditNewOrderEmailJoinAttachement = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemNewOrderEmailJoinAttachement = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditNewOrderEmailTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemNewOrderEmailTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientNotificationSettingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewOrderEmailSend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOrderEmailSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewOrderEmailJoinAttachement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOrderEmailJoinAttachement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditNewOrderEmailTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOrderEmailTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditNewOrderEmailSend);
            this.layoutControl.Controls.Add(this.checkEditNewOrderEmailJoinAttachement);
            this.layoutControl.Controls.Add(this.lookUpEditNewOrderEmailTemplate);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 140);
            this.layoutControl.TabIndex = 0;
            // 
            // recipientNotificationSettingBindingSource
            // 
            this.recipientNotificationSettingBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.RecipientService.RecipientNotificationSettingDto);
            // 
            // checkEditNewOrderEmailSend
            // 
            this.checkEditNewOrderEmailSend.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recipientNotificationSettingBindingSource, "NewOrderEmailSend", true));
            this.checkEditNewOrderEmailSend.Name = "checkEditNewOrderEmailSend";
            this.checkEditNewOrderEmailSend.Text = "Send an e-mail about a new order";
            this.checkEditNewOrderEmailSend.StyleController = this.layoutControl;
            this.checkEditNewOrderEmailSend.TabIndex = 1;
            // 
            // checkEditNewOrderEmailJoinAttachement
            // 
            this.checkEditNewOrderEmailJoinAttachement.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.recipientNotificationSettingBindingSource, "NewOrderEmailJoinAttachement", true));
            this.checkEditNewOrderEmailJoinAttachement.Name = "checkEditNewOrderEmailJoinAttachement";
            this.checkEditNewOrderEmailJoinAttachement.Text = "Attach the document";
            this.checkEditNewOrderEmailJoinAttachement.StyleController = this.layoutControl;
            this.checkEditNewOrderEmailJoinAttachement.TabIndex = 2;
            // 
            // lookUpEditNewOrderEmailTemplate
            // 
            this.lookUpEditNewOrderEmailTemplate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.recipientNotificationSettingBindingSource, "NewOrderEmailTemplate", true));
            this.lookUpEditNewOrderEmailTemplate.Name = "lookUpEditNewOrderEmailTemplate";
            this.lookUpEditNewOrderEmailTemplate.Properties.NullText = "";
            this.lookUpEditNewOrderEmailTemplate.Properties.DisplayMember = "Name";
            this.lookUpEditNewOrderEmailTemplate.StyleController = this.layoutControl;
            this.lookUpEditNewOrderEmailTemplate.TabIndex = 3;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNewOrderEmailSend,
            this.layoutControlItemNewOrderEmailJoinAttachement,
            this.layoutControlItemNewOrderEmailTemplate});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemNewOrderEmailSend
            // 
            this.layoutControlItemNewOrderEmailSend.Control = this.checkEditNewOrderEmailSend;
            this.layoutControlItemNewOrderEmailSend.Name = "layoutControlItemNewOrderEmailSend";
            this.layoutControlItemNewOrderEmailSend.TextVisible = false;
            // 
            // layoutControlItemNewOrderEmailJoinAttachement
            // 
            this.layoutControlItemNewOrderEmailJoinAttachement.Control = this.checkEditNewOrderEmailJoinAttachement;
            this.layoutControlItemNewOrderEmailJoinAttachement.Name = "layoutControlItemNewOrderEmailJoinAttachement";
            this.layoutControlItemNewOrderEmailJoinAttachement.TextVisible = false;
            // 
            // layoutControlItemNewOrderEmailTemplate
            // 
            this.layoutControlItemNewOrderEmailTemplate.Control = this.lookUpEditNewOrderEmailTemplate;
            this.layoutControlItemNewOrderEmailTemplate.Name = "layoutControlItemNewOrderEmailTemplate";
            this.layoutControlItemNewOrderEmailTemplate.Text = "E-mail template";
            // 
            // RecipientNotificationSettingEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "RecipientNotificationSettingEditView";
            this.Size = new System.Drawing.Size(460, 140);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipientNotificationSettingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewOrderEmailSend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOrderEmailSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditNewOrderEmailJoinAttachement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOrderEmailJoinAttachement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditNewOrderEmailTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNewOrderEmailTemplate)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource recipientNotificationSettingBindingSource;
        private DevExpress.XtraEditors.CheckEdit checkEditNewOrderEmailSend;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewOrderEmailSend;
        private DevExpress.XtraEditors.CheckEdit checkEditNewOrderEmailJoinAttachement;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewOrderEmailJoinAttachement;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditNewOrderEmailTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNewOrderEmailTemplate;
    }
}
