using System.ComponentModel;

namespace ZalmeMex.Views.Production
{
    partial class ProductionCapacityReportView
    {
        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private IContainer components;

      

        /// <summary>
        ///   Clean up any resources being used.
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
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionCapacityReportView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colRequiredQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceMaterial = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReservation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // colRequiredQuantity
            // 
            resources.ApplyResources(this.colRequiredQuantity, "colRequiredQuantity");
            this.colRequiredQuantity.DisplayFormat.FormatString = "n4";
            this.colRequiredQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRequiredQuantity.FieldName = "RequiredQuantity";
            this.colRequiredQuantity.MinWidth = 17;
            this.colRequiredQuantity.Name = "colRequiredQuantity";
            // 
            // colMinQuantity
            // 
            resources.ApplyResources(this.colMinQuantity, "colMinQuantity");
            this.colMinQuantity.DisplayFormat.FormatString = "n4";
            this.colMinQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinQuantity.FieldName = "MinQuantity";
            this.colMinQuantity.MinWidth = 17;
            this.colMinQuantity.Name = "colMinQuantity";
            // 
            // colMaxQuantity
            // 
            resources.ApplyResources(this.colMaxQuantity, "colMaxQuantity");
            this.colMaxQuantity.DisplayFormat.FormatString = "n4";
            this.colMaxQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaxQuantity.FieldName = "MaxQuantity";
            this.colMaxQuantity.MinWidth = 17;
            this.colMaxQuantity.Name = "colMaxQuantity";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.bindingSourceMaterial;
            // 
            // gridControl.EmbeddedNavigator
            // 
            this.gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            this.gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSourceMaterial
            // 
            this.bindingSourceMaterial.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto);
            // 
            // gridView
            // 
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference,
            this.colName,
            this.colQuantityInWarehouse,
            this.colUnit,
            this.colMinQuantity,
            this.colMaxQuantity,
            this.colReservation,
            this.colInOrder,
            this.colExternalReference,
            this.colExternalName,
            this.colSupplier,
            this.colRequiredQuantity});
            this.gridView.DetailHeight = 284;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Column = this.colRequiredQuantity;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "([QuantityInWarehouse] < [RequiredQuantity])  And ( ([QuantityInWarehouse] - [Re" +
    "servation] + [InOrder]) < [RequiredQuantity])";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.Wheat;
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Column = this.colRequiredQuantity;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "([QuantityInWarehouse] < [RequiredQuantity])  And ( ([QuantityInWarehouse] - [Re" +
    "servation] + [InOrder]) >= [RequiredQuantity])";
            this.gridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlwaysSearchPopup;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.MinWidth = 17;
            this.colReference.Name = "colReference";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            // 
            // colQuantityInWarehouse
            // 
            resources.ApplyResources(this.colQuantityInWarehouse, "colQuantityInWarehouse");
            this.colQuantityInWarehouse.DisplayFormat.FormatString = "n4";
            this.colQuantityInWarehouse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityInWarehouse.FieldName = "QuantityInWarehouse";
            this.colQuantityInWarehouse.MinWidth = 17;
            this.colQuantityInWarehouse.Name = "colQuantityInWarehouse";
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.FieldName = "Unit.Description";
            this.colUnit.MinWidth = 17;
            this.colUnit.Name = "colUnit";
            // 
            // colReservation
            // 
            resources.ApplyResources(this.colReservation, "colReservation");
            this.colReservation.DisplayFormat.FormatString = "n4";
            this.colReservation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReservation.FieldName = "Reservation";
            this.colReservation.MinWidth = 17;
            this.colReservation.Name = "colReservation";
            // 
            // colInOrder
            // 
            resources.ApplyResources(this.colInOrder, "colInOrder");
            this.colInOrder.DisplayFormat.FormatString = "n4";
            this.colInOrder.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInOrder.FieldName = "InOrder";
            this.colInOrder.MinWidth = 17;
            this.colInOrder.Name = "colInOrder";
            // 
            // colExternalReference
            // 
            resources.ApplyResources(this.colExternalReference, "colExternalReference");
            this.colExternalReference.FieldName = "ExternalReference";
            this.colExternalReference.MinWidth = 17;
            this.colExternalReference.Name = "colExternalReference";
            // 
            // colExternalName
            // 
            resources.ApplyResources(this.colExternalName, "colExternalName");
            this.colExternalName.FieldName = "ExternalName";
            this.colExternalName.MinWidth = 17;
            this.colExternalName.Name = "colExternalName";
            // 
            // colSupplier
            // 
            resources.ApplyResources(this.colSupplier, "colSupplier");
            this.colSupplier.FieldName = "Supplier.Reference";
            this.colSupplier.MinWidth = 17;
            this.colSupplier.Name = "colSupplier";
            // 
            // ProductionCapacityReportView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ProductionCapacityReportView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource bindingSourceMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colMinQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colReservation;
        private DevExpress.XtraGrid.Columns.GridColumn colInOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colRequiredQuantity;
    }
}
