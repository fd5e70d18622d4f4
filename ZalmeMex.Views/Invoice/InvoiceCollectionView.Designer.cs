namespace ZalmeMex.Views.Invoice
{
    partial class InvoiceCollectionView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceCollectionView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.invoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymantTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentWay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToPayLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeRateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReversedTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiver1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiscalReceipt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiverNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailSendLastDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCorrected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToFiscalReceipt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountantExportToExternal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountantExternalCreateRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountantDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountantDimension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountantSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountantExternalNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalIntegrationError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmailSendHangfireId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // positionsGridView
            // 
            this.positionsGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            this.positionsGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.positionsGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.positionsGridView.Appearance.Row.Options.UseBackColor = true;
            resources.ApplyResources(this.positionsGridView, "positionsGridView");
            this.positionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialReference,
            this.colQuantity,
            this.gridColumn1,
            this.colValue,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.positionsGridView.DetailHeight = 284;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            styleFormatCondition1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor2")));
            styleFormatCondition1.Appearance.BorderColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseBorderColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Główna";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            styleFormatCondition2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor21")));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "Pochodna";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            styleFormatCondition3.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor22")));
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = "Zwrócona";
            this.positionsGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.positionsGridView.GridControl = this.gridControl;
            this.positionsGridView.Name = "positionsGridView";
            this.positionsGridView.OptionsBehavior.Editable = false;
            this.positionsGridView.OptionsCustomization.AllowFilter = false;
            this.positionsGridView.OptionsCustomization.AllowGroup = false;
            this.positionsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "Name";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            this.colMaterialReference.OptionsColumn.AllowEdit = false;
            this.colMaterialReference.OptionsColumn.ReadOnly = true;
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
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "TaxRate.Name";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.DisplayFormat.FormatString = "n2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "NetUnitPriceInCurrency";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "UserComment";
            this.gridColumn4.MinWidth = 25;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.invoiceBindingSource;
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
            gridLevelNode1.RelationName = "Positions";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.MainView = this.documentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsGridView,
            this.positionsGridView});
            // 
            // invoiceBindingSource
            // 
            this.invoiceBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.InvoiceDto);
            // 
            // documentsGridView
            // 
            resources.ApplyResources(this.documentsGridView, "documentsGridView");
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colNumber,
            this.colIssueTime,
            this.colRecipientReference,
            this.colUserComment,
            this.colPaymantTime,
            this.colPaymentWay,
            this.colRecipientName,
            this.colSumNetto,
            this.colSumBrutto,
            this.colAmountPaid,
            this.colToPayLeft,
            this.colCurrency,
            this.colExchangeRateDate,
            this.colExchangeRate,
            this.colExchangeDetails,
            this.colReversedTax,
            this.colReceiver,
            this.colReceiver1,
            this.colFiscalReceipt,
            this.colRecipientNip,
            this.colReceiverNip,
            this.colServiceTime,
            this.colSumNettoInCurrency,
            this.colEmailSendLastDate,
            this.colSumBruttoInCurrency,
            this.colDocumentNumber,
            this.colId,
            this.colPaymentDays,
            this.colCreator,
            this.colIsCorrected,
            this.colToFiscalReceipt,
            this.colAccountantExportToExternal,
            this.colAccountantExternalCreateRecipient,
            this.colAccountantDescription,
            this.colAccountantDimension,
            this.colAccountantSymbol,
            this.colAccountantExternalNumber,
            this.colExternalIntegrationError,
            this.colEmailSendHangfireId});
            this.documentsGridView.DetailHeight = 284;
            gridFormatRule1.Column = this.colAmountPaid;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[AmountPaid] < [GrossValueInCurrency]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.colToPayLeft;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Expression = "[AmountPaid] < [GrossValueInCurrency]";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            this.documentsGridView.FormatRules.Add(gridFormatRule1);
            this.documentsGridView.FormatRules.Add(gridFormatRule2);
            this.documentsGridView.GridControl = this.gridControl;
            this.documentsGridView.Name = "documentsGridView";
            this.documentsGridView.OptionsBehavior.Editable = false;
            this.documentsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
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
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            this.colType.FieldName = "InvoiceType";
            this.colType.MinWidth = 17;
            this.colType.Name = "colType";
            this.colType.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "Number";
            this.colNumber.MinWidth = 17;
            this.colNumber.Name = "colNumber";
            // 
            // colIssueTime
            // 
            resources.ApplyResources(this.colIssueTime, "colIssueTime");
            this.colIssueTime.DisplayFormat.FormatString = "d";
            this.colIssueTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIssueTime.FieldName = "IssueTime";
            this.colIssueTime.MinWidth = 17;
            this.colIssueTime.Name = "colIssueTime";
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
            // 
            // colPaymantTime
            // 
            resources.ApplyResources(this.colPaymantTime, "colPaymantTime");
            this.colPaymantTime.FieldName = "PaymentTime";
            this.colPaymantTime.MinWidth = 17;
            this.colPaymantTime.Name = "colPaymantTime";
            // 
            // colPaymentWay
            // 
            resources.ApplyResources(this.colPaymentWay, "colPaymentWay");
            this.colPaymentWay.FieldName = "PaymentWay";
            this.colPaymentWay.MinWidth = 17;
            this.colPaymentWay.Name = "colPaymentWay";
            // 
            // colRecipientName
            // 
            resources.ApplyResources(this.colRecipientName, "colRecipientName");
            this.colRecipientName.FieldName = "Recipient.Name";
            this.colRecipientName.MinWidth = 17;
            this.colRecipientName.Name = "colRecipientName";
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
            // colAmountPaid
            // 
            resources.ApplyResources(this.colAmountPaid, "colAmountPaid");
            this.colAmountPaid.DisplayFormat.FormatString = "n2";
            this.colAmountPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountPaid.FieldName = "AmountPaid";
            this.colAmountPaid.MinWidth = 17;
            this.colAmountPaid.Name = "colAmountPaid";
            this.colAmountPaid.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colAmountPaid.Summary"))), resources.GetString("colAmountPaid.Summary1"), resources.GetString("colAmountPaid.Summary2"))});
            // 
            // colToPayLeft
            // 
            resources.ApplyResources(this.colToPayLeft, "colToPayLeft");
            this.colToPayLeft.DisplayFormat.FormatString = "n2";
            this.colToPayLeft.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colToPayLeft.FieldName = "colToPayLeft";
            this.colToPayLeft.MinWidth = 17;
            this.colToPayLeft.Name = "colToPayLeft";
            this.colToPayLeft.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colToPayLeft.Summary"))), resources.GetString("colToPayLeft.Summary1"), resources.GetString("colToPayLeft.Summary2"))});
            this.colToPayLeft.UnboundExpression = "[GrossValueInCurrency] - [AmountPaid]";
            this.colToPayLeft.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.FieldName = "Currency.Symbol";
            this.colCurrency.MinWidth = 17;
            this.colCurrency.Name = "colCurrency";
            // 
            // colExchangeRateDate
            // 
            resources.ApplyResources(this.colExchangeRateDate, "colExchangeRateDate");
            this.colExchangeRateDate.FieldName = "ExchangeRateDate";
            this.colExchangeRateDate.MinWidth = 17;
            this.colExchangeRateDate.Name = "colExchangeRateDate";
            // 
            // colExchangeRate
            // 
            resources.ApplyResources(this.colExchangeRate, "colExchangeRate");
            this.colExchangeRate.FieldName = "ExchangeRate";
            this.colExchangeRate.MinWidth = 17;
            this.colExchangeRate.Name = "colExchangeRate";
            // 
            // colExchangeDetails
            // 
            resources.ApplyResources(this.colExchangeDetails, "colExchangeDetails");
            this.colExchangeDetails.FieldName = "ExchangeDetails";
            this.colExchangeDetails.MinWidth = 17;
            this.colExchangeDetails.Name = "colExchangeDetails";
            // 
            // colReversedTax
            // 
            resources.ApplyResources(this.colReversedTax, "colReversedTax");
            this.colReversedTax.FieldName = "ReversedTax";
            this.colReversedTax.MinWidth = 17;
            this.colReversedTax.Name = "colReversedTax";
            // 
            // colReceiver
            // 
            resources.ApplyResources(this.colReceiver, "colReceiver");
            this.colReceiver.FieldName = "Receiver.Reference";
            this.colReceiver.MinWidth = 17;
            this.colReceiver.Name = "colReceiver";
            // 
            // colReceiver1
            // 
            resources.ApplyResources(this.colReceiver1, "colReceiver1");
            this.colReceiver1.FieldName = "Receiver.Name";
            this.colReceiver1.MinWidth = 17;
            this.colReceiver1.Name = "colReceiver1";
            // 
            // colFiscalReceipt
            // 
            resources.ApplyResources(this.colFiscalReceipt, "colFiscalReceipt");
            this.colFiscalReceipt.FieldName = "FiscalReceipt";
            this.colFiscalReceipt.MinWidth = 17;
            this.colFiscalReceipt.Name = "colFiscalReceipt";
            // 
            // colRecipientNip
            // 
            resources.ApplyResources(this.colRecipientNip, "colRecipientNip");
            this.colRecipientNip.FieldName = "Recipient.CompanyDetail.Nip";
            this.colRecipientNip.MinWidth = 17;
            this.colRecipientNip.Name = "colRecipientNip";
            // 
            // colReceiverNip
            // 
            resources.ApplyResources(this.colReceiverNip, "colReceiverNip");
            this.colReceiverNip.FieldName = "Receiver.CompanyDetail.Nip";
            this.colReceiverNip.MinWidth = 17;
            this.colReceiverNip.Name = "colReceiverNip";
            // 
            // colServiceTime
            // 
            resources.ApplyResources(this.colServiceTime, "colServiceTime");
            this.colServiceTime.DisplayFormat.FormatString = "d";
            this.colServiceTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServiceTime.FieldName = "ServiceTime";
            this.colServiceTime.MinWidth = 17;
            this.colServiceTime.Name = "colServiceTime";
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
            // colEmailSendLastDate
            // 
            resources.ApplyResources(this.colEmailSendLastDate, "colEmailSendLastDate");
            this.colEmailSendLastDate.DisplayFormat.FormatString = "d";
            this.colEmailSendLastDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEmailSendLastDate.FieldName = "EmailSendLastDate";
            this.colEmailSendLastDate.Name = "colEmailSendLastDate";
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
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 21;
            this.colId.Name = "colId";
            // 
            // colPaymentDays
            // 
            resources.ApplyResources(this.colPaymentDays, "colPaymentDays");
            this.colPaymentDays.FieldName = "PaymentDays";
            this.colPaymentDays.MinWidth = 21;
            this.colPaymentDays.Name = "colPaymentDays";
            // 
            // colCreator
            // 
            resources.ApplyResources(this.colCreator, "colCreator");
            this.colCreator.FieldName = "Creator.Login";
            this.colCreator.MinWidth = 21;
            this.colCreator.Name = "colCreator";
            // 
            // colIsCorrected
            // 
            resources.ApplyResources(this.colIsCorrected, "colIsCorrected");
            this.colIsCorrected.FieldName = "IsCorrected";
            this.colIsCorrected.Name = "colIsCorrected";
            // 
            // colToFiscalReceipt
            // 
            resources.ApplyResources(this.colToFiscalReceipt, "colToFiscalReceipt");
            this.colToFiscalReceipt.FieldName = "ToFiscalReceipt.Number";
            this.colToFiscalReceipt.Name = "colToFiscalReceipt";
            // 
            // colAccountantExportToExternal
            // 
            resources.ApplyResources(this.colAccountantExportToExternal, "colAccountantExportToExternal");
            this.colAccountantExportToExternal.FieldName = "AccountantExportToExternal";
            this.colAccountantExportToExternal.MinWidth = 25;
            this.colAccountantExportToExternal.Name = "colAccountantExportToExternal";
            // 
            // colAccountantExternalCreateRecipient
            // 
            resources.ApplyResources(this.colAccountantExternalCreateRecipient, "colAccountantExternalCreateRecipient");
            this.colAccountantExternalCreateRecipient.FieldName = "AccountantExternalCreateRecipient";
            this.colAccountantExternalCreateRecipient.MinWidth = 25;
            this.colAccountantExternalCreateRecipient.Name = "colAccountantExternalCreateRecipient";
            // 
            // colAccountantDescription
            // 
            resources.ApplyResources(this.colAccountantDescription, "colAccountantDescription");
            this.colAccountantDescription.FieldName = "AccountantDescription";
            this.colAccountantDescription.MinWidth = 25;
            this.colAccountantDescription.Name = "colAccountantDescription";
            // 
            // colAccountantDimension
            // 
            resources.ApplyResources(this.colAccountantDimension, "colAccountantDimension");
            this.colAccountantDimension.FieldName = "AccountantDimension";
            this.colAccountantDimension.MinWidth = 25;
            this.colAccountantDimension.Name = "colAccountantDimension";
            // 
            // colAccountantSymbol
            // 
            resources.ApplyResources(this.colAccountantSymbol, "colAccountantSymbol");
            this.colAccountantSymbol.FieldName = "AccountantSymbol";
            this.colAccountantSymbol.MinWidth = 25;
            this.colAccountantSymbol.Name = "colAccountantSymbol";
            // 
            // colAccountantExternalNumber
            // 
            resources.ApplyResources(this.colAccountantExternalNumber, "colAccountantExternalNumber");
            this.colAccountantExternalNumber.FieldName = "AccountantExternalNumber";
            this.colAccountantExternalNumber.MinWidth = 25;
            this.colAccountantExternalNumber.Name = "colAccountantExternalNumber";
            // 
            // colExternalIntegrationError
            // 
            resources.ApplyResources(this.colExternalIntegrationError, "colExternalIntegrationError");
            this.colExternalIntegrationError.FieldName = "ExternalIntegrationError";
            this.colExternalIntegrationError.MinWidth = 25;
            this.colExternalIntegrationError.Name = "colExternalIntegrationError";
            // 
            // colEmailSendHangfireId
            // 
            resources.ApplyResources(this.colEmailSendHangfireId, "colEmailSendHangfireId");
            this.colEmailSendHangfireId.FieldName = "EmailSendHangfireId";
            this.colEmailSendHangfireId.MinWidth = 25;
            this.colEmailSendHangfireId.Name = "colEmailSendHangfireId";
            this.colEmailSendHangfireId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // InvoiceCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "InvoiceCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.ComponentResourceManager resources;
        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource invoiceBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView positionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientReference;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymantTime;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentWay;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountPaid;
        private DevExpress.XtraGrid.Columns.GridColumn colToPayLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeRateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeRate;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colReversedTax;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiver;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiver1;
        private DevExpress.XtraGrid.Columns.GridColumn colFiscalReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientNip;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiverNip;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceTime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNettoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBruttoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDays;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCorrected;
        private DevExpress.XtraGrid.Columns.GridColumn colToFiscalReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountantExportToExternal;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountantExternalCreateRecipient;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountantDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountantDimension;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountantSymbol;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountantExternalNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalIntegrationError;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailSendLastDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailSendHangfireId;
    }
}
