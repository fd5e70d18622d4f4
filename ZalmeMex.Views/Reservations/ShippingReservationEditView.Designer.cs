namespace ZalmeMex.Views.Reservations
{
    partial class ShippingReservationEditView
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
            this.gridColumnShippingDocumentPositionMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnShippingDocumentPositionMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogisticUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogisticUnitPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.bindingSourceItems.DataSource = typeof(ZalmeMex.ServiceInterfaces.Reservations.ReservationDto);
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
            this.gridColumnShippingDocumentPositionMaterialReference,
            this.gridColumnShippingDocumentPositionMaterialName,
            this.gridColumnLogisticUnitReference,
            this.gridColumnLogisticUnitPlaceReference,
            this.gridColumnQuantity});
            this.gridViewItems.GridControl = this.gridControlItems;
            this.gridViewItems.Name = "gridViewItems";
            this.gridViewItems.OptionsBehavior.Editable = true;
            this.gridViewItems.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnShippingDocumentPositionMaterialReference
            // 
            this.gridColumnShippingDocumentPositionMaterialReference.Caption = ZalmeMex.Resources.Captions.Reference;
            this.gridColumnShippingDocumentPositionMaterialReference.FieldName = "ShippingDocumentPosition.Material.Reference";
            this.gridColumnShippingDocumentPositionMaterialReference.Name = "gridColumnShippingDocumentPositionMaterialReference";
            this.gridColumnShippingDocumentPositionMaterialReference.Visible = true;
            this.gridColumnShippingDocumentPositionMaterialReference.VisibleIndex = 0;
            // 
            // gridColumnShippingDocumentPositionMaterialName
            // 
            this.gridColumnShippingDocumentPositionMaterialName.Caption = ZalmeMex.Resources.Captions.Material;
            this.gridColumnShippingDocumentPositionMaterialName.FieldName = "ShippingDocumentPosition.Material.Name";
            this.gridColumnShippingDocumentPositionMaterialName.Name = "gridColumnShippingDocumentPositionMaterialName";
            this.gridColumnShippingDocumentPositionMaterialName.Visible = true;
            this.gridColumnShippingDocumentPositionMaterialName.VisibleIndex = 1;
            // 
            // gridColumnLogisticUnitReference
            // 
            this.gridColumnLogisticUnitReference.Caption = "Logistic unit";
            this.gridColumnLogisticUnitReference.FieldName = "LogisticUnit.Reference";
            this.gridColumnLogisticUnitReference.Name = "gridColumnLogisticUnitReference";
            this.gridColumnLogisticUnitReference.Visible = true;
            this.gridColumnLogisticUnitReference.VisibleIndex = 2;
            // 
            // gridColumnLogisticUnitPlaceReference
            // 
            this.gridColumnLogisticUnitPlaceReference.Caption = ZalmeMex.Resources.Captions.Place;
            this.gridColumnLogisticUnitPlaceReference.FieldName = "LogisticUnit.PlaceReference";
            this.gridColumnLogisticUnitPlaceReference.Name = "gridColumnLogisticUnitPlaceReference";
            this.gridColumnLogisticUnitPlaceReference.Visible = true;
            this.gridColumnLogisticUnitPlaceReference.VisibleIndex = 3;
            // 
            // gridColumnQuantity
            // 
            this.gridColumnQuantity.Caption = ZalmeMex.Resources.Captions.Quantity;
            this.gridColumnQuantity.FieldName = "Quantity";
            this.gridColumnQuantity.Name = "gridColumnQuantity";
            this.gridColumnQuantity.Visible = true;
            this.gridColumnQuantity.VisibleIndex = 4;
            // 
            // ShippingReservationEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(720, 344);
            this.Controls.Add(this.labelControlNumber);
            this.Controls.Add(this.textEditNumber);
            this.Controls.Add(this.labelControlRecipient);
            this.Controls.Add(this.textEditRecipient);
            this.Controls.Add(this.gridControlItems);
            this.Name = "ShippingReservationEditView";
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnShippingDocumentPositionMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnShippingDocumentPositionMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogisticUnitReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogisticUnitPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantity;
    }
}
