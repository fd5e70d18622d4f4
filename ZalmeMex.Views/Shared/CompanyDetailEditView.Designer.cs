namespace ZalmeMex.Views.Shared
{
    partial class CompanyDetailEditView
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
            this.companyDetailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditNipPrefix = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNipPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNip = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNip = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButtonDownloadGusData = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItemDownloadGusData = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditUeVatPayer = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemUeVatPayer = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPhone = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditFax = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemBankAccount = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyDetailBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNipPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNipPrefix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDownloadGusData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUeVatPayer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUeVatPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBankAccount)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditNipPrefix);
            this.layoutControl.Controls.Add(this.textEditNip);
            this.layoutControl.Controls.Add(this.simpleButtonDownloadGusData);
            this.layoutControl.Controls.Add(this.checkEditUeVatPayer);
            this.layoutControl.Controls.Add(this.textEditPhone);
            this.layoutControl.Controls.Add(this.textEditFax);
            this.layoutControl.Controls.Add(this.textEditBankAccount);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 240);
            this.layoutControl.TabIndex = 0;
            // 
            // companyDetailBindingSource
            // 
            this.companyDetailBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.CompanyDetailDto);
            // 
            // textEditNipPrefix
            // 
            this.textEditNipPrefix.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.companyDetailBindingSource, "NipPrefix", true));
            this.textEditNipPrefix.Name = "textEditNipPrefix";
            this.textEditNipPrefix.StyleController = this.layoutControl;
            this.textEditNipPrefix.TabIndex = 1;
            // 
            // textEditNip
            // 
            this.textEditNip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.companyDetailBindingSource, "Nip", true));
            this.textEditNip.Name = "textEditNip";
            this.textEditNip.StyleController = this.layoutControl;
            this.textEditNip.TabIndex = 2;
            // 
            // simpleButtonDownloadGusData
            // 
            this.simpleButtonDownloadGusData.Name = "simpleButtonDownloadGusData";
            this.simpleButtonDownloadGusData.Text = ZalmeMex.Resources.Captions.Download_data_from_gus;
            this.simpleButtonDownloadGusData.StyleController = this.layoutControl;
            this.simpleButtonDownloadGusData.TabIndex = 3;
            // 
            // checkEditUeVatPayer
            // 
            this.checkEditUeVatPayer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.companyDetailBindingSource, "UeVatPayer", true));
            this.checkEditUeVatPayer.Name = "checkEditUeVatPayer";
            this.checkEditUeVatPayer.Text = "EU VAT payer";
            this.checkEditUeVatPayer.StyleController = this.layoutControl;
            this.checkEditUeVatPayer.TabIndex = 4;
            // 
            // textEditPhone
            // 
            this.textEditPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.companyDetailBindingSource, "Phone", true));
            this.textEditPhone.Name = "textEditPhone";
            this.textEditPhone.StyleController = this.layoutControl;
            this.textEditPhone.TabIndex = 5;
            // 
            // textEditFax
            // 
            this.textEditFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.companyDetailBindingSource, "Fax", true));
            this.textEditFax.Name = "textEditFax";
            this.textEditFax.StyleController = this.layoutControl;
            this.textEditFax.TabIndex = 6;
            // 
            // textEditBankAccount
            // 
            this.textEditBankAccount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.companyDetailBindingSource, "BankAccount", true));
            this.textEditBankAccount.Name = "textEditBankAccount";
            this.textEditBankAccount.StyleController = this.layoutControl;
            this.textEditBankAccount.TabIndex = 7;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNipPrefix,
            this.layoutControlItemNip,
            this.layoutControlItemDownloadGusData,
            this.layoutControlItemUeVatPayer,
            this.layoutControlItemPhone,
            this.layoutControlItemFax,
            this.layoutControlItemBankAccount});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemNipPrefix
            // 
            this.layoutControlItemNipPrefix.Control = this.textEditNipPrefix;
            this.layoutControlItemNipPrefix.Name = "layoutControlItemNipPrefix";
            this.layoutControlItemNipPrefix.Text = "Tax number prefix";
            // 
            // layoutControlItemNip
            // 
            this.layoutControlItemNip.Control = this.textEditNip;
            this.layoutControlItemNip.Name = "layoutControlItemNip";
            this.layoutControlItemNip.Text = "Tax number";
            // 
            // layoutControlItemDownloadGusData
            // 
            this.layoutControlItemDownloadGusData.Control = this.simpleButtonDownloadGusData;
            this.layoutControlItemDownloadGusData.Name = "layoutControlItemDownloadGusData";
            this.layoutControlItemDownloadGusData.TextVisible = false;
            // 
            // layoutControlItemUeVatPayer
            // 
            this.layoutControlItemUeVatPayer.Control = this.checkEditUeVatPayer;
            this.layoutControlItemUeVatPayer.Name = "layoutControlItemUeVatPayer";
            this.layoutControlItemUeVatPayer.TextVisible = false;
            // 
            // layoutControlItemPhone
            // 
            this.layoutControlItemPhone.Control = this.textEditPhone;
            this.layoutControlItemPhone.Name = "layoutControlItemPhone";
            this.layoutControlItemPhone.Text = "Phone";
            // 
            // layoutControlItemFax
            // 
            this.layoutControlItemFax.Control = this.textEditFax;
            this.layoutControlItemFax.Name = "layoutControlItemFax";
            this.layoutControlItemFax.Text = "Fax";
            // 
            // layoutControlItemBankAccount
            // 
            this.layoutControlItemBankAccount.Control = this.textEditBankAccount;
            this.layoutControlItemBankAccount.Name = "layoutControlItemBankAccount";
            this.layoutControlItemBankAccount.Text = "Bank account";
            this.textEditNip.EditValueChanged += new System.EventHandler(this.TextEditNipEditValueChanged);
            this.simpleButtonDownloadGusData.Click += new System.EventHandler(this.SimpleButtonDownloadGusDataClick);
            // 
            // CompanyDetailEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "CompanyDetailEditView";
            this.Size = new System.Drawing.Size(460, 240);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyDetailBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNipPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNipPrefix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDownloadGusData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUeVatPayer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUeVatPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBankAccount)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource companyDetailBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditNipPrefix;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNipPrefix;
        private DevExpress.XtraEditors.TextEdit textEditNip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNip;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDownloadGusData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDownloadGusData;
        private DevExpress.XtraEditors.CheckEdit checkEditUeVatPayer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUeVatPayer;
        private DevExpress.XtraEditors.TextEdit textEditPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPhone;
        private DevExpress.XtraEditors.TextEdit textEditFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFax;
        private DevExpress.XtraEditors.TextEdit textEditBankAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBankAccount;
    }
}
