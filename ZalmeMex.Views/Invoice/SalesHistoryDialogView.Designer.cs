namespace ZalmeMex.Views.Invoice
{
    partial class SalesHistoryDialogView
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
            this.gridColumnDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnServiceItemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTaxRateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValue = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.InvoiceHistoryDto);
            // 
            // gridControlItems
            // 
            this.gridControlItems.DataSource = this.bindingSourceItems;
            this.gridControlItems.Location = new System.Drawing.Point(12, 12);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(836, 360);
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDocumentDate,
            this.gridColumnDocumentNumber,
            this.gridColumnRecipientName,
            this.gridColumnMaterialName,
            this.gridColumnServiceItemName,
            this.gridColumnQuantity,
            this.gridColumnUnitDescription,
            this.gridColumnSingleUnitPrice,
            this.gridColumnTaxRateName,
            this.gridColumnValue});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnDocumentDate
            // 
            this.gridColumnDocumentDate.Caption = ZalmeMex.Resources.Captions.Date;
            this.gridColumnDocumentDate.FieldName = "DocumentDate";
            this.gridColumnDocumentDate.Name = "gridColumnDocumentDate";
            this.gridColumnDocumentDate.Visible = true;
            this.gridColumnDocumentDate.VisibleIndex = 0;
            // 
            // gridColumnDocumentNumber
            // 
            this.gridColumnDocumentNumber.Caption = ZalmeMex.Resources.Captions.Number;
            this.gridColumnDocumentNumber.FieldName = "DocumentNumber";
            this.gridColumnDocumentNumber.Name = "gridColumnDocumentNumber";
            this.gridColumnDocumentNumber.Visible = true;
            this.gridColumnDocumentNumber.VisibleIndex = 1;
            // 
            // gridColumnRecipientName
            // 
            this.gridColumnRecipientName.Caption = ZalmeMex.Resources.Captions.Recipient;
            this.gridColumnRecipientName.FieldName = "Recipient.Name";
            this.gridColumnRecipientName.Name = "gridColumnRecipientName";
            this.gridColumnRecipientName.Visible = true;
            this.gridColumnRecipientName.VisibleIndex = 2;
            // 
            // gridColumnMaterialName
            // 
            this.gridColumnMaterialName.Caption = ZalmeMex.Resources.Captions.Material;
            this.gridColumnMaterialName.FieldName = "Material.Name";
            this.gridColumnMaterialName.Name = "gridColumnMaterialName";
            this.gridColumnMaterialName.Visible = true;
            this.gridColumnMaterialName.VisibleIndex = 3;
            // 
            // gridColumnServiceItemName
            // 
            this.gridColumnServiceItemName.Caption = ZalmeMex.Resources.Captions.Service;
            this.gridColumnServiceItemName.FieldName = "ServiceItem.Name";
            this.gridColumnServiceItemName.Name = "gridColumnServiceItemName";
            this.gridColumnServiceItemName.Visible = true;
            this.gridColumnServiceItemName.VisibleIndex = 4;
            // 
            // gridColumnQuantity
            // 
            this.gridColumnQuantity.Caption = ZalmeMex.Resources.Captions.Quantity;
            this.gridColumnQuantity.FieldName = "Quantity";
            this.gridColumnQuantity.Name = "gridColumnQuantity";
            this.gridColumnQuantity.Visible = true;
            this.gridColumnQuantity.VisibleIndex = 5;
            // 
            // gridColumnUnitDescription
            // 
            this.gridColumnUnitDescription.Caption = "Unit";
            this.gridColumnUnitDescription.FieldName = "Unit.Description";
            this.gridColumnUnitDescription.Name = "gridColumnUnitDescription";
            this.gridColumnUnitDescription.Visible = true;
            this.gridColumnUnitDescription.VisibleIndex = 6;
            // 
            // gridColumnSingleUnitPrice
            // 
            this.gridColumnSingleUnitPrice.Caption = "Unit price";
            this.gridColumnSingleUnitPrice.FieldName = "SingleUnitPrice";
            this.gridColumnSingleUnitPrice.Name = "gridColumnSingleUnitPrice";
            this.gridColumnSingleUnitPrice.Visible = true;
            this.gridColumnSingleUnitPrice.VisibleIndex = 7;
            // 
            // gridColumnTaxRateName
            // 
            this.gridColumnTaxRateName.Caption = ZalmeMex.Resources.Captions.TaxRate;
            this.gridColumnTaxRateName.FieldName = "TaxRate.Name";
            this.gridColumnTaxRateName.Name = "gridColumnTaxRateName";
            this.gridColumnTaxRateName.Visible = true;
            this.gridColumnTaxRateName.VisibleIndex = 8;
            // 
            // gridColumnValue
            // 
            this.gridColumnValue.Caption = "Value";
            this.gridColumnValue.FieldName = "Value";
            this.gridColumnValue.Name = "gridColumnValue";
            this.gridColumnValue.Visible = true;
            this.gridColumnValue.VisibleIndex = 9;
            // 
            // SalesHistoryDialogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 384);
            this.Controls.Add(this.gridControlItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesHistoryDialogView";
            this.Text = "Sales history";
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServiceItemName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSingleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaxRateName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValue;
    }
}
