namespace ZalmeMex.Views.Shared
{
    partial class AddressEditView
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
            this.addressBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditStreet = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemStreet = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditHomeNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemHomeNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditApartamentNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemApartamentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemPostalCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditCity = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditCommune = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemCommune = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditCounty = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemCounty = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditProvince = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemProvince = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditCountry = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemCountry = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHomeNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHomeNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApartamentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApartamentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPostalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommune.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommune)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCounty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCounty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountry)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.textEditStreet);
            this.layoutControl.Controls.Add(this.textEditHomeNumber);
            this.layoutControl.Controls.Add(this.textEditApartamentNumber);
            this.layoutControl.Controls.Add(this.textEditPostalCode);
            this.layoutControl.Controls.Add(this.textEditCity);
            this.layoutControl.Controls.Add(this.textEditCommune);
            this.layoutControl.Controls.Add(this.textEditCounty);
            this.layoutControl.Controls.Add(this.textEditProvince);
            this.layoutControl.Controls.Add(this.textEditCountry);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 300);
            this.layoutControl.TabIndex = 0;
            // 
            // addressBindingSource
            // 
            this.addressBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.AddressDto);
            // 
            // textEditStreet
            // 
            this.textEditStreet.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "Street", true));
            this.textEditStreet.Name = "textEditStreet";
            this.textEditStreet.StyleController = this.layoutControl;
            this.textEditStreet.TabIndex = 1;
            // 
            // textEditHomeNumber
            // 
            this.textEditHomeNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "HomeNumber", true));
            this.textEditHomeNumber.Name = "textEditHomeNumber";
            this.textEditHomeNumber.StyleController = this.layoutControl;
            this.textEditHomeNumber.TabIndex = 2;
            // 
            // textEditApartamentNumber
            // 
            this.textEditApartamentNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "ApartamentNumber", true));
            this.textEditApartamentNumber.Name = "textEditApartamentNumber";
            this.textEditApartamentNumber.StyleController = this.layoutControl;
            this.textEditApartamentNumber.TabIndex = 3;
            // 
            // textEditPostalCode
            // 
            this.textEditPostalCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "PostalCode", true));
            this.textEditPostalCode.Name = "textEditPostalCode";
            this.textEditPostalCode.StyleController = this.layoutControl;
            this.textEditPostalCode.TabIndex = 4;
            // 
            // textEditCity
            // 
            this.textEditCity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "City", true));
            this.textEditCity.Name = "textEditCity";
            this.textEditCity.StyleController = this.layoutControl;
            this.textEditCity.TabIndex = 5;
            // 
            // textEditCommune
            // 
            this.textEditCommune.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "Commune", true));
            this.textEditCommune.Name = "textEditCommune";
            this.textEditCommune.StyleController = this.layoutControl;
            this.textEditCommune.TabIndex = 6;
            // 
            // textEditCounty
            // 
            this.textEditCounty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "County", true));
            this.textEditCounty.Name = "textEditCounty";
            this.textEditCounty.StyleController = this.layoutControl;
            this.textEditCounty.TabIndex = 7;
            // 
            // textEditProvince
            // 
            this.textEditProvince.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "Province", true));
            this.textEditProvince.Name = "textEditProvince";
            this.textEditProvince.StyleController = this.layoutControl;
            this.textEditProvince.TabIndex = 8;
            // 
            // textEditCountry
            // 
            this.textEditCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addressBindingSource, "Country", true));
            this.textEditCountry.Name = "textEditCountry";
            this.textEditCountry.StyleController = this.layoutControl;
            this.textEditCountry.TabIndex = 9;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemStreet,
            this.layoutControlItemHomeNumber,
            this.layoutControlItemApartamentNumber,
            this.layoutControlItemPostalCode,
            this.layoutControlItemCity,
            this.layoutControlItemCommune,
            this.layoutControlItemCounty,
            this.layoutControlItemProvince,
            this.layoutControlItemCountry});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemStreet
            // 
            this.layoutControlItemStreet.Control = this.textEditStreet;
            this.layoutControlItemStreet.Name = "layoutControlItemStreet";
            this.layoutControlItemStreet.Text = "Street";
            // 
            // layoutControlItemHomeNumber
            // 
            this.layoutControlItemHomeNumber.Control = this.textEditHomeNumber;
            this.layoutControlItemHomeNumber.Name = "layoutControlItemHomeNumber";
            this.layoutControlItemHomeNumber.Text = "Home number";
            // 
            // layoutControlItemApartamentNumber
            // 
            this.layoutControlItemApartamentNumber.Control = this.textEditApartamentNumber;
            this.layoutControlItemApartamentNumber.Name = "layoutControlItemApartamentNumber";
            this.layoutControlItemApartamentNumber.Text = "Apartment number";
            // 
            // layoutControlItemPostalCode
            // 
            this.layoutControlItemPostalCode.Control = this.textEditPostalCode;
            this.layoutControlItemPostalCode.Name = "layoutControlItemPostalCode";
            this.layoutControlItemPostalCode.Text = "Postal code";
            // 
            // layoutControlItemCity
            // 
            this.layoutControlItemCity.Control = this.textEditCity;
            this.layoutControlItemCity.Name = "layoutControlItemCity";
            this.layoutControlItemCity.Text = "City";
            // 
            // layoutControlItemCommune
            // 
            this.layoutControlItemCommune.Control = this.textEditCommune;
            this.layoutControlItemCommune.Name = "layoutControlItemCommune";
            this.layoutControlItemCommune.Text = "Commune";
            // 
            // layoutControlItemCounty
            // 
            this.layoutControlItemCounty.Control = this.textEditCounty;
            this.layoutControlItemCounty.Name = "layoutControlItemCounty";
            this.layoutControlItemCounty.Text = "County";
            // 
            // layoutControlItemProvince
            // 
            this.layoutControlItemProvince.Control = this.textEditProvince;
            this.layoutControlItemProvince.Name = "layoutControlItemProvince";
            this.layoutControlItemProvince.Text = "Province";
            // 
            // layoutControlItemCountry
            // 
            this.layoutControlItemCountry.Control = this.textEditCountry;
            this.layoutControlItemCountry.Name = "layoutControlItemCountry";
            this.layoutControlItemCountry.Text = "Country";
            // 
            // AddressEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "AddressEditView";
            this.Size = new System.Drawing.Size(460, 300);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addressBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHomeNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHomeNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditApartamentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemApartamentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPostalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommune.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCommune)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCounty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCounty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountry)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource addressBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditStreet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStreet;
        private DevExpress.XtraEditors.TextEdit textEditHomeNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHomeNumber;
        private DevExpress.XtraEditors.TextEdit textEditApartamentNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemApartamentNumber;
        private DevExpress.XtraEditors.TextEdit textEditPostalCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPostalCode;
        private DevExpress.XtraEditors.TextEdit textEditCity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCity;
        private DevExpress.XtraEditors.TextEdit textEditCommune;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCommune;
        private DevExpress.XtraEditors.TextEdit textEditCounty;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCounty;
        private DevExpress.XtraEditors.TextEdit textEditProvince;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProvince;
        private DevExpress.XtraEditors.TextEdit textEditCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountry;
    }
}
