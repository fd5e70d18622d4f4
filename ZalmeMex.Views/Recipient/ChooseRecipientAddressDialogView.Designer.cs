namespace ZalmeMex.Views.Recipient
{
    partial class ChooseRecipientAddressDialogView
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStreet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCountryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnContactPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.ShippingAddressDto);
            // 
            // gridControlItems
            // 
            this.gridControlItems.DataSource = this.bindingSourceItems;
            this.gridControlItems.Location = new System.Drawing.Point(12, 12);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(616, 260);
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnName,
            this.gridColumnStreet,
            this.gridColumnPostalCode,
            this.gridColumnCity,
            this.gridColumnCountryName,
            this.gridColumnContactPerson,
            this.gridColumnPhoneNumber});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = ZalmeMex.Resources.Captions.Name;
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 0;
            // 
            // gridColumnStreet
            // 
            this.gridColumnStreet.Caption = ZalmeMex.Resources.Captions.Street;
            this.gridColumnStreet.FieldName = "Street";
            this.gridColumnStreet.Name = "gridColumnStreet";
            this.gridColumnStreet.Visible = true;
            this.gridColumnStreet.VisibleIndex = 1;
            // 
            // gridColumnPostalCode
            // 
            this.gridColumnPostalCode.Caption = ZalmeMex.Resources.Captions.PostalCode;
            this.gridColumnPostalCode.FieldName = "PostalCode";
            this.gridColumnPostalCode.Name = "gridColumnPostalCode";
            this.gridColumnPostalCode.Visible = true;
            this.gridColumnPostalCode.VisibleIndex = 2;
            // 
            // gridColumnCity
            // 
            this.gridColumnCity.Caption = ZalmeMex.Resources.Captions.City;
            this.gridColumnCity.FieldName = "City";
            this.gridColumnCity.Name = "gridColumnCity";
            this.gridColumnCity.Visible = true;
            this.gridColumnCity.VisibleIndex = 3;
            // 
            // gridColumnCountryName
            // 
            this.gridColumnCountryName.Caption = ZalmeMex.Resources.Captions.Country;
            this.gridColumnCountryName.FieldName = "Country.Name";
            this.gridColumnCountryName.Name = "gridColumnCountryName";
            this.gridColumnCountryName.Visible = true;
            this.gridColumnCountryName.VisibleIndex = 4;
            // 
            // gridColumnContactPerson
            // 
            this.gridColumnContactPerson.Caption = ZalmeMex.Resources.Captions.ContactPerson;
            this.gridColumnContactPerson.FieldName = "ContactPerson";
            this.gridColumnContactPerson.Name = "gridColumnContactPerson";
            this.gridColumnContactPerson.Visible = true;
            this.gridColumnContactPerson.VisibleIndex = 5;
            // 
            // gridColumnPhoneNumber
            // 
            this.gridColumnPhoneNumber.Caption = ZalmeMex.Resources.Captions.PhoneNumber;
            this.gridColumnPhoneNumber.FieldName = "PhoneNumber";
            this.gridColumnPhoneNumber.Name = "gridColumnPhoneNumber";
            this.gridColumnPhoneNumber.Visible = true;
            this.gridColumnPhoneNumber.VisibleIndex = 6;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(416, 280);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonOk.Text = "OK";
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(524, 280);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(104, 28);
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            // 
            // ChooseRecipientAddressDialogView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 320);
            this.Controls.Add(this.gridControlItems);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChooseRecipientAddressDialogView";
            this.Text = "Shipping addresses";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSourceItems;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStreet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPostalCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCountryName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnContactPerson;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPhoneNumber;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
