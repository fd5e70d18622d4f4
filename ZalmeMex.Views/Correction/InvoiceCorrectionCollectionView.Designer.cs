namespace ZalmeMex.Views.Correction
{
    partial class InvoiceCorrectionCollectionView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceCorrectionCollectionView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.PositonsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colitemName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPriceBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRateBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetValueBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxValueBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrossValueBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrossValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.CorrectionDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalOutcomeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoBeforeInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoBeforeInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosureDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coToPayLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentWay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectedSalesDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.PositonsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrectionDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // PositonsGridView
            // 
            this.PositonsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colitemName,
            this.colQuantityBefore,
            this.colQuantity,
            this.colUnitPriceBefore,
            this.colUnitPrice,
            this.colTaxRateBefore,
            this.colTaxRate,
            this.colNetValueBefore,
            this.colNetValue,
            this.colTaxValueBefore,
            this.colTaxValue,
            this.colGrossValueBefore,
            this.colGrossValue});
            this.PositonsGridView.GridControl = this.gridControl;
            this.PositonsGridView.Name = "positonsGridView";
            this.PositonsGridView.OptionsCustomization.AllowFilter = false;
            this.PositonsGridView.OptionsCustomization.AllowGroup = false;
            this.PositonsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colitemName
            // 
            resources.ApplyResources(this.colitemName, "colitemName");
            this.colitemName.FieldName = "ListItem.Name";
            this.colitemName.Name = "colitemName";
            this.colitemName.OptionsColumn.AllowEdit = false;
            this.colitemName.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityBefore
            // 
            resources.ApplyResources(this.colQuantityBefore, "colQuantityBefore");
            this.colQuantityBefore.DisplayFormat.FormatString = "n4";
            this.colQuantityBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityBefore.FieldName = "QuantityBefore";
            this.colQuantityBefore.Name = "colQuantityBefore";
            this.colQuantityBefore.OptionsColumn.AllowEdit = false;
            this.colQuantityBefore.OptionsColumn.ReadOnly = true;
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n4";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            // 
            // colUnitPriceBefore
            // 
            resources.ApplyResources(this.colUnitPriceBefore, "colUnitPriceBefore");
            this.colUnitPriceBefore.DisplayFormat.FormatString = "n2";
            this.colUnitPriceBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPriceBefore.FieldName = "NetUnitPriceBeforeInCurrency";
            this.colUnitPriceBefore.Name = "colUnitPriceBefore";
            this.colUnitPriceBefore.OptionsColumn.AllowEdit = false;
            this.colUnitPriceBefore.OptionsColumn.ReadOnly = true;
            // 
            // colUnitPrice
            // 
            resources.ApplyResources(this.colUnitPrice, "colUnitPrice");
            this.colUnitPrice.DisplayFormat.FormatString = "n2";
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.FieldName = "NetUnitPriceInCurrency";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.AllowEdit = false;
            this.colUnitPrice.OptionsColumn.ReadOnly = true;
            // 
            // colTaxRateBefore
            // 
            resources.ApplyResources(this.colTaxRateBefore, "colTaxRateBefore");
            this.colTaxRateBefore.FieldName = "TaxRateBefore";
            this.colTaxRateBefore.Name = "colTaxRateBefore";
            this.colTaxRateBefore.OptionsColumn.AllowEdit = false;
            this.colTaxRateBefore.OptionsColumn.ReadOnly = true;
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            this.colTaxRate.OptionsColumn.AllowEdit = false;
            this.colTaxRate.OptionsColumn.ReadOnly = true;
            // 
            // colNetValueBefore
            // 
            resources.ApplyResources(this.colNetValueBefore, "colNetValueBefore");
            this.colNetValueBefore.DisplayFormat.FormatString = "n2";
            this.colNetValueBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetValueBefore.FieldName = "colNetValueBefore";
            this.colNetValueBefore.Name = "colNetValueBefore";
            this.colNetValueBefore.OptionsColumn.AllowEdit = false;
            this.colNetValueBefore.OptionsColumn.ReadOnly = true;
            this.colNetValueBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colNetValueBefore.Summary"))), resources.GetString("colNetValueBefore.Summary1"), resources.GetString("colNetValueBefore.Summary2"))});
            this.colNetValueBefore.UnboundExpression = "[QuantityBefore] * [NetUnitPriceBeforeInCurrency]";
            this.colNetValueBefore.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colNetValue
            // 
            resources.ApplyResources(this.colNetValue, "colNetValue");
            this.colNetValue.DisplayFormat.FormatString = "n2";
            this.colNetValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetValue.FieldName = "colNetValue";
            this.colNetValue.Name = "colNetValue";
            this.colNetValue.OptionsColumn.AllowEdit = false;
            this.colNetValue.OptionsColumn.ReadOnly = true;
            this.colNetValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colNetValue.Summary"))), resources.GetString("colNetValue.Summary1"), resources.GetString("colNetValue.Summary2"))});
            this.colNetValue.UnboundExpression = "[Quantity] * [NetUnitPriceInCurrency]";
            this.colNetValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colTaxValueBefore
            // 
            resources.ApplyResources(this.colTaxValueBefore, "colTaxValueBefore");
            this.colTaxValueBefore.DisplayFormat.FormatString = "n2";
            this.colTaxValueBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxValueBefore.FieldName = "colTaxValueBefore";
            this.colTaxValueBefore.Name = "colTaxValueBefore";
            this.colTaxValueBefore.OptionsColumn.AllowEdit = false;
            this.colTaxValueBefore.OptionsColumn.ReadOnly = true;
            this.colTaxValueBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colTaxValueBefore.Summary"))), resources.GetString("colTaxValueBefore.Summary1"), resources.GetString("colTaxValueBefore.Summary2"))});
            this.colTaxValueBefore.UnboundExpression = "[QuantityBefore] * [NetUnitPriceBeforeInCurrency] * [TaxRateBefore.Value]";
            this.colTaxValueBefore.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colTaxValue
            // 
            resources.ApplyResources(this.colTaxValue, "colTaxValue");
            this.colTaxValue.DisplayFormat.FormatString = "n2";
            this.colTaxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxValue.FieldName = "colTaxValue";
            this.colTaxValue.Name = "colTaxValue";
            this.colTaxValue.OptionsColumn.AllowEdit = false;
            this.colTaxValue.OptionsColumn.ReadOnly = true;
            this.colTaxValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colTaxValue.Summary"))), resources.GetString("colTaxValue.Summary1"), resources.GetString("colTaxValue.Summary2"))});
            this.colTaxValue.UnboundExpression = "[Quantity] * [TaxRate.Value] * [NetUnitPriceInCurrency]";
            this.colTaxValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colGrossValueBefore
            // 
            resources.ApplyResources(this.colGrossValueBefore, "colGrossValueBefore");
            this.colGrossValueBefore.DisplayFormat.FormatString = "n2";
            this.colGrossValueBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGrossValueBefore.FieldName = "colGrossValueBefore";
            this.colGrossValueBefore.Name = "colGrossValueBefore";
            this.colGrossValueBefore.OptionsColumn.AllowEdit = false;
            this.colGrossValueBefore.OptionsColumn.ReadOnly = true;
            this.colGrossValueBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colGrossValueBefore.Summary"))), resources.GetString("colGrossValueBefore.Summary1"), resources.GetString("colGrossValueBefore.Summary2"))});
            this.colGrossValueBefore.UnboundExpression = "[QuantityBefore] * [GrossUnitPriceInCurrencyBefore] ";
            this.colGrossValueBefore.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colGrossValue
            // 
            resources.ApplyResources(this.colGrossValue, "colGrossValue");
            this.colGrossValue.DisplayFormat.FormatString = "n2";
            this.colGrossValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGrossValue.FieldName = "colGrossValue";
            this.colGrossValue.Name = "colGrossValue";
            this.colGrossValue.OptionsColumn.AllowEdit = false;
            this.colGrossValue.OptionsColumn.ReadOnly = true;
            this.colGrossValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colGrossValue.Summary"))), resources.GetString("colGrossValue.Summary1"), resources.GetString("colGrossValue.Summary2"))});
            this.colGrossValue.UnboundExpression = "[Quantity] * [GrossUnitPriceInCurrency]";
            this.colGrossValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.CorrectionDocumentDtoBindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            gridLevelNode1.LevelTemplate = this.PositonsGridView;
            gridLevelNode1.RelationName = "positions";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.MainView = this.DocumentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DocumentsGridView,
            this.PositonsGridView});
            // 
            // CorrectionDocumentDtoBindingSource
            // 
            this.CorrectionDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto);
            // 
            // DocumentsGridView
            // 
            this.DocumentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colRecipientReference,
            this.colUserComment,
            this.colIssueDate,
            this.colSumBrutto,
            this.colSumNetto,
            this.colPlannedSumBrutto,
            this.colPlannedSumNetto,
            this.colSumBruttoBefore,
            this.colSumNettoBefore,
            this.colCreateDate,
            this.colExportErrorMessage,
            this.colExternalOutcomeNumber,
            this.colExternalDocumentNumber,
            this.colCurrency,
            this.colCurrencyExchangeRate,
            this.colCurrencyExchangeRateDate,
            this.colSumNettoInCurrency,
            this.colSumNettoBeforeInCurrency,
            this.colSumBruttoInCurrency,
            this.colSumBruttoBeforeInCurrency,
            this.colPlannedSumBruttoInCurrency,
            this.colPlannedSumNettoInCurrency,
            this.colDocumentNumber,
            this.colClosureDate,
            this.colCreator,
            this.colAmountPaid,
            this.coToPayLeft,
            this.colId,
            this.colReceiver,
            this.colPaymentWay,
            this.colPaymentTime,
            this.colCorrectedSalesDocument,
            this.colRecipientName});
            this.DocumentsGridView.DetailHeight = 284;
            gridFormatRule1.Column = this.coToPayLeft;
            gridFormatRule1.ColumnApplyTo = this.coToPayLeft;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[coToPayLeft] <> 0";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.DocumentsGridView.FormatRules.Add(gridFormatRule1);
            this.DocumentsGridView.GridControl = this.gridControl;
            this.DocumentsGridView.Name = "documentsGridView";
            this.DocumentsGridView.OptionsBehavior.Editable = false;
            this.DocumentsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.DocumentsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.DocumentsGridView.OptionsSelection.MultiSelect = true;
            this.DocumentsGridView.OptionsView.ShowAutoFilterRow = true;
            this.DocumentsGridView.OptionsView.ShowFooter = true;
            this.DocumentsGridView.OptionsView.ShowGroupPanel = false;
            this.DocumentsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Descending)});
            this.DocumentsGridView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.documentsGridView_MasterRowEmpty);
            this.DocumentsGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.documentsGridView_MasterRowGetLevelDefaultView);
            this.DocumentsGridView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.documentsGridView_MasterRowGetChildList);
            this.DocumentsGridView.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.documentsGridView_MasterRowGetRelationName);
            this.DocumentsGridView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.documentsGridView_MasterRowGetRelationCount);
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "Number";
            this.colNumber.MinWidth = 17;
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsColumn.ReadOnly = true;
            // 
            // colRecipientReference
            // 
            resources.ApplyResources(this.colRecipientReference, "colRecipientReference");
            this.colRecipientReference.FieldName = "Recipient.Reference";
            this.colRecipientReference.MinWidth = 17;
            this.colRecipientReference.Name = "colRecipientReference";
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
            // colIssueDate
            // 
            resources.ApplyResources(this.colIssueDate, "colIssueDate");
            this.colIssueDate.DisplayFormat.FormatString = "d";
            this.colIssueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIssueDate.FieldName = "IssueDate";
            this.colIssueDate.MinWidth = 17;
            this.colIssueDate.Name = "colIssueDate";
            this.colIssueDate.OptionsColumn.AllowEdit = false;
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
            // colSumBruttoBefore
            // 
            resources.ApplyResources(this.colSumBruttoBefore, "colSumBruttoBefore");
            this.colSumBruttoBefore.DisplayFormat.FormatString = "n2";
            this.colSumBruttoBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoBefore.FieldName = "GrossValueBefore";
            this.colSumBruttoBefore.MinWidth = 17;
            this.colSumBruttoBefore.Name = "colSumBruttoBefore";
            this.colSumBruttoBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumBruttoBefore.Summary"))), resources.GetString("colSumBruttoBefore.Summary1"), resources.GetString("colSumBruttoBefore.Summary2"))});
            // 
            // colSumNettoBefore
            // 
            resources.ApplyResources(this.colSumNettoBefore, "colSumNettoBefore");
            this.colSumNettoBefore.DisplayFormat.FormatString = "n2";
            this.colSumNettoBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoBefore.FieldName = "NetValueBefore";
            this.colSumNettoBefore.MinWidth = 17;
            this.colSumNettoBefore.Name = "colSumNettoBefore";
            this.colSumNettoBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNettoBefore.Summary"))), resources.GetString("colSumNettoBefore.Summary1"), resources.GetString("colSumNettoBefore.Summary2"))});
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
            // colExportErrorMessage
            // 
            resources.ApplyResources(this.colExportErrorMessage, "colExportErrorMessage");
            this.colExportErrorMessage.FieldName = "ExportErrorMessage";
            this.colExportErrorMessage.MinWidth = 17;
            this.colExportErrorMessage.Name = "colExportErrorMessage";
            // 
            // colExternalOutcomeNumber
            // 
            resources.ApplyResources(this.colExternalOutcomeNumber, "colExternalOutcomeNumber");
            this.colExternalOutcomeNumber.FieldName = "ExternalOutcomeNumber";
            this.colExternalOutcomeNumber.MinWidth = 17;
            this.colExternalOutcomeNumber.Name = "colExternalOutcomeNumber";
            // 
            // colExternalDocumentNumber
            // 
            resources.ApplyResources(this.colExternalDocumentNumber, "colExternalDocumentNumber");
            this.colExternalDocumentNumber.FieldName = "ExternalDocumentNumber";
            this.colExternalDocumentNumber.MinWidth = 17;
            this.colExternalDocumentNumber.Name = "colExternalDocumentNumber";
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
            // colSumNettoInCurrency
            // 
            resources.ApplyResources(this.colSumNettoInCurrency, "colSumNettoInCurrency");
            this.colSumNettoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumNettoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoInCurrency.FieldName = "NetValueInCurrency";
            this.colSumNettoInCurrency.MinWidth = 17;
            this.colSumNettoInCurrency.Name = "colSumNettoInCurrency";
            this.colSumNettoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNettoInCurrency.Summary"))), resources.GetString("colSumNettoInCurrency.Summary1"), resources.GetString("colSumNettoInCurrency.Summary2"))});
            // 
            // colSumNettoBeforeInCurrency
            // 
            resources.ApplyResources(this.colSumNettoBeforeInCurrency, "colSumNettoBeforeInCurrency");
            this.colSumNettoBeforeInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumNettoBeforeInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoBeforeInCurrency.FieldName = "NetValueBeforeInCurrency";
            this.colSumNettoBeforeInCurrency.MinWidth = 17;
            this.colSumNettoBeforeInCurrency.Name = "colSumNettoBeforeInCurrency";
            this.colSumNettoBeforeInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNettoBeforeInCurrency.Summary"))), resources.GetString("colSumNettoBeforeInCurrency.Summary1"), resources.GetString("colSumNettoBeforeInCurrency.Summary2"))});
            // 
            // colSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colSumBruttoInCurrency, "colSumBruttoInCurrency");
            this.colSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoInCurrency.FieldName = "GrossValueInCurrency";
            this.colSumBruttoInCurrency.MinWidth = 17;
            this.colSumBruttoInCurrency.Name = "colSumBruttoInCurrency";
            this.colSumBruttoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumBruttoInCurrency.Summary"))), resources.GetString("colSumBruttoInCurrency.Summary1"), resources.GetString("colSumBruttoInCurrency.Summary2"))});
            // 
            // colSumBruttoBeforeInCurrency
            // 
            resources.ApplyResources(this.colSumBruttoBeforeInCurrency, "colSumBruttoBeforeInCurrency");
            this.colSumBruttoBeforeInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumBruttoBeforeInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoBeforeInCurrency.FieldName = "GrossValueBeforeInCurrency";
            this.colSumBruttoBeforeInCurrency.MinWidth = 17;
            this.colSumBruttoBeforeInCurrency.Name = "colSumBruttoBeforeInCurrency";
            this.colSumBruttoBeforeInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumBruttoBeforeInCurrency.Summary"))), resources.GetString("colSumBruttoBeforeInCurrency.Summary1"), resources.GetString("colSumBruttoBeforeInCurrency.Summary2"))});
            // 
            // colPlannedSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colPlannedSumBruttoInCurrency, "colPlannedSumBruttoInCurrency");
            this.colPlannedSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumBruttoInCurrency.FieldName = "PlannedGrossValueInCurrency";
            this.colPlannedSumBruttoInCurrency.MinWidth = 17;
            this.colPlannedSumBruttoInCurrency.Name = "colPlannedSumBruttoInCurrency";
            this.colPlannedSumBruttoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumBruttoInCurrency.Summary"))), resources.GetString("colPlannedSumBruttoInCurrency.Summary1"), resources.GetString("colPlannedSumBruttoInCurrency.Summary2"))});
            // 
            // colPlannedSumNettoInCurrency
            // 
            resources.ApplyResources(this.colPlannedSumNettoInCurrency, "colPlannedSumNettoInCurrency");
            this.colPlannedSumNettoInCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumNettoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumNettoInCurrency.FieldName = "PlannedNetValueInCurrency";
            this.colPlannedSumNettoInCurrency.MinWidth = 17;
            this.colPlannedSumNettoInCurrency.Name = "colPlannedSumNettoInCurrency";
            this.colPlannedSumNettoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumNettoInCurrency.Summary"))), resources.GetString("colPlannedSumNettoInCurrency.Summary1"), resources.GetString("colPlannedSumNettoInCurrency.Summary2"))});
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colClosureDate
            // 
            resources.ApplyResources(this.colClosureDate, "colClosureDate");
            this.colClosureDate.DisplayFormat.FormatString = "g";
            this.colClosureDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colClosureDate.FieldName = "ClosureDate";
            this.colClosureDate.MinWidth = 17;
            this.colClosureDate.Name = "colClosureDate";
            // 
            // colCreator
            // 
            resources.ApplyResources(this.colCreator, "colCreator");
            this.colCreator.FieldName = "Creator.Login";
            this.colCreator.MinWidth = 21;
            this.colCreator.Name = "colCreator";
            // 
            // colAmountPaid
            // 
            resources.ApplyResources(this.colAmountPaid, "colAmountPaid");
            this.colAmountPaid.DisplayFormat.FormatString = "n2";
            this.colAmountPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountPaid.FieldName = "AmountPaid";
            this.colAmountPaid.Name = "colAmountPaid";
            this.colAmountPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colAmountPaid.Summary"))), resources.GetString("colAmountPaid.Summary1"), resources.GetString("colAmountPaid.Summary2"))});
            // 
            // coToPayLeft
            // 
            resources.ApplyResources(this.coToPayLeft, "coToPayLeft");
            this.coToPayLeft.DisplayFormat.FormatString = "n2";
            this.coToPayLeft.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.coToPayLeft.FieldName = "coToPayLeft";
            this.coToPayLeft.Name = "coToPayLeft";
            this.coToPayLeft.UnboundExpression = "[GrossValue] - [AmountPaid]";
            this.coToPayLeft.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colReceiver
            // 
            resources.ApplyResources(this.colReceiver, "colReceiver");
            this.colReceiver.FieldName = "Receiver.Reference";
            this.colReceiver.Name = "colReceiver";
            // 
            // colPaymentWay
            // 
            resources.ApplyResources(this.colPaymentWay, "colPaymentWay");
            this.colPaymentWay.FieldName = "PaymentWay";
            this.colPaymentWay.Name = "colPaymentWay";
            // 
            // colPaymentTime
            // 
            resources.ApplyResources(this.colPaymentTime, "colPaymentTime");
            this.colPaymentTime.FieldName = "PaymentTime";
            this.colPaymentTime.Name = "colPaymentTime";
            // 
            // colCorrectedSalesDocument
            // 
            resources.ApplyResources(this.colCorrectedSalesDocument, "colCorrectedSalesDocument");
            this.colCorrectedSalesDocument.FieldName = "Invoice.Number";
            this.colCorrectedSalesDocument.Name = "colCorrectedSalesDocument";
            // 
            // colRecipientName
            // 
            resources.ApplyResources(this.colRecipientName, "colRecipientName");
            this.colRecipientName.FieldName = "Recipient.Name";
            this.colRecipientName.Name = "colRecipientName";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "InvoiceCorrectionCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.PositonsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CorrectionDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentsGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource CorrectionDocumentDtoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView DocumentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBruttoBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNettoBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExportErrorMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalOutcomeNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNettoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNettoBeforeInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBruttoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBruttoBeforeInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBruttoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNettoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colClosureDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraGrid.Views.Grid.GridView PositonsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colitemName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPriceBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRateBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colNetValueBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colNetValue;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxValueBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn colGrossValueBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colGrossValue;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountPaid;
        private DevExpress.XtraGrid.Columns.GridColumn coToPayLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiver;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectedSalesDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentWay;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
    }
}
