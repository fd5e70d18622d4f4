namespace ZalmeMex.Views.Analysis
{
    partial class WarehouseMovementAnalysisView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource warehouseMovementDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialType;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterielName;
        private DevExpress.XtraGrid.Columns.GridColumn colInitialQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colInterialIncomeQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalIncomeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalIncomeQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalIncomeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colInterialOutcomeQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalOutcomeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalOutcomeQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalOutcomeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomeQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasurementUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialEan;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalIncomeCorrectionPlusQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalIncomeCorrectionPlusValue;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalIncomeCorrectionMinusQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalIncomeCorrectionMinusValue;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalOutcomeCorrectionPlusValue;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalOutcomeCorrectionPlusQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalOutcomeCorrectionMinusQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalOutcomeCorrectionMinusValue;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseMovementAnalysisView));
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.warehouseMovementDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterielName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasurementUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInitialQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterialIncomeQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalIncomeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalIncomeQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalIncomeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalIncomeCorrectionPlusQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalIncomeCorrectionPlusValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalIncomeCorrectionMinusQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalIncomeCorrectionMinusValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterialOutcomeQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalOutcomeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalOutcomeQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalOutcomeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalOutcomeCorrectionPlusValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalOutcomeCorrectionPlusQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalOutcomeCorrectionMinusQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalOutcomeCorrectionMinusValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutcomeQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutcomeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialEan = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseMovementDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.warehouseMovementDtoBindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // warehouseMovementDtoBindingSource
            // 
            this.warehouseMovementDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.LogisticUnitService.WarehouseMovementDto);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialType,
            this.colMaterialReference,
            this.colMaterielName,
            this.colMaterialExternalReference,
            this.colGroupReference,
            this.colMeasurementUnit,
            this.colInitialQuantity,
            this.colInterialIncomeQuantity,
            this.colInternalIncomeValue,
            this.colExternalIncomeQuantity,
            this.colExternalIncomeValue,
            this.colExternalIncomeCorrectionPlusQuantity,
            this.colExternalIncomeCorrectionPlusValue,
            this.colExternalIncomeCorrectionMinusQuantity,
            this.colExternalIncomeCorrectionMinusValue,
            this.colIncomeQuantity,
            this.colIncomeValue,
            this.colInterialOutcomeQuantity,
            this.colInternalOutcomeValue,
            this.colExternalOutcomeQuantity,
            this.colExternalOutcomeValue,
            this.colExternalOutcomeCorrectionPlusValue,
            this.colExternalOutcomeCorrectionPlusQuantity,
            this.colExternalOutcomeCorrectionMinusQuantity,
            this.colExternalOutcomeCorrectionMinusValue,
            this.colOutcomeQuantity,
            this.colOutcomeValue,
            this.colFinalQuantity,
            this.colMaterialEan});
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // colMaterialType
            // 
            resources.ApplyResources(this.colMaterialType, "colMaterialType");
            this.colMaterialType.FieldName = "Material.Type";
            this.colMaterialType.MinWidth = 17;
            this.colMaterialType.Name = "colMaterialType";
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "Material.Reference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            // 
            // colMaterielName
            // 
            resources.ApplyResources(this.colMaterielName, "colMaterielName");
            this.colMaterielName.FieldName = "Material.Name";
            this.colMaterielName.MinWidth = 17;
            this.colMaterielName.Name = "colMaterielName";
            // 
            // colMaterialExternalReference
            // 
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "Material.ExternalReference";
            this.colMaterialExternalReference.MinWidth = 17;
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            // 
            // colGroupReference
            // 
            resources.ApplyResources(this.colGroupReference, "colGroupReference");
            this.colGroupReference.FieldName = "Material.MaterialGroup.Reference";
            this.colGroupReference.MinWidth = 17;
            this.colGroupReference.Name = "colGroupReference";
            // 
            // colMeasurementUnit
            // 
            resources.ApplyResources(this.colMeasurementUnit, "colMeasurementUnit");
            this.colMeasurementUnit.FieldName = "Material.Unit.Description";
            this.colMeasurementUnit.MinWidth = 17;
            this.colMeasurementUnit.Name = "colMeasurementUnit";
            // 
            // colInitialQuantity
            // 
            resources.ApplyResources(this.colInitialQuantity, "colInitialQuantity");
            this.colInitialQuantity.DisplayFormat.FormatString = "n4";
            this.colInitialQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInitialQuantity.FieldName = "InitialQuantity";
            this.colInitialQuantity.MinWidth = 17;
            this.colInitialQuantity.Name = "colInitialQuantity";
            // 
            // colInterialIncomeQuantity
            // 
            resources.ApplyResources(this.colInterialIncomeQuantity, "colInterialIncomeQuantity");
            this.colInterialIncomeQuantity.DisplayFormat.FormatString = "n4";
            this.colInterialIncomeQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInterialIncomeQuantity.FieldName = "InterialIncomeQuantity";
            this.colInterialIncomeQuantity.MinWidth = 17;
            this.colInterialIncomeQuantity.Name = "colInterialIncomeQuantity";
            this.colInterialIncomeQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colInterialIncomeQuantity.Summary"))), resources.GetString("colInterialIncomeQuantity.Summary1"), resources.GetString("colInterialIncomeQuantity.Summary2"))});
            // 
            // colInternalIncomeValue
            // 
            resources.ApplyResources(this.colInternalIncomeValue, "colInternalIncomeValue");
            this.colInternalIncomeValue.DisplayFormat.FormatString = "n2";
            this.colInternalIncomeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInternalIncomeValue.FieldName = "InternalIncomeValue";
            this.colInternalIncomeValue.MinWidth = 17;
            this.colInternalIncomeValue.Name = "colInternalIncomeValue";
            this.colInternalIncomeValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colInternalIncomeValue.Summary"))), resources.GetString("colInternalIncomeValue.Summary1"), resources.GetString("colInternalIncomeValue.Summary2"))});
            // 
            // colExternalIncomeQuantity
            // 
            resources.ApplyResources(this.colExternalIncomeQuantity, "colExternalIncomeQuantity");
            this.colExternalIncomeQuantity.DisplayFormat.FormatString = "n4";
            this.colExternalIncomeQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalIncomeQuantity.FieldName = "ExternalIncomeQuantity";
            this.colExternalIncomeQuantity.MinWidth = 17;
            this.colExternalIncomeQuantity.Name = "colExternalIncomeQuantity";
            this.colExternalIncomeQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalIncomeQuantity.Summary"))), resources.GetString("colExternalIncomeQuantity.Summary1"), resources.GetString("colExternalIncomeQuantity.Summary2"))});
            // 
            // colExternalIncomeValue
            // 
            resources.ApplyResources(this.colExternalIncomeValue, "colExternalIncomeValue");
            this.colExternalIncomeValue.DisplayFormat.FormatString = "n2";
            this.colExternalIncomeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalIncomeValue.FieldName = "ExternalIncomeValue";
            this.colExternalIncomeValue.MinWidth = 17;
            this.colExternalIncomeValue.Name = "colExternalIncomeValue";
            this.colExternalIncomeValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalIncomeValue.Summary"))), resources.GetString("colExternalIncomeValue.Summary1"), resources.GetString("colExternalIncomeValue.Summary2"))});
            // 
            // colExternalIncomeCorrectionPlusQuantity
            // 
            resources.ApplyResources(this.colExternalIncomeCorrectionPlusQuantity, "colExternalIncomeCorrectionPlusQuantity");
            this.colExternalIncomeCorrectionPlusQuantity.DisplayFormat.FormatString = "n4";
            this.colExternalIncomeCorrectionPlusQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalIncomeCorrectionPlusQuantity.FieldName = "ExternalIncomeCorrectionPlusQuantity";
            this.colExternalIncomeCorrectionPlusQuantity.Name = "colExternalIncomeCorrectionPlusQuantity";
            this.colExternalIncomeCorrectionPlusQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalIncomeCorrectionPlusQuantity.Summary"))), resources.GetString("colExternalIncomeCorrectionPlusQuantity.Summary1"), resources.GetString("colExternalIncomeCorrectionPlusQuantity.Summary2"))});
            // 
            // colExternalIncomeCorrectionPlusValue
            // 
            resources.ApplyResources(this.colExternalIncomeCorrectionPlusValue, "colExternalIncomeCorrectionPlusValue");
            this.colExternalIncomeCorrectionPlusValue.DisplayFormat.FormatString = "n4";
            this.colExternalIncomeCorrectionPlusValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalIncomeCorrectionPlusValue.FieldName = "ExternalIncomeCorrectionPlusValue";
            this.colExternalIncomeCorrectionPlusValue.Name = "colExternalIncomeCorrectionPlusValue";
            this.colExternalIncomeCorrectionPlusValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalIncomeCorrectionPlusValue.Summary"))), resources.GetString("colExternalIncomeCorrectionPlusValue.Summary1"), resources.GetString("colExternalIncomeCorrectionPlusValue.Summary2"))});
            // 
            // colExternalIncomeCorrectionMinusQuantity
            // 
            resources.ApplyResources(this.colExternalIncomeCorrectionMinusQuantity, "colExternalIncomeCorrectionMinusQuantity");
            this.colExternalIncomeCorrectionMinusQuantity.DisplayFormat.FormatString = "n4";
            this.colExternalIncomeCorrectionMinusQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalIncomeCorrectionMinusQuantity.FieldName = "ExternalIncomeCorrectionMinusQuantity";
            this.colExternalIncomeCorrectionMinusQuantity.Name = "colExternalIncomeCorrectionMinusQuantity";
            this.colExternalIncomeCorrectionMinusQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalIncomeCorrectionMinusQuantity.Summary"))), resources.GetString("colExternalIncomeCorrectionMinusQuantity.Summary1"), resources.GetString("colExternalIncomeCorrectionMinusQuantity.Summary2"))});
            // 
            // colExternalIncomeCorrectionMinusValue
            // 
            resources.ApplyResources(this.colExternalIncomeCorrectionMinusValue, "colExternalIncomeCorrectionMinusValue");
            this.colExternalIncomeCorrectionMinusValue.DisplayFormat.FormatString = "n4";
            this.colExternalIncomeCorrectionMinusValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalIncomeCorrectionMinusValue.FieldName = "ExternalIncomeCorrectionMinusValue";
            this.colExternalIncomeCorrectionMinusValue.Name = "colExternalIncomeCorrectionMinusValue";
            this.colExternalIncomeCorrectionMinusValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalIncomeCorrectionMinusValue.Summary"))), resources.GetString("colExternalIncomeCorrectionMinusValue.Summary1"), resources.GetString("colExternalIncomeCorrectionMinusValue.Summary2"))});
            // 
            // colIncomeQuantity
            // 
            resources.ApplyResources(this.colIncomeQuantity, "colIncomeQuantity");
            this.colIncomeQuantity.DisplayFormat.FormatString = "n4";
            this.colIncomeQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncomeQuantity.FieldName = "IncomeQuantity";
            this.colIncomeQuantity.MinWidth = 17;
            this.colIncomeQuantity.Name = "colIncomeQuantity";
            this.colIncomeQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colIncomeQuantity.Summary"))), resources.GetString("colIncomeQuantity.Summary1"), resources.GetString("colIncomeQuantity.Summary2"))});
            // 
            // colIncomeValue
            // 
            resources.ApplyResources(this.colIncomeValue, "colIncomeValue");
            this.colIncomeValue.DisplayFormat.FormatString = "n2";
            this.colIncomeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncomeValue.FieldName = "IncomeValue";
            this.colIncomeValue.MinWidth = 17;
            this.colIncomeValue.Name = "colIncomeValue";
            this.colIncomeValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colIncomeValue.Summary"))), resources.GetString("colIncomeValue.Summary1"), resources.GetString("colIncomeValue.Summary2"))});
            // 
            // colInterialOutcomeQuantity
            // 
            resources.ApplyResources(this.colInterialOutcomeQuantity, "colInterialOutcomeQuantity");
            this.colInterialOutcomeQuantity.DisplayFormat.FormatString = "n4";
            this.colInterialOutcomeQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInterialOutcomeQuantity.FieldName = "InterialOutcomeQuantity";
            this.colInterialOutcomeQuantity.MinWidth = 17;
            this.colInterialOutcomeQuantity.Name = "colInterialOutcomeQuantity";
            this.colInterialOutcomeQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colInterialOutcomeQuantity.Summary"))), resources.GetString("colInterialOutcomeQuantity.Summary1"), resources.GetString("colInterialOutcomeQuantity.Summary2"))});
            // 
            // colInternalOutcomeValue
            // 
            resources.ApplyResources(this.colInternalOutcomeValue, "colInternalOutcomeValue");
            this.colInternalOutcomeValue.DisplayFormat.FormatString = "n2";
            this.colInternalOutcomeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInternalOutcomeValue.FieldName = "InternalOutcomeValue";
            this.colInternalOutcomeValue.MinWidth = 17;
            this.colInternalOutcomeValue.Name = "colInternalOutcomeValue";
            this.colInternalOutcomeValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colInternalOutcomeValue.Summary"))), resources.GetString("colInternalOutcomeValue.Summary1"), resources.GetString("colInternalOutcomeValue.Summary2"))});
            // 
            // colExternalOutcomeQuantity
            // 
            resources.ApplyResources(this.colExternalOutcomeQuantity, "colExternalOutcomeQuantity");
            this.colExternalOutcomeQuantity.DisplayFormat.FormatString = "n4";
            this.colExternalOutcomeQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalOutcomeQuantity.FieldName = "ExternalOutcomeQuantity";
            this.colExternalOutcomeQuantity.MinWidth = 17;
            this.colExternalOutcomeQuantity.Name = "colExternalOutcomeQuantity";
            this.colExternalOutcomeQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalOutcomeQuantity.Summary"))), resources.GetString("colExternalOutcomeQuantity.Summary1"), resources.GetString("colExternalOutcomeQuantity.Summary2"))});
            // 
            // colExternalOutcomeValue
            // 
            resources.ApplyResources(this.colExternalOutcomeValue, "colExternalOutcomeValue");
            this.colExternalOutcomeValue.DisplayFormat.FormatString = "n2";
            this.colExternalOutcomeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalOutcomeValue.FieldName = "ExternalOutcomeValue";
            this.colExternalOutcomeValue.MinWidth = 17;
            this.colExternalOutcomeValue.Name = "colExternalOutcomeValue";
            this.colExternalOutcomeValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalOutcomeValue.Summary"))), resources.GetString("colExternalOutcomeValue.Summary1"), resources.GetString("colExternalOutcomeValue.Summary2"))});
            // 
            // colExternalOutcomeCorrectionPlusValue
            // 
            resources.ApplyResources(this.colExternalOutcomeCorrectionPlusValue, "colExternalOutcomeCorrectionPlusValue");
            this.colExternalOutcomeCorrectionPlusValue.DisplayFormat.FormatString = "n4";
            this.colExternalOutcomeCorrectionPlusValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalOutcomeCorrectionPlusValue.FieldName = "ExternalOutcomeCorrectionPlusValue";
            this.colExternalOutcomeCorrectionPlusValue.Name = "colExternalOutcomeCorrectionPlusValue";
            this.colExternalOutcomeCorrectionPlusValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalOutcomeCorrectionPlusValue.Summary"))), resources.GetString("colExternalOutcomeCorrectionPlusValue.Summary1"), resources.GetString("colExternalOutcomeCorrectionPlusValue.Summary2"))});
            // 
            // colExternalOutcomeCorrectionPlusQuantity
            // 
            resources.ApplyResources(this.colExternalOutcomeCorrectionPlusQuantity, "colExternalOutcomeCorrectionPlusQuantity");
            this.colExternalOutcomeCorrectionPlusQuantity.DisplayFormat.FormatString = "n4";
            this.colExternalOutcomeCorrectionPlusQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalOutcomeCorrectionPlusQuantity.FieldName = "ExternalOutcomeCorrectionPlusQuantity";
            this.colExternalOutcomeCorrectionPlusQuantity.Name = "colExternalOutcomeCorrectionPlusQuantity";
            this.colExternalOutcomeCorrectionPlusQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalOutcomeCorrectionPlusQuantity.Summary"))), resources.GetString("colExternalOutcomeCorrectionPlusQuantity.Summary1"), resources.GetString("colExternalOutcomeCorrectionPlusQuantity.Summary2"))});
            // 
            // colExternalOutcomeCorrectionMinusQuantity
            // 
            resources.ApplyResources(this.colExternalOutcomeCorrectionMinusQuantity, "colExternalOutcomeCorrectionMinusQuantity");
            this.colExternalOutcomeCorrectionMinusQuantity.DisplayFormat.FormatString = "n4";
            this.colExternalOutcomeCorrectionMinusQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalOutcomeCorrectionMinusQuantity.FieldName = "ExternalOutcomeCorrectionMinusQuantity";
            this.colExternalOutcomeCorrectionMinusQuantity.Name = "colExternalOutcomeCorrectionMinusQuantity";
            this.colExternalOutcomeCorrectionMinusQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalOutcomeCorrectionMinusQuantity.Summary"))), resources.GetString("colExternalOutcomeCorrectionMinusQuantity.Summary1"), resources.GetString("colExternalOutcomeCorrectionMinusQuantity.Summary2"))});
            // 
            // colExternalOutcomeCorrectionMinusValue
            // 
            resources.ApplyResources(this.colExternalOutcomeCorrectionMinusValue, "colExternalOutcomeCorrectionMinusValue");
            this.colExternalOutcomeCorrectionMinusValue.DisplayFormat.FormatString = "n4";
            this.colExternalOutcomeCorrectionMinusValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExternalOutcomeCorrectionMinusValue.FieldName = "ExternalOutcomeCorrectionMinusValue";
            this.colExternalOutcomeCorrectionMinusValue.Name = "colExternalOutcomeCorrectionMinusValue";
            this.colExternalOutcomeCorrectionMinusValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colExternalOutcomeCorrectionMinusValue.Summary"))), resources.GetString("colExternalOutcomeCorrectionMinusValue.Summary1"), resources.GetString("colExternalOutcomeCorrectionMinusValue.Summary2"))});
            // 
            // colOutcomeQuantity
            // 
            resources.ApplyResources(this.colOutcomeQuantity, "colOutcomeQuantity");
            this.colOutcomeQuantity.DisplayFormat.FormatString = "n4";
            this.colOutcomeQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOutcomeQuantity.FieldName = "OutcomeQuantity";
            this.colOutcomeQuantity.MinWidth = 17;
            this.colOutcomeQuantity.Name = "colOutcomeQuantity";
            this.colOutcomeQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colOutcomeQuantity.Summary"))), resources.GetString("colOutcomeQuantity.Summary1"), resources.GetString("colOutcomeQuantity.Summary2"))});
            // 
            // colOutcomeValue
            // 
            resources.ApplyResources(this.colOutcomeValue, "colOutcomeValue");
            this.colOutcomeValue.DisplayFormat.FormatString = "n2";
            this.colOutcomeValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOutcomeValue.FieldName = "OutcomeValue";
            this.colOutcomeValue.MinWidth = 17;
            this.colOutcomeValue.Name = "colOutcomeValue";
            this.colOutcomeValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colOutcomeValue.Summary"))), resources.GetString("colOutcomeValue.Summary1"), resources.GetString("colOutcomeValue.Summary2"))});
            // 
            // colFinalQuantity
            // 
            resources.ApplyResources(this.colFinalQuantity, "colFinalQuantity");
            this.colFinalQuantity.DisplayFormat.FormatString = "n4";
            this.colFinalQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colFinalQuantity.FieldName = "FinalQuantity";
            this.colFinalQuantity.MinWidth = 17;
            this.colFinalQuantity.Name = "colFinalQuantity";
            // 
            // colMaterialEan
            // 
            resources.ApplyResources(this.colMaterialEan, "colMaterialEan");
            this.colMaterialEan.FieldName = "Material.Ean";
            this.colMaterialEan.MinWidth = 21;
            this.colMaterialEan.Name = "colMaterialEan";
            // 
            // WarehouseMovementAnalysisView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "WarehouseMovementAnalysisView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseMovementDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
