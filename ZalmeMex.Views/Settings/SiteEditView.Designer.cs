namespace ZalmeMex.Views.Settings
{
    partial class SiteEditView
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
            this.addressBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupCompany = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditNameLine1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNameLine1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNameLine2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNameLine2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditNip = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemNip = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPhone = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditFax = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemBankAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditBankName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemBankName = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditWebsiteAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemWebsiteAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemEmailAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditGiosNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemGiosNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupAddress = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditAddressStreet = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressStreet = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressHomeNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressHomeNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressApartamentNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressApartamentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressPostalCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressCity = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressCommune = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressCommune = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressCounty = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressCounty = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressProvince = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressProvince = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAddressCountry = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemAddressCountry = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBankAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBankName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBankName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWebsiteAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWebsiteAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGiosNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGiosNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressHomeNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressHomeNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressApartamentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressApartamentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressCommune.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressCommune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressCounty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressCounty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressCountry)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.SiteDto);
            this.addressBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.AddressDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditNameLine1);
            this.layoutControl.Controls.Add(this.textEditNameLine2);
            this.layoutControl.Controls.Add(this.textEditNip);
            this.layoutControl.Controls.Add(this.textEditPhone);
            this.layoutControl.Controls.Add(this.textEditFax);
            this.layoutControl.Controls.Add(this.textEditBankAccount);
            this.layoutControl.Controls.Add(this.textEditBankName);
            this.layoutControl.Controls.Add(this.textEditWebsiteAddress);
            this.layoutControl.Controls.Add(this.textEditEmailAddress);
            this.layoutControl.Controls.Add(this.textEditGiosNumber);
            this.layoutControl.Controls.Add(this.textEditAddressStreet);
            this.layoutControl.Controls.Add(this.textEditAddressHomeNumber);
            this.layoutControl.Controls.Add(this.textEditAddressApartamentNumber);
            this.layoutControl.Controls.Add(this.textEditAddressPostalCode);
            this.layoutControl.Controls.Add(this.textEditAddressCity);
            this.layoutControl.Controls.Add(this.textEditAddressCommune);
            this.layoutControl.Controls.Add(this.textEditAddressCounty);
            this.layoutControl.Controls.Add(this.textEditAddressProvince);
            this.layoutControl.Controls.Add(this.textEditAddressCountry);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(780, 348);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupCompany,
            this.layoutControlGroupAddress});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(780, 348);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // textEditNameLine1
            // 
            this.textEditNameLine1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "NameLine1", true));
            this.textEditNameLine1.Name = "textEditNameLine1";
            this.textEditNameLine1.StyleController = this.layoutControl;
            // 
            // layoutControlItemNameLine1
            // 
            this.layoutControlItemNameLine1.Control = this.textEditNameLine1;
            this.layoutControlItemNameLine1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemNameLine1.Name = "layoutControlItemNameLine1";
            this.layoutControlItemNameLine1.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemNameLine1.Text = "Name line1";
            // 
            // textEditNameLine2
            // 
            this.textEditNameLine2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "NameLine2", true));
            this.textEditNameLine2.Name = "textEditNameLine2";
            this.textEditNameLine2.StyleController = this.layoutControl;
            // 
            // layoutControlItemNameLine2
            // 
            this.layoutControlItemNameLine2.Control = this.textEditNameLine2;
            this.layoutControlItemNameLine2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemNameLine2.Name = "layoutControlItemNameLine2";
            this.layoutControlItemNameLine2.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemNameLine2.Text = "Name line2";
            // 
            // textEditNip
            // 
            this.textEditNip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Nip", true));
            this.textEditNip.Name = "textEditNip";
            this.textEditNip.StyleController = this.layoutControl;
            // 
            // layoutControlItemNip
            // 
            this.layoutControlItemNip.Control = this.textEditNip;
            this.layoutControlItemNip.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemNip.Name = "layoutControlItemNip";
            this.layoutControlItemNip.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemNip.Text = "Nip";
            // 
            // textEditPhone
            // 
            this.textEditPhone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Phone", true));
            this.textEditPhone.Name = "textEditPhone";
            this.textEditPhone.StyleController = this.layoutControl;
            // 
            // layoutControlItemPhone
            // 
            this.layoutControlItemPhone.Control = this.textEditPhone;
            this.layoutControlItemPhone.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemPhone.Name = "layoutControlItemPhone";
            this.layoutControlItemPhone.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemPhone.Text = "Phone";
            // 
            // textEditFax
            // 
            this.textEditFax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Fax", true));
            this.textEditFax.Name = "textEditFax";
            this.textEditFax.StyleController = this.layoutControl;
            // 
            // layoutControlItemFax
            // 
            this.layoutControlItemFax.Control = this.textEditFax;
            this.layoutControlItemFax.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemFax.Name = "layoutControlItemFax";
            this.layoutControlItemFax.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemFax.Text = ZalmeMex.Resources.Captions.Fax;
            // 
            // textEditBankAccount
            // 
            this.textEditBankAccount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "BankAccount", true));
            this.textEditBankAccount.Name = "textEditBankAccount";
            this.textEditBankAccount.StyleController = this.layoutControl;
            // 
            // layoutControlItemBankAccount
            // 
            this.layoutControlItemBankAccount.Control = this.textEditBankAccount;
            this.layoutControlItemBankAccount.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemBankAccount.Name = "layoutControlItemBankAccount";
            this.layoutControlItemBankAccount.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemBankAccount.Text = "Bank account";
            // 
            // textEditBankName
            // 
            this.textEditBankName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "BankName", true));
            this.textEditBankName.Name = "textEditBankName";
            this.textEditBankName.StyleController = this.layoutControl;
            // 
            // layoutControlItemBankName
            // 
            this.layoutControlItemBankName.Control = this.textEditBankName;
            this.layoutControlItemBankName.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemBankName.Name = "layoutControlItemBankName";
            this.layoutControlItemBankName.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemBankName.Text = "Bank name";
            // 
            // textEditWebsiteAddress
            // 
            this.textEditWebsiteAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "WebsiteAddress", true));
            this.textEditWebsiteAddress.Name = "textEditWebsiteAddress";
            this.textEditWebsiteAddress.StyleController = this.layoutControl;
            // 
            // layoutControlItemWebsiteAddress
            // 
            this.layoutControlItemWebsiteAddress.Control = this.textEditWebsiteAddress;
            this.layoutControlItemWebsiteAddress.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemWebsiteAddress.Name = "layoutControlItemWebsiteAddress";
            this.layoutControlItemWebsiteAddress.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemWebsiteAddress.Text = "Website address";
            // 
            // textEditEmailAddress
            // 
            this.textEditEmailAddress.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "EmailAddress", true));
            this.textEditEmailAddress.Name = "textEditEmailAddress";
            this.textEditEmailAddress.StyleController = this.layoutControl;
            // 
            // layoutControlItemEmailAddress
            // 
            this.layoutControlItemEmailAddress.Control = this.textEditEmailAddress;
            this.layoutControlItemEmailAddress.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemEmailAddress.Name = "layoutControlItemEmailAddress";
            this.layoutControlItemEmailAddress.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemEmailAddress.Text = "Email address";
            // 
            // textEditGiosNumber
            // 
            this.textEditGiosNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "GiosNumber", true));
            this.textEditGiosNumber.Name = "textEditGiosNumber";
            this.textEditGiosNumber.StyleController = this.layoutControl;
            // 
            // layoutControlItemGiosNumber
            // 
            this.layoutControlItemGiosNumber.Control = this.textEditGiosNumber;
            this.layoutControlItemGiosNumber.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItemGiosNumber.Name = "layoutControlItemGiosNumber";
            this.layoutControlItemGiosNumber.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemGiosNumber.Text = "Gios number";
            // 
            // layoutControlGroupCompany
            // 
            this.layoutControlGroupCompany.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemNameLine1,
            this.layoutControlItemNameLine2,
            this.layoutControlItemNip,
            this.layoutControlItemPhone,
            this.layoutControlItemFax,
            this.layoutControlItemBankAccount,
            this.layoutControlItemBankName,
            this.layoutControlItemWebsiteAddress,
            this.layoutControlItemEmailAddress,
            this.layoutControlItemGiosNumber});
            this.layoutControlGroupCompany.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupCompany.Name = "layoutControlGroupCompany";
            this.layoutControlGroupCompany.Size = new System.Drawing.Size(380, 328);
            this.layoutControlGroupCompany.Text = "Company";
            // 
            // textEditAddressStreet
            // 
            this.textEditAddressStreet.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "Street", true));
            this.textEditAddressStreet.Name = "textEditAddressStreet";
            this.textEditAddressStreet.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddressStreet
            // 
            this.layoutControlItemAddressStreet.Control = this.textEditAddressStreet;
            this.layoutControlItemAddressStreet.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemAddressStreet.Name = "layoutControlItemAddressStreet";
            this.layoutControlItemAddressStreet.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressStreet.Text = ZalmeMex.Resources.Captions.Street;
            // 
            // textEditAddressHomeNumber
            // 
            this.textEditAddressHomeNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "HomeNumber", true));
            this.textEditAddressHomeNumber.Name = "textEditAddressHomeNumber";
            this.textEditAddressHomeNumber.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddressHomeNumber
            // 
            this.layoutControlItemAddressHomeNumber.Control = this.textEditAddressHomeNumber;
            this.layoutControlItemAddressHomeNumber.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemAddressHomeNumber.Name = "layoutControlItemAddressHomeNumber";
            this.layoutControlItemAddressHomeNumber.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressHomeNumber.Text = "Address home number";
            // 
            // textEditAddressApartamentNumber
            // 
            this.textEditAddressApartamentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "ApartamentNumber", true));
            this.textEditAddressApartamentNumber.Name = "textEditAddressApartamentNumber";
            this.textEditAddressApartamentNumber.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddressApartamentNumber
            // 
            this.layoutControlItemAddressApartamentNumber.Control = this.textEditAddressApartamentNumber;
            this.layoutControlItemAddressApartamentNumber.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItemAddressApartamentNumber.Name = "layoutControlItemAddressApartamentNumber";
            this.layoutControlItemAddressApartamentNumber.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressApartamentNumber.Text = "Address apartament number";
            // 
            // textEditAddressPostalCode
            // 
            this.textEditAddressPostalCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "PostalCode", true));
            this.textEditAddressPostalCode.Name = "textEditAddressPostalCode";
            this.textEditAddressPostalCode.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddressPostalCode
            // 
            this.layoutControlItemAddressPostalCode.Control = this.textEditAddressPostalCode;
            this.layoutControlItemAddressPostalCode.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItemAddressPostalCode.Name = "layoutControlItemAddressPostalCode";
            this.layoutControlItemAddressPostalCode.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressPostalCode.Text = ZalmeMex.Resources.Captions.PostalCode;
            // 
            // textEditAddressCity
            // 
            this.textEditAddressCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "City", true));
            this.textEditAddressCity.Name = "textEditAddressCity";
            this.textEditAddressCity.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddressCity
            // 
            this.layoutControlItemAddressCity.Control = this.textEditAddressCity;
            this.layoutControlItemAddressCity.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItemAddressCity.Name = "layoutControlItemAddressCity";
            this.layoutControlItemAddressCity.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressCity.Text = ZalmeMex.Resources.Captions.City;
            // 
            // textEditAddressCommune
            // 
            this.textEditAddressCommune.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "Commune", true));
            this.textEditAddressCommune.Name = "textEditAddressCommune";
            this.textEditAddressCommune.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddressCommune
            // 
            this.layoutControlItemAddressCommune.Control = this.textEditAddressCommune;
            this.layoutControlItemAddressCommune.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItemAddressCommune.Name = "layoutControlItemAddressCommune";
            this.layoutControlItemAddressCommune.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressCommune.Text = ZalmeMex.Resources.Captions.Commune;
            // 
            // textEditAddressCounty
            // 
            this.textEditAddressCounty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "County", true));
            this.textEditAddressCounty.Name = "textEditAddressCounty";
            this.textEditAddressCounty.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddressCounty
            // 
            this.layoutControlItemAddressCounty.Control = this.textEditAddressCounty;
            this.layoutControlItemAddressCounty.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItemAddressCounty.Name = "layoutControlItemAddressCounty";
            this.layoutControlItemAddressCounty.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressCounty.Text = "Address county";
            // 
            // textEditAddressProvince
            // 
            this.textEditAddressProvince.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "Province", true));
            this.textEditAddressProvince.Name = "textEditAddressProvince";
            this.textEditAddressProvince.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddressProvince
            // 
            this.layoutControlItemAddressProvince.Control = this.textEditAddressProvince;
            this.layoutControlItemAddressProvince.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItemAddressProvince.Name = "layoutControlItemAddressProvince";
            this.layoutControlItemAddressProvince.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressProvince.Text = ZalmeMex.Resources.Captions.Province;
            // 
            // textEditAddressCountry
            // 
            this.textEditAddressCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "Country", true));
            this.textEditAddressCountry.Name = "textEditAddressCountry";
            this.textEditAddressCountry.StyleController = this.layoutControl;
            // 
            // layoutControlItemAddressCountry
            // 
            this.layoutControlItemAddressCountry.Control = this.textEditAddressCountry;
            this.layoutControlItemAddressCountry.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItemAddressCountry.Name = "layoutControlItemAddressCountry";
            this.layoutControlItemAddressCountry.Size = new System.Drawing.Size(356, 26);
            this.layoutControlItemAddressCountry.Text = ZalmeMex.Resources.Captions.Country;
            // 
            // layoutControlGroupAddress
            // 
            this.layoutControlGroupAddress.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAddressStreet,
            this.layoutControlItemAddressHomeNumber,
            this.layoutControlItemAddressApartamentNumber,
            this.layoutControlItemAddressPostalCode,
            this.layoutControlItemAddressCity,
            this.layoutControlItemAddressCommune,
            this.layoutControlItemAddressCounty,
            this.layoutControlItemAddressProvince,
            this.layoutControlItemAddressCountry});
            this.layoutControlGroupAddress.Location = new System.Drawing.Point(380, 0);
            this.layoutControlGroupAddress.Name = "layoutControlGroupAddress";
            this.layoutControlGroupAddress.Size = new System.Drawing.Size(380, 276);
            this.layoutControlGroupAddress.Text = ZalmeMex.Resources.Captions.Address;
            // 
            // SiteEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "SiteEditView";
            this.Size = new System.Drawing.Size(780, 348);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNameLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBankAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBankName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBankName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWebsiteAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWebsiteAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmailAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEmailAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGiosNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGiosNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressHomeNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressHomeNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressApartamentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressApartamentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressCommune.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressCommune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressCounty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressCounty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAddressCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAddressCountry)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource addressBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupCompany;
        private DevExpress.XtraEditors.TextEdit textEditNameLine1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNameLine1;
        private DevExpress.XtraEditors.TextEdit textEditNameLine2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNameLine2;
        private DevExpress.XtraEditors.TextEdit textEditNip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNip;
        private DevExpress.XtraEditors.TextEdit textEditPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPhone;
        private DevExpress.XtraEditors.TextEdit textEditFax;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFax;
        private DevExpress.XtraEditors.TextEdit textEditBankAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBankAccount;
        private DevExpress.XtraEditors.TextEdit textEditBankName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBankName;
        private DevExpress.XtraEditors.TextEdit textEditWebsiteAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWebsiteAddress;
        private DevExpress.XtraEditors.TextEdit textEditEmailAddress;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEmailAddress;
        private DevExpress.XtraEditors.TextEdit textEditGiosNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGiosNumber;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupAddress;
        private DevExpress.XtraEditors.TextEdit textEditAddressStreet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressStreet;
        private DevExpress.XtraEditors.TextEdit textEditAddressHomeNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressHomeNumber;
        private DevExpress.XtraEditors.TextEdit textEditAddressApartamentNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressApartamentNumber;
        private DevExpress.XtraEditors.TextEdit textEditAddressPostalCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressPostalCode;
        private DevExpress.XtraEditors.TextEdit textEditAddressCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressCity;
        private DevExpress.XtraEditors.TextEdit textEditAddressCommune;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressCommune;
        private DevExpress.XtraEditors.TextEdit textEditAddressCounty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressCounty;
        private DevExpress.XtraEditors.TextEdit textEditAddressProvince;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressProvince;
        private DevExpress.XtraEditors.TextEdit textEditAddressCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAddressCountry;
    }
}
