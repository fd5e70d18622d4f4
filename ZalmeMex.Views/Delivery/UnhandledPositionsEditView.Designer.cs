namespace ZalmeMex.Views.Delivery
{
    partial class UnhandledPositionsEditView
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
            this.labelControlSupplier = new DevExpress.XtraEditors.LabelControl();
            this.textEditSupplier = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceItems = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlItems = new DevExpress.XtraGrid.GridControl();
            this.gridViewItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPositionOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSupplier.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto);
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
            // labelControlSupplier
            // 
            this.labelControlSupplier.Location = new System.Drawing.Point(12, 45);
            this.labelControlSupplier.Name = "labelControlSupplier";
            this.labelControlSupplier.Size = new System.Drawing.Size(150, 16);
            this.labelControlSupplier.Text = ZalmeMex.Resources.Captions.Supplier;
            // 
            // textEditSupplier
            // 
            this.textEditSupplier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "Supplier.Name", true));
            this.textEditSupplier.Location = new System.Drawing.Point(170, 42);
            this.textEditSupplier.Name = "textEditSupplier";
            this.textEditSupplier.Size = new System.Drawing.Size(538, 22);
            this.textEditSupplier.Properties.ReadOnly = true;
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentPositionDto);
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
            this.gridColumnPositionOrder,
            this.gridColumnMaterialReference,
            this.gridColumnMaterialName,
            this.gridColumnPlannedQuantity,
            this.gridColumnQuantity,
            this.gridColumnUnitDescription});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnPositionOrder
            // 
            this.gridColumnPositionOrder.Caption = "No.";
            this.gridColumnPositionOrder.FieldName = "PositionOrder";
            this.gridColumnPositionOrder.Name = "gridColumnPositionOrder";
            this.gridColumnPositionOrder.Visible = true;
            this.gridColumnPositionOrder.VisibleIndex = 0;
            // 
            // gridColumnMaterialReference
            // 
            this.gridColumnMaterialReference.Caption = ZalmeMex.Resources.Captions.Reference;
            this.gridColumnMaterialReference.FieldName = "Material.Reference";
            this.gridColumnMaterialReference.Name = "gridColumnMaterialReference";
            this.gridColumnMaterialReference.Visible = true;
            this.gridColumnMaterialReference.VisibleIndex = 1;
            // 
            // gridColumnMaterialName
            // 
            this.gridColumnMaterialName.Caption = ZalmeMex.Resources.Captions.Material;
            this.gridColumnMaterialName.FieldName = "Material.Name";
            this.gridColumnMaterialName.Name = "gridColumnMaterialName";
            this.gridColumnMaterialName.Visible = true;
            this.gridColumnMaterialName.VisibleIndex = 2;
            // 
            // gridColumnPlannedQuantity
            // 
            this.gridColumnPlannedQuantity.Caption = "Planned quantity";
            this.gridColumnPlannedQuantity.FieldName = "PlannedQuantity";
            this.gridColumnPlannedQuantity.Name = "gridColumnPlannedQuantity";
            this.gridColumnPlannedQuantity.Visible = true;
            this.gridColumnPlannedQuantity.VisibleIndex = 3;
            // 
            // gridColumnQuantity
            // 
            this.gridColumnQuantity.Caption = ZalmeMex.Resources.Captions.Quantity;
            this.gridColumnQuantity.FieldName = "Quantity";
            this.gridColumnQuantity.Name = "gridColumnQuantity";
            this.gridColumnQuantity.Visible = true;
            this.gridColumnQuantity.VisibleIndex = 4;
            // 
            // gridColumnUnitDescription
            // 
            this.gridColumnUnitDescription.Caption = "Unit";
            this.gridColumnUnitDescription.FieldName = "Unit.Description";
            this.gridColumnUnitDescription.Name = "gridColumnUnitDescription";
            this.gridColumnUnitDescription.Visible = true;
            this.gridColumnUnitDescription.VisibleIndex = 5;
            // 
            // UnhandledPositionsEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(720, 344);
            this.Controls.Add(this.labelControlNumber);
            this.Controls.Add(this.textEditNumber);
            this.Controls.Add(this.labelControlSupplier);
            this.Controls.Add(this.textEditSupplier);
            this.Controls.Add(this.gridControlItems);
            this.Name = "UnhandledPositionsEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSupplier.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlNumber;
        private DevExpress.XtraEditors.TextEdit textEditNumber;
        private DevExpress.XtraEditors.LabelControl labelControlSupplier;
        private DevExpress.XtraEditors.TextEdit textEditSupplier;
        private System.Windows.Forms.BindingSource bindingSourceItems;
        private DevExpress.XtraGrid.GridControl gridControlItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItems;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPositionOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitDescription;
    }
}
