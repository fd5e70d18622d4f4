namespace ZalmeMex.Views.Materials
{
    partial class MaterialCollectionView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaterialCollectionView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.recipeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xcolMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xcolQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xcolMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xcolMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.materialDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.machinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ycolMachine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ycolMachineQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ycolOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sideProductsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.zcolSideProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zcolSideProductExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zcolSideProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewRecipeVersions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercantageProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachinesTotalTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultExpirationTimePeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaletteQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountSeparately = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPriceBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxPercentDecimal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSellPriceBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemoved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnCustomOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformationQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengthIsWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbcClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXyzClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReservation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialTradeInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialTradeInfo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialTradeInfo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialTradeInfo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialTradeInfo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialTradeInfo5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialTradeInfo6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialTradeInfo7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateCreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateLastUpdate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeature1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialTradeInfo8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialTradeInfo9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPkwiu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateLastStockTaken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequireLotExpiration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequireLotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierReferences = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.recipeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.machinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideProductsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipeVersions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // recipeGridView
            // 
            this.recipeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.xcolMaterialReference,
            this.xcolQuantity,
            this.xcolMaterialName,
            this.xcolMaterialExternalReference});
            this.recipeGridView.DetailHeight = 284;
            this.recipeGridView.GridControl = this.gridControl;
            this.recipeGridView.Name = "recipeGridView";
            this.recipeGridView.OptionsBehavior.ReadOnly = true;
            this.recipeGridView.OptionsView.ShowGroupPanel = false;
            // 
            // xcolMaterialReference
            // 
            resources.ApplyResources(this.xcolMaterialReference, "xcolMaterialReference");
            this.xcolMaterialReference.FieldName = "RawMaterial.Reference";
            this.xcolMaterialReference.MinWidth = 17;
            this.xcolMaterialReference.Name = "xcolMaterialReference";
            // 
            // xcolQuantity
            // 
            resources.ApplyResources(this.xcolQuantity, "xcolQuantity");
            this.xcolQuantity.DisplayFormat.FormatString = "n4";
            this.xcolQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.xcolQuantity.FieldName = "Quantity";
            this.xcolQuantity.MinWidth = 17;
            this.xcolQuantity.Name = "xcolQuantity";
            // 
            // xcolMaterialName
            // 
            resources.ApplyResources(this.xcolMaterialName, "xcolMaterialName");
            this.xcolMaterialName.FieldName = "RawMaterial.Name";
            this.xcolMaterialName.MinWidth = 17;
            this.xcolMaterialName.Name = "xcolMaterialName";
            // 
            // xcolMaterialExternalReference
            // 
            resources.ApplyResources(this.xcolMaterialExternalReference, "xcolMaterialExternalReference");
            this.xcolMaterialExternalReference.FieldName = "RawMaterial.ExternalReference";
            this.xcolMaterialExternalReference.MinWidth = 17;
            this.xcolMaterialExternalReference.Name = "xcolMaterialExternalReference";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.materialDtoBindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            gridLevelNode1.LevelTemplate = this.recipeGridView;
            gridLevelNode1.RelationName = "Level1";
            gridLevelNode2.LevelTemplate = this.machinesGridView;
            gridLevelNode2.RelationName = "Level2";
            gridLevelNode3.LevelTemplate = this.sideProductsGridView;
            gridLevelNode3.RelationName = "Level3";
            gridLevelNode4.LevelTemplate = this.gridViewRecipeVersions;
            gridLevelNode4.RelationName = "Level4";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3,
            gridLevelNode4});
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.machinesGridView,
            this.sideProductsGridView,
            this.gridViewRecipeVersions,
            this.gridView,
            this.recipeGridView});
            // 
            // materialDtoBindingSource
            // 
            this.materialDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto);
            // 
            // machinesGridView
            // 
            this.machinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ycolMachine,
            this.ycolMachineQuantity,
            this.ycolOrder});
            this.machinesGridView.DetailHeight = 284;
            this.machinesGridView.GridControl = this.gridControl;
            this.machinesGridView.Name = "machinesGridView";
            this.machinesGridView.OptionsBehavior.ReadOnly = true;
            this.machinesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // ycolMachine
            // 
            resources.ApplyResources(this.ycolMachine, "ycolMachine");
            this.ycolMachine.FieldName = "Machine";
            this.ycolMachine.MinWidth = 17;
            this.ycolMachine.Name = "ycolMachine";
            // 
            // ycolMachineQuantity
            // 
            resources.ApplyResources(this.ycolMachineQuantity, "ycolMachineQuantity");
            this.ycolMachineQuantity.DisplayFormat.FormatString = "n4";
            this.ycolMachineQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ycolMachineQuantity.FieldName = "Quantity";
            this.ycolMachineQuantity.MinWidth = 17;
            this.ycolMachineQuantity.Name = "ycolMachineQuantity";
            // 
            // ycolOrder
            // 
            resources.ApplyResources(this.ycolOrder, "ycolOrder");
            this.ycolOrder.FieldName = "Order";
            this.ycolOrder.MinWidth = 17;
            this.ycolOrder.Name = "ycolOrder";
            // 
            // sideProductsGridView
            // 
            this.sideProductsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.zcolSideProduct,
            this.zcolSideProductExternalReference,
            this.zcolSideProductName});
            this.sideProductsGridView.DetailHeight = 284;
            this.sideProductsGridView.GridControl = this.gridControl;
            this.sideProductsGridView.Name = "sideProductsGridView";
            this.sideProductsGridView.OptionsBehavior.ReadOnly = true;
            this.sideProductsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // zcolSideProduct
            // 
            resources.ApplyResources(this.zcolSideProduct, "zcolSideProduct");
            this.zcolSideProduct.FieldName = "SideProduct.Reference";
            this.zcolSideProduct.MinWidth = 17;
            this.zcolSideProduct.Name = "zcolSideProduct";
            // 
            // zcolSideProductExternalReference
            // 
            resources.ApplyResources(this.zcolSideProductExternalReference, "zcolSideProductExternalReference");
            this.zcolSideProductExternalReference.FieldName = "SideProduct.ExternalReference";
            this.zcolSideProductExternalReference.MinWidth = 17;
            this.zcolSideProductExternalReference.Name = "zcolSideProductExternalReference";
            // 
            // zcolSideProductName
            // 
            resources.ApplyResources(this.zcolSideProductName, "zcolSideProductName");
            this.zcolSideProductName.FieldName = "SideProduct.Name";
            this.zcolSideProductName.MinWidth = 17;
            this.zcolSideProductName.Name = "zcolSideProductName";
            // 
            // gridViewRecipeVersions
            // 
            this.gridViewRecipeVersions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridViewRecipeVersions.GridControl = this.gridControl;
            this.gridViewRecipeVersions.Name = "gridViewRecipeVersions";
            this.gridViewRecipeVersions.OptionsBehavior.ReadOnly = true;
            this.gridViewRecipeVersions.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridViewRecipeVersions.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Column";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference,
            this.colName,
            this.colUnit,
            this.colPrice,
            this.colSellPrice,
            this.colPercantageProfit,
            this.colMinQuantity,
            this.colMaxQuantity,
            this.colCurrentQuantity,
            this.colGroupReference,
            this.colGroupName,
            this.colExternalReference,
            this.colExternalName,
            this.colTaxPercent,
            this.colSupplier,
            this.colIndex,
            this.colInactive,
            this.colComment,
            this.colType,
            this.colMachinesTotalTime,
            this.colDefaultExpirationTimePeriod,
            this.colWeight,
            this.colPaletteQuantity,
            this.colPackageQuantity,
            this.colCountSeparately,
            this.colSingleUnitPriceBrutto,
            this.colTaxPercentDecimal,
            this.colSellPriceBrutto,
            this.colWidth,
            this.colLength,
            this.colHeight,
            this.colEan,
            this.colRemoved,
            this.colOnCustomOrder,
            this.colExternalWarehouse,
            this.colId,
            this.colInformationQuantity,
            this.colLengthIsWidth,
            this.colAbcClass,
            this.colXyzClass,
            this.colInOrder,
            this.colReservation,
            this.colMaterialTradeInfo,
            this.colMaterialTradeInfo1,
            this.colMaterialTradeInfo2,
            this.colMaterialTradeInfo3,
            this.colMaterialTradeInfo4,
            this.colMaterialTradeInfo5,
            this.colMaterialTradeInfo6,
            this.colMaterialTradeInfo7,
            this.colDateCreate,
            this.colDateLastUpdate,
            this.colFeature,
            this.colFeature1,
            this.colMaterialTradeInfo8,
            this.colMaterialTradeInfo9,
            this.colPkwiu,
            this.colDateLastStockTaken,
            this.colOwner,
            this.colOwner1,
            this.colDocumentNumber,
            this.colRequireLotExpiration,
            this.colRequireLotNumber,
            this.colSupplierReferences});
            this.gridView.CustomizationFormBounds = new System.Drawing.Rectangle(400, 337, 0, 150);
            this.gridView.DetailHeight = 284;
            gridFormatRule1.Column = this.colAbcClass;
            gridFormatRule1.ColumnApplyTo = this.colAbcClass;
            gridFormatRule1.Name = "A";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[AbcClass] = 'A'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.colAbcClass;
            gridFormatRule2.ColumnApplyTo = this.colAbcClass;
            gridFormatRule2.Name = "B";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.Orange;
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[AbcClass] = 'B'";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.colAbcClass;
            gridFormatRule3.ColumnApplyTo = this.colAbcClass;
            gridFormatRule3.Name = "C";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Blue;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[AbcClass] = 'C'";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Column = this.colXyzClass;
            gridFormatRule4.ColumnApplyTo = this.colXyzClass;
            gridFormatRule4.Name = "X";
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "[XyzClass] = 'X'";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.Column = this.colXyzClass;
            gridFormatRule5.ColumnApplyTo = this.colXyzClass;
            gridFormatRule5.Name = "Y";
            formatConditionRuleExpression5.Appearance.ForeColor = System.Drawing.Color.Orange;
            formatConditionRuleExpression5.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression5.Expression = "[XyzClass] = 'Y'";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            gridFormatRule6.Column = this.colXyzClass;
            gridFormatRule6.ColumnApplyTo = this.colXyzClass;
            gridFormatRule6.Name = "Z";
            formatConditionRuleExpression6.Appearance.ForeColor = System.Drawing.Color.Blue;
            formatConditionRuleExpression6.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression6.Expression = "[XyzClass] = 'Z'";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            this.gridView.FormatRules.Add(gridFormatRule1);
            this.gridView.FormatRules.Add(gridFormatRule2);
            this.gridView.FormatRules.Add(gridFormatRule3);
            this.gridView.FormatRules.Add(gridFormatRule4);
            this.gridView.FormatRules.Add(gridFormatRule5);
            this.gridView.FormatRules.Add(gridFormatRule6);
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.MinWidth = 17;
            this.colReference.Name = "colReference";
            this.colReference.OptionsColumn.AllowEdit = false;
            this.colReference.OptionsColumn.ReadOnly = true;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.FieldName = "Unit.Description";
            this.colUnit.MinWidth = 17;
            this.colUnit.Name = "colUnit";
            // 
            // colPrice
            // 
            resources.ApplyResources(this.colPrice, "colPrice");
            this.colPrice.DisplayFormat.FormatString = "n2";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "NetUnitPrice";
            this.colPrice.MinWidth = 17;
            this.colPrice.Name = "colPrice";
            // 
            // colSellPrice
            // 
            resources.ApplyResources(this.colSellPrice, "colSellPrice");
            this.colSellPrice.DisplayFormat.FormatString = "n2";
            this.colSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSellPrice.FieldName = "SellPrice";
            this.colSellPrice.MinWidth = 17;
            this.colSellPrice.Name = "colSellPrice";
            this.colSellPrice.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colPercantageProfit
            // 
            resources.ApplyResources(this.colPercantageProfit, "colPercantageProfit");
            this.colPercantageProfit.DisplayFormat.FormatString = "p";
            this.colPercantageProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercantageProfit.FieldName = "PercantageProfit";
            this.colPercantageProfit.MinWidth = 17;
            this.colPercantageProfit.Name = "colPercantageProfit";
            // 
            // colMinQuantity
            // 
            resources.ApplyResources(this.colMinQuantity, "colMinQuantity");
            this.colMinQuantity.DisplayFormat.FormatString = "n2";
            this.colMinQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMinQuantity.FieldName = "MinQuantity";
            this.colMinQuantity.MinWidth = 17;
            this.colMinQuantity.Name = "colMinQuantity";
            // 
            // colMaxQuantity
            // 
            resources.ApplyResources(this.colMaxQuantity, "colMaxQuantity");
            this.colMaxQuantity.DisplayFormat.FormatString = "n2";
            this.colMaxQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMaxQuantity.FieldName = "MaxQuantity";
            this.colMaxQuantity.MinWidth = 17;
            this.colMaxQuantity.Name = "colMaxQuantity";
            // 
            // colCurrentQuantity
            // 
            resources.ApplyResources(this.colCurrentQuantity, "colCurrentQuantity");
            this.colCurrentQuantity.DisplayFormat.FormatString = "n2";
            this.colCurrentQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrentQuantity.FieldName = "QuantityInWarehouse";
            this.colCurrentQuantity.MinWidth = 17;
            this.colCurrentQuantity.Name = "colCurrentQuantity";
            // 
            // colGroupReference
            // 
            resources.ApplyResources(this.colGroupReference, "colGroupReference");
            this.colGroupReference.FieldName = "MaterialGroup.Reference";
            this.colGroupReference.MinWidth = 17;
            this.colGroupReference.Name = "colGroupReference";
            // 
            // colGroupName
            // 
            resources.ApplyResources(this.colGroupName, "colGroupName");
            this.colGroupName.FieldName = "MaterialGroup.Name";
            this.colGroupName.MinWidth = 17;
            this.colGroupName.Name = "colGroupName";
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
            // colTaxPercent
            // 
            resources.ApplyResources(this.colTaxPercent, "colTaxPercent");
            this.colTaxPercent.FieldName = "TaxRate.Name";
            this.colTaxPercent.MinWidth = 17;
            this.colTaxPercent.Name = "colTaxPercent";
            this.colTaxPercent.UnboundExpression = "[SingleUnitPrice] * (1+[colSingleUnitPriceBrutto])";
            // 
            // colSupplier
            // 
            resources.ApplyResources(this.colSupplier, "colSupplier");
            this.colSupplier.FieldName = "Supplier.Reference";
            this.colSupplier.MinWidth = 17;
            this.colSupplier.Name = "colSupplier";
            // 
            // colIndex
            // 
            resources.ApplyResources(this.colIndex, "colIndex");
            this.colIndex.FieldName = "Index";
            this.colIndex.MinWidth = 17;
            this.colIndex.Name = "colIndex";
            // 
            // colInactive
            // 
            resources.ApplyResources(this.colInactive, "colInactive");
            this.colInactive.FieldName = "Inactive";
            this.colInactive.MinWidth = 17;
            this.colInactive.Name = "colInactive";
            // 
            // colComment
            // 
            resources.ApplyResources(this.colComment, "colComment");
            this.colComment.FieldName = "Comment";
            this.colComment.MinWidth = 17;
            this.colComment.Name = "colComment";
            // 
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            this.colType.FieldName = "Type";
            this.colType.MinWidth = 17;
            this.colType.Name = "colType";
            // 
            // colMachinesTotalTime
            // 
            resources.ApplyResources(this.colMachinesTotalTime, "colMachinesTotalTime");
            this.colMachinesTotalTime.DisplayFormat.FormatString = "n4";
            this.colMachinesTotalTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMachinesTotalTime.FieldName = "MachinesTotalTime";
            this.colMachinesTotalTime.MinWidth = 17;
            this.colMachinesTotalTime.Name = "colMachinesTotalTime";
            // 
            // colDefaultExpirationTimePeriod
            // 
            resources.ApplyResources(this.colDefaultExpirationTimePeriod, "colDefaultExpirationTimePeriod");
            this.colDefaultExpirationTimePeriod.DisplayFormat.FormatString = "n0";
            this.colDefaultExpirationTimePeriod.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDefaultExpirationTimePeriod.FieldName = "DefaultExpirationTimePeriod";
            this.colDefaultExpirationTimePeriod.MinWidth = 17;
            this.colDefaultExpirationTimePeriod.Name = "colDefaultExpirationTimePeriod";
            // 
            // colWeight
            // 
            resources.ApplyResources(this.colWeight, "colWeight");
            this.colWeight.DisplayFormat.FormatString = "n4";
            this.colWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWeight.FieldName = "Weight";
            this.colWeight.MinWidth = 17;
            this.colWeight.Name = "colWeight";
            // 
            // colPaletteQuantity
            // 
            resources.ApplyResources(this.colPaletteQuantity, "colPaletteQuantity");
            this.colPaletteQuantity.DisplayFormat.FormatString = "n4";
            this.colPaletteQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaletteQuantity.FieldName = "PaletteQuantity";
            this.colPaletteQuantity.MinWidth = 17;
            this.colPaletteQuantity.Name = "colPaletteQuantity";
            // 
            // colPackageQuantity
            // 
            resources.ApplyResources(this.colPackageQuantity, "colPackageQuantity");
            this.colPackageQuantity.DisplayFormat.FormatString = "n4";
            this.colPackageQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPackageQuantity.FieldName = "PackageQuantity";
            this.colPackageQuantity.MinWidth = 17;
            this.colPackageQuantity.Name = "colPackageQuantity";
            // 
            // colCountSeparately
            // 
            resources.ApplyResources(this.colCountSeparately, "colCountSeparately");
            this.colCountSeparately.DisplayFormat.FormatString = "n4";
            this.colCountSeparately.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCountSeparately.FieldName = "CountSeparately";
            this.colCountSeparately.MinWidth = 17;
            this.colCountSeparately.Name = "colCountSeparately";
            // 
            // colSingleUnitPriceBrutto
            // 
            resources.ApplyResources(this.colSingleUnitPriceBrutto, "colSingleUnitPriceBrutto");
            this.colSingleUnitPriceBrutto.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPriceBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPriceBrutto.FieldName = "SingleUnitPriceBrutto";
            this.colSingleUnitPriceBrutto.MinWidth = 17;
            this.colSingleUnitPriceBrutto.Name = "colSingleUnitPriceBrutto";
            this.colSingleUnitPriceBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colTaxPercentDecimal
            // 
            resources.ApplyResources(this.colTaxPercentDecimal, "colTaxPercentDecimal");
            this.colTaxPercentDecimal.DisplayFormat.FormatString = "n2";
            this.colTaxPercentDecimal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxPercentDecimal.FieldName = "TaxRate.Value";
            this.colTaxPercentDecimal.MinWidth = 17;
            this.colTaxPercentDecimal.Name = "colTaxPercentDecimal";
            // 
            // colSellPriceBrutto
            // 
            resources.ApplyResources(this.colSellPriceBrutto, "colSellPriceBrutto");
            this.colSellPriceBrutto.DisplayFormat.FormatString = "n2";
            this.colSellPriceBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSellPriceBrutto.FieldName = "SellPriceBrutto";
            this.colSellPriceBrutto.MinWidth = 17;
            this.colSellPriceBrutto.Name = "colSellPriceBrutto";
            this.colSellPriceBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colWidth
            // 
            resources.ApplyResources(this.colWidth, "colWidth");
            this.colWidth.DisplayFormat.FormatString = "n4";
            this.colWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidth.FieldName = "Width";
            this.colWidth.MinWidth = 17;
            this.colWidth.Name = "colWidth";
            // 
            // colLength
            // 
            resources.ApplyResources(this.colLength, "colLength");
            this.colLength.DisplayFormat.FormatString = "n4";
            this.colLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLength.FieldName = "Length";
            this.colLength.MinWidth = 17;
            this.colLength.Name = "colLength";
            // 
            // colHeight
            // 
            resources.ApplyResources(this.colHeight, "colHeight");
            this.colHeight.DisplayFormat.FormatString = "n4";
            this.colHeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeight.FieldName = "Height";
            this.colHeight.MinWidth = 17;
            this.colHeight.Name = "colHeight";
            // 
            // colEan
            // 
            resources.ApplyResources(this.colEan, "colEan");
            this.colEan.FieldName = "Ean";
            this.colEan.MinWidth = 17;
            this.colEan.Name = "colEan";
            // 
            // colRemoved
            // 
            resources.ApplyResources(this.colRemoved, "colRemoved");
            this.colRemoved.FieldName = "Removed";
            this.colRemoved.MinWidth = 17;
            this.colRemoved.Name = "colRemoved";
            // 
            // colOnCustomOrder
            // 
            resources.ApplyResources(this.colOnCustomOrder, "colOnCustomOrder");
            this.colOnCustomOrder.FieldName = "OnCustomOrder";
            this.colOnCustomOrder.MinWidth = 17;
            this.colOnCustomOrder.Name = "colOnCustomOrder";
            // 
            // colExternalWarehouse
            // 
            resources.ApplyResources(this.colExternalWarehouse, "colExternalWarehouse");
            this.colExternalWarehouse.FieldName = "ExternalWarehouse.Reference";
            this.colExternalWarehouse.MinWidth = 17;
            this.colExternalWarehouse.Name = "colExternalWarehouse";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            // 
            // colInformationQuantity
            // 
            resources.ApplyResources(this.colInformationQuantity, "colInformationQuantity");
            this.colInformationQuantity.DisplayFormat.FormatString = "n2";
            this.colInformationQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInformationQuantity.FieldName = "InformationQuantity";
            this.colInformationQuantity.MinWidth = 17;
            this.colInformationQuantity.Name = "colInformationQuantity";
            // 
            // colLengthIsWidth
            // 
            resources.ApplyResources(this.colLengthIsWidth, "colLengthIsWidth");
            this.colLengthIsWidth.FieldName = "LengthIsWidth";
            this.colLengthIsWidth.MinWidth = 17;
            this.colLengthIsWidth.Name = "colLengthIsWidth";
            // 
            // colAbcClass
            // 
            resources.ApplyResources(this.colAbcClass, "colAbcClass");
            this.colAbcClass.FieldName = "AbcClass";
            this.colAbcClass.MinWidth = 17;
            this.colAbcClass.Name = "colAbcClass";
            // 
            // colXyzClass
            // 
            resources.ApplyResources(this.colXyzClass, "colXyzClass");
            this.colXyzClass.FieldName = "XyzClass";
            this.colXyzClass.MinWidth = 17;
            this.colXyzClass.Name = "colXyzClass";
            // 
            // colInOrder
            // 
            resources.ApplyResources(this.colInOrder, "colInOrder");
            this.colInOrder.DisplayFormat.FormatString = "n2";
            this.colInOrder.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInOrder.FieldName = "InOrder";
            this.colInOrder.MinWidth = 17;
            this.colInOrder.Name = "colInOrder";
            // 
            // colReservation
            // 
            resources.ApplyResources(this.colReservation, "colReservation");
            this.colReservation.DisplayFormat.FormatString = "n2";
            this.colReservation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReservation.FieldName = "Reservation";
            this.colReservation.MinWidth = 17;
            this.colReservation.Name = "colReservation";
            // 
            // colMaterialTradeInfo
            // 
            resources.ApplyResources(this.colMaterialTradeInfo, "colMaterialTradeInfo");
            this.colMaterialTradeInfo.FieldName = "MaterialTradeInfo.NameEn";
            this.colMaterialTradeInfo.MinWidth = 17;
            this.colMaterialTradeInfo.Name = "colMaterialTradeInfo";
            // 
            // colMaterialTradeInfo1
            // 
            resources.ApplyResources(this.colMaterialTradeInfo1, "colMaterialTradeInfo1");
            this.colMaterialTradeInfo1.FieldName = "MaterialTradeInfo.NameDe";
            this.colMaterialTradeInfo1.MinWidth = 17;
            this.colMaterialTradeInfo1.Name = "colMaterialTradeInfo1";
            // 
            // colMaterialTradeInfo2
            // 
            resources.ApplyResources(this.colMaterialTradeInfo2, "colMaterialTradeInfo2");
            this.colMaterialTradeInfo2.FieldName = "MaterialTradeInfo.NameFr";
            this.colMaterialTradeInfo2.MinWidth = 17;
            this.colMaterialTradeInfo2.Name = "colMaterialTradeInfo2";
            // 
            // colMaterialTradeInfo3
            // 
            resources.ApplyResources(this.colMaterialTradeInfo3, "colMaterialTradeInfo3");
            this.colMaterialTradeInfo3.FieldName = "MaterialTradeInfo.NameIt";
            this.colMaterialTradeInfo3.MinWidth = 17;
            this.colMaterialTradeInfo3.Name = "colMaterialTradeInfo3";
            // 
            // colMaterialTradeInfo4
            // 
            resources.ApplyResources(this.colMaterialTradeInfo4, "colMaterialTradeInfo4");
            this.colMaterialTradeInfo4.FieldName = "MaterialTradeInfo.NameCz";
            this.colMaterialTradeInfo4.MinWidth = 17;
            this.colMaterialTradeInfo4.Name = "colMaterialTradeInfo4";
            // 
            // colMaterialTradeInfo5
            // 
            resources.ApplyResources(this.colMaterialTradeInfo5, "colMaterialTradeInfo5");
            this.colMaterialTradeInfo5.FieldName = "MaterialTradeInfo.NameSk";
            this.colMaterialTradeInfo5.MinWidth = 17;
            this.colMaterialTradeInfo5.Name = "colMaterialTradeInfo5";
            // 
            // colMaterialTradeInfo6
            // 
            resources.ApplyResources(this.colMaterialTradeInfo6, "colMaterialTradeInfo6");
            this.colMaterialTradeInfo6.FieldName = "MaterialTradeInfo.DescriptionShort";
            this.colMaterialTradeInfo6.MinWidth = 17;
            this.colMaterialTradeInfo6.Name = "colMaterialTradeInfo6";
            // 
            // colMaterialTradeInfo7
            // 
            resources.ApplyResources(this.colMaterialTradeInfo7, "colMaterialTradeInfo7");
            this.colMaterialTradeInfo7.FieldName = "MaterialTradeInfo.DescriptionLong";
            this.colMaterialTradeInfo7.MinWidth = 17;
            this.colMaterialTradeInfo7.Name = "colMaterialTradeInfo7";
            // 
            // colDateCreate
            // 
            resources.ApplyResources(this.colDateCreate, "colDateCreate");
            this.colDateCreate.DisplayFormat.FormatString = "g";
            this.colDateCreate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDateCreate.FieldName = "DateCreate";
            this.colDateCreate.MinWidth = 17;
            this.colDateCreate.Name = "colDateCreate";
            // 
            // colDateLastUpdate
            // 
            resources.ApplyResources(this.colDateLastUpdate, "colDateLastUpdate");
            this.colDateLastUpdate.DisplayFormat.FormatString = "g";
            this.colDateLastUpdate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDateLastUpdate.FieldName = "DateLastUpdate";
            this.colDateLastUpdate.MinWidth = 17;
            this.colDateLastUpdate.Name = "colDateLastUpdate";
            // 
            // colFeature
            // 
            resources.ApplyResources(this.colFeature, "colFeature");
            this.colFeature.FieldName = "Feature.Reference";
            this.colFeature.MinWidth = 17;
            this.colFeature.Name = "colFeature";
            // 
            // colFeature1
            // 
            resources.ApplyResources(this.colFeature1, "colFeature1");
            this.colFeature1.FieldName = "Feature.Name";
            this.colFeature1.MinWidth = 17;
            this.colFeature1.Name = "colFeature1";
            // 
            // colMaterialTradeInfo8
            // 
            resources.ApplyResources(this.colMaterialTradeInfo8, "colMaterialTradeInfo8");
            this.colMaterialTradeInfo8.FieldName = "MaterialTradeInfo.IsEcommerceShopPosition";
            this.colMaterialTradeInfo8.MinWidth = 17;
            this.colMaterialTradeInfo8.Name = "colMaterialTradeInfo8";
            // 
            // colMaterialTradeInfo9
            // 
            resources.ApplyResources(this.colMaterialTradeInfo9, "colMaterialTradeInfo9");
            this.colMaterialTradeInfo9.FieldName = "MaterialTradeInfo.IsEcommerceAuctionPosition";
            this.colMaterialTradeInfo9.MinWidth = 17;
            this.colMaterialTradeInfo9.Name = "colMaterialTradeInfo9";
            // 
            // colPkwiu
            // 
            resources.ApplyResources(this.colPkwiu, "colPkwiu");
            this.colPkwiu.FieldName = "Pkwiu";
            this.colPkwiu.MinWidth = 17;
            this.colPkwiu.Name = "colPkwiu";
            // 
            // colDateLastStockTaken
            // 
            resources.ApplyResources(this.colDateLastStockTaken, "colDateLastStockTaken");
            this.colDateLastStockTaken.DisplayFormat.FormatString = "g";
            this.colDateLastStockTaken.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDateLastStockTaken.FieldName = "DateLastStockTaken";
            this.colDateLastStockTaken.MinWidth = 17;
            this.colDateLastStockTaken.Name = "colDateLastStockTaken";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Reference";
            this.colOwner.MinWidth = 25;
            this.colOwner.Name = "colOwner";
            // 
            // colOwner1
            // 
            resources.ApplyResources(this.colOwner1, "colOwner1");
            this.colOwner1.FieldName = "Owner.Name";
            this.colOwner1.MinWidth = 25;
            this.colOwner1.Name = "colOwner1";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
            this.colDocumentNumber.MinWidth = 25;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colRequireLotExpiration
            // 
            resources.ApplyResources(this.colRequireLotExpiration, "colRequireLotExpiration");
            this.colRequireLotExpiration.FieldName = "RequireLotExpiration";
            this.colRequireLotExpiration.MinWidth = 25;
            this.colRequireLotExpiration.Name = "colRequireLotExpiration";
            // 
            // colRequireLotNumber
            // 
            resources.ApplyResources(this.colRequireLotNumber, "colRequireLotNumber");
            this.colRequireLotNumber.FieldName = "RequireLotNumber";
            this.colRequireLotNumber.MinWidth = 25;
            this.colRequireLotNumber.Name = "colRequireLotNumber";
            // 
            // colSupplierReferences
            // 
            resources.ApplyResources(this.colSupplierReferences, "colSupplierReferences");
            this.colSupplierReferences.FieldName = "SupplierReferences";
            this.colSupplierReferences.MinWidth = 25;
            this.colSupplierReferences.Name = "colSupplierReferences";
            // 
            // MaterialCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "MaterialCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.recipeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.machinesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sideProductsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipeVersions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.BindingSource materialDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSellPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPercantageProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colMinQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupReference;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalName;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colMachinesTotalTime;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultExpirationTimePeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colPaletteQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCountSeparately;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPriceBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxPercentDecimal;
        private DevExpress.XtraGrid.Columns.GridColumn colSellPriceBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colEan;
        private DevExpress.XtraGrid.Columns.GridColumn colRemoved;
        private DevExpress.XtraGrid.Columns.GridColumn colOnCustomOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colInformationQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colLengthIsWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colAbcClass;
        private DevExpress.XtraGrid.Columns.GridColumn colXyzClass;
        private DevExpress.XtraGrid.Views.Grid.GridView recipeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn xcolMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn xcolQuantity;
        private DevExpress.XtraGrid.Views.Grid.GridView machinesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn ycolMachine;
        private DevExpress.XtraGrid.Columns.GridColumn ycolMachineQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn xcolMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn xcolMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn ycolOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView sideProductsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn zcolSideProduct;
        private DevExpress.XtraGrid.Columns.GridColumn zcolSideProductExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn zcolSideProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colInOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colReservation;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialTradeInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialTradeInfo1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialTradeInfo2;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialTradeInfo3;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialTradeInfo4;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialTradeInfo5;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialTradeInfo6;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialTradeInfo7;
        private DevExpress.XtraGrid.Columns.GridColumn colDateCreate;
        private DevExpress.XtraGrid.Columns.GridColumn colDateLastUpdate;
        private DevExpress.XtraGrid.Columns.GridColumn colFeature;
        private DevExpress.XtraGrid.Columns.GridColumn colFeature1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialTradeInfo8;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialTradeInfo9;
        private DevExpress.XtraGrid.Columns.GridColumn colPkwiu;
        private DevExpress.XtraGrid.Columns.GridColumn colDateLastStockTaken;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecipeVersions;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner1;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRequireLotExpiration;
        private DevExpress.XtraGrid.Columns.GridColumn colRequireLotNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierReferences;
    }
}
