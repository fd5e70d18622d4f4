namespace ZalmeMex.Views.Shipping
{
    partial class ShippingDocumentCollectionView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShippingDocumentCollectionView));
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule8 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression8 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule9 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression9 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionGoodsOnStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippedUnitsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridPositionStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalShippingDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosiotionPercentMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.shippingDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.connectedServicesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnServiceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNetValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGrossValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnShippingCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWaybill = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSalesChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExtarnalOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuffer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocShippedUnitsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocProfit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityFail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowExpiredMaterials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoubleChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoubleCheckPerson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDoubleCheckDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomTaskCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalCorrectionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableOnMobileDevices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsOnStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentExport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentExport1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentExport2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableOnMobileDevicesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCorrected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotOnStockPositionCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitFeature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentExport3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvisedWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.colShippingDocumentExport4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateWarehouseLeave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvisedUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOfferNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProject1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProject2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentWay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsMain = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectedServicesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.DisplayFormat.FormatString = "n4";
            this.colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.MinWidth = 17;
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            this.colPlannedQuantity.OptionsColumn.AllowEdit = false;
            this.colPlannedQuantity.OptionsColumn.ReadOnly = true;
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n4";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            // 
            // colPositionGoodsOnStock
            // 
            resources.ApplyResources(this.colPositionGoodsOnStock, "colPositionGoodsOnStock");
            this.colPositionGoodsOnStock.DisplayFormat.FormatString = "n4";
            this.colPositionGoodsOnStock.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionGoodsOnStock.FieldName = "GoodsOnStock";
            this.colPositionGoodsOnStock.MinWidth = 17;
            this.colPositionGoodsOnStock.Name = "colPositionGoodsOnStock";
            // 
            // positionsGridView
            // 
            this.positionsGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            this.positionsGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.positionsGridView.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.positionsGridView.Appearance.Row.Options.UseBackColor = true;
            resources.ApplyResources(this.positionsGridView, "positionsGridView");
            this.positionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialReference,
            this.colMaterialName,
            this.colPlannedQuantity,
            this.colQuantity,
            this.gridColumn1,
            this.colValue,
            this.colPositionValue,
            this.colShippedUnitsValue,
            this.gridPositionStatus,
            this.colProfit,
            this.colMaterialExternalReference,
            this.colExternalShippingDocumentNumber,
            this.colPositionGoodsOnStock,
            this.colExternalId2,
            this.gridColumn14,
            this.colPosiotionPercentMargin,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn20,
            this.gridColumn21,
            this.colRemarks});
            this.positionsGridView.DetailHeight = 284;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            formatConditionRuleExpression1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor2")));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[Status] == \'W toku\'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            formatConditionRuleExpression2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor21")));
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[Status] == \'Zatwierdzony\'";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.colPlannedQuantity;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            formatConditionRuleExpression3.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor22")));
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Expression = "[PlannedQuantity] != [Quantity]";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Column = this.colQuantity;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            formatConditionRuleExpression4.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor23")));
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Expression = "[PlannedQuantity] != [Quantity]";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.Column = this.colPositionGoodsOnStock;
            gridFormatRule5.Name = "AvailableQuantityLow";
            formatConditionRuleExpression5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression5.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression5.Expression = "[GoodsOnStock] <> null And [GoodsOnStock] < [PlannedQuantity]";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            this.positionsGridView.FormatRules.Add(gridFormatRule1);
            this.positionsGridView.FormatRules.Add(gridFormatRule2);
            this.positionsGridView.FormatRules.Add(gridFormatRule3);
            this.positionsGridView.FormatRules.Add(gridFormatRule4);
            this.positionsGridView.FormatRules.Add(gridFormatRule5);
            this.positionsGridView.GridControl = this.gridControl;
            this.positionsGridView.Name = "positionsGridView";
            this.positionsGridView.OptionsBehavior.Editable = false;
            this.positionsGridView.OptionsCustomization.AllowFilter = false;
            this.positionsGridView.OptionsCustomization.AllowGroup = false;
            this.positionsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.positionsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "Material.Reference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            this.colMaterialReference.OptionsColumn.AllowEdit = false;
            this.colMaterialReference.OptionsColumn.ReadOnly = true;
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "Material.Name";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Unit.Description";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.DisplayFormat.FormatString = "n2";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "NetUnitPrice";
            this.colValue.MinWidth = 17;
            this.colValue.Name = "colValue";
            // 
            // colPositionValue
            // 
            resources.ApplyResources(this.colPositionValue, "colPositionValue");
            this.colPositionValue.DisplayFormat.FormatString = "n2";
            this.colPositionValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPositionValue.FieldName = "colPositionValue";
            this.colPositionValue.MinWidth = 17;
            this.colPositionValue.Name = "colPositionValue";
            this.colPositionValue.UnboundExpression = "[NetUnitPrice] * [Quantity]";
            this.colPositionValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colShippedUnitsValue
            // 
            resources.ApplyResources(this.colShippedUnitsValue, "colShippedUnitsValue");
            this.colShippedUnitsValue.DisplayFormat.FormatString = "n2";
            this.colShippedUnitsValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShippedUnitsValue.FieldName = "ShippedUnitsValue";
            this.colShippedUnitsValue.MinWidth = 17;
            this.colShippedUnitsValue.Name = "colShippedUnitsValue";
            // 
            // gridPositionStatus
            // 
            resources.ApplyResources(this.gridPositionStatus, "gridPositionStatus");
            this.gridPositionStatus.FieldName = "Status";
            this.gridPositionStatus.MinWidth = 17;
            this.gridPositionStatus.Name = "gridPositionStatus";
            // 
            // colProfit
            // 
            resources.ApplyResources(this.colProfit, "colProfit");
            this.colProfit.DisplayFormat.FormatString = "c2";
            this.colProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProfit.FieldName = "colProfit";
            this.colProfit.MinWidth = 17;
            this.colProfit.Name = "colProfit";
            this.colProfit.UnboundExpression = "[colPositionValue] - [ShippedUnitsValue]";
            this.colProfit.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colMaterialExternalReference
            // 
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "Material.ExternalReference";
            this.colMaterialExternalReference.MinWidth = 17;
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            // 
            // colExternalShippingDocumentNumber
            // 
            resources.ApplyResources(this.colExternalShippingDocumentNumber, "colExternalShippingDocumentNumber");
            this.colExternalShippingDocumentNumber.FieldName = "ExternalShippingDocumentNumber";
            this.colExternalShippingDocumentNumber.MinWidth = 17;
            this.colExternalShippingDocumentNumber.Name = "colExternalShippingDocumentNumber";
            // 
            // colExternalId2
            // 
            resources.ApplyResources(this.colExternalId2, "colExternalId2");
            this.colExternalId2.FieldName = "ExternalId";
            this.colExternalId2.MinWidth = 17;
            this.colExternalId2.Name = "colExternalId2";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.DisplayFormat.FormatString = "n2";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "NetUnitPriceInCurrency";
            this.gridColumn14.MinWidth = 17;
            this.gridColumn14.Name = "gridColumn14";
            // 
            // colPosiotionPercentMargin
            // 
            resources.ApplyResources(this.colPosiotionPercentMargin, "colPosiotionPercentMargin");
            this.colPosiotionPercentMargin.DisplayFormat.FormatString = "p";
            this.colPosiotionPercentMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPosiotionPercentMargin.FieldName = "colPosiotionPercentMargin";
            this.colPosiotionPercentMargin.MinWidth = 17;
            this.colPosiotionPercentMargin.Name = "colPosiotionPercentMargin";
            this.colPosiotionPercentMargin.UnboundExpression = "[colProfit] / [colPositionValue]";
            this.colPosiotionPercentMargin.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.DisplayFormat.FormatString = "n4";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn17.FieldName = "Length";
            this.gridColumn17.MinWidth = 17;
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.DisplayFormat.FormatString = "n4";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "Width";
            this.gridColumn18.MinWidth = 17;
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn20
            // 
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.DisplayFormat.FormatString = "n4";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn20.FieldName = "Height";
            this.gridColumn20.MinWidth = 25;
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            resources.ApplyResources(this.gridColumn21, "gridColumn21");
            this.gridColumn21.FieldName = "OrderPosition.Id";
            this.gridColumn21.MinWidth = 25;
            this.gridColumn21.Name = "gridColumn21";
            // 
            // colRemarks
            // 
            resources.ApplyResources(this.colRemarks, "colRemarks");
            this.colRemarks.FieldName = "Remarks";
            this.colRemarks.Name = "colRemarks";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.shippingDocumentDtoBindingSource;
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
            gridLevelNode1.LevelTemplate = this.positionsGridView;
            gridLevelNode2.LevelTemplate = this.itemsGridView;
            gridLevelNode2.RelationName = "Items";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            gridLevelNode1.RelationName = "Positions";
            gridLevelNode3.LevelTemplate = this.connectedServicesGridView;
            gridLevelNode3.RelationName = "ConnectedServices";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode3});
            this.gridControl.MainView = this.documentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.connectedServicesGridView,
            this.documentsGridView,
            this.itemsGridView,
            this.positionsGridView});
            // 
            // shippingDocumentDtoBindingSource
            // 
            this.shippingDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto);
            // 
            // connectedServicesGridView
            // 
            resources.ApplyResources(this.connectedServicesGridView, "connectedServicesGridView");
            this.connectedServicesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnServiceName,
            this.gridColumnQuantity,
            this.gridColumnUnitPrice,
            this.gridColumnUnit,
            this.gridColumnTaxRate,
            this.gridColumnNetValue,
            this.gridColumnGrossValue});
            this.connectedServicesGridView.GridControl = this.gridControl;
            this.connectedServicesGridView.Name = "connectedServicesGridView";
            this.connectedServicesGridView.OptionsBehavior.Editable = false;
            this.connectedServicesGridView.OptionsCustomization.AllowFilter = false;
            this.connectedServicesGridView.OptionsCustomization.AllowGroup = false;
            this.connectedServicesGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.connectedServicesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnServiceName
            // 
            resources.ApplyResources(this.gridColumnServiceName, "gridColumnServiceName");
            this.gridColumnServiceName.FieldName = "ServiceItem.Name";
            this.gridColumnServiceName.Name = "gridColumnServiceName";
            // 
            // gridColumnQuantity
            // 
            resources.ApplyResources(this.gridColumnQuantity, "gridColumnQuantity");
            this.gridColumnQuantity.FieldName = "Quantity";
            this.gridColumnQuantity.Name = "gridColumnQuantity";
            // 
            // gridColumnUnitPrice
            // 
            resources.ApplyResources(this.gridColumnUnitPrice, "gridColumnUnitPrice");
            this.gridColumnUnitPrice.DisplayFormat.FormatString = "n2";
            this.gridColumnUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUnitPrice.FieldName = "SingleUnitPrice";
            this.gridColumnUnitPrice.Name = "gridColumnUnitPrice";
            // 
            // gridColumnUnit
            // 
            resources.ApplyResources(this.gridColumnUnit, "gridColumnUnit");
            this.gridColumnUnit.FieldName = "ServiceItem.MeasurementUnit.Description";
            this.gridColumnUnit.Name = "gridColumnUnit";
            // 
            // gridColumnTaxRate
            // 
            resources.ApplyResources(this.gridColumnTaxRate, "gridColumnTaxRate");
            this.gridColumnTaxRate.FieldName = "TaxRate.Name";
            this.gridColumnTaxRate.Name = "gridColumnTaxRate";
            // 
            // gridColumnNetValue
            // 
            resources.ApplyResources(this.gridColumnNetValue, "gridColumnNetValue");
            this.gridColumnNetValue.DisplayFormat.FormatString = "n2";
            this.gridColumnNetValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnNetValue.FieldName = "gridColumnNetValue";
            this.gridColumnNetValue.Name = "gridColumnNetValue";
            this.gridColumnNetValue.UnboundExpression = "[SingleUnitPrice] * [Quantity]";
            this.gridColumnNetValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridColumnGrossValue
            // 
            resources.ApplyResources(this.gridColumnGrossValue, "gridColumnGrossValue");
            this.gridColumnGrossValue.DisplayFormat.FormatString = "n2";
            this.gridColumnGrossValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnGrossValue.FieldName = "gridColumnGrossValue";
            this.gridColumnGrossValue.Name = "gridColumnGrossValue";
            this.gridColumnGrossValue.UnboundExpression = "[SingleUnitPrice] * [Quantity] + [SingleUnitPrice] * [Quantity] * [TaxRate.Value]";
            this.gridColumnGrossValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // documentsGridView
            // 
            resources.ApplyResources(this.documentsGridView, "documentsGridView");
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colRecipientReference,
            this.colPlannedDate,
            this.colStatus,
            this.colUserComment,
            this.colDate,
            this.colInvoice,
            this.colRecipientName,
            this.colSumBrutto,
            this.colSumNetto,
            this.colPlannedSumBrutto,
            this.colPlannedSumNetto,
            this.gridColumnShippingCompany,
            this.gridColumnWaybill,
            this.gridColumnSalesChannel,
            this.gridColumnExtarnalOrder,
            this.colBuffer,
            this.colOwner,
            this.colDocShippedUnitsValue,
            this.colDocProfit,
            this.colQuantityFail,
            this.colAllowExpiredMaterials,
            this.colDoubleChecked,
            this.colDoubleCheckPerson,
            this.colDoubleCheckDate,
            this.colCustomTaskCount,
            this.colExternalCorrectionNumber,
            this.colSource,
            this.colExternalId,
            this.colAvailableOnMobileDevices,
            this.colExternalInvoiceNumber,
            this.colErrorMessage,
            this.colGoodsOnStock,
            this.colExternalDocumentNumber,
            this.colOrderNumber,
            this.colCod,
            this.colCodValue,
            this.colId,
            this.colShippingDocumentExport,
            this.colShippingDocumentExport1,
            this.colShippingDocumentExport2,
            this.colRegion,
            this.colCreateDate,
            this.colAvailableOnMobileDevicesDate,
            this.colCourierDocumentItem,
            this.colIsCorrected,
            this.colIncomeStatus,
            this.colNotOnStockPositionCount,
            this.colPositionCount,
            this.colProject,
            this.colLogisticUnitFeature,
            this.colCreator,
            this.colShippingDocumentExport3,
            this.colShippingAddress,
            this.colShippingAddress1,
            this.colShippingAddress2,
            this.colShippingAddress3,
            this.colShippingAddress4,
            this.colCurrency,
            this.colCurrencyExchangeRate,
            this.colCurrencyExchangeRateDate,
            this.colPlannedSumNettoInCurrency,
            this.colPlannedSumBruttoInCurrency,
            this.colSumNettoInCurrency,
            this.colSumBruttoInCurrency,
            this.colRegionName,
            this.colAdvisedWarehouse,
            this.colPercentMargin,
            this.colShippingDocumentExport4,
            this.colDocumentNumber,
            this.colIssueDate,
            this.colExternalStatus,
            this.colOwner1,
            this.colDateWarehouseLeave,
            this.colAdvisedUser,
            this.colOfferNumber,
            this.colProject1,
            this.colProject2,
            this.colPaymentWay,
            this.colRecipientEmail,
            this.colEmail});
            this.documentsGridView.DetailHeight = 284;
            gridFormatRule6.Column = this.colStatus;
            gridFormatRule6.Name = "IntegrationError";
            formatConditionRuleExpression6.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            formatConditionRuleExpression6.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor24")));
            formatConditionRuleExpression6.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression6.Expression = "[Status] == \'Błąd integracji\'";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            gridFormatRule7.Column = this.colNotOnStockPositionCount;
            gridFormatRule7.Name = "NonStockFormatNone";
            formatConditionRuleExpression7.Appearance.BackColor = System.Drawing.Color.Green;
            formatConditionRuleExpression7.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression7.Expression = "[NotOnStockPositionCount] = 0";
            gridFormatRule7.Rule = formatConditionRuleExpression7;
            gridFormatRule8.Column = this.colNotOnStockPositionCount;
            gridFormatRule8.Name = "NoneStockFormatSome";
            formatConditionRuleExpression8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression8.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression8.Expression = "[NotOnStockPositionCount] > 0";
            gridFormatRule8.Rule = formatConditionRuleExpression8;
            gridFormatRule9.Column = this.colNotOnStockPositionCount;
            gridFormatRule9.Name = "NoneStockFormatAll";
            formatConditionRuleExpression9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression9.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression9.Expression = "[NotOnStockPositionCount] > 0 And [NotOnStockPositionCount] = [PositionCount]";
            gridFormatRule9.Rule = formatConditionRuleExpression9;
            this.documentsGridView.FormatRules.Add(gridFormatRule6);
            this.documentsGridView.FormatRules.Add(gridFormatRule7);
            this.documentsGridView.FormatRules.Add(gridFormatRule8);
            this.documentsGridView.FormatRules.Add(gridFormatRule9);
            this.documentsGridView.GridControl = this.gridControl;
            this.documentsGridView.Name = "documentsGridView";
            this.documentsGridView.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.documentsGridView.OptionsBehavior.Editable = false;
            this.documentsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.documentsGridView.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.documentsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsGridView.OptionsSelection.MultiSelect = true;
            this.documentsGridView.OptionsView.ShowAutoFilterRow = true;
            this.documentsGridView.OptionsView.ShowFooter = true;
            this.documentsGridView.OptionsView.ShowGroupPanel = false;
            this.documentsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Descending)});
            this.documentsGridView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.OnMasterRowEmpty);
            this.documentsGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.OnMasterRowGetLevelDefaultView);
            this.documentsGridView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.OnMasterRowGetChildList);
            this.documentsGridView.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.OnMasterRowGetRelationName);
            this.documentsGridView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.OnMasterRowGetRelationCount);
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "Number";
            this.colNumber.MinWidth = 17;
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsColumn.ReadOnly = true;
            this.colNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colRecipientReference
            // 
            resources.ApplyResources(this.colRecipientReference, "colRecipientReference");
            this.colRecipientReference.FieldName = "Recipient.Reference";
            this.colRecipientReference.MinWidth = 17;
            this.colRecipientReference.Name = "colRecipientReference";
            this.colRecipientReference.OptionsColumn.AllowEdit = false;
            this.colRecipientReference.OptionsColumn.ReadOnly = true;
            // 
            // colPlannedDate
            // 
            resources.ApplyResources(this.colPlannedDate, "colPlannedDate");
            this.colPlannedDate.FieldName = "PlannedDate";
            this.colPlannedDate.MinWidth = 17;
            this.colPlannedDate.Name = "colPlannedDate";
            this.colPlannedDate.OptionsColumn.AllowEdit = false;
            this.colPlannedDate.OptionsColumn.ReadOnly = true;
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 17;
            this.colStatus.Name = "colStatus";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 17;
            this.colUserComment.Name = "colUserComment";
            this.colUserComment.OptionsColumn.AllowEdit = false;
            this.colUserComment.OptionsColumn.ReadOnly = true;
            // 
            // colDate
            // 
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.DisplayFormat.FormatString = "g";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "ClosureDate";
            this.colDate.MinWidth = 17;
            this.colDate.Name = "colDate";
            // 
            // colInvoice
            // 
            resources.ApplyResources(this.colInvoice, "colInvoice");
            this.colInvoice.FieldName = "InvoiceNumber";
            this.colInvoice.MinWidth = 17;
            this.colInvoice.Name = "colInvoice";
            // 
            // colRecipientName
            // 
            resources.ApplyResources(this.colRecipientName, "colRecipientName");
            this.colRecipientName.FieldName = "Recipient.Name";
            this.colRecipientName.MinWidth = 17;
            this.colRecipientName.Name = "colRecipientName";
            // 
            // colSumBrutto
            // 
            resources.ApplyResources(this.colSumBrutto, "colSumBrutto");
            this.colSumBrutto.DisplayFormat.FormatString = "n2";
            this.colSumBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBrutto.FieldName = "GrossValue";
            this.colSumBrutto.MinWidth = 17;
            this.colSumBrutto.Name = "colSumBrutto";
            this.colSumBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumBrutto.Summary"))), resources.GetString("colSumBrutto.Summary1"), resources.GetString("colSumBrutto.Summary2"))});
            // 
            // colSumNetto
            // 
            resources.ApplyResources(this.colSumNetto, "colSumNetto");
            this.colSumNetto.DisplayFormat.FormatString = "n2";
            this.colSumNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNetto.FieldName = "NetValue";
            this.colSumNetto.MinWidth = 17;
            this.colSumNetto.Name = "colSumNetto";
            this.colSumNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNetto.Summary"))), resources.GetString("colSumNetto.Summary1"), resources.GetString("colSumNetto.Summary2"))});
            // 
            // colPlannedSumBrutto
            // 
            resources.ApplyResources(this.colPlannedSumBrutto, "colPlannedSumBrutto");
            this.colPlannedSumBrutto.DisplayFormat.FormatString = "n2";
            this.colPlannedSumBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumBrutto.FieldName = "PlannedGrossValue";
            this.colPlannedSumBrutto.MinWidth = 17;
            this.colPlannedSumBrutto.Name = "colPlannedSumBrutto";
            this.colPlannedSumBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumBrutto.Summary"))), resources.GetString("colPlannedSumBrutto.Summary1"), resources.GetString("colPlannedSumBrutto.Summary2"))});
            // 
            // colPlannedSumNetto
            // 
            resources.ApplyResources(this.colPlannedSumNetto, "colPlannedSumNetto");
            this.colPlannedSumNetto.DisplayFormat.FormatString = "n2";
            this.colPlannedSumNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumNetto.FieldName = "PlannedNetValue";
            this.colPlannedSumNetto.MinWidth = 17;
            this.colPlannedSumNetto.Name = "colPlannedSumNetto";
            this.colPlannedSumNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumNetto.Summary"))), resources.GetString("colPlannedSumNetto.Summary1"), resources.GetString("colPlannedSumNetto.Summary2"))});
            // 
            // gridColumnShippingCompany
            // 
            resources.ApplyResources(this.gridColumnShippingCompany, "gridColumnShippingCompany");
            this.gridColumnShippingCompany.FieldName = "ShippingCompany";
            this.gridColumnShippingCompany.MinWidth = 17;
            this.gridColumnShippingCompany.Name = "gridColumnShippingCompany";
            // 
            // gridColumnWaybill
            // 
            resources.ApplyResources(this.gridColumnWaybill, "gridColumnWaybill");
            this.gridColumnWaybill.FieldName = "Waybill";
            this.gridColumnWaybill.MinWidth = 17;
            this.gridColumnWaybill.Name = "gridColumnWaybill";
            // 
            // gridColumnSalesChannel
            // 
            resources.ApplyResources(this.gridColumnSalesChannel, "gridColumnSalesChannel");
            this.gridColumnSalesChannel.FieldName = "SalesChannel";
            this.gridColumnSalesChannel.MinWidth = 17;
            this.gridColumnSalesChannel.Name = "gridColumnSalesChannel";
            // 
            // gridColumnExtarnalOrder
            // 
            resources.ApplyResources(this.gridColumnExtarnalOrder, "gridColumnExtarnalOrder");
            this.gridColumnExtarnalOrder.FieldName = "ExternalOrder";
            this.gridColumnExtarnalOrder.MinWidth = 17;
            this.gridColumnExtarnalOrder.Name = "gridColumnExtarnalOrder";
            // 
            // colBuffer
            // 
            resources.ApplyResources(this.colBuffer, "colBuffer");
            this.colBuffer.FieldName = "Buffer";
            this.colBuffer.MinWidth = 17;
            this.colBuffer.Name = "colBuffer";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Reference";
            this.colOwner.MinWidth = 17;
            this.colOwner.Name = "colOwner";
            // 
            // colDocShippedUnitsValue
            // 
            resources.ApplyResources(this.colDocShippedUnitsValue, "colDocShippedUnitsValue");
            this.colDocShippedUnitsValue.DisplayFormat.FormatString = "n2";
            this.colDocShippedUnitsValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDocShippedUnitsValue.FieldName = "ShippedUnitsValue";
            this.colDocShippedUnitsValue.MinWidth = 17;
            this.colDocShippedUnitsValue.Name = "colDocShippedUnitsValue";
            this.colDocShippedUnitsValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDocShippedUnitsValue.Summary"))), resources.GetString("colDocShippedUnitsValue.Summary1"), resources.GetString("colDocShippedUnitsValue.Summary2"))});
            // 
            // colDocProfit
            // 
            resources.ApplyResources(this.colDocProfit, "colDocProfit");
            this.colDocProfit.DisplayFormat.FormatString = "n2";
            this.colDocProfit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDocProfit.FieldName = "colDocProfit";
            this.colDocProfit.MinWidth = 17;
            this.colDocProfit.Name = "colDocProfit";
            this.colDocProfit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDocProfit.Summary"))), resources.GetString("colDocProfit.Summary1"), resources.GetString("colDocProfit.Summary2"))});
            this.colDocProfit.UnboundExpression = "[NetValue] - [ShippedUnitsValue]";
            this.colDocProfit.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colQuantityFail
            // 
            resources.ApplyResources(this.colQuantityFail, "colQuantityFail");
            this.colQuantityFail.FieldName = "QuantityFail";
            this.colQuantityFail.MinWidth = 17;
            this.colQuantityFail.Name = "colQuantityFail";
            // 
            // colAllowExpiredMaterials
            // 
            resources.ApplyResources(this.colAllowExpiredMaterials, "colAllowExpiredMaterials");
            this.colAllowExpiredMaterials.FieldName = "AllowExpiredMaterials";
            this.colAllowExpiredMaterials.MinWidth = 17;
            this.colAllowExpiredMaterials.Name = "colAllowExpiredMaterials";
            // 
            // colDoubleChecked
            // 
            resources.ApplyResources(this.colDoubleChecked, "colDoubleChecked");
            this.colDoubleChecked.FieldName = "DoubleChecked";
            this.colDoubleChecked.MinWidth = 17;
            this.colDoubleChecked.Name = "colDoubleChecked";
            // 
            // colDoubleCheckPerson
            // 
            resources.ApplyResources(this.colDoubleCheckPerson, "colDoubleCheckPerson");
            this.colDoubleCheckPerson.FieldName = "DoubleCheckPerson";
            this.colDoubleCheckPerson.MinWidth = 17;
            this.colDoubleCheckPerson.Name = "colDoubleCheckPerson";
            // 
            // colDoubleCheckDate
            // 
            resources.ApplyResources(this.colDoubleCheckDate, "colDoubleCheckDate");
            this.colDoubleCheckDate.DisplayFormat.FormatString = "d";
            this.colDoubleCheckDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDoubleCheckDate.FieldName = "DoubleCheckDate";
            this.colDoubleCheckDate.MinWidth = 17;
            this.colDoubleCheckDate.Name = "colDoubleCheckDate";
            // 
            // colCustomTaskCount
            // 
            resources.ApplyResources(this.colCustomTaskCount, "colCustomTaskCount");
            this.colCustomTaskCount.FieldName = "CustomTaskCount";
            this.colCustomTaskCount.MinWidth = 17;
            this.colCustomTaskCount.Name = "colCustomTaskCount";
            // 
            // colExternalCorrectionNumber
            // 
            resources.ApplyResources(this.colExternalCorrectionNumber, "colExternalCorrectionNumber");
            this.colExternalCorrectionNumber.FieldName = "ExternalCorrectionNumber";
            this.colExternalCorrectionNumber.MinWidth = 17;
            this.colExternalCorrectionNumber.Name = "colExternalCorrectionNumber";
            // 
            // colSource
            // 
            resources.ApplyResources(this.colSource, "colSource");
            this.colSource.FieldName = "Source";
            this.colSource.MinWidth = 17;
            this.colSource.Name = "colSource";
            // 
            // colExternalId
            // 
            resources.ApplyResources(this.colExternalId, "colExternalId");
            this.colExternalId.FieldName = "ExternalId";
            this.colExternalId.MinWidth = 17;
            this.colExternalId.Name = "colExternalId";
            // 
            // colAvailableOnMobileDevices
            // 
            resources.ApplyResources(this.colAvailableOnMobileDevices, "colAvailableOnMobileDevices");
            this.colAvailableOnMobileDevices.FieldName = "AvailableOnMobileDevices";
            this.colAvailableOnMobileDevices.MinWidth = 17;
            this.colAvailableOnMobileDevices.Name = "colAvailableOnMobileDevices";
            // 
            // colExternalInvoiceNumber
            // 
            resources.ApplyResources(this.colExternalInvoiceNumber, "colExternalInvoiceNumber");
            this.colExternalInvoiceNumber.FieldName = "ExternalInvoiceNumber";
            this.colExternalInvoiceNumber.MinWidth = 17;
            this.colExternalInvoiceNumber.Name = "colExternalInvoiceNumber";
            // 
            // colErrorMessage
            // 
            resources.ApplyResources(this.colErrorMessage, "colErrorMessage");
            this.colErrorMessage.FieldName = "ErrorMessage";
            this.colErrorMessage.MinWidth = 17;
            this.colErrorMessage.Name = "colErrorMessage";
            // 
            // colGoodsOnStock
            // 
            resources.ApplyResources(this.colGoodsOnStock, "colGoodsOnStock");
            this.colGoodsOnStock.FieldName = "GoodsOnStock";
            this.colGoodsOnStock.MinWidth = 17;
            this.colGoodsOnStock.Name = "colGoodsOnStock";
            // 
            // colExternalDocumentNumber
            // 
            resources.ApplyResources(this.colExternalDocumentNumber, "colExternalDocumentNumber");
            this.colExternalDocumentNumber.FieldName = "ExternalDocumentNumber";
            this.colExternalDocumentNumber.MinWidth = 17;
            this.colExternalDocumentNumber.Name = "colExternalDocumentNumber";
            // 
            // colOrderNumber
            // 
            resources.ApplyResources(this.colOrderNumber, "colOrderNumber");
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.MinWidth = 17;
            this.colOrderNumber.Name = "colOrderNumber";
            // 
            // colCod
            // 
            resources.ApplyResources(this.colCod, "colCod");
            this.colCod.FieldName = "Cod";
            this.colCod.MinWidth = 17;
            this.colCod.Name = "colCod";
            // 
            // colCodValue
            // 
            resources.ApplyResources(this.colCodValue, "colCodValue");
            this.colCodValue.DisplayFormat.FormatString = "n2";
            this.colCodValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCodValue.FieldName = "CodValue";
            this.colCodValue.MinWidth = 17;
            this.colCodValue.Name = "colCodValue";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            // 
            // colShippingDocumentExport
            // 
            resources.ApplyResources(this.colShippingDocumentExport, "colShippingDocumentExport");
            this.colShippingDocumentExport.FieldName = "ShippingDocumentExport.Id";
            this.colShippingDocumentExport.MinWidth = 17;
            this.colShippingDocumentExport.Name = "colShippingDocumentExport";
            // 
            // colShippingDocumentExport1
            // 
            resources.ApplyResources(this.colShippingDocumentExport1, "colShippingDocumentExport1");
            this.colShippingDocumentExport1.FieldName = "ShippingDocumentExport.Status";
            this.colShippingDocumentExport1.MinWidth = 17;
            this.colShippingDocumentExport1.Name = "colShippingDocumentExport1";
            // 
            // colShippingDocumentExport2
            // 
            resources.ApplyResources(this.colShippingDocumentExport2, "colShippingDocumentExport2");
            this.colShippingDocumentExport2.FieldName = "ShippingDocumentExport.ExternalDocumentNumber";
            this.colShippingDocumentExport2.MinWidth = 17;
            this.colShippingDocumentExport2.Name = "colShippingDocumentExport2";
            // 
            // colRegion
            // 
            resources.ApplyResources(this.colRegion, "colRegion");
            this.colRegion.FieldName = "Region.Reference";
            this.colRegion.MinWidth = 17;
            this.colRegion.Name = "colRegion";
            // 
            // colCreateDate
            // 
            resources.ApplyResources(this.colCreateDate, "colCreateDate");
            this.colCreateDate.DisplayFormat.FormatString = "g";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 17;
            this.colCreateDate.Name = "colCreateDate";
            // 
            // colAvailableOnMobileDevicesDate
            // 
            resources.ApplyResources(this.colAvailableOnMobileDevicesDate, "colAvailableOnMobileDevicesDate");
            this.colAvailableOnMobileDevicesDate.DisplayFormat.FormatString = "g";
            this.colAvailableOnMobileDevicesDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAvailableOnMobileDevicesDate.FieldName = "AvailableOnMobileDevicesDate";
            this.colAvailableOnMobileDevicesDate.MinWidth = 17;
            this.colAvailableOnMobileDevicesDate.Name = "colAvailableOnMobileDevicesDate";
            // 
            // colCourierDocumentItem
            // 
            resources.ApplyResources(this.colCourierDocumentItem, "colCourierDocumentItem");
            this.colCourierDocumentItem.FieldName = "CourierDocumentItem.Number";
            this.colCourierDocumentItem.MinWidth = 17;
            this.colCourierDocumentItem.Name = "colCourierDocumentItem";
            // 
            // colIsCorrected
            // 
            resources.ApplyResources(this.colIsCorrected, "colIsCorrected");
            this.colIsCorrected.FieldName = "IsCorrected";
            this.colIsCorrected.MinWidth = 17;
            this.colIsCorrected.Name = "colIsCorrected";
            // 
            // colIncomeStatus
            // 
            resources.ApplyResources(this.colIncomeStatus, "colIncomeStatus");
            this.colIncomeStatus.FieldName = "IncomeStatus";
            this.colIncomeStatus.MinWidth = 17;
            this.colIncomeStatus.Name = "colIncomeStatus";
            // 
            // colNotOnStockPositionCount
            // 
            resources.ApplyResources(this.colNotOnStockPositionCount, "colNotOnStockPositionCount");
            this.colNotOnStockPositionCount.FieldName = "NotOnStockPositionCount";
            this.colNotOnStockPositionCount.MinWidth = 17;
            this.colNotOnStockPositionCount.Name = "colNotOnStockPositionCount";
            // 
            // colPositionCount
            // 
            resources.ApplyResources(this.colPositionCount, "colPositionCount");
            this.colPositionCount.FieldName = "PositionCount";
            this.colPositionCount.MinWidth = 17;
            this.colPositionCount.Name = "colPositionCount";
            // 
            // colProject
            // 
            resources.ApplyResources(this.colProject, "colProject");
            this.colProject.FieldName = "Project.Reference";
            this.colProject.MinWidth = 17;
            this.colProject.Name = "colProject";
            // 
            // colLogisticUnitFeature
            // 
            resources.ApplyResources(this.colLogisticUnitFeature, "colLogisticUnitFeature");
            this.colLogisticUnitFeature.FieldName = "LogisticUnitFeature.Reference";
            this.colLogisticUnitFeature.MinWidth = 17;
            this.colLogisticUnitFeature.Name = "colLogisticUnitFeature";
            // 
            // colCreator
            // 
            resources.ApplyResources(this.colCreator, "colCreator");
            this.colCreator.FieldName = "Creator.Login";
            this.colCreator.MinWidth = 17;
            this.colCreator.Name = "colCreator";
            // 
            // colShippingDocumentExport3
            // 
            resources.ApplyResources(this.colShippingDocumentExport3, "colShippingDocumentExport3");
            this.colShippingDocumentExport3.FieldName = "ShippingDocumentExport.ErrorMessage";
            this.colShippingDocumentExport3.MinWidth = 17;
            this.colShippingDocumentExport3.Name = "colShippingDocumentExport3";
            // 
            // colShippingAddress
            // 
            resources.ApplyResources(this.colShippingAddress, "colShippingAddress");
            this.colShippingAddress.FieldName = "ShippingAddress.Reference";
            this.colShippingAddress.MinWidth = 17;
            this.colShippingAddress.Name = "colShippingAddress";
            // 
            // colShippingAddress1
            // 
            resources.ApplyResources(this.colShippingAddress1, "colShippingAddress1");
            this.colShippingAddress1.FieldName = "ShippingAddress.Name";
            this.colShippingAddress1.MinWidth = 17;
            this.colShippingAddress1.Name = "colShippingAddress1";
            // 
            // colShippingAddress2
            // 
            resources.ApplyResources(this.colShippingAddress2, "colShippingAddress2");
            this.colShippingAddress2.FieldName = "ShippingAddress.City";
            this.colShippingAddress2.MinWidth = 17;
            this.colShippingAddress2.Name = "colShippingAddress2";
            // 
            // colShippingAddress3
            // 
            resources.ApplyResources(this.colShippingAddress3, "colShippingAddress3");
            this.colShippingAddress3.FieldName = "ShippingAddress.PostalCode";
            this.colShippingAddress3.MinWidth = 17;
            this.colShippingAddress3.Name = "colShippingAddress3";
            // 
            // colShippingAddress4
            // 
            resources.ApplyResources(this.colShippingAddress4, "colShippingAddress4");
            this.colShippingAddress4.FieldName = "ShippingAddress.Street";
            this.colShippingAddress4.MinWidth = 17;
            this.colShippingAddress4.Name = "colShippingAddress4";
            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.FieldName = "Currency.Symbol";
            this.colCurrency.MinWidth = 17;
            this.colCurrency.Name = "colCurrency";
            // 
            // colCurrencyExchangeRate
            // 
            resources.ApplyResources(this.colCurrencyExchangeRate, "colCurrencyExchangeRate");
            this.colCurrencyExchangeRate.DisplayFormat.FormatString = "n4";
            this.colCurrencyExchangeRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrencyExchangeRate.FieldName = "CurrencyExchangeRate";
            this.colCurrencyExchangeRate.MinWidth = 17;
            this.colCurrencyExchangeRate.Name = "colCurrencyExchangeRate";
            // 
            // colCurrencyExchangeRateDate
            // 
            resources.ApplyResources(this.colCurrencyExchangeRateDate, "colCurrencyExchangeRateDate");
            this.colCurrencyExchangeRateDate.DisplayFormat.FormatString = "d";
            this.colCurrencyExchangeRateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCurrencyExchangeRateDate.FieldName = "CurrencyExchangeRateDate";
            this.colCurrencyExchangeRateDate.MinWidth = 17;
            this.colCurrencyExchangeRateDate.Name = "colCurrencyExchangeRateDate";
            // 
            // colPlannedSumNettoInCurrency
            // 
            resources.ApplyResources(this.colPlannedSumNettoInCurrency, "colPlannedSumNettoInCurrency");
            this.colPlannedSumNettoInCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumNettoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumNettoInCurrency.FieldName = "PlannedNetValueInCurrency";
            this.colPlannedSumNettoInCurrency.MinWidth = 17;
            this.colPlannedSumNettoInCurrency.Name = "colPlannedSumNettoInCurrency";
            // 
            // colPlannedSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colPlannedSumBruttoInCurrency, "colPlannedSumBruttoInCurrency");
            this.colPlannedSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumBruttoInCurrency.FieldName = "PlannedGrossValueInCurrency";
            this.colPlannedSumBruttoInCurrency.MinWidth = 17;
            this.colPlannedSumBruttoInCurrency.Name = "colPlannedSumBruttoInCurrency";
            // 
            // colSumNettoInCurrency
            // 
            resources.ApplyResources(this.colSumNettoInCurrency, "colSumNettoInCurrency");
            this.colSumNettoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumNettoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoInCurrency.FieldName = "NetValueInCurrency";
            this.colSumNettoInCurrency.MinWidth = 17;
            this.colSumNettoInCurrency.Name = "colSumNettoInCurrency";
            // 
            // colSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colSumBruttoInCurrency, "colSumBruttoInCurrency");
            this.colSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoInCurrency.FieldName = "GrossValueInCurrency";
            this.colSumBruttoInCurrency.MinWidth = 17;
            this.colSumBruttoInCurrency.Name = "colSumBruttoInCurrency";
            // 
            // colRegionName
            // 
            resources.ApplyResources(this.colRegionName, "colRegionName");
            this.colRegionName.FieldName = "Region.Name";
            this.colRegionName.MinWidth = 17;
            this.colRegionName.Name = "colRegionName";
            // 
            // colAdvisedWarehouse
            // 
            resources.ApplyResources(this.colAdvisedWarehouse, "colAdvisedWarehouse");
            this.colAdvisedWarehouse.FieldName = "AdvisedWarehouse.Reference";
            this.colAdvisedWarehouse.MinWidth = 17;
            this.colAdvisedWarehouse.Name = "colAdvisedWarehouse";
            // 
            // colPercentMargin
            // 
            resources.ApplyResources(this.colPercentMargin, "colPercentMargin");
            this.colPercentMargin.ColumnEdit = this.repositoryItemProgressBar1;
            this.colPercentMargin.DisplayFormat.FormatString = "n2";
            this.colPercentMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercentMargin.FieldName = "colPercentMargin";
            this.colPercentMargin.MinWidth = 17;
            this.colPercentMargin.Name = "colPercentMargin";
            this.colPercentMargin.UnboundExpression = "([colDocProfit] / [NetValue]) * 100";
            this.colPercentMargin.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // repositoryItemProgressBar1
            // 
            resources.ApplyResources(this.repositoryItemProgressBar1, "repositoryItemProgressBar1");
            this.repositoryItemProgressBar1.FlowAnimationEnabled = true;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.PercentView = false;
            this.repositoryItemProgressBar1.ReadOnly = true;
            this.repositoryItemProgressBar1.ShowTitle = true;
            this.repositoryItemProgressBar1.Step = 1;
            // 
            // colShippingDocumentExport4
            // 
            resources.ApplyResources(this.colShippingDocumentExport4, "colShippingDocumentExport4");
            this.colShippingDocumentExport4.FieldName = "ShippingDocumentExport.ForcedRecipient";
            this.colShippingDocumentExport4.MinWidth = 17;
            this.colShippingDocumentExport4.Name = "colShippingDocumentExport4";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colIssueDate
            // 
            resources.ApplyResources(this.colIssueDate, "colIssueDate");
            this.colIssueDate.DisplayFormat.FormatString = "d";
            this.colIssueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIssueDate.FieldName = "IssueDate";
            this.colIssueDate.MinWidth = 17;
            this.colIssueDate.Name = "colIssueDate";
            // 
            // colExternalStatus
            // 
            resources.ApplyResources(this.colExternalStatus, "colExternalStatus");
            this.colExternalStatus.FieldName = "ExternalStatus";
            this.colExternalStatus.MinWidth = 25;
            this.colExternalStatus.Name = "colExternalStatus";
            // 
            // colOwner1
            // 
            resources.ApplyResources(this.colOwner1, "colOwner1");
            this.colOwner1.FieldName = "Owner.Name";
            this.colOwner1.MinWidth = 25;
            this.colOwner1.Name = "colOwner1";
            // 
            // colDateWarehouseLeave
            // 
            resources.ApplyResources(this.colDateWarehouseLeave, "colDateWarehouseLeave");
            this.colDateWarehouseLeave.DisplayFormat.FormatString = "g";
            this.colDateWarehouseLeave.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDateWarehouseLeave.FieldName = "DateWarehouseLeave";
            this.colDateWarehouseLeave.MinWidth = 25;
            this.colDateWarehouseLeave.Name = "colDateWarehouseLeave";
            // 
            // colAdvisedUser
            // 
            resources.ApplyResources(this.colAdvisedUser, "colAdvisedUser");
            this.colAdvisedUser.FieldName = "AdvisedUser.Login";
            this.colAdvisedUser.MinWidth = 25;
            this.colAdvisedUser.Name = "colAdvisedUser";
            // 
            // colOfferNumber
            // 
            resources.ApplyResources(this.colOfferNumber, "colOfferNumber");
            this.colOfferNumber.FieldName = "OfferNumber";
            this.colOfferNumber.Name = "colOfferNumber";
            // 
            // colProject1
            // 
            resources.ApplyResources(this.colProject1, "colProject1");
            this.colProject1.FieldName = "Project.DocumentStatus";
            this.colProject1.MinWidth = 25;
            this.colProject1.Name = "colProject1";
            // 
            // colProject2
            // 
            resources.ApplyResources(this.colProject2, "colProject2");
            this.colProject2.FieldName = "Project.ClosureDate";
            this.colProject2.MinWidth = 25;
            this.colProject2.Name = "colProject2";
            // 
            // colPaymentWay
            // 
            resources.ApplyResources(this.colPaymentWay, "colPaymentWay");
            this.colPaymentWay.FieldName = "PaymentWay";
            this.colPaymentWay.Name = "colPaymentWay";
            // 
            // colRecipientEmail
            // 
            resources.ApplyResources(this.colRecipientEmail, "colRecipientEmail");
            this.colRecipientEmail.FieldName = "Recipient.Mail";
            this.colRecipientEmail.Name = "colRecipientEmail";
            this.colRecipientEmail.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colEmail
            // 
            resources.ApplyResources(this.colEmail, "colEmail");
            this.colEmail.FieldName = "ShippingAddress.Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // itemsGridView
            // 
            resources.ApplyResources(this.itemsGridView, "itemsGridView");
            this.itemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemId,
            this.gridColumn19,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.colIsMain,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24});
            this.itemsGridView.DetailHeight = 284;
            this.itemsGridView.GridControl = this.gridControl;
            this.itemsGridView.Name = "itemsGridView";
            this.itemsGridView.OptionsBehavior.Editable = false;
            this.itemsGridView.OptionsCustomization.AllowFilter = false;
            this.itemsGridView.OptionsCustomization.AllowGroup = false;
            this.itemsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnItemId
            // 
            resources.ApplyResources(this.gridColumnItemId, "gridColumnItemId");
            this.gridColumnItemId.FieldName = "Id";
            this.gridColumnItemId.MinWidth = 17;
            this.gridColumnItemId.Name = "gridColumnItemId";
            // 
            // gridColumn19
            // 
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.FieldName = "Creator.Login";
            this.gridColumn19.MinWidth = 17;
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "LogisticUnitReference";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "PlaceReference";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.DisplayFormat.FormatString = "n4";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "Quantity";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "MeasurementUnit";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "ShippingPackageReference";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "ShippingPackageId";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "LotNumber";
            this.gridColumn8.MinWidth = 17;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "LotExpirationTime";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // colIsMain
            // 
            resources.ApplyResources(this.colIsMain, "colIsMain");
            this.colIsMain.FieldName = "IsMain";
            this.colIsMain.MinWidth = 17;
            this.colIsMain.Name = "colIsMain";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "UserComment";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "LotTime";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "FeatureReference";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "MixUnitReference";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.DisplayFormat.FormatString = "n2";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "WeightNet";
            this.gridColumn15.MinWidth = 17;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.DisplayFormat.FormatString = "n2";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "WeightTara";
            this.gridColumn16.MinWidth = 17;
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn22
            // 
            resources.ApplyResources(this.gridColumn22, "gridColumn22");
            this.gridColumn22.FieldName = "LotSupplier.Reference";
            this.gridColumn22.MinWidth = 25;
            this.gridColumn22.Name = "gridColumn22";
            // 
            // gridColumn23
            // 
            resources.ApplyResources(this.gridColumn23, "gridColumn23");
            this.gridColumn23.FieldName = "Owner.Reference";
            this.gridColumn23.MinWidth = 25;
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            resources.ApplyResources(this.gridColumn24, "gridColumn24");
            this.gridColumn24.DisplayFormat.FormatString = "n2";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn24.FieldName = "NetUnitPrice";
            this.gridColumn24.MinWidth = 25;
            this.gridColumn24.Name = "gridColumn24";
            // 
            // ShippingDocumentCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ShippingDocumentCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connectedServicesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource shippingDocumentDtoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientReference;
        private DevExpress.XtraGrid.Views.Grid.GridView positionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionValue;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnShippingCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWaybill;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSalesChannel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnExtarnalOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colShippedUnitsValue;
        private DevExpress.XtraGrid.Columns.GridColumn colBuffer;
        private DevExpress.XtraGrid.Columns.GridColumn gridPositionStatus;
        private DevExpress.XtraGrid.Views.Grid.GridView itemsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colProfit;
        private DevExpress.XtraGrid.Columns.GridColumn colDocShippedUnitsValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDocProfit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFail;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowExpiredMaterials;
        private DevExpress.XtraGrid.Columns.GridColumn colDoubleChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colDoubleCheckPerson;
        private DevExpress.XtraGrid.Columns.GridColumn colDoubleCheckDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomTaskCount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMain;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalCorrectionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalId;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableOnMobileDevices;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalShippingDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsOnStock;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionGoodsOnStock;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalId2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemId;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCod;
        private DevExpress.XtraGrid.Columns.GridColumn colCodValue;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentExport;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentExport1;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentExport2;
        private DevExpress.XtraGrid.Columns.GridColumn colRegion;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableOnMobileDevicesDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentItem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCorrected;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colNotOnStockPositionCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionCount;
        private DevExpress.XtraGrid.Columns.GridColumn colProject;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitFeature;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentExport3;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress3;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNettoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBruttoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNettoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBruttoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvisedWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentMargin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colPosiotionPercentMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentExport4;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner1;
        private DevExpress.XtraGrid.Columns.GridColumn colDateWarehouseLeave;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvisedUser;
        private DevExpress.XtraGrid.Columns.GridColumn colOfferNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProject1;
        private DevExpress.XtraGrid.Columns.GridColumn colProject2;
        private DevExpress.XtraGrid.Views.Grid.GridView connectedServicesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnServiceName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNetValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGrossValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentWay;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
    }
}
