namespace ZalmeMex.Views.Production
{
    partial class ProductionCapacityDialogView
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
            this.gridColumnReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRequiredQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantityInWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnReservation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItems)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSourceItems
            // 
            this.bindingSourceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto);
            // 
            // gridControlItems
            // 
            this.gridControlItems.DataSource = this.bindingSourceItems;
            this.gridControlItems.Location = new System.Drawing.Point(12, 12);
            this.gridControlItems.MainView = this.gridViewItems;
            this.gridControlItems.Name = "gridControlItems";
            this.gridControlItems.Size = new System.Drawing.Size(696, 360);
            this.gridControlItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItems});
            // 
            // gridViewItems
            // 
            this.gridViewItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnReference,
            this.gridColumnName,
            this.gridColumnRequiredQuantity,
            this.gridColumnQuantityInWarehouse,
            this.gridColumnReservation,
            this.gridColumnInOrder,
            this.gridColumnUnitDescription});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = false;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnReference
            // 
            this.gridColumnReference.Caption = ZalmeMex.Resources.Captions.Reference;
            this.gridColumnReference.FieldName = "Reference";
            this.gridColumnReference.Name = "gridColumnReference";
            this.gridColumnReference.Visible = true;
            this.gridColumnReference.VisibleIndex = 0;
            // 
            // gridColumnName
            // 
            this.gridColumnName.Caption = ZalmeMex.Resources.Captions.Name;
            this.gridColumnName.FieldName = "Name";
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.Visible = true;
            this.gridColumnName.VisibleIndex = 1;
            // 
            // gridColumnRequiredQuantity
            // 
            this.gridColumnRequiredQuantity.Caption = "Required quantity";
            this.gridColumnRequiredQuantity.FieldName = "RequiredQuantity";
            this.gridColumnRequiredQuantity.Name = "gridColumnRequiredQuantity";
            this.gridColumnRequiredQuantity.Visible = true;
            this.gridColumnRequiredQuantity.VisibleIndex = 2;
            // 
            // gridColumnQuantityInWarehouse
            // 
            this.gridColumnQuantityInWarehouse.Caption = "Quantity in warehouse";
            this.gridColumnQuantityInWarehouse.FieldName = "QuantityInWarehouse";
            this.gridColumnQuantityInWarehouse.Name = "gridColumnQuantityInWarehouse";
            this.gridColumnQuantityInWarehouse.Visible = true;
            this.gridColumnQuantityInWarehouse.VisibleIndex = 3;
            // 
            // gridColumnReservation
            // 
            this.gridColumnReservation.Caption = "Reservation";
            this.gridColumnReservation.FieldName = "Reservation";
            this.gridColumnReservation.Name = "gridColumnReservation";
            this.gridColumnReservation.Visible = true;
            this.gridColumnReservation.VisibleIndex = 4;
            // 
            // gridColumnInOrder
            // 
            this.gridColumnInOrder.Caption = "In order";
            this.gridColumnInOrder.FieldName = "InOrder";
            this.gridColumnInOrder.Name = "gridColumnInOrder";
            this.gridColumnInOrder.Visible = true;
            this.gridColumnInOrder.VisibleIndex = 5;
            // 
            // gridColumnUnitDescription
            // 
            this.gridColumnUnitDescription.Caption = "Unit";
            this.gridColumnUnitDescription.FieldName = "Unit.Description";
            this.gridColumnUnitDescription.Name = "gridColumnUnitDescription";
            this.gridColumnUnitDescription.Visible = true;
            this.gridColumnUnitDescription.VisibleIndex = 6;
            // 
            // ProductionCapacityDialogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 384);
            this.Controls.Add(this.gridControlItems);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductionCapacityDialogView";
            this.Text = "Production capacity";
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRequiredQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantityInWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnReservation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitDescription;
    }
}
