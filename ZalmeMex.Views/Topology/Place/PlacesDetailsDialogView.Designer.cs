namespace ZalmeMex.Views.Topology.Place
{
    partial class PlacesDetailsDialogView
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
            this.placeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logisticUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlPlaces = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlaces = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPlacesReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlacesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlacesLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlacesNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemPlaces = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlLogisticUnits = new DevExpress.XtraGrid.GridControl();
            this.gridViewLogisticUnits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLogisticUnitsReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogisticUnitsMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogisticUnitsMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogisticUnitsQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogisticUnitsShippingQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItemLogisticUnits = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logisticUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLogisticUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogisticUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.gridControlPlaces);
            this.layoutControl.Controls.Add(this.gridControlLogisticUnits);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(760, 412);
            this.layoutControl.TabIndex = 0;
            // 
            // placeBindingSource
            // 
            this.placeBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlaceDto);
            // 
            // logisticUnitBindingSource
            // 
            this.logisticUnitBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto);
            // 
            // gridControlPlaces
            // 
            this.gridControlPlaces.DataSource = this.placeBindingSource;
            this.gridControlPlaces.MainView = this.gridViewPlaces;
            this.gridControlPlaces.Name = "gridControlPlaces";
            this.gridControlPlaces.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlaces});
            this.gridControlPlaces.TabIndex = 1;
            // 
            // gridViewPlaces
            // 
            this.gridViewPlaces.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPlacesReference,
            this.gridColumnPlacesName,
            this.gridColumnPlacesLevel,
            this.gridColumnPlacesNumber});
            this.gridViewPlaces.GridControl = this.gridControlPlaces;
            this.gridViewPlaces.Name = "gridViewPlaces";
            this.gridViewPlaces.OptionsBehavior.Editable = false;
            // 
            // gridColumnPlacesReference
            // 
            this.gridColumnPlacesReference.Caption = ZalmeMex.Resources.Captions.Reference;
            this.gridColumnPlacesReference.FieldName = "Reference";
            this.gridColumnPlacesReference.Name = "gridColumnPlacesReference";
            this.gridColumnPlacesReference.Visible = true;
            this.gridColumnPlacesReference.VisibleIndex = 0;
            // 
            // gridColumnPlacesName
            // 
            this.gridColumnPlacesName.Caption = ZalmeMex.Resources.Captions.Name;
            this.gridColumnPlacesName.FieldName = "Name";
            this.gridColumnPlacesName.Name = "gridColumnPlacesName";
            this.gridColumnPlacesName.Visible = true;
            this.gridColumnPlacesName.VisibleIndex = 1;
            // 
            // gridColumnPlacesLevel
            // 
            this.gridColumnPlacesLevel.Caption = "Level";
            this.gridColumnPlacesLevel.FieldName = "Level";
            this.gridColumnPlacesLevel.Name = "gridColumnPlacesLevel";
            this.gridColumnPlacesLevel.Visible = true;
            this.gridColumnPlacesLevel.VisibleIndex = 2;
            // 
            // gridColumnPlacesNumber
            // 
            this.gridColumnPlacesNumber.Caption = "Number";
            this.gridColumnPlacesNumber.FieldName = "Number";
            this.gridColumnPlacesNumber.Name = "gridColumnPlacesNumber";
            this.gridColumnPlacesNumber.Visible = true;
            this.gridColumnPlacesNumber.VisibleIndex = 3;
            // 
            // gridControlLogisticUnits
            // 
            this.gridControlLogisticUnits.DataSource = this.logisticUnitBindingSource;
            this.gridControlLogisticUnits.MainView = this.gridViewLogisticUnits;
            this.gridControlLogisticUnits.Name = "gridControlLogisticUnits";
            this.gridControlLogisticUnits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLogisticUnits});
            this.gridControlLogisticUnits.TabIndex = 2;
            // 
            // gridViewLogisticUnits
            // 
            this.gridViewLogisticUnits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLogisticUnitsReference,
            this.gridColumnLogisticUnitsMaterialReference,
            this.gridColumnLogisticUnitsMaterialName,
            this.gridColumnLogisticUnitsQuantity,
            this.gridColumnLogisticUnitsShippingQuantity});
            this.gridViewLogisticUnits.GridControl = this.gridControlLogisticUnits;
            this.gridViewLogisticUnits.Name = "gridViewLogisticUnits";
            // 
            // gridColumnLogisticUnitsReference
            // 
            this.gridColumnLogisticUnitsReference.Caption = "Logistic unit";
            this.gridColumnLogisticUnitsReference.FieldName = "Reference";
            this.gridColumnLogisticUnitsReference.Name = "gridColumnLogisticUnitsReference";
            this.gridColumnLogisticUnitsReference.Visible = true;
            this.gridColumnLogisticUnitsReference.VisibleIndex = 0;
            // 
            // gridColumnLogisticUnitsMaterialReference
            // 
            this.gridColumnLogisticUnitsMaterialReference.Caption = "Material";
            this.gridColumnLogisticUnitsMaterialReference.FieldName = "Material.Reference";
            this.gridColumnLogisticUnitsMaterialReference.Name = "gridColumnLogisticUnitsMaterialReference";
            this.gridColumnLogisticUnitsMaterialReference.Visible = true;
            this.gridColumnLogisticUnitsMaterialReference.VisibleIndex = 1;
            // 
            // gridColumnLogisticUnitsMaterialName
            // 
            this.gridColumnLogisticUnitsMaterialName.Caption = "Material name";
            this.gridColumnLogisticUnitsMaterialName.FieldName = "Material.Name";
            this.gridColumnLogisticUnitsMaterialName.Name = "gridColumnLogisticUnitsMaterialName";
            this.gridColumnLogisticUnitsMaterialName.Visible = true;
            this.gridColumnLogisticUnitsMaterialName.VisibleIndex = 2;
            // 
            // gridColumnLogisticUnitsQuantity
            // 
            this.gridColumnLogisticUnitsQuantity.Caption = "Quantity";
            this.gridColumnLogisticUnitsQuantity.FieldName = "Quantity";
            this.gridColumnLogisticUnitsQuantity.Name = "gridColumnLogisticUnitsQuantity";
            this.gridColumnLogisticUnitsQuantity.OptionsColumn.AllowEdit = false;
            this.gridColumnLogisticUnitsQuantity.Visible = true;
            this.gridColumnLogisticUnitsQuantity.VisibleIndex = 3;
            // 
            // gridColumnLogisticUnitsShippingQuantity
            // 
            this.gridColumnLogisticUnitsShippingQuantity.Caption = "Shipping quantity";
            this.gridColumnLogisticUnitsShippingQuantity.FieldName = "ShippingQuantity";
            this.gridColumnLogisticUnitsShippingQuantity.Name = "gridColumnLogisticUnitsShippingQuantity";
            this.gridColumnLogisticUnitsShippingQuantity.Visible = true;
            this.gridColumnLogisticUnitsShippingQuantity.VisibleIndex = 4;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemPlaces,
            this.layoutControlItemLogisticUnits});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemPlaces
            // 
            this.layoutControlItemPlaces.Control = this.gridControlPlaces;
            this.layoutControlItemPlaces.Name = "layoutControlItemPlaces";
            this.layoutControlItemPlaces.TextVisible = false;
            this.layoutControlItemPlaces.Size = new System.Drawing.Size(760, 170);
            // 
            // layoutControlItemLogisticUnits
            // 
            this.layoutControlItemLogisticUnits.Control = this.gridControlLogisticUnits;
            this.layoutControlItemLogisticUnits.Name = "layoutControlItemLogisticUnits";
            this.layoutControlItemLogisticUnits.TextVisible = false;
            this.layoutControlItemLogisticUnits.Size = new System.Drawing.Size(760, 200);
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 412);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(760, 48);
            this.panelControlButtons.TabIndex = 1;
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(544, 10);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = ZalmeMex.Resources.Captions.Ok;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(650, 10);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(100, 28);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = ZalmeMex.Resources.Captions.Cancel;
            this.gridViewPlaces.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridViewPlacesFocusedRowChanged);
            // 
            // PlacesDetailsDialogView
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.panelControlButtons);
            this.Name = "PlacesDetailsDialogView";
            this.Text = "Stock of places";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logisticUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLogisticUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogisticUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource placeBindingSource;
        private System.Windows.Forms.BindingSource logisticUnitBindingSource;
        private DevExpress.XtraGrid.GridControl gridControlPlaces;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlaces;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlacesReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlacesName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlacesLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlacesNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPlaces;
        private DevExpress.XtraGrid.GridControl gridControlLogisticUnits;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLogisticUnits;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogisticUnitsReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogisticUnitsMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogisticUnitsMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogisticUnitsQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogisticUnitsShippingQuantity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogisticUnits;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    }
}
