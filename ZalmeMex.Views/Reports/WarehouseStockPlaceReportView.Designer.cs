namespace ZalmeMex.Views.Reports
{
    partial class WarehouseStockPlaceReportView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseStockPlaceReportView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tasksGridControl = new DevExpress.XtraGrid.GridControl();
            this.flatWarehouseStockDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.warehouseStockGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSectorReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialEan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tasksGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flatWarehouseStockDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseStockGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.tasksGridControl);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // tasksGridControl
            // 
            resources.ApplyResources(this.tasksGridControl, "tasksGridControl");
            this.tasksGridControl.DataSource = this.flatWarehouseStockDtoBindingSource;
            // 
            // tasksGridControl.EmbeddedNavigator
            // 
            this.tasksGridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("tasksGridControl.EmbeddedNavigator.AccessibleDescription");
            this.tasksGridControl.EmbeddedNavigator.AccessibleName = resources.GetString("tasksGridControl.EmbeddedNavigator.AccessibleName");
            this.tasksGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("tasksGridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.tasksGridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tasksGridControl.EmbeddedNavigator.Anchor")));
            this.tasksGridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tasksGridControl.EmbeddedNavigator.BackgroundImage")));
            this.tasksGridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("tasksGridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.tasksGridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tasksGridControl.EmbeddedNavigator.ImeMode")));
            this.tasksGridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("tasksGridControl.EmbeddedNavigator.MaximumSize")));
            this.tasksGridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("tasksGridControl.EmbeddedNavigator.TextLocation")));
            this.tasksGridControl.EmbeddedNavigator.ToolTip = resources.GetString("tasksGridControl.EmbeddedNavigator.ToolTip");
            this.tasksGridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("tasksGridControl.EmbeddedNavigator.ToolTipIconType")));
            this.tasksGridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("tasksGridControl.EmbeddedNavigator.ToolTipTitle");
            this.tasksGridControl.MainView = this.warehouseStockGridView;
            this.tasksGridControl.Name = "tasksGridControl";
            this.tasksGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehouseStockGridView});
            // 
            // flatWarehouseStockDtoBindingSource
            // 
            this.flatWarehouseStockDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.LogisticUnitService.WarehouseStockFlatDto);
            // 
            // warehouseStockGridView
            // 
            resources.ApplyResources(this.warehouseStockGridView, "warehouseStockGridView");
            this.warehouseStockGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseReference,
            this.colSectorReference,
            this.colPlaceReference,
            this.colMaterialReference,
            this.colMaterialName,
            this.colQuantity,
            this.colUnit,
            this.colMaterialExternalReference,
            this.colMaterialExternalName,
            this.colMaterialEan,
            this.colMaterialOwner});
            this.warehouseStockGridView.GridControl = this.tasksGridControl;
            this.warehouseStockGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("warehouseStockGridView.GroupSummary"))), resources.GetString("warehouseStockGridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("warehouseStockGridView.GroupSummary2"))), resources.GetString("warehouseStockGridView.GroupSummary3"))});
            this.warehouseStockGridView.Name = "warehouseStockGridView";
            this.warehouseStockGridView.OptionsBehavior.Editable = false;
            this.warehouseStockGridView.OptionsView.ShowAutoFilterRow = true;
            // 
            // colWarehouseReference
            // 
            resources.ApplyResources(this.colWarehouseReference, "colWarehouseReference");
            this.colWarehouseReference.FieldName = "WarehouseReference";
            this.colWarehouseReference.Name = "colWarehouseReference";
            this.colWarehouseReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSectorReference
            // 
            resources.ApplyResources(this.colSectorReference, "colSectorReference");
            this.colSectorReference.FieldName = "SectorReference";
            this.colSectorReference.Name = "colSectorReference";
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(this.colPlaceReference, "colPlaceReference");
            this.colPlaceReference.FieldName = "PlaceReference";
            this.colPlaceReference.Name = "colPlaceReference";
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "MaterialReference";
            this.colMaterialReference.Name = "colMaterialReference";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "MaterialName";
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n4";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            // 
            // colMaterialExternalReference
            // 
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "MaterialExternalReference";
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            // 
            // colMaterialExternalName
            // 
            resources.ApplyResources(this.colMaterialExternalName, "colMaterialExternalName");
            this.colMaterialExternalName.FieldName = "MaterialExternalName";
            this.colMaterialExternalName.Name = "colMaterialExternalName";
            // 
            // colMaterialEan
            // 
            resources.ApplyResources(this.colMaterialEan, "colMaterialEan");
            this.colMaterialEan.FieldName = "MaterialEan";
            this.colMaterialEan.MinWidth = 25;
            this.colMaterialEan.Name = "colMaterialEan";
            // 
            // colMaterialOwner
            // 
            resources.ApplyResources(this.colMaterialOwner, "colMaterialOwner");
            this.colMaterialOwner.FieldName = "MaterialOwner";
            this.colMaterialOwner.MinWidth = 25;
            this.colMaterialOwner.Name = "colMaterialOwner";
            this.colMaterialOwner.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(812, 542);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.tasksGridControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(812, 542);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "WarehouseStockPlaceReportView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tasksGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flatWarehouseStockDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseStockGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl tasksGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView warehouseStockGridView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource flatWarehouseStockDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseReference;
        private DevExpress.XtraGrid.Columns.GridColumn colSectorReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialEan;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialOwner;
    }
}
