namespace ZalmeMex.Views.Shipping
{
    partial class FlatPackingListEditView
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
            this.labelControlNumber = new DevExpress.XtraEditors.LabelControl();
            this.textEditNumber = new DevExpress.XtraEditors.TextEdit();
            this.labelControlRecipient = new DevExpress.XtraEditors.LabelControl();
            this.textEditRecipient = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPackageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogisticUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPackageWeightGross = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRecipient.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto);
            // 
            // labelControlNumber
            // 
            this.labelControlNumber.Location = new System.Drawing.Point(12, 15);
            this.labelControlNumber.Name = "labelControlNumber";
            this.labelControlNumber.Size = new System.Drawing.Size(150, 16);
            this.labelControlNumber.Text = ZalmeMex.Resources.Captions.Number;
            // 
            // textEditNumber
            // 
            this.textEditNumber.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Number", true));
            this.textEditNumber.Location = new System.Drawing.Point(170, 12);
            this.textEditNumber.Name = "textEditNumber";
            this.textEditNumber.Size = new System.Drawing.Size(538, 22);
            this.textEditNumber.Properties.ReadOnly = true;
            // 
            // labelControlRecipient
            // 
            this.labelControlRecipient.Location = new System.Drawing.Point(12, 45);
            this.labelControlRecipient.Name = "labelControlRecipient";
            this.labelControlRecipient.Size = new System.Drawing.Size(150, 16);
            this.labelControlRecipient.Text = ZalmeMex.Resources.Captions.Recipient;
            // 
            // textEditRecipient
            // 
            this.textEditRecipient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Recipient.Name", true));
            this.textEditRecipient.Location = new System.Drawing.Point(170, 42);
            this.textEditRecipient.Name = "textEditRecipient";
            this.textEditRecipient.Size = new System.Drawing.Size(538, 22);
            this.textEditRecipient.Properties.ReadOnly = true;
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.PackingListItemDto);
            // 
            // gridControlItems
            // 
            this.gridControlItems.DataSource = this.bindingSourceItems;
            this.gridControlItems.Location = new System.Drawing.Point(12, 72);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(696, 260);
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPackageNumber,
            this.gridColumnPackageType,
            this.gridColumnLogisticUnitReference,
            this.gridColumnMaterialReference,
            this.gridColumnMaterialName,
            this.gridColumnQuantity,
            this.gridColumnUnitDescription,
            this.gridColumnLotNumber,
            this.gridColumnPackageWeightGross});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnPackageNumber
            // 
            this.gridColumnPackageNumber.Caption = "Package";
            this.gridColumnPackageNumber.FieldName = "PackageNumber";
            this.gridColumnPackageNumber.Name = "gridColumnPackageNumber";
            this.gridColumnPackageNumber.Visible = true;
            this.gridColumnPackageNumber.VisibleIndex = 0;
            // 
            // gridColumnPackageType
            // 
            this.gridColumnPackageType.Caption = "Package type";
            this.gridColumnPackageType.FieldName = "PackageType";
            this.gridColumnPackageType.Name = "gridColumnPackageType";
            this.gridColumnPackageType.Visible = true;
            this.gridColumnPackageType.VisibleIndex = 1;
            // 
            // gridColumnLogisticUnitReference
            // 
            this.gridColumnLogisticUnitReference.Caption = ZalmeMex.Resources.Captions.LogisticUnit;
            this.gridColumnLogisticUnitReference.FieldName = "LogisticUnitReference";
            this.gridColumnLogisticUnitReference.Name = "gridColumnLogisticUnitReference";
            this.gridColumnLogisticUnitReference.Visible = true;
            this.gridColumnLogisticUnitReference.VisibleIndex = 2;
            // 
            // gridColumnMaterialReference
            // 
            this.gridColumnMaterialReference.Caption = ZalmeMex.Resources.Captions.Reference;
            this.gridColumnMaterialReference.FieldName = "MaterialReference";
            this.gridColumnMaterialReference.Name = "gridColumnMaterialReference";
            this.gridColumnMaterialReference.Visible = true;
            this.gridColumnMaterialReference.VisibleIndex = 3;
            // 
            // gridColumnMaterialName
            // 
            this.gridColumnMaterialName.Caption = ZalmeMex.Resources.Captions.Material;
            this.gridColumnMaterialName.FieldName = "MaterialName";
            this.gridColumnMaterialName.Name = "gridColumnMaterialName";
            this.gridColumnMaterialName.Visible = true;
            this.gridColumnMaterialName.VisibleIndex = 4;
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
            // gridColumnLotNumber
            // 
            this.gridColumnLotNumber.Caption = ZalmeMex.Resources.Captions.Lot;
            this.gridColumnLotNumber.FieldName = "LotNumber";
            this.gridColumnLotNumber.Name = "gridColumnLotNumber";
            this.gridColumnLotNumber.Visible = true;
            this.gridColumnLotNumber.VisibleIndex = 7;
            // 
            // gridColumnPackageWeightGross
            // 
            this.gridColumnPackageWeightGross.Caption = "Gross weight";
            this.gridColumnPackageWeightGross.FieldName = "PackageWeightGross";
            this.gridColumnPackageWeightGross.Name = "gridColumnPackageWeightGross";
            this.gridColumnPackageWeightGross.Visible = true;
            this.gridColumnPackageWeightGross.VisibleIndex = 8;
            // 
            // FlatPackingListEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(720, 344);
            this.Controls.Add(this.labelControlNumber);
            this.Controls.Add(this.textEditNumber);
            this.Controls.Add(this.labelControlRecipient);
            this.Controls.Add(this.textEditRecipient);
            this.Controls.Add(this.gridControlItems);
            this.Name = "FlatPackingListEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRecipient.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlNumber;
        private DevExpress.XtraEditors.TextEdit textEditNumber;
        private DevExpress.XtraEditors.LabelControl labelControlRecipient;
        private DevExpress.XtraEditors.TextEdit textEditRecipient;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPackageNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPackageType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogisticUnitReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLotNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPackageWeightGross;
    }
}
