using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Materials
{
    partial class MaterialInfoEditView
    {
        /// <summary>
        /// Name of the stored date filter of the view.
        /// </summary>
        private const string FilterName = "MaterialInfo";

        private readonly ZalmeMex.ServiceInterfaces.Common.DateFilterDto _dateFiler =
            Helpers.FilterHelperOld.GetFilter<ZalmeMex.ServiceInterfaces.Common.DateFilterDto>(FilterName);

        public MaterialInfoEditView()
        {
            InitializeComponent();

            defaultBindingSource = materialDtoBindingSource;
            Helpers.EnumBinder<ZalmeMex.ServiceInterfaces.Common.DateRangeEnum>.BindToLookup(lookUpEditDateRange);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.materialDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lookUpEditDateRange = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditFromAvailable = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditRangeFrom = new DevExpress.XtraEditors.DateEdit();
            this.checkEditToAvailable = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditRangeTo = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonUpdateDates = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.layoutControlItemDateRange = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFromAvailable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRangeFrom = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemToAvailable = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRangeTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUpdateDates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTabs = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPagePrices = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlPrices = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupPrices = new DevExpress.XtraLayout.LayoutControlGroup();
            this.textEditWarehouseQuantity = new DevExpress.XtraEditors.TextEdit();
            this.textEditWarehouseValue = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemWarehouseQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemWarehouseValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryOrderLast = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryOrderLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryOrderArytmetic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryOrderArytmetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryOrderWeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryOrderWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryLast = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryArytmetic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryArytmetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryWeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditIncomeLast = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemIncomeLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditIncomeArytmetic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemIncomeArytmetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditIncomeWeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemIncomeWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryCorrectionPlusLast = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryCorrectionPlusLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryCorrectionPlusArytmetic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryCorrectionPlusArytmetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryCorrectionPlusWeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryCorrectionPlusWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingCorrectionPlusLast = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingCorrectionPlusLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingCorrectionPlusArytmetic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingCorrectionPlusArytmetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingCorrectionPlusWeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingCorrectionPlusWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingLast = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingArytmetic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingArytmetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingWeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOutcomeLast = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOutcomeLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOutcomeArytmetic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOutcomeArytmetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOutcomeWeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemOutcomeWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryCorrectionMinusLast = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryCorrectionMinusLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryCorrectionMinusArytmetic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryCorrectionMinusArytmetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditDeliveryCorrectionMinusWeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemDeliveryCorrectionMinusWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingCorrectionMinusLast = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingCorrectionMinusLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingCorrectionMinusArytmetic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingCorrectionMinusArytmetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditShippingCorrectionMinusWeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemShippingCorrectionMinusWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditInvoiceLast = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemInvoiceLast = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditInvoiceArytmetic = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemInvoiceArytmetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditInvoiceWeight = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItemInvoiceWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlSummary = new DevExpress.XtraGrid.GridControl();
            this.gridViewSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.materialVGridItemDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItemSummary = new DevExpress.XtraLayout.LayoutControlItem();
            this.colSummaryTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryArtythmeticAverage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryWeightAverage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageLogisticUnits = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlLogisticUnits = new DevExpress.XtraGrid.GridControl();
            this.gridViewLogisticUnits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceLogisticUnits = new System.Windows.Forms.BindingSource(this.components);
            this.colLogisticUnitsReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitsWarehouseReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitsSectorReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitsPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitsQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitsNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnitsTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageDeliveryOrder = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlDeliveryOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewDeliveryOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceDeliveryOrder = new System.Windows.Forms.BindingSource(this.components);
            this.colDeliveryOrderDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryOrderIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryOrderCloseDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryOrderSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryOrderPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryOrderQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryOrderNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryOrderNetUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryOrderCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryOrderDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageDelivery = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlDelivery = new DevExpress.XtraGrid.GridControl();
            this.gridViewDelivery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceDeliveryTransactions = new System.Windows.Forms.BindingSource(this.components);
            this.colDeliveryDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryCloseDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliverySupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryNetUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageIncome = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlIncome = new DevExpress.XtraGrid.GridControl();
            this.gridViewIncome = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceIncomeTransaction = new System.Windows.Forms.BindingSource(this.components);
            this.colIncomeDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeCloseDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomePlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeNetUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageCorrectionDeliveryPlus = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlCorrectionDeliveryPlus = new DevExpress.XtraGrid.GridControl();
            this.gridViewCorrectionDeliveryPlus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceCorrectionDeliveriesPlus = new System.Windows.Forms.BindingSource(this.components);
            this.colCorrectionDeliveryPlusDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryPlusIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryPlusCloseDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryPlusPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryPlusQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryPlusNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryPlusNetUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryPlusCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryPlusDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageCorrectionShippingPlus = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlCorrectionShippingPlus = new DevExpress.XtraGrid.GridControl();
            this.gridViewCorrectionShippingPlus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceCorrectionShippingsPlus = new System.Windows.Forms.BindingSource(this.components);
            this.colCorrectionShippingPlusDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingPlusIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingPlusCloseDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingPlusPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingPlusQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingPlusNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingPlusNetUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingPlusCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingPlusDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageShipping = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlShipping = new DevExpress.XtraGrid.GridControl();
            this.gridViewShipping = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceShippingTransactions = new System.Windows.Forms.BindingSource(this.components);
            this.colShippingDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingCloseDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingNetUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageOutcome = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlOutcome = new DevExpress.XtraGrid.GridControl();
            this.gridViewOutcome = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceOutcomeTransactions = new System.Windows.Forms.BindingSource(this.components);
            this.colOutcomeDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutcomeIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutcomeCloseDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutcomePlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutcomeQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutcomeNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutcomeNetUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutcomeCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOutcomeDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageCorrectionDeliveryMinus = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlCorrectionDeliveryMinus = new DevExpress.XtraGrid.GridControl();
            this.gridViewCorrectionDeliveryMinus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceCorrectionDeliveriesMinus = new System.Windows.Forms.BindingSource(this.components);
            this.colCorrectionDeliveryMinusDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryMinusIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryMinusCloseDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryMinusPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryMinusQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryMinusNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryMinusNetUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryMinusCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDeliveryMinusDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageCorrectionShippingMinus = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlCorrectionShippingMinus = new DevExpress.XtraGrid.GridControl();
            this.gridViewCorrectionShippingMinus = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceCorrectionShippingsMinus = new System.Windows.Forms.BindingSource(this.components);
            this.colCorrectionShippingMinusDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingMinusIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingMinusCloseDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingMinusPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingMinusQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingMinusNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingMinusNetUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingMinusCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionShippingMinusDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageInvoice = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlInvoice = new DevExpress.XtraGrid.GridControl();
            this.gridViewInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceInvoiceTransactions = new System.Windows.Forms.BindingSource(this.components);
            this.colInvoiceDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceCloseDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicePlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNetUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNetUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageProduction = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlProduction = new DevExpress.XtraGrid.GridControl();
            this.gridViewProduction = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceProductionDocumentPositions = new System.Windows.Forms.BindingSource(this.components);
            this.colProductionProductionDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageRecipe = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlRecipe = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecipe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceRecipe = new System.Windows.Forms.BindingSource(this.components);
            this.colRecipeRawMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipeQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipeVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipeDeliveryLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageBelonging = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlBelonging = new DevExpress.XtraGrid.GridControl();
            this.gridViewBelonging = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bindingSourceRecipeBelonging = new System.Windows.Forms.BindingSource(this.components);
            this.colBelongingProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBelongingQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBelongingVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.materialDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFromAvailable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditToAvailable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFromAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRangeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRangeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUpdateDates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTabs)).BeginInit();
            this.xtraTabPagePrices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrices)).BeginInit();
            this.layoutControlPrices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWarehouseQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWarehouseValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarehouseQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarehouseValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryOrderLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryOrderLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryOrderArytmetic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryOrderArytmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryOrderWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryOrderWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryArytmetic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryArytmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomeLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomeLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomeArytmetic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomeArytmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomeWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomeWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionPlusLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionPlusLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionPlusArytmetic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionPlusArytmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionPlusWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionPlusWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionPlusLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionPlusLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionPlusArytmetic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionPlusArytmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionPlusWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionPlusWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingArytmetic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingArytmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOutcomeLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutcomeLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOutcomeArytmetic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutcomeArytmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOutcomeWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutcomeWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionMinusLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionMinusLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionMinusArytmetic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionMinusArytmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionMinusWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionMinusWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionMinusLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionMinusLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionMinusArytmetic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionMinusArytmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionMinusWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionMinusWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceArytmetic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceArytmetic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialVGridItemDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummary)).BeginInit();
            this.xtraTabPageLogisticUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLogisticUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogisticUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLogisticUnits)).BeginInit();
            this.xtraTabPageDeliveryOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDeliveryOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliveryOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryOrder)).BeginInit();
            this.xtraTabPageDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryTransactions)).BeginInit();
            this.xtraTabPageIncome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIncomeTransaction)).BeginInit();
            this.xtraTabPageCorrectionDeliveryPlus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorrectionDeliveryPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrectionDeliveryPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCorrectionDeliveriesPlus)).BeginInit();
            this.xtraTabPageCorrectionShippingPlus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorrectionShippingPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrectionShippingPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCorrectionShippingsPlus)).BeginInit();
            this.xtraTabPageShipping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingTransactions)).BeginInit();
            this.xtraTabPageOutcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOutcome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutcome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeTransactions)).BeginInit();
            this.xtraTabPageCorrectionDeliveryMinus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorrectionDeliveryMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrectionDeliveryMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCorrectionDeliveriesMinus)).BeginInit();
            this.xtraTabPageCorrectionShippingMinus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorrectionShippingMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrectionShippingMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCorrectionShippingsMinus)).BeginInit();
            this.xtraTabPageInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInvoiceTransactions)).BeginInit();
            this.xtraTabPageProduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProductionDocumentPositions)).BeginInit();
            this.xtraTabPageRecipe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecipe)).BeginInit();
            this.xtraTabPageBelonging.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBelonging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBelonging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecipeBelonging)).BeginInit();
            this.SuspendLayout();
            // 
            // materialDtoBindingSource
            // 
            this.materialDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialDto);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.lookUpEditDateRange);
            this.layoutControlMain.Controls.Add(this.checkEditFromAvailable);
            this.layoutControlMain.Controls.Add(this.dateEditRangeFrom);
            this.layoutControlMain.Controls.Add(this.checkEditToAvailable);
            this.layoutControlMain.Controls.Add(this.dateEditRangeTo);
            this.layoutControlMain.Controls.Add(this.simpleButtonUpdateDates);
            this.layoutControlMain.Controls.Add(this.xtraTabControlMain);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(900, 606);
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemDateRange,
            this.layoutControlItemFromAvailable,
            this.layoutControlItemRangeFrom,
            this.layoutControlItemToAvailable,
            this.layoutControlItemRangeTo,
            this.layoutControlItemUpdateDates,
            this.layoutControlItemTabs});
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Size = new System.Drawing.Size(900, 606);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // lookUpEditDateRange
            // 
            this.lookUpEditDateRange.Name = "lookUpEditDateRange";
            this.lookUpEditDateRange.StyleController = this.layoutControlMain;
            this.lookUpEditDateRange.EditValueChanged += new System.EventHandler(this.lookUpEditDateRange_EditValueChanged);
            // 
            // checkEditFromAvailable
            // 
            this.checkEditFromAvailable.Name = "checkEditFromAvailable";
            this.checkEditFromAvailable.Properties.Caption = "From";
            this.checkEditFromAvailable.StyleController = this.layoutControlMain;
            this.checkEditFromAvailable.CheckedChanged += new System.EventHandler(this.DateCheckChanged);
            // 
            // dateEditRangeFrom
            // 
            this.dateEditRangeFrom.Name = "dateEditRangeFrom";
            this.dateEditRangeFrom.StyleController = this.layoutControlMain;
            // 
            // checkEditToAvailable
            // 
            this.checkEditToAvailable.Name = "checkEditToAvailable";
            this.checkEditToAvailable.Properties.Caption = "To";
            this.checkEditToAvailable.StyleController = this.layoutControlMain;
            this.checkEditToAvailable.CheckedChanged += new System.EventHandler(this.DateCheckChanged);
            // 
            // dateEditRangeTo
            // 
            this.dateEditRangeTo.Name = "dateEditRangeTo";
            this.dateEditRangeTo.StyleController = this.layoutControlMain;
            // 
            // simpleButtonUpdateDates
            // 
            this.simpleButtonUpdateDates.Name = "simpleButtonUpdateDates";
            this.simpleButtonUpdateDates.StyleController = this.layoutControlMain;
            this.simpleButtonUpdateDates.Text = "Refresh";
            this.simpleButtonUpdateDates.Click += new System.EventHandler(this.simpleButtonUpdateDates_Click);
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPagePrices;
            this.xtraTabControlMain.Size = new System.Drawing.Size(900, 700);
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePrices,
            this.xtraTabPageLogisticUnits,
            this.xtraTabPageDeliveryOrder,
            this.xtraTabPageDelivery,
            this.xtraTabPageIncome,
            this.xtraTabPageCorrectionDeliveryPlus,
            this.xtraTabPageCorrectionShippingPlus,
            this.xtraTabPageShipping,
            this.xtraTabPageOutcome,
            this.xtraTabPageCorrectionDeliveryMinus,
            this.xtraTabPageCorrectionShippingMinus,
            this.xtraTabPageInvoice,
            this.xtraTabPageProduction,
            this.xtraTabPageRecipe,
            this.xtraTabPageBelonging});
            // 
            // layoutControlItemDateRange
            // 
            this.layoutControlItemDateRange.Control = this.lookUpEditDateRange;
            this.layoutControlItemDateRange.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDateRange.Name = "layoutControlItemDateRange";
            this.layoutControlItemDateRange.Size = new System.Drawing.Size(196, 26);
            this.layoutControlItemDateRange.Text = "Date range";
            this.layoutControlItemDateRange.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItemFromAvailable
            // 
            this.layoutControlItemFromAvailable.Control = this.checkEditFromAvailable;
            this.layoutControlItemFromAvailable.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItemFromAvailable.Name = "layoutControlItemFromAvailable";
            this.layoutControlItemFromAvailable.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItemFromAvailable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemFromAvailable.TextVisible = false;
            // 
            // layoutControlItemRangeFrom
            // 
            this.layoutControlItemRangeFrom.Control = this.dateEditRangeFrom;
            this.layoutControlItemRangeFrom.Location = new System.Drawing.Point(286, 0);
            this.layoutControlItemRangeFrom.Name = "layoutControlItemRangeFrom";
            this.layoutControlItemRangeFrom.Size = new System.Drawing.Size(196, 26);
            this.layoutControlItemRangeFrom.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRangeFrom.TextVisible = false;
            // 
            // layoutControlItemToAvailable
            // 
            this.layoutControlItemToAvailable.Control = this.checkEditToAvailable;
            this.layoutControlItemToAvailable.Location = new System.Drawing.Point(482, 0);
            this.layoutControlItemToAvailable.Name = "layoutControlItemToAvailable";
            this.layoutControlItemToAvailable.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItemToAvailable.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemToAvailable.TextVisible = false;
            // 
            // layoutControlItemRangeTo
            // 
            this.layoutControlItemRangeTo.Control = this.dateEditRangeTo;
            this.layoutControlItemRangeTo.Location = new System.Drawing.Point(572, 0);
            this.layoutControlItemRangeTo.Name = "layoutControlItemRangeTo";
            this.layoutControlItemRangeTo.Size = new System.Drawing.Size(196, 26);
            this.layoutControlItemRangeTo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRangeTo.TextVisible = false;
            // 
            // layoutControlItemUpdateDates
            // 
            this.layoutControlItemUpdateDates.Control = this.simpleButtonUpdateDates;
            this.layoutControlItemUpdateDates.Location = new System.Drawing.Point(768, 0);
            this.layoutControlItemUpdateDates.Name = "layoutControlItemUpdateDates";
            this.layoutControlItemUpdateDates.Size = new System.Drawing.Size(110, 26);
            this.layoutControlItemUpdateDates.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUpdateDates.TextVisible = false;
            // 
            // layoutControlItemTabs
            // 
            this.layoutControlItemTabs.Control = this.xtraTabControlMain;
            this.layoutControlItemTabs.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemTabs.Name = "layoutControlItemTabs";
            this.layoutControlItemTabs.Size = new System.Drawing.Size(880, 560);
            this.layoutControlItemTabs.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTabs.TextVisible = false;
            // 
            // xtraTabPagePrices
            // 
            this.xtraTabPagePrices.Controls.Add(this.layoutControlPrices);
            this.xtraTabPagePrices.Name = "xtraTabPagePrices";
            this.xtraTabPagePrices.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPagePrices.Text = "Prices";
            // 
            // layoutControlPrices
            // 
            this.layoutControlPrices.Controls.Add(this.textEditWarehouseQuantity);
            this.layoutControlPrices.Controls.Add(this.textEditWarehouseValue);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryOrderLast);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryOrderArytmetic);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryOrderWeight);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryLast);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryArytmetic);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryWeight);
            this.layoutControlPrices.Controls.Add(this.textEditIncomeLast);
            this.layoutControlPrices.Controls.Add(this.textEditIncomeArytmetic);
            this.layoutControlPrices.Controls.Add(this.textEditIncomeWeight);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryCorrectionPlusLast);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryCorrectionPlusArytmetic);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryCorrectionPlusWeight);
            this.layoutControlPrices.Controls.Add(this.textEditShippingCorrectionPlusLast);
            this.layoutControlPrices.Controls.Add(this.textEditShippingCorrectionPlusArytmetic);
            this.layoutControlPrices.Controls.Add(this.textEditShippingCorrectionPlusWeight);
            this.layoutControlPrices.Controls.Add(this.textEditShippingLast);
            this.layoutControlPrices.Controls.Add(this.textEditShippingArytmetic);
            this.layoutControlPrices.Controls.Add(this.textEditShippingWeight);
            this.layoutControlPrices.Controls.Add(this.textEditOutcomeLast);
            this.layoutControlPrices.Controls.Add(this.textEditOutcomeArytmetic);
            this.layoutControlPrices.Controls.Add(this.textEditOutcomeWeight);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryCorrectionMinusLast);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryCorrectionMinusArytmetic);
            this.layoutControlPrices.Controls.Add(this.textEditDeliveryCorrectionMinusWeight);
            this.layoutControlPrices.Controls.Add(this.textEditShippingCorrectionMinusLast);
            this.layoutControlPrices.Controls.Add(this.textEditShippingCorrectionMinusArytmetic);
            this.layoutControlPrices.Controls.Add(this.textEditShippingCorrectionMinusWeight);
            this.layoutControlPrices.Controls.Add(this.textEditInvoiceLast);
            this.layoutControlPrices.Controls.Add(this.textEditInvoiceArytmetic);
            this.layoutControlPrices.Controls.Add(this.textEditInvoiceWeight);
            this.layoutControlPrices.Controls.Add(this.gridControlSummary);
            this.layoutControlPrices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPrices.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPrices.Name = "layoutControlPrices";
            this.layoutControlPrices.Root = this.layoutControlGroupPrices;
            this.layoutControlPrices.Size = new System.Drawing.Size(900, 484);
            // 
            // layoutControlGroupPrices
            // 
            this.layoutControlGroupPrices.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupPrices.GroupBordersVisible = false;
            this.layoutControlGroupPrices.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemWarehouseQuantity,
            this.layoutControlItemWarehouseValue,
            this.layoutControlItemDeliveryOrderLast,
            this.layoutControlItemDeliveryOrderArytmetic,
            this.layoutControlItemDeliveryOrderWeight,
            this.layoutControlItemDeliveryLast,
            this.layoutControlItemDeliveryArytmetic,
            this.layoutControlItemDeliveryWeight,
            this.layoutControlItemIncomeLast,
            this.layoutControlItemIncomeArytmetic,
            this.layoutControlItemIncomeWeight,
            this.layoutControlItemDeliveryCorrectionPlusLast,
            this.layoutControlItemDeliveryCorrectionPlusArytmetic,
            this.layoutControlItemDeliveryCorrectionPlusWeight,
            this.layoutControlItemShippingCorrectionPlusLast,
            this.layoutControlItemShippingCorrectionPlusArytmetic,
            this.layoutControlItemShippingCorrectionPlusWeight,
            this.layoutControlItemShippingLast,
            this.layoutControlItemShippingArytmetic,
            this.layoutControlItemShippingWeight,
            this.layoutControlItemOutcomeLast,
            this.layoutControlItemOutcomeArytmetic,
            this.layoutControlItemOutcomeWeight,
            this.layoutControlItemDeliveryCorrectionMinusLast,
            this.layoutControlItemDeliveryCorrectionMinusArytmetic,
            this.layoutControlItemDeliveryCorrectionMinusWeight,
            this.layoutControlItemShippingCorrectionMinusLast,
            this.layoutControlItemShippingCorrectionMinusArytmetic,
            this.layoutControlItemShippingCorrectionMinusWeight,
            this.layoutControlItemInvoiceLast,
            this.layoutControlItemInvoiceArytmetic,
            this.layoutControlItemInvoiceWeight,
            this.layoutControlItemSummary});
            this.layoutControlGroupPrices.Name = "layoutControlGroupPrices";
            this.layoutControlGroupPrices.Size = new System.Drawing.Size(900, 484);
            this.layoutControlGroupPrices.TextVisible = false;
            // 
            // textEditWarehouseQuantity
            // 
            this.textEditWarehouseQuantity.Name = "textEditWarehouseQuantity";
            this.textEditWarehouseQuantity.Properties.ReadOnly = true;
            this.textEditWarehouseQuantity.StyleController = this.layoutControlPrices;
            // 
            // textEditWarehouseValue
            // 
            this.textEditWarehouseValue.Name = "textEditWarehouseValue";
            this.textEditWarehouseValue.Properties.ReadOnly = true;
            this.textEditWarehouseValue.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemWarehouseQuantity
            // 
            this.layoutControlItemWarehouseQuantity.Control = this.textEditWarehouseQuantity;
            this.layoutControlItemWarehouseQuantity.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemWarehouseQuantity.Name = "layoutControlItemWarehouseQuantity";
            this.layoutControlItemWarehouseQuantity.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemWarehouseQuantity.Text = "Quantity in stock";
            this.layoutControlItemWarehouseQuantity.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItemWarehouseValue
            // 
            this.layoutControlItemWarehouseValue.Control = this.textEditWarehouseValue;
            this.layoutControlItemWarehouseValue.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItemWarehouseValue.Name = "layoutControlItemWarehouseValue";
            this.layoutControlItemWarehouseValue.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemWarehouseValue.Text = "Value in stock";
            this.layoutControlItemWarehouseValue.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryOrderLast
            // 
            this.textEditDeliveryOrderLast.Name = "textEditDeliveryOrderLast";
            this.textEditDeliveryOrderLast.Properties.ReadOnly = true;
            this.textEditDeliveryOrderLast.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryOrderLast
            // 
            this.layoutControlItemDeliveryOrderLast.Control = this.textEditDeliveryOrderLast;
            this.layoutControlItemDeliveryOrderLast.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemDeliveryOrderLast.Name = "layoutControlItemDeliveryOrderLast";
            this.layoutControlItemDeliveryOrderLast.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryOrderLast.Text = "Delivery orders, last price";
            this.layoutControlItemDeliveryOrderLast.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryOrderArytmetic
            // 
            this.textEditDeliveryOrderArytmetic.Name = "textEditDeliveryOrderArytmetic";
            this.textEditDeliveryOrderArytmetic.Properties.ReadOnly = true;
            this.textEditDeliveryOrderArytmetic.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryOrderArytmetic
            // 
            this.layoutControlItemDeliveryOrderArytmetic.Control = this.textEditDeliveryOrderArytmetic;
            this.layoutControlItemDeliveryOrderArytmetic.Location = new System.Drawing.Point(293, 24);
            this.layoutControlItemDeliveryOrderArytmetic.Name = "layoutControlItemDeliveryOrderArytmetic";
            this.layoutControlItemDeliveryOrderArytmetic.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryOrderArytmetic.Text = "Arithmetic average";
            this.layoutControlItemDeliveryOrderArytmetic.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryOrderWeight
            // 
            this.textEditDeliveryOrderWeight.Name = "textEditDeliveryOrderWeight";
            this.textEditDeliveryOrderWeight.Properties.ReadOnly = true;
            this.textEditDeliveryOrderWeight.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryOrderWeight
            // 
            this.layoutControlItemDeliveryOrderWeight.Control = this.textEditDeliveryOrderWeight;
            this.layoutControlItemDeliveryOrderWeight.Location = new System.Drawing.Point(586, 24);
            this.layoutControlItemDeliveryOrderWeight.Name = "layoutControlItemDeliveryOrderWeight";
            this.layoutControlItemDeliveryOrderWeight.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryOrderWeight.Text = "Weighted average";
            this.layoutControlItemDeliveryOrderWeight.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryLast
            // 
            this.textEditDeliveryLast.Name = "textEditDeliveryLast";
            this.textEditDeliveryLast.Properties.ReadOnly = true;
            this.textEditDeliveryLast.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryLast
            // 
            this.layoutControlItemDeliveryLast.Control = this.textEditDeliveryLast;
            this.layoutControlItemDeliveryLast.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItemDeliveryLast.Name = "layoutControlItemDeliveryLast";
            this.layoutControlItemDeliveryLast.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryLast.Text = "Deliveries +, last price";
            this.layoutControlItemDeliveryLast.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryArytmetic
            // 
            this.textEditDeliveryArytmetic.Name = "textEditDeliveryArytmetic";
            this.textEditDeliveryArytmetic.Properties.ReadOnly = true;
            this.textEditDeliveryArytmetic.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryArytmetic
            // 
            this.layoutControlItemDeliveryArytmetic.Control = this.textEditDeliveryArytmetic;
            this.layoutControlItemDeliveryArytmetic.Location = new System.Drawing.Point(293, 48);
            this.layoutControlItemDeliveryArytmetic.Name = "layoutControlItemDeliveryArytmetic";
            this.layoutControlItemDeliveryArytmetic.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryArytmetic.Text = "Arithmetic average";
            this.layoutControlItemDeliveryArytmetic.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryWeight
            // 
            this.textEditDeliveryWeight.Name = "textEditDeliveryWeight";
            this.textEditDeliveryWeight.Properties.ReadOnly = true;
            this.textEditDeliveryWeight.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryWeight
            // 
            this.layoutControlItemDeliveryWeight.Control = this.textEditDeliveryWeight;
            this.layoutControlItemDeliveryWeight.Location = new System.Drawing.Point(586, 48);
            this.layoutControlItemDeliveryWeight.Name = "layoutControlItemDeliveryWeight";
            this.layoutControlItemDeliveryWeight.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryWeight.Text = "Weighted average";
            this.layoutControlItemDeliveryWeight.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditIncomeLast
            // 
            this.textEditIncomeLast.Name = "textEditIncomeLast";
            this.textEditIncomeLast.Properties.ReadOnly = true;
            this.textEditIncomeLast.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemIncomeLast
            // 
            this.layoutControlItemIncomeLast.Control = this.textEditIncomeLast;
            this.layoutControlItemIncomeLast.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItemIncomeLast.Name = "layoutControlItemIncomeLast";
            this.layoutControlItemIncomeLast.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemIncomeLast.Text = "Interior incomes +, last price";
            this.layoutControlItemIncomeLast.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditIncomeArytmetic
            // 
            this.textEditIncomeArytmetic.Name = "textEditIncomeArytmetic";
            this.textEditIncomeArytmetic.Properties.ReadOnly = true;
            this.textEditIncomeArytmetic.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemIncomeArytmetic
            // 
            this.layoutControlItemIncomeArytmetic.Control = this.textEditIncomeArytmetic;
            this.layoutControlItemIncomeArytmetic.Location = new System.Drawing.Point(293, 72);
            this.layoutControlItemIncomeArytmetic.Name = "layoutControlItemIncomeArytmetic";
            this.layoutControlItemIncomeArytmetic.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemIncomeArytmetic.Text = "Arithmetic average";
            this.layoutControlItemIncomeArytmetic.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditIncomeWeight
            // 
            this.textEditIncomeWeight.Name = "textEditIncomeWeight";
            this.textEditIncomeWeight.Properties.ReadOnly = true;
            this.textEditIncomeWeight.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemIncomeWeight
            // 
            this.layoutControlItemIncomeWeight.Control = this.textEditIncomeWeight;
            this.layoutControlItemIncomeWeight.Location = new System.Drawing.Point(586, 72);
            this.layoutControlItemIncomeWeight.Name = "layoutControlItemIncomeWeight";
            this.layoutControlItemIncomeWeight.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemIncomeWeight.Text = "Weighted average";
            this.layoutControlItemIncomeWeight.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryCorrectionPlusLast
            // 
            this.textEditDeliveryCorrectionPlusLast.Name = "textEditDeliveryCorrectionPlusLast";
            this.textEditDeliveryCorrectionPlusLast.Properties.ReadOnly = true;
            this.textEditDeliveryCorrectionPlusLast.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryCorrectionPlusLast
            // 
            this.layoutControlItemDeliveryCorrectionPlusLast.Control = this.textEditDeliveryCorrectionPlusLast;
            this.layoutControlItemDeliveryCorrectionPlusLast.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemDeliveryCorrectionPlusLast.Name = "layoutControlItemDeliveryCorrectionPlusLast";
            this.layoutControlItemDeliveryCorrectionPlusLast.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryCorrectionPlusLast.Text = "Delivery corrections +, last price";
            this.layoutControlItemDeliveryCorrectionPlusLast.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryCorrectionPlusArytmetic
            // 
            this.textEditDeliveryCorrectionPlusArytmetic.Name = "textEditDeliveryCorrectionPlusArytmetic";
            this.textEditDeliveryCorrectionPlusArytmetic.Properties.ReadOnly = true;
            this.textEditDeliveryCorrectionPlusArytmetic.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryCorrectionPlusArytmetic
            // 
            this.layoutControlItemDeliveryCorrectionPlusArytmetic.Control = this.textEditDeliveryCorrectionPlusArytmetic;
            this.layoutControlItemDeliveryCorrectionPlusArytmetic.Location = new System.Drawing.Point(293, 96);
            this.layoutControlItemDeliveryCorrectionPlusArytmetic.Name = "layoutControlItemDeliveryCorrectionPlusArytmetic";
            this.layoutControlItemDeliveryCorrectionPlusArytmetic.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryCorrectionPlusArytmetic.Text = "Arithmetic average";
            this.layoutControlItemDeliveryCorrectionPlusArytmetic.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryCorrectionPlusWeight
            // 
            this.textEditDeliveryCorrectionPlusWeight.Name = "textEditDeliveryCorrectionPlusWeight";
            this.textEditDeliveryCorrectionPlusWeight.Properties.ReadOnly = true;
            this.textEditDeliveryCorrectionPlusWeight.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryCorrectionPlusWeight
            // 
            this.layoutControlItemDeliveryCorrectionPlusWeight.Control = this.textEditDeliveryCorrectionPlusWeight;
            this.layoutControlItemDeliveryCorrectionPlusWeight.Location = new System.Drawing.Point(586, 96);
            this.layoutControlItemDeliveryCorrectionPlusWeight.Name = "layoutControlItemDeliveryCorrectionPlusWeight";
            this.layoutControlItemDeliveryCorrectionPlusWeight.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryCorrectionPlusWeight.Text = "Weighted average";
            this.layoutControlItemDeliveryCorrectionPlusWeight.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditShippingCorrectionPlusLast
            // 
            this.textEditShippingCorrectionPlusLast.Name = "textEditShippingCorrectionPlusLast";
            this.textEditShippingCorrectionPlusLast.Properties.ReadOnly = true;
            this.textEditShippingCorrectionPlusLast.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemShippingCorrectionPlusLast
            // 
            this.layoutControlItemShippingCorrectionPlusLast.Control = this.textEditShippingCorrectionPlusLast;
            this.layoutControlItemShippingCorrectionPlusLast.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItemShippingCorrectionPlusLast.Name = "layoutControlItemShippingCorrectionPlusLast";
            this.layoutControlItemShippingCorrectionPlusLast.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemShippingCorrectionPlusLast.Text = "Shipping corrections +, last price";
            this.layoutControlItemShippingCorrectionPlusLast.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditShippingCorrectionPlusArytmetic
            // 
            this.textEditShippingCorrectionPlusArytmetic.Name = "textEditShippingCorrectionPlusArytmetic";
            this.textEditShippingCorrectionPlusArytmetic.Properties.ReadOnly = true;
            this.textEditShippingCorrectionPlusArytmetic.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemShippingCorrectionPlusArytmetic
            // 
            this.layoutControlItemShippingCorrectionPlusArytmetic.Control = this.textEditShippingCorrectionPlusArytmetic;
            this.layoutControlItemShippingCorrectionPlusArytmetic.Location = new System.Drawing.Point(293, 120);
            this.layoutControlItemShippingCorrectionPlusArytmetic.Name = "layoutControlItemShippingCorrectionPlusArytmetic";
            this.layoutControlItemShippingCorrectionPlusArytmetic.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemShippingCorrectionPlusArytmetic.Text = "Arithmetic average";
            this.layoutControlItemShippingCorrectionPlusArytmetic.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditShippingCorrectionPlusWeight
            // 
            this.textEditShippingCorrectionPlusWeight.Name = "textEditShippingCorrectionPlusWeight";
            this.textEditShippingCorrectionPlusWeight.Properties.ReadOnly = true;
            this.textEditShippingCorrectionPlusWeight.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemShippingCorrectionPlusWeight
            // 
            this.layoutControlItemShippingCorrectionPlusWeight.Control = this.textEditShippingCorrectionPlusWeight;
            this.layoutControlItemShippingCorrectionPlusWeight.Location = new System.Drawing.Point(586, 120);
            this.layoutControlItemShippingCorrectionPlusWeight.Name = "layoutControlItemShippingCorrectionPlusWeight";
            this.layoutControlItemShippingCorrectionPlusWeight.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemShippingCorrectionPlusWeight.Text = "Weighted average";
            this.layoutControlItemShippingCorrectionPlusWeight.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditShippingLast
            // 
            this.textEditShippingLast.Name = "textEditShippingLast";
            this.textEditShippingLast.Properties.ReadOnly = true;
            this.textEditShippingLast.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemShippingLast
            // 
            this.layoutControlItemShippingLast.Control = this.textEditShippingLast;
            this.layoutControlItemShippingLast.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItemShippingLast.Name = "layoutControlItemShippingLast";
            this.layoutControlItemShippingLast.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemShippingLast.Text = "Shippings -, last price";
            this.layoutControlItemShippingLast.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditShippingArytmetic
            // 
            this.textEditShippingArytmetic.Name = "textEditShippingArytmetic";
            this.textEditShippingArytmetic.Properties.ReadOnly = true;
            this.textEditShippingArytmetic.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemShippingArytmetic
            // 
            this.layoutControlItemShippingArytmetic.Control = this.textEditShippingArytmetic;
            this.layoutControlItemShippingArytmetic.Location = new System.Drawing.Point(293, 144);
            this.layoutControlItemShippingArytmetic.Name = "layoutControlItemShippingArytmetic";
            this.layoutControlItemShippingArytmetic.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemShippingArytmetic.Text = "Arithmetic average";
            this.layoutControlItemShippingArytmetic.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditShippingWeight
            // 
            this.textEditShippingWeight.Name = "textEditShippingWeight";
            this.textEditShippingWeight.Properties.ReadOnly = true;
            this.textEditShippingWeight.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemShippingWeight
            // 
            this.layoutControlItemShippingWeight.Control = this.textEditShippingWeight;
            this.layoutControlItemShippingWeight.Location = new System.Drawing.Point(586, 144);
            this.layoutControlItemShippingWeight.Name = "layoutControlItemShippingWeight";
            this.layoutControlItemShippingWeight.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemShippingWeight.Text = "Weighted average";
            this.layoutControlItemShippingWeight.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditOutcomeLast
            // 
            this.textEditOutcomeLast.Name = "textEditOutcomeLast";
            this.textEditOutcomeLast.Properties.ReadOnly = true;
            this.textEditOutcomeLast.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemOutcomeLast
            // 
            this.layoutControlItemOutcomeLast.Control = this.textEditOutcomeLast;
            this.layoutControlItemOutcomeLast.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItemOutcomeLast.Name = "layoutControlItemOutcomeLast";
            this.layoutControlItemOutcomeLast.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemOutcomeLast.Text = "Interior outcomes -, last price";
            this.layoutControlItemOutcomeLast.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditOutcomeArytmetic
            // 
            this.textEditOutcomeArytmetic.Name = "textEditOutcomeArytmetic";
            this.textEditOutcomeArytmetic.Properties.ReadOnly = true;
            this.textEditOutcomeArytmetic.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemOutcomeArytmetic
            // 
            this.layoutControlItemOutcomeArytmetic.Control = this.textEditOutcomeArytmetic;
            this.layoutControlItemOutcomeArytmetic.Location = new System.Drawing.Point(293, 168);
            this.layoutControlItemOutcomeArytmetic.Name = "layoutControlItemOutcomeArytmetic";
            this.layoutControlItemOutcomeArytmetic.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemOutcomeArytmetic.Text = "Arithmetic average";
            this.layoutControlItemOutcomeArytmetic.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditOutcomeWeight
            // 
            this.textEditOutcomeWeight.Name = "textEditOutcomeWeight";
            this.textEditOutcomeWeight.Properties.ReadOnly = true;
            this.textEditOutcomeWeight.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemOutcomeWeight
            // 
            this.layoutControlItemOutcomeWeight.Control = this.textEditOutcomeWeight;
            this.layoutControlItemOutcomeWeight.Location = new System.Drawing.Point(586, 168);
            this.layoutControlItemOutcomeWeight.Name = "layoutControlItemOutcomeWeight";
            this.layoutControlItemOutcomeWeight.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemOutcomeWeight.Text = "Weighted average";
            this.layoutControlItemOutcomeWeight.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryCorrectionMinusLast
            // 
            this.textEditDeliveryCorrectionMinusLast.Name = "textEditDeliveryCorrectionMinusLast";
            this.textEditDeliveryCorrectionMinusLast.Properties.ReadOnly = true;
            this.textEditDeliveryCorrectionMinusLast.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryCorrectionMinusLast
            // 
            this.layoutControlItemDeliveryCorrectionMinusLast.Control = this.textEditDeliveryCorrectionMinusLast;
            this.layoutControlItemDeliveryCorrectionMinusLast.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItemDeliveryCorrectionMinusLast.Name = "layoutControlItemDeliveryCorrectionMinusLast";
            this.layoutControlItemDeliveryCorrectionMinusLast.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryCorrectionMinusLast.Text = "Delivery corrections -, last price";
            this.layoutControlItemDeliveryCorrectionMinusLast.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryCorrectionMinusArytmetic
            // 
            this.textEditDeliveryCorrectionMinusArytmetic.Name = "textEditDeliveryCorrectionMinusArytmetic";
            this.textEditDeliveryCorrectionMinusArytmetic.Properties.ReadOnly = true;
            this.textEditDeliveryCorrectionMinusArytmetic.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryCorrectionMinusArytmetic
            // 
            this.layoutControlItemDeliveryCorrectionMinusArytmetic.Control = this.textEditDeliveryCorrectionMinusArytmetic;
            this.layoutControlItemDeliveryCorrectionMinusArytmetic.Location = new System.Drawing.Point(293, 192);
            this.layoutControlItemDeliveryCorrectionMinusArytmetic.Name = "layoutControlItemDeliveryCorrectionMinusArytmetic";
            this.layoutControlItemDeliveryCorrectionMinusArytmetic.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryCorrectionMinusArytmetic.Text = "Arithmetic average";
            this.layoutControlItemDeliveryCorrectionMinusArytmetic.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditDeliveryCorrectionMinusWeight
            // 
            this.textEditDeliveryCorrectionMinusWeight.Name = "textEditDeliveryCorrectionMinusWeight";
            this.textEditDeliveryCorrectionMinusWeight.Properties.ReadOnly = true;
            this.textEditDeliveryCorrectionMinusWeight.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemDeliveryCorrectionMinusWeight
            // 
            this.layoutControlItemDeliveryCorrectionMinusWeight.Control = this.textEditDeliveryCorrectionMinusWeight;
            this.layoutControlItemDeliveryCorrectionMinusWeight.Location = new System.Drawing.Point(586, 192);
            this.layoutControlItemDeliveryCorrectionMinusWeight.Name = "layoutControlItemDeliveryCorrectionMinusWeight";
            this.layoutControlItemDeliveryCorrectionMinusWeight.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemDeliveryCorrectionMinusWeight.Text = "Weighted average";
            this.layoutControlItemDeliveryCorrectionMinusWeight.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditShippingCorrectionMinusLast
            // 
            this.textEditShippingCorrectionMinusLast.Name = "textEditShippingCorrectionMinusLast";
            this.textEditShippingCorrectionMinusLast.Properties.ReadOnly = true;
            this.textEditShippingCorrectionMinusLast.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemShippingCorrectionMinusLast
            // 
            this.layoutControlItemShippingCorrectionMinusLast.Control = this.textEditShippingCorrectionMinusLast;
            this.layoutControlItemShippingCorrectionMinusLast.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItemShippingCorrectionMinusLast.Name = "layoutControlItemShippingCorrectionMinusLast";
            this.layoutControlItemShippingCorrectionMinusLast.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemShippingCorrectionMinusLast.Text = "Shipping corrections -, last price";
            this.layoutControlItemShippingCorrectionMinusLast.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditShippingCorrectionMinusArytmetic
            // 
            this.textEditShippingCorrectionMinusArytmetic.Name = "textEditShippingCorrectionMinusArytmetic";
            this.textEditShippingCorrectionMinusArytmetic.Properties.ReadOnly = true;
            this.textEditShippingCorrectionMinusArytmetic.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemShippingCorrectionMinusArytmetic
            // 
            this.layoutControlItemShippingCorrectionMinusArytmetic.Control = this.textEditShippingCorrectionMinusArytmetic;
            this.layoutControlItemShippingCorrectionMinusArytmetic.Location = new System.Drawing.Point(293, 216);
            this.layoutControlItemShippingCorrectionMinusArytmetic.Name = "layoutControlItemShippingCorrectionMinusArytmetic";
            this.layoutControlItemShippingCorrectionMinusArytmetic.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemShippingCorrectionMinusArytmetic.Text = "Arithmetic average";
            this.layoutControlItemShippingCorrectionMinusArytmetic.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditShippingCorrectionMinusWeight
            // 
            this.textEditShippingCorrectionMinusWeight.Name = "textEditShippingCorrectionMinusWeight";
            this.textEditShippingCorrectionMinusWeight.Properties.ReadOnly = true;
            this.textEditShippingCorrectionMinusWeight.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemShippingCorrectionMinusWeight
            // 
            this.layoutControlItemShippingCorrectionMinusWeight.Control = this.textEditShippingCorrectionMinusWeight;
            this.layoutControlItemShippingCorrectionMinusWeight.Location = new System.Drawing.Point(586, 216);
            this.layoutControlItemShippingCorrectionMinusWeight.Name = "layoutControlItemShippingCorrectionMinusWeight";
            this.layoutControlItemShippingCorrectionMinusWeight.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemShippingCorrectionMinusWeight.Text = "Weighted average";
            this.layoutControlItemShippingCorrectionMinusWeight.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditInvoiceLast
            // 
            this.textEditInvoiceLast.Name = "textEditInvoiceLast";
            this.textEditInvoiceLast.Properties.ReadOnly = true;
            this.textEditInvoiceLast.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemInvoiceLast
            // 
            this.layoutControlItemInvoiceLast.Control = this.textEditInvoiceLast;
            this.layoutControlItemInvoiceLast.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItemInvoiceLast.Name = "layoutControlItemInvoiceLast";
            this.layoutControlItemInvoiceLast.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemInvoiceLast.Text = "Invoices, last price";
            this.layoutControlItemInvoiceLast.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditInvoiceArytmetic
            // 
            this.textEditInvoiceArytmetic.Name = "textEditInvoiceArytmetic";
            this.textEditInvoiceArytmetic.Properties.ReadOnly = true;
            this.textEditInvoiceArytmetic.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemInvoiceArytmetic
            // 
            this.layoutControlItemInvoiceArytmetic.Control = this.textEditInvoiceArytmetic;
            this.layoutControlItemInvoiceArytmetic.Location = new System.Drawing.Point(293, 240);
            this.layoutControlItemInvoiceArytmetic.Name = "layoutControlItemInvoiceArytmetic";
            this.layoutControlItemInvoiceArytmetic.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemInvoiceArytmetic.Text = "Arithmetic average";
            this.layoutControlItemInvoiceArytmetic.TextSize = new System.Drawing.Size(110, 16);
            // 
            // textEditInvoiceWeight
            // 
            this.textEditInvoiceWeight.Name = "textEditInvoiceWeight";
            this.textEditInvoiceWeight.Properties.ReadOnly = true;
            this.textEditInvoiceWeight.StyleController = this.layoutControlPrices;
            // 
            // layoutControlItemInvoiceWeight
            // 
            this.layoutControlItemInvoiceWeight.Control = this.textEditInvoiceWeight;
            this.layoutControlItemInvoiceWeight.Location = new System.Drawing.Point(586, 240);
            this.layoutControlItemInvoiceWeight.Name = "layoutControlItemInvoiceWeight";
            this.layoutControlItemInvoiceWeight.Size = new System.Drawing.Size(293, 24);
            this.layoutControlItemInvoiceWeight.Text = "Weighted average";
            this.layoutControlItemInvoiceWeight.TextSize = new System.Drawing.Size(110, 16);
            // 
            // gridControlSummary
            // 
            this.gridControlSummary.DataSource = this.materialVGridItemDtoBindingSource;
            this.gridControlSummary.MainView = this.gridViewSummary;
            this.gridControlSummary.Name = "gridControlSummary";
            this.gridControlSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSummary});
            // 
            // gridViewSummary
            // 
            this.gridViewSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSummaryTitle,
            this.colSummaryLastPrice,
            this.colSummaryArtythmeticAverage,
            this.colSummaryWeightAverage});
            this.gridViewSummary.GridControl = this.gridControlSummary;
            this.gridViewSummary.Name = "gridViewSummary";
            this.gridViewSummary.OptionsView.ShowGroupPanel = false;
            this.gridViewSummary.OptionsBehavior.Editable = false;
            // 
            // materialVGridItemDtoBindingSource
            // 
            this.materialVGridItemDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialVGridItemDto);
            // 
            // layoutControlItemSummary
            // 
            this.layoutControlItemSummary.Control = this.gridControlSummary;
            this.layoutControlItemSummary.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItemSummary.Name = "layoutControlItemSummary";
            this.layoutControlItemSummary.Size = new System.Drawing.Size(880, 200);
            this.layoutControlItemSummary.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSummary.TextVisible = false;
            // 
            // colSummaryTitle
            // 
            this.colSummaryTitle.Caption = "Documents";
            this.colSummaryTitle.FieldName = "Title";
            this.colSummaryTitle.Name = "colSummaryTitle";
            this.colSummaryTitle.Visible = true;
            this.colSummaryTitle.VisibleIndex = 0;
            // 
            // colSummaryLastPrice
            // 
            this.colSummaryLastPrice.Caption = "Last price";
            this.colSummaryLastPrice.FieldName = "LastPrice";
            this.colSummaryLastPrice.Name = "colSummaryLastPrice";
            this.colSummaryLastPrice.Visible = true;
            this.colSummaryLastPrice.VisibleIndex = 1;
            // 
            // colSummaryArtythmeticAverage
            // 
            this.colSummaryArtythmeticAverage.Caption = "Arithmetic average";
            this.colSummaryArtythmeticAverage.FieldName = "ArtythmeticAverage";
            this.colSummaryArtythmeticAverage.Name = "colSummaryArtythmeticAverage";
            this.colSummaryArtythmeticAverage.Visible = true;
            this.colSummaryArtythmeticAverage.VisibleIndex = 2;
            // 
            // colSummaryWeightAverage
            // 
            this.colSummaryWeightAverage.Caption = "Weighted average";
            this.colSummaryWeightAverage.FieldName = "WeightAverage";
            this.colSummaryWeightAverage.Name = "colSummaryWeightAverage";
            this.colSummaryWeightAverage.Visible = true;
            this.colSummaryWeightAverage.VisibleIndex = 3;
            // 
            // xtraTabPageLogisticUnits
            // 
            this.xtraTabPageLogisticUnits.Controls.Add(this.gridControlLogisticUnits);
            this.xtraTabPageLogisticUnits.Name = "xtraTabPageLogisticUnits";
            this.xtraTabPageLogisticUnits.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageLogisticUnits.Text = "Logistic units";
            // 
            // gridControlLogisticUnits
            // 
            this.gridControlLogisticUnits.DataSource = this.bindingSourceLogisticUnits;
            this.gridControlLogisticUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLogisticUnits.MainView = this.gridViewLogisticUnits;
            this.gridControlLogisticUnits.Name = "gridControlLogisticUnits";
            this.gridControlLogisticUnits.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLogisticUnits});
            // 
            // gridViewLogisticUnits
            // 
            this.gridViewLogisticUnits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogisticUnitsReference,
            this.colLogisticUnitsWarehouseReference,
            this.colLogisticUnitsSectorReference,
            this.colLogisticUnitsPlaceReference,
            this.colLogisticUnitsQuantity,
            this.colLogisticUnitsNetUnitPrice,
            this.colLogisticUnitsTime});
            this.gridViewLogisticUnits.GridControl = this.gridControlLogisticUnits;
            this.gridViewLogisticUnits.Name = "gridViewLogisticUnits";
            this.gridViewLogisticUnits.OptionsView.ShowGroupPanel = false;
            this.gridViewLogisticUnits.DoubleClick += new System.EventHandler(this.gridViewLogisticUnits_DoubleClick);
            this.gridViewLogisticUnits.OptionsBehavior.Editable = false;
            this.gridViewLogisticUnits.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceLogisticUnits
            // 
            this.bindingSourceLogisticUnits.DataSource = typeof(ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitDto);
            // 
            // colLogisticUnitsReference
            // 
            this.colLogisticUnitsReference.Caption = "Reference";
            this.colLogisticUnitsReference.FieldName = "Reference";
            this.colLogisticUnitsReference.Name = "colLogisticUnitsReference";
            this.colLogisticUnitsReference.Visible = true;
            this.colLogisticUnitsReference.VisibleIndex = 0;
            // 
            // colLogisticUnitsWarehouseReference
            // 
            this.colLogisticUnitsWarehouseReference.Caption = "Warehouse";
            this.colLogisticUnitsWarehouseReference.FieldName = "WarehouseReference";
            this.colLogisticUnitsWarehouseReference.Name = "colLogisticUnitsWarehouseReference";
            this.colLogisticUnitsWarehouseReference.Visible = true;
            this.colLogisticUnitsWarehouseReference.VisibleIndex = 1;
            // 
            // colLogisticUnitsSectorReference
            // 
            this.colLogisticUnitsSectorReference.Caption = "Sector";
            this.colLogisticUnitsSectorReference.FieldName = "SectorReference";
            this.colLogisticUnitsSectorReference.Name = "colLogisticUnitsSectorReference";
            this.colLogisticUnitsSectorReference.Visible = true;
            this.colLogisticUnitsSectorReference.VisibleIndex = 2;
            // 
            // colLogisticUnitsPlaceReference
            // 
            this.colLogisticUnitsPlaceReference.Caption = "Place";
            this.colLogisticUnitsPlaceReference.FieldName = "PlaceReference";
            this.colLogisticUnitsPlaceReference.Name = "colLogisticUnitsPlaceReference";
            this.colLogisticUnitsPlaceReference.Visible = true;
            this.colLogisticUnitsPlaceReference.VisibleIndex = 3;
            // 
            // colLogisticUnitsQuantity
            // 
            this.colLogisticUnitsQuantity.Caption = "Quantity";
            this.colLogisticUnitsQuantity.FieldName = "Quantity";
            this.colLogisticUnitsQuantity.Name = "colLogisticUnitsQuantity";
            this.colLogisticUnitsQuantity.Visible = true;
            this.colLogisticUnitsQuantity.VisibleIndex = 4;
            // 
            // colLogisticUnitsNetUnitPrice
            // 
            this.colLogisticUnitsNetUnitPrice.Caption = "Net unit price";
            this.colLogisticUnitsNetUnitPrice.FieldName = "NetUnitPrice";
            this.colLogisticUnitsNetUnitPrice.Name = "colLogisticUnitsNetUnitPrice";
            this.colLogisticUnitsNetUnitPrice.Visible = true;
            this.colLogisticUnitsNetUnitPrice.VisibleIndex = 5;
            // 
            // colLogisticUnitsTime
            // 
            this.colLogisticUnitsTime.Caption = "Time";
            this.colLogisticUnitsTime.FieldName = "Time";
            this.colLogisticUnitsTime.Name = "colLogisticUnitsTime";
            this.colLogisticUnitsTime.Visible = true;
            this.colLogisticUnitsTime.VisibleIndex = 6;
            // 
            // xtraTabPageDeliveryOrder
            // 
            this.xtraTabPageDeliveryOrder.Controls.Add(this.gridControlDeliveryOrder);
            this.xtraTabPageDeliveryOrder.Name = "xtraTabPageDeliveryOrder";
            this.xtraTabPageDeliveryOrder.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageDeliveryOrder.Text = "Delivery orders";
            // 
            // gridControlDeliveryOrder
            // 
            this.gridControlDeliveryOrder.DataSource = this.bindingSourceDeliveryOrder;
            this.gridControlDeliveryOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDeliveryOrder.MainView = this.gridViewDeliveryOrder;
            this.gridControlDeliveryOrder.Name = "gridControlDeliveryOrder";
            this.gridControlDeliveryOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDeliveryOrder});
            // 
            // gridViewDeliveryOrder
            // 
            this.gridViewDeliveryOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeliveryOrderDocumentNumber,
            this.colDeliveryOrderIssueDate,
            this.colDeliveryOrderCloseDocumentDate,
            this.colDeliveryOrderSupplierName,
            this.colDeliveryOrderPlannedQuantity,
            this.colDeliveryOrderQuantity,
            this.colDeliveryOrderNetUnitPrice,
            this.colDeliveryOrderNetUnitPriceInCurrency,
            this.colDeliveryOrderCurrency,
            this.colDeliveryOrderDocumentStatus});
            this.gridViewDeliveryOrder.GridControl = this.gridControlDeliveryOrder;
            this.gridViewDeliveryOrder.Name = "gridViewDeliveryOrder";
            this.gridViewDeliveryOrder.OptionsView.ShowGroupPanel = false;
            this.gridViewDeliveryOrder.OptionsBehavior.Editable = false;
            this.gridViewDeliveryOrder.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceDeliveryOrder
            // 
            this.bindingSourceDeliveryOrder.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TransactionDto);
            // 
            // colDeliveryOrderDocumentNumber
            // 
            this.colDeliveryOrderDocumentNumber.Caption = "Number";
            this.colDeliveryOrderDocumentNumber.FieldName = "DocumentNumber";
            this.colDeliveryOrderDocumentNumber.Name = "colDeliveryOrderDocumentNumber";
            this.colDeliveryOrderDocumentNumber.Visible = true;
            this.colDeliveryOrderDocumentNumber.VisibleIndex = 0;
            // 
            // colDeliveryOrderIssueDate
            // 
            this.colDeliveryOrderIssueDate.Caption = "Issue date";
            this.colDeliveryOrderIssueDate.FieldName = "IssueDate";
            this.colDeliveryOrderIssueDate.Name = "colDeliveryOrderIssueDate";
            this.colDeliveryOrderIssueDate.Visible = true;
            this.colDeliveryOrderIssueDate.VisibleIndex = 1;
            // 
            // colDeliveryOrderCloseDocumentDate
            // 
            this.colDeliveryOrderCloseDocumentDate.Caption = "Close date";
            this.colDeliveryOrderCloseDocumentDate.FieldName = "CloseDocumentDate";
            this.colDeliveryOrderCloseDocumentDate.Name = "colDeliveryOrderCloseDocumentDate";
            this.colDeliveryOrderCloseDocumentDate.Visible = true;
            this.colDeliveryOrderCloseDocumentDate.VisibleIndex = 2;
            // 
            // colDeliveryOrderSupplierName
            // 
            this.colDeliveryOrderSupplierName.Caption = "Supplier";
            this.colDeliveryOrderSupplierName.FieldName = "Supplier.Name";
            this.colDeliveryOrderSupplierName.Name = "colDeliveryOrderSupplierName";
            this.colDeliveryOrderSupplierName.Visible = true;
            this.colDeliveryOrderSupplierName.VisibleIndex = 3;
            // 
            // colDeliveryOrderPlannedQuantity
            // 
            this.colDeliveryOrderPlannedQuantity.Caption = "Planned quantity";
            this.colDeliveryOrderPlannedQuantity.FieldName = "PlannedQuantity";
            this.colDeliveryOrderPlannedQuantity.Name = "colDeliveryOrderPlannedQuantity";
            this.colDeliveryOrderPlannedQuantity.Visible = true;
            this.colDeliveryOrderPlannedQuantity.VisibleIndex = 4;
            // 
            // colDeliveryOrderQuantity
            // 
            this.colDeliveryOrderQuantity.Caption = "Quantity";
            this.colDeliveryOrderQuantity.FieldName = "Quantity";
            this.colDeliveryOrderQuantity.Name = "colDeliveryOrderQuantity";
            this.colDeliveryOrderQuantity.Visible = true;
            this.colDeliveryOrderQuantity.VisibleIndex = 5;
            // 
            // colDeliveryOrderNetUnitPrice
            // 
            this.colDeliveryOrderNetUnitPrice.Caption = "Net unit price";
            this.colDeliveryOrderNetUnitPrice.FieldName = "NetUnitPrice";
            this.colDeliveryOrderNetUnitPrice.Name = "colDeliveryOrderNetUnitPrice";
            this.colDeliveryOrderNetUnitPrice.Visible = true;
            this.colDeliveryOrderNetUnitPrice.VisibleIndex = 6;
            // 
            // colDeliveryOrderNetUnitPriceInCurrency
            // 
            this.colDeliveryOrderNetUnitPriceInCurrency.Caption = "Net unit price in currency";
            this.colDeliveryOrderNetUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colDeliveryOrderNetUnitPriceInCurrency.Name = "colDeliveryOrderNetUnitPriceInCurrency";
            this.colDeliveryOrderNetUnitPriceInCurrency.Visible = true;
            this.colDeliveryOrderNetUnitPriceInCurrency.VisibleIndex = 7;
            // 
            // colDeliveryOrderCurrency
            // 
            this.colDeliveryOrderCurrency.Caption = "Currency";
            this.colDeliveryOrderCurrency.FieldName = "Currency";
            this.colDeliveryOrderCurrency.Name = "colDeliveryOrderCurrency";
            this.colDeliveryOrderCurrency.Visible = true;
            this.colDeliveryOrderCurrency.VisibleIndex = 8;
            // 
            // colDeliveryOrderDocumentStatus
            // 
            this.colDeliveryOrderDocumentStatus.Caption = "Status";
            this.colDeliveryOrderDocumentStatus.FieldName = "DocumentStatus";
            this.colDeliveryOrderDocumentStatus.Name = "colDeliveryOrderDocumentStatus";
            this.colDeliveryOrderDocumentStatus.Visible = true;
            this.colDeliveryOrderDocumentStatus.VisibleIndex = 9;
            // 
            // xtraTabPageDelivery
            // 
            this.xtraTabPageDelivery.Controls.Add(this.gridControlDelivery);
            this.xtraTabPageDelivery.Name = "xtraTabPageDelivery";
            this.xtraTabPageDelivery.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageDelivery.Text = "Deliveries";
            // 
            // gridControlDelivery
            // 
            this.gridControlDelivery.DataSource = this.bindingSourceDeliveryTransactions;
            this.gridControlDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDelivery.MainView = this.gridViewDelivery;
            this.gridControlDelivery.Name = "gridControlDelivery";
            this.gridControlDelivery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDelivery});
            // 
            // gridViewDelivery
            // 
            this.gridViewDelivery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeliveryDocumentNumber,
            this.colDeliveryIssueDate,
            this.colDeliveryCloseDocumentDate,
            this.colDeliverySupplierName,
            this.colDeliveryPlannedQuantity,
            this.colDeliveryQuantity,
            this.colDeliveryNetUnitPrice,
            this.colDeliveryNetUnitPriceInCurrency,
            this.colDeliveryCurrency,
            this.colDeliveryDocumentStatus});
            this.gridViewDelivery.GridControl = this.gridControlDelivery;
            this.gridViewDelivery.Name = "gridViewDelivery";
            this.gridViewDelivery.OptionsView.ShowGroupPanel = false;
            this.gridViewDelivery.OptionsBehavior.Editable = false;
            this.gridViewDelivery.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceDeliveryTransactions
            // 
            this.bindingSourceDeliveryTransactions.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TransactionDto);
            // 
            // colDeliveryDocumentNumber
            // 
            this.colDeliveryDocumentNumber.Caption = "Number";
            this.colDeliveryDocumentNumber.FieldName = "DocumentNumber";
            this.colDeliveryDocumentNumber.Name = "colDeliveryDocumentNumber";
            this.colDeliveryDocumentNumber.Visible = true;
            this.colDeliveryDocumentNumber.VisibleIndex = 0;
            // 
            // colDeliveryIssueDate
            // 
            this.colDeliveryIssueDate.Caption = "Issue date";
            this.colDeliveryIssueDate.FieldName = "IssueDate";
            this.colDeliveryIssueDate.Name = "colDeliveryIssueDate";
            this.colDeliveryIssueDate.Visible = true;
            this.colDeliveryIssueDate.VisibleIndex = 1;
            // 
            // colDeliveryCloseDocumentDate
            // 
            this.colDeliveryCloseDocumentDate.Caption = "Close date";
            this.colDeliveryCloseDocumentDate.FieldName = "CloseDocumentDate";
            this.colDeliveryCloseDocumentDate.Name = "colDeliveryCloseDocumentDate";
            this.colDeliveryCloseDocumentDate.Visible = true;
            this.colDeliveryCloseDocumentDate.VisibleIndex = 2;
            // 
            // colDeliverySupplierName
            // 
            this.colDeliverySupplierName.Caption = "Supplier";
            this.colDeliverySupplierName.FieldName = "Supplier.Name";
            this.colDeliverySupplierName.Name = "colDeliverySupplierName";
            this.colDeliverySupplierName.Visible = true;
            this.colDeliverySupplierName.VisibleIndex = 3;
            // 
            // colDeliveryPlannedQuantity
            // 
            this.colDeliveryPlannedQuantity.Caption = "Planned quantity";
            this.colDeliveryPlannedQuantity.FieldName = "PlannedQuantity";
            this.colDeliveryPlannedQuantity.Name = "colDeliveryPlannedQuantity";
            this.colDeliveryPlannedQuantity.Visible = true;
            this.colDeliveryPlannedQuantity.VisibleIndex = 4;
            // 
            // colDeliveryQuantity
            // 
            this.colDeliveryQuantity.Caption = "Quantity";
            this.colDeliveryQuantity.FieldName = "Quantity";
            this.colDeliveryQuantity.Name = "colDeliveryQuantity";
            this.colDeliveryQuantity.Visible = true;
            this.colDeliveryQuantity.VisibleIndex = 5;
            // 
            // colDeliveryNetUnitPrice
            // 
            this.colDeliveryNetUnitPrice.Caption = "Net unit price";
            this.colDeliveryNetUnitPrice.FieldName = "NetUnitPrice";
            this.colDeliveryNetUnitPrice.Name = "colDeliveryNetUnitPrice";
            this.colDeliveryNetUnitPrice.Visible = true;
            this.colDeliveryNetUnitPrice.VisibleIndex = 6;
            // 
            // colDeliveryNetUnitPriceInCurrency
            // 
            this.colDeliveryNetUnitPriceInCurrency.Caption = "Net unit price in currency";
            this.colDeliveryNetUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colDeliveryNetUnitPriceInCurrency.Name = "colDeliveryNetUnitPriceInCurrency";
            this.colDeliveryNetUnitPriceInCurrency.Visible = true;
            this.colDeliveryNetUnitPriceInCurrency.VisibleIndex = 7;
            // 
            // colDeliveryCurrency
            // 
            this.colDeliveryCurrency.Caption = "Currency";
            this.colDeliveryCurrency.FieldName = "Currency";
            this.colDeliveryCurrency.Name = "colDeliveryCurrency";
            this.colDeliveryCurrency.Visible = true;
            this.colDeliveryCurrency.VisibleIndex = 8;
            // 
            // colDeliveryDocumentStatus
            // 
            this.colDeliveryDocumentStatus.Caption = "Status";
            this.colDeliveryDocumentStatus.FieldName = "DocumentStatus";
            this.colDeliveryDocumentStatus.Name = "colDeliveryDocumentStatus";
            this.colDeliveryDocumentStatus.Visible = true;
            this.colDeliveryDocumentStatus.VisibleIndex = 9;
            // 
            // xtraTabPageIncome
            // 
            this.xtraTabPageIncome.Controls.Add(this.gridControlIncome);
            this.xtraTabPageIncome.Name = "xtraTabPageIncome";
            this.xtraTabPageIncome.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageIncome.Text = "Interior incomes";
            // 
            // gridControlIncome
            // 
            this.gridControlIncome.DataSource = this.bindingSourceIncomeTransaction;
            this.gridControlIncome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIncome.MainView = this.gridViewIncome;
            this.gridControlIncome.Name = "gridControlIncome";
            this.gridControlIncome.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIncome});
            // 
            // gridViewIncome
            // 
            this.gridViewIncome.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIncomeDocumentNumber,
            this.colIncomeIssueDate,
            this.colIncomeCloseDocumentDate,
            this.colIncomePlannedQuantity,
            this.colIncomeQuantity,
            this.colIncomeNetUnitPrice,
            this.colIncomeNetUnitPriceInCurrency,
            this.colIncomeCurrency,
            this.colIncomeDocumentStatus});
            this.gridViewIncome.GridControl = this.gridControlIncome;
            this.gridViewIncome.Name = "gridViewIncome";
            this.gridViewIncome.OptionsView.ShowGroupPanel = false;
            this.gridViewIncome.OptionsBehavior.Editable = false;
            this.gridViewIncome.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceIncomeTransaction
            // 
            this.bindingSourceIncomeTransaction.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TransactionDto);
            // 
            // colIncomeDocumentNumber
            // 
            this.colIncomeDocumentNumber.Caption = "Number";
            this.colIncomeDocumentNumber.FieldName = "DocumentNumber";
            this.colIncomeDocumentNumber.Name = "colIncomeDocumentNumber";
            this.colIncomeDocumentNumber.Visible = true;
            this.colIncomeDocumentNumber.VisibleIndex = 0;
            // 
            // colIncomeIssueDate
            // 
            this.colIncomeIssueDate.Caption = "Issue date";
            this.colIncomeIssueDate.FieldName = "IssueDate";
            this.colIncomeIssueDate.Name = "colIncomeIssueDate";
            this.colIncomeIssueDate.Visible = true;
            this.colIncomeIssueDate.VisibleIndex = 1;
            // 
            // colIncomeCloseDocumentDate
            // 
            this.colIncomeCloseDocumentDate.Caption = "Close date";
            this.colIncomeCloseDocumentDate.FieldName = "CloseDocumentDate";
            this.colIncomeCloseDocumentDate.Name = "colIncomeCloseDocumentDate";
            this.colIncomeCloseDocumentDate.Visible = true;
            this.colIncomeCloseDocumentDate.VisibleIndex = 2;
            // 
            // colIncomePlannedQuantity
            // 
            this.colIncomePlannedQuantity.Caption = "Planned quantity";
            this.colIncomePlannedQuantity.FieldName = "PlannedQuantity";
            this.colIncomePlannedQuantity.Name = "colIncomePlannedQuantity";
            this.colIncomePlannedQuantity.Visible = true;
            this.colIncomePlannedQuantity.VisibleIndex = 3;
            // 
            // colIncomeQuantity
            // 
            this.colIncomeQuantity.Caption = "Quantity";
            this.colIncomeQuantity.FieldName = "Quantity";
            this.colIncomeQuantity.Name = "colIncomeQuantity";
            this.colIncomeQuantity.Visible = true;
            this.colIncomeQuantity.VisibleIndex = 4;
            // 
            // colIncomeNetUnitPrice
            // 
            this.colIncomeNetUnitPrice.Caption = "Net unit price";
            this.colIncomeNetUnitPrice.FieldName = "NetUnitPrice";
            this.colIncomeNetUnitPrice.Name = "colIncomeNetUnitPrice";
            this.colIncomeNetUnitPrice.Visible = true;
            this.colIncomeNetUnitPrice.VisibleIndex = 5;
            // 
            // colIncomeNetUnitPriceInCurrency
            // 
            this.colIncomeNetUnitPriceInCurrency.Caption = "Net unit price in currency";
            this.colIncomeNetUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colIncomeNetUnitPriceInCurrency.Name = "colIncomeNetUnitPriceInCurrency";
            this.colIncomeNetUnitPriceInCurrency.Visible = true;
            this.colIncomeNetUnitPriceInCurrency.VisibleIndex = 6;
            // 
            // colIncomeCurrency
            // 
            this.colIncomeCurrency.Caption = "Currency";
            this.colIncomeCurrency.FieldName = "Currency";
            this.colIncomeCurrency.Name = "colIncomeCurrency";
            this.colIncomeCurrency.Visible = true;
            this.colIncomeCurrency.VisibleIndex = 7;
            // 
            // colIncomeDocumentStatus
            // 
            this.colIncomeDocumentStatus.Caption = "Status";
            this.colIncomeDocumentStatus.FieldName = "DocumentStatus";
            this.colIncomeDocumentStatus.Name = "colIncomeDocumentStatus";
            this.colIncomeDocumentStatus.Visible = true;
            this.colIncomeDocumentStatus.VisibleIndex = 8;
            // 
            // xtraTabPageCorrectionDeliveryPlus
            // 
            this.xtraTabPageCorrectionDeliveryPlus.Controls.Add(this.gridControlCorrectionDeliveryPlus);
            this.xtraTabPageCorrectionDeliveryPlus.Name = "xtraTabPageCorrectionDeliveryPlus";
            this.xtraTabPageCorrectionDeliveryPlus.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageCorrectionDeliveryPlus.Text = "Delivery corrections +";
            // 
            // gridControlCorrectionDeliveryPlus
            // 
            this.gridControlCorrectionDeliveryPlus.DataSource = this.bindingSourceCorrectionDeliveriesPlus;
            this.gridControlCorrectionDeliveryPlus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCorrectionDeliveryPlus.MainView = this.gridViewCorrectionDeliveryPlus;
            this.gridControlCorrectionDeliveryPlus.Name = "gridControlCorrectionDeliveryPlus";
            this.gridControlCorrectionDeliveryPlus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCorrectionDeliveryPlus});
            // 
            // gridViewCorrectionDeliveryPlus
            // 
            this.gridViewCorrectionDeliveryPlus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCorrectionDeliveryPlusDocumentNumber,
            this.colCorrectionDeliveryPlusIssueDate,
            this.colCorrectionDeliveryPlusCloseDocumentDate,
            this.colCorrectionDeliveryPlusPlannedQuantity,
            this.colCorrectionDeliveryPlusQuantity,
            this.colCorrectionDeliveryPlusNetUnitPrice,
            this.colCorrectionDeliveryPlusNetUnitPriceInCurrency,
            this.colCorrectionDeliveryPlusCurrency,
            this.colCorrectionDeliveryPlusDocumentStatus});
            this.gridViewCorrectionDeliveryPlus.GridControl = this.gridControlCorrectionDeliveryPlus;
            this.gridViewCorrectionDeliveryPlus.Name = "gridViewCorrectionDeliveryPlus";
            this.gridViewCorrectionDeliveryPlus.OptionsView.ShowGroupPanel = false;
            this.gridViewCorrectionDeliveryPlus.OptionsBehavior.Editable = false;
            this.gridViewCorrectionDeliveryPlus.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceCorrectionDeliveriesPlus
            // 
            this.bindingSourceCorrectionDeliveriesPlus.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TransactionDto);
            // 
            // colCorrectionDeliveryPlusDocumentNumber
            // 
            this.colCorrectionDeliveryPlusDocumentNumber.Caption = "Number";
            this.colCorrectionDeliveryPlusDocumentNumber.FieldName = "DocumentNumber";
            this.colCorrectionDeliveryPlusDocumentNumber.Name = "colCorrectionDeliveryPlusDocumentNumber";
            this.colCorrectionDeliveryPlusDocumentNumber.Visible = true;
            this.colCorrectionDeliveryPlusDocumentNumber.VisibleIndex = 0;
            // 
            // colCorrectionDeliveryPlusIssueDate
            // 
            this.colCorrectionDeliveryPlusIssueDate.Caption = "Issue date";
            this.colCorrectionDeliveryPlusIssueDate.FieldName = "IssueDate";
            this.colCorrectionDeliveryPlusIssueDate.Name = "colCorrectionDeliveryPlusIssueDate";
            this.colCorrectionDeliveryPlusIssueDate.Visible = true;
            this.colCorrectionDeliveryPlusIssueDate.VisibleIndex = 1;
            // 
            // colCorrectionDeliveryPlusCloseDocumentDate
            // 
            this.colCorrectionDeliveryPlusCloseDocumentDate.Caption = "Close date";
            this.colCorrectionDeliveryPlusCloseDocumentDate.FieldName = "CloseDocumentDate";
            this.colCorrectionDeliveryPlusCloseDocumentDate.Name = "colCorrectionDeliveryPlusCloseDocumentDate";
            this.colCorrectionDeliveryPlusCloseDocumentDate.Visible = true;
            this.colCorrectionDeliveryPlusCloseDocumentDate.VisibleIndex = 2;
            // 
            // colCorrectionDeliveryPlusPlannedQuantity
            // 
            this.colCorrectionDeliveryPlusPlannedQuantity.Caption = "Planned quantity";
            this.colCorrectionDeliveryPlusPlannedQuantity.FieldName = "PlannedQuantity";
            this.colCorrectionDeliveryPlusPlannedQuantity.Name = "colCorrectionDeliveryPlusPlannedQuantity";
            this.colCorrectionDeliveryPlusPlannedQuantity.Visible = true;
            this.colCorrectionDeliveryPlusPlannedQuantity.VisibleIndex = 3;
            // 
            // colCorrectionDeliveryPlusQuantity
            // 
            this.colCorrectionDeliveryPlusQuantity.Caption = "Quantity";
            this.colCorrectionDeliveryPlusQuantity.FieldName = "Quantity";
            this.colCorrectionDeliveryPlusQuantity.Name = "colCorrectionDeliveryPlusQuantity";
            this.colCorrectionDeliveryPlusQuantity.Visible = true;
            this.colCorrectionDeliveryPlusQuantity.VisibleIndex = 4;
            // 
            // colCorrectionDeliveryPlusNetUnitPrice
            // 
            this.colCorrectionDeliveryPlusNetUnitPrice.Caption = "Net unit price";
            this.colCorrectionDeliveryPlusNetUnitPrice.FieldName = "NetUnitPrice";
            this.colCorrectionDeliveryPlusNetUnitPrice.Name = "colCorrectionDeliveryPlusNetUnitPrice";
            this.colCorrectionDeliveryPlusNetUnitPrice.Visible = true;
            this.colCorrectionDeliveryPlusNetUnitPrice.VisibleIndex = 5;
            // 
            // colCorrectionDeliveryPlusNetUnitPriceInCurrency
            // 
            this.colCorrectionDeliveryPlusNetUnitPriceInCurrency.Caption = "Net unit price in currency";
            this.colCorrectionDeliveryPlusNetUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colCorrectionDeliveryPlusNetUnitPriceInCurrency.Name = "colCorrectionDeliveryPlusNetUnitPriceInCurrency";
            this.colCorrectionDeliveryPlusNetUnitPriceInCurrency.Visible = true;
            this.colCorrectionDeliveryPlusNetUnitPriceInCurrency.VisibleIndex = 6;
            // 
            // colCorrectionDeliveryPlusCurrency
            // 
            this.colCorrectionDeliveryPlusCurrency.Caption = "Currency";
            this.colCorrectionDeliveryPlusCurrency.FieldName = "Currency";
            this.colCorrectionDeliveryPlusCurrency.Name = "colCorrectionDeliveryPlusCurrency";
            this.colCorrectionDeliveryPlusCurrency.Visible = true;
            this.colCorrectionDeliveryPlusCurrency.VisibleIndex = 7;
            // 
            // colCorrectionDeliveryPlusDocumentStatus
            // 
            this.colCorrectionDeliveryPlusDocumentStatus.Caption = "Status";
            this.colCorrectionDeliveryPlusDocumentStatus.FieldName = "DocumentStatus";
            this.colCorrectionDeliveryPlusDocumentStatus.Name = "colCorrectionDeliveryPlusDocumentStatus";
            this.colCorrectionDeliveryPlusDocumentStatus.Visible = true;
            this.colCorrectionDeliveryPlusDocumentStatus.VisibleIndex = 8;
            // 
            // xtraTabPageCorrectionShippingPlus
            // 
            this.xtraTabPageCorrectionShippingPlus.Controls.Add(this.gridControlCorrectionShippingPlus);
            this.xtraTabPageCorrectionShippingPlus.Name = "xtraTabPageCorrectionShippingPlus";
            this.xtraTabPageCorrectionShippingPlus.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageCorrectionShippingPlus.Text = "Shipping corrections +";
            // 
            // gridControlCorrectionShippingPlus
            // 
            this.gridControlCorrectionShippingPlus.DataSource = this.bindingSourceCorrectionShippingsPlus;
            this.gridControlCorrectionShippingPlus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCorrectionShippingPlus.MainView = this.gridViewCorrectionShippingPlus;
            this.gridControlCorrectionShippingPlus.Name = "gridControlCorrectionShippingPlus";
            this.gridControlCorrectionShippingPlus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCorrectionShippingPlus});
            // 
            // gridViewCorrectionShippingPlus
            // 
            this.gridViewCorrectionShippingPlus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCorrectionShippingPlusDocumentNumber,
            this.colCorrectionShippingPlusIssueDate,
            this.colCorrectionShippingPlusCloseDocumentDate,
            this.colCorrectionShippingPlusPlannedQuantity,
            this.colCorrectionShippingPlusQuantity,
            this.colCorrectionShippingPlusNetUnitPrice,
            this.colCorrectionShippingPlusNetUnitPriceInCurrency,
            this.colCorrectionShippingPlusCurrency,
            this.colCorrectionShippingPlusDocumentStatus});
            this.gridViewCorrectionShippingPlus.GridControl = this.gridControlCorrectionShippingPlus;
            this.gridViewCorrectionShippingPlus.Name = "gridViewCorrectionShippingPlus";
            this.gridViewCorrectionShippingPlus.OptionsView.ShowGroupPanel = false;
            this.gridViewCorrectionShippingPlus.OptionsBehavior.Editable = false;
            this.gridViewCorrectionShippingPlus.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceCorrectionShippingsPlus
            // 
            this.bindingSourceCorrectionShippingsPlus.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TransactionDto);
            // 
            // colCorrectionShippingPlusDocumentNumber
            // 
            this.colCorrectionShippingPlusDocumentNumber.Caption = "Number";
            this.colCorrectionShippingPlusDocumentNumber.FieldName = "DocumentNumber";
            this.colCorrectionShippingPlusDocumentNumber.Name = "colCorrectionShippingPlusDocumentNumber";
            this.colCorrectionShippingPlusDocumentNumber.Visible = true;
            this.colCorrectionShippingPlusDocumentNumber.VisibleIndex = 0;
            // 
            // colCorrectionShippingPlusIssueDate
            // 
            this.colCorrectionShippingPlusIssueDate.Caption = "Issue date";
            this.colCorrectionShippingPlusIssueDate.FieldName = "IssueDate";
            this.colCorrectionShippingPlusIssueDate.Name = "colCorrectionShippingPlusIssueDate";
            this.colCorrectionShippingPlusIssueDate.Visible = true;
            this.colCorrectionShippingPlusIssueDate.VisibleIndex = 1;
            // 
            // colCorrectionShippingPlusCloseDocumentDate
            // 
            this.colCorrectionShippingPlusCloseDocumentDate.Caption = "Close date";
            this.colCorrectionShippingPlusCloseDocumentDate.FieldName = "CloseDocumentDate";
            this.colCorrectionShippingPlusCloseDocumentDate.Name = "colCorrectionShippingPlusCloseDocumentDate";
            this.colCorrectionShippingPlusCloseDocumentDate.Visible = true;
            this.colCorrectionShippingPlusCloseDocumentDate.VisibleIndex = 2;
            // 
            // colCorrectionShippingPlusPlannedQuantity
            // 
            this.colCorrectionShippingPlusPlannedQuantity.Caption = "Planned quantity";
            this.colCorrectionShippingPlusPlannedQuantity.FieldName = "PlannedQuantity";
            this.colCorrectionShippingPlusPlannedQuantity.Name = "colCorrectionShippingPlusPlannedQuantity";
            this.colCorrectionShippingPlusPlannedQuantity.Visible = true;
            this.colCorrectionShippingPlusPlannedQuantity.VisibleIndex = 3;
            // 
            // colCorrectionShippingPlusQuantity
            // 
            this.colCorrectionShippingPlusQuantity.Caption = "Quantity";
            this.colCorrectionShippingPlusQuantity.FieldName = "Quantity";
            this.colCorrectionShippingPlusQuantity.Name = "colCorrectionShippingPlusQuantity";
            this.colCorrectionShippingPlusQuantity.Visible = true;
            this.colCorrectionShippingPlusQuantity.VisibleIndex = 4;
            // 
            // colCorrectionShippingPlusNetUnitPrice
            // 
            this.colCorrectionShippingPlusNetUnitPrice.Caption = "Net unit price";
            this.colCorrectionShippingPlusNetUnitPrice.FieldName = "NetUnitPrice";
            this.colCorrectionShippingPlusNetUnitPrice.Name = "colCorrectionShippingPlusNetUnitPrice";
            this.colCorrectionShippingPlusNetUnitPrice.Visible = true;
            this.colCorrectionShippingPlusNetUnitPrice.VisibleIndex = 5;
            // 
            // colCorrectionShippingPlusNetUnitPriceInCurrency
            // 
            this.colCorrectionShippingPlusNetUnitPriceInCurrency.Caption = "Net unit price in currency";
            this.colCorrectionShippingPlusNetUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colCorrectionShippingPlusNetUnitPriceInCurrency.Name = "colCorrectionShippingPlusNetUnitPriceInCurrency";
            this.colCorrectionShippingPlusNetUnitPriceInCurrency.Visible = true;
            this.colCorrectionShippingPlusNetUnitPriceInCurrency.VisibleIndex = 6;
            // 
            // colCorrectionShippingPlusCurrency
            // 
            this.colCorrectionShippingPlusCurrency.Caption = "Currency";
            this.colCorrectionShippingPlusCurrency.FieldName = "Currency";
            this.colCorrectionShippingPlusCurrency.Name = "colCorrectionShippingPlusCurrency";
            this.colCorrectionShippingPlusCurrency.Visible = true;
            this.colCorrectionShippingPlusCurrency.VisibleIndex = 7;
            // 
            // colCorrectionShippingPlusDocumentStatus
            // 
            this.colCorrectionShippingPlusDocumentStatus.Caption = "Status";
            this.colCorrectionShippingPlusDocumentStatus.FieldName = "DocumentStatus";
            this.colCorrectionShippingPlusDocumentStatus.Name = "colCorrectionShippingPlusDocumentStatus";
            this.colCorrectionShippingPlusDocumentStatus.Visible = true;
            this.colCorrectionShippingPlusDocumentStatus.VisibleIndex = 8;
            // 
            // xtraTabPageShipping
            // 
            this.xtraTabPageShipping.Controls.Add(this.gridControlShipping);
            this.xtraTabPageShipping.Name = "xtraTabPageShipping";
            this.xtraTabPageShipping.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageShipping.Text = "Shippings";
            // 
            // gridControlShipping
            // 
            this.gridControlShipping.DataSource = this.bindingSourceShippingTransactions;
            this.gridControlShipping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlShipping.MainView = this.gridViewShipping;
            this.gridControlShipping.Name = "gridControlShipping";
            this.gridControlShipping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShipping});
            // 
            // gridViewShipping
            // 
            this.gridViewShipping.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShippingDocumentNumber,
            this.colShippingIssueDate,
            this.colShippingCloseDocumentDate,
            this.colShippingRecipientName,
            this.colShippingPlannedQuantity,
            this.colShippingQuantity,
            this.colShippingNetUnitPrice,
            this.colShippingNetUnitPriceInCurrency,
            this.colShippingCurrency,
            this.colShippingDocumentStatus});
            this.gridViewShipping.GridControl = this.gridControlShipping;
            this.gridViewShipping.Name = "gridViewShipping";
            this.gridViewShipping.OptionsView.ShowGroupPanel = false;
            this.gridViewShipping.OptionsBehavior.Editable = false;
            this.gridViewShipping.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceShippingTransactions
            // 
            this.bindingSourceShippingTransactions.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TransactionDto);
            // 
            // colShippingDocumentNumber
            // 
            this.colShippingDocumentNumber.Caption = "Number";
            this.colShippingDocumentNumber.FieldName = "DocumentNumber";
            this.colShippingDocumentNumber.Name = "colShippingDocumentNumber";
            this.colShippingDocumentNumber.Visible = true;
            this.colShippingDocumentNumber.VisibleIndex = 0;
            // 
            // colShippingIssueDate
            // 
            this.colShippingIssueDate.Caption = "Issue date";
            this.colShippingIssueDate.FieldName = "IssueDate";
            this.colShippingIssueDate.Name = "colShippingIssueDate";
            this.colShippingIssueDate.Visible = true;
            this.colShippingIssueDate.VisibleIndex = 1;
            // 
            // colShippingCloseDocumentDate
            // 
            this.colShippingCloseDocumentDate.Caption = "Close date";
            this.colShippingCloseDocumentDate.FieldName = "CloseDocumentDate";
            this.colShippingCloseDocumentDate.Name = "colShippingCloseDocumentDate";
            this.colShippingCloseDocumentDate.Visible = true;
            this.colShippingCloseDocumentDate.VisibleIndex = 2;
            // 
            // colShippingRecipientName
            // 
            this.colShippingRecipientName.Caption = "Recipient";
            this.colShippingRecipientName.FieldName = "Recipient.Name";
            this.colShippingRecipientName.Name = "colShippingRecipientName";
            this.colShippingRecipientName.Visible = true;
            this.colShippingRecipientName.VisibleIndex = 3;
            // 
            // colShippingPlannedQuantity
            // 
            this.colShippingPlannedQuantity.Caption = "Planned quantity";
            this.colShippingPlannedQuantity.FieldName = "PlannedQuantity";
            this.colShippingPlannedQuantity.Name = "colShippingPlannedQuantity";
            this.colShippingPlannedQuantity.Visible = true;
            this.colShippingPlannedQuantity.VisibleIndex = 4;
            // 
            // colShippingQuantity
            // 
            this.colShippingQuantity.Caption = "Quantity";
            this.colShippingQuantity.FieldName = "Quantity";
            this.colShippingQuantity.Name = "colShippingQuantity";
            this.colShippingQuantity.Visible = true;
            this.colShippingQuantity.VisibleIndex = 5;
            // 
            // colShippingNetUnitPrice
            // 
            this.colShippingNetUnitPrice.Caption = "Net unit price";
            this.colShippingNetUnitPrice.FieldName = "NetUnitPrice";
            this.colShippingNetUnitPrice.Name = "colShippingNetUnitPrice";
            this.colShippingNetUnitPrice.Visible = true;
            this.colShippingNetUnitPrice.VisibleIndex = 6;
            // 
            // colShippingNetUnitPriceInCurrency
            // 
            this.colShippingNetUnitPriceInCurrency.Caption = "Net unit price in currency";
            this.colShippingNetUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colShippingNetUnitPriceInCurrency.Name = "colShippingNetUnitPriceInCurrency";
            this.colShippingNetUnitPriceInCurrency.Visible = true;
            this.colShippingNetUnitPriceInCurrency.VisibleIndex = 7;
            // 
            // colShippingCurrency
            // 
            this.colShippingCurrency.Caption = "Currency";
            this.colShippingCurrency.FieldName = "Currency";
            this.colShippingCurrency.Name = "colShippingCurrency";
            this.colShippingCurrency.Visible = true;
            this.colShippingCurrency.VisibleIndex = 8;
            // 
            // colShippingDocumentStatus
            // 
            this.colShippingDocumentStatus.Caption = "Status";
            this.colShippingDocumentStatus.FieldName = "DocumentStatus";
            this.colShippingDocumentStatus.Name = "colShippingDocumentStatus";
            this.colShippingDocumentStatus.Visible = true;
            this.colShippingDocumentStatus.VisibleIndex = 9;
            // 
            // xtraTabPageOutcome
            // 
            this.xtraTabPageOutcome.Controls.Add(this.gridControlOutcome);
            this.xtraTabPageOutcome.Name = "xtraTabPageOutcome";
            this.xtraTabPageOutcome.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageOutcome.Text = "Interior outcomes";
            // 
            // gridControlOutcome
            // 
            this.gridControlOutcome.DataSource = this.bindingSourceOutcomeTransactions;
            this.gridControlOutcome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlOutcome.MainView = this.gridViewOutcome;
            this.gridControlOutcome.Name = "gridControlOutcome";
            this.gridControlOutcome.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOutcome});
            // 
            // gridViewOutcome
            // 
            this.gridViewOutcome.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOutcomeDocumentNumber,
            this.colOutcomeIssueDate,
            this.colOutcomeCloseDocumentDate,
            this.colOutcomePlannedQuantity,
            this.colOutcomeQuantity,
            this.colOutcomeNetUnitPrice,
            this.colOutcomeNetUnitPriceInCurrency,
            this.colOutcomeCurrency,
            this.colOutcomeDocumentStatus});
            this.gridViewOutcome.GridControl = this.gridControlOutcome;
            this.gridViewOutcome.Name = "gridViewOutcome";
            this.gridViewOutcome.OptionsView.ShowGroupPanel = false;
            this.gridViewOutcome.OptionsBehavior.Editable = false;
            this.gridViewOutcome.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceOutcomeTransactions
            // 
            this.bindingSourceOutcomeTransactions.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TransactionDto);
            // 
            // colOutcomeDocumentNumber
            // 
            this.colOutcomeDocumentNumber.Caption = "Number";
            this.colOutcomeDocumentNumber.FieldName = "DocumentNumber";
            this.colOutcomeDocumentNumber.Name = "colOutcomeDocumentNumber";
            this.colOutcomeDocumentNumber.Visible = true;
            this.colOutcomeDocumentNumber.VisibleIndex = 0;
            // 
            // colOutcomeIssueDate
            // 
            this.colOutcomeIssueDate.Caption = "Issue date";
            this.colOutcomeIssueDate.FieldName = "IssueDate";
            this.colOutcomeIssueDate.Name = "colOutcomeIssueDate";
            this.colOutcomeIssueDate.Visible = true;
            this.colOutcomeIssueDate.VisibleIndex = 1;
            // 
            // colOutcomeCloseDocumentDate
            // 
            this.colOutcomeCloseDocumentDate.Caption = "Close date";
            this.colOutcomeCloseDocumentDate.FieldName = "CloseDocumentDate";
            this.colOutcomeCloseDocumentDate.Name = "colOutcomeCloseDocumentDate";
            this.colOutcomeCloseDocumentDate.Visible = true;
            this.colOutcomeCloseDocumentDate.VisibleIndex = 2;
            // 
            // colOutcomePlannedQuantity
            // 
            this.colOutcomePlannedQuantity.Caption = "Planned quantity";
            this.colOutcomePlannedQuantity.FieldName = "PlannedQuantity";
            this.colOutcomePlannedQuantity.Name = "colOutcomePlannedQuantity";
            this.colOutcomePlannedQuantity.Visible = true;
            this.colOutcomePlannedQuantity.VisibleIndex = 3;
            // 
            // colOutcomeQuantity
            // 
            this.colOutcomeQuantity.Caption = "Quantity";
            this.colOutcomeQuantity.FieldName = "Quantity";
            this.colOutcomeQuantity.Name = "colOutcomeQuantity";
            this.colOutcomeQuantity.Visible = true;
            this.colOutcomeQuantity.VisibleIndex = 4;
            // 
            // colOutcomeNetUnitPrice
            // 
            this.colOutcomeNetUnitPrice.Caption = "Net unit price";
            this.colOutcomeNetUnitPrice.FieldName = "NetUnitPrice";
            this.colOutcomeNetUnitPrice.Name = "colOutcomeNetUnitPrice";
            this.colOutcomeNetUnitPrice.Visible = true;
            this.colOutcomeNetUnitPrice.VisibleIndex = 5;
            // 
            // colOutcomeNetUnitPriceInCurrency
            // 
            this.colOutcomeNetUnitPriceInCurrency.Caption = "Net unit price in currency";
            this.colOutcomeNetUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colOutcomeNetUnitPriceInCurrency.Name = "colOutcomeNetUnitPriceInCurrency";
            this.colOutcomeNetUnitPriceInCurrency.Visible = true;
            this.colOutcomeNetUnitPriceInCurrency.VisibleIndex = 6;
            // 
            // colOutcomeCurrency
            // 
            this.colOutcomeCurrency.Caption = "Currency";
            this.colOutcomeCurrency.FieldName = "Currency";
            this.colOutcomeCurrency.Name = "colOutcomeCurrency";
            this.colOutcomeCurrency.Visible = true;
            this.colOutcomeCurrency.VisibleIndex = 7;
            // 
            // colOutcomeDocumentStatus
            // 
            this.colOutcomeDocumentStatus.Caption = "Status";
            this.colOutcomeDocumentStatus.FieldName = "DocumentStatus";
            this.colOutcomeDocumentStatus.Name = "colOutcomeDocumentStatus";
            this.colOutcomeDocumentStatus.Visible = true;
            this.colOutcomeDocumentStatus.VisibleIndex = 8;
            // 
            // xtraTabPageCorrectionDeliveryMinus
            // 
            this.xtraTabPageCorrectionDeliveryMinus.Controls.Add(this.gridControlCorrectionDeliveryMinus);
            this.xtraTabPageCorrectionDeliveryMinus.Name = "xtraTabPageCorrectionDeliveryMinus";
            this.xtraTabPageCorrectionDeliveryMinus.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageCorrectionDeliveryMinus.Text = "Delivery corrections -";
            // 
            // gridControlCorrectionDeliveryMinus
            // 
            this.gridControlCorrectionDeliveryMinus.DataSource = this.bindingSourceCorrectionDeliveriesMinus;
            this.gridControlCorrectionDeliveryMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCorrectionDeliveryMinus.MainView = this.gridViewCorrectionDeliveryMinus;
            this.gridControlCorrectionDeliveryMinus.Name = "gridControlCorrectionDeliveryMinus";
            this.gridControlCorrectionDeliveryMinus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCorrectionDeliveryMinus});
            // 
            // gridViewCorrectionDeliveryMinus
            // 
            this.gridViewCorrectionDeliveryMinus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCorrectionDeliveryMinusDocumentNumber,
            this.colCorrectionDeliveryMinusIssueDate,
            this.colCorrectionDeliveryMinusCloseDocumentDate,
            this.colCorrectionDeliveryMinusPlannedQuantity,
            this.colCorrectionDeliveryMinusQuantity,
            this.colCorrectionDeliveryMinusNetUnitPrice,
            this.colCorrectionDeliveryMinusNetUnitPriceInCurrency,
            this.colCorrectionDeliveryMinusCurrency,
            this.colCorrectionDeliveryMinusDocumentStatus});
            this.gridViewCorrectionDeliveryMinus.GridControl = this.gridControlCorrectionDeliveryMinus;
            this.gridViewCorrectionDeliveryMinus.Name = "gridViewCorrectionDeliveryMinus";
            this.gridViewCorrectionDeliveryMinus.OptionsView.ShowGroupPanel = false;
            this.gridViewCorrectionDeliveryMinus.OptionsBehavior.Editable = false;
            this.gridViewCorrectionDeliveryMinus.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceCorrectionDeliveriesMinus
            // 
            this.bindingSourceCorrectionDeliveriesMinus.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TransactionDto);
            // 
            // colCorrectionDeliveryMinusDocumentNumber
            // 
            this.colCorrectionDeliveryMinusDocumentNumber.Caption = "Number";
            this.colCorrectionDeliveryMinusDocumentNumber.FieldName = "DocumentNumber";
            this.colCorrectionDeliveryMinusDocumentNumber.Name = "colCorrectionDeliveryMinusDocumentNumber";
            this.colCorrectionDeliveryMinusDocumentNumber.Visible = true;
            this.colCorrectionDeliveryMinusDocumentNumber.VisibleIndex = 0;
            // 
            // colCorrectionDeliveryMinusIssueDate
            // 
            this.colCorrectionDeliveryMinusIssueDate.Caption = "Issue date";
            this.colCorrectionDeliveryMinusIssueDate.FieldName = "IssueDate";
            this.colCorrectionDeliveryMinusIssueDate.Name = "colCorrectionDeliveryMinusIssueDate";
            this.colCorrectionDeliveryMinusIssueDate.Visible = true;
            this.colCorrectionDeliveryMinusIssueDate.VisibleIndex = 1;
            // 
            // colCorrectionDeliveryMinusCloseDocumentDate
            // 
            this.colCorrectionDeliveryMinusCloseDocumentDate.Caption = "Close date";
            this.colCorrectionDeliveryMinusCloseDocumentDate.FieldName = "CloseDocumentDate";
            this.colCorrectionDeliveryMinusCloseDocumentDate.Name = "colCorrectionDeliveryMinusCloseDocumentDate";
            this.colCorrectionDeliveryMinusCloseDocumentDate.Visible = true;
            this.colCorrectionDeliveryMinusCloseDocumentDate.VisibleIndex = 2;
            // 
            // colCorrectionDeliveryMinusPlannedQuantity
            // 
            this.colCorrectionDeliveryMinusPlannedQuantity.Caption = "Planned quantity";
            this.colCorrectionDeliveryMinusPlannedQuantity.FieldName = "PlannedQuantity";
            this.colCorrectionDeliveryMinusPlannedQuantity.Name = "colCorrectionDeliveryMinusPlannedQuantity";
            this.colCorrectionDeliveryMinusPlannedQuantity.Visible = true;
            this.colCorrectionDeliveryMinusPlannedQuantity.VisibleIndex = 3;
            // 
            // colCorrectionDeliveryMinusQuantity
            // 
            this.colCorrectionDeliveryMinusQuantity.Caption = "Quantity";
            this.colCorrectionDeliveryMinusQuantity.FieldName = "Quantity";
            this.colCorrectionDeliveryMinusQuantity.Name = "colCorrectionDeliveryMinusQuantity";
            this.colCorrectionDeliveryMinusQuantity.Visible = true;
            this.colCorrectionDeliveryMinusQuantity.VisibleIndex = 4;
            // 
            // colCorrectionDeliveryMinusNetUnitPrice
            // 
            this.colCorrectionDeliveryMinusNetUnitPrice.Caption = "Net unit price";
            this.colCorrectionDeliveryMinusNetUnitPrice.FieldName = "NetUnitPrice";
            this.colCorrectionDeliveryMinusNetUnitPrice.Name = "colCorrectionDeliveryMinusNetUnitPrice";
            this.colCorrectionDeliveryMinusNetUnitPrice.Visible = true;
            this.colCorrectionDeliveryMinusNetUnitPrice.VisibleIndex = 5;
            // 
            // colCorrectionDeliveryMinusNetUnitPriceInCurrency
            // 
            this.colCorrectionDeliveryMinusNetUnitPriceInCurrency.Caption = "Net unit price in currency";
            this.colCorrectionDeliveryMinusNetUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colCorrectionDeliveryMinusNetUnitPriceInCurrency.Name = "colCorrectionDeliveryMinusNetUnitPriceInCurrency";
            this.colCorrectionDeliveryMinusNetUnitPriceInCurrency.Visible = true;
            this.colCorrectionDeliveryMinusNetUnitPriceInCurrency.VisibleIndex = 6;
            // 
            // colCorrectionDeliveryMinusCurrency
            // 
            this.colCorrectionDeliveryMinusCurrency.Caption = "Currency";
            this.colCorrectionDeliveryMinusCurrency.FieldName = "Currency";
            this.colCorrectionDeliveryMinusCurrency.Name = "colCorrectionDeliveryMinusCurrency";
            this.colCorrectionDeliveryMinusCurrency.Visible = true;
            this.colCorrectionDeliveryMinusCurrency.VisibleIndex = 7;
            // 
            // colCorrectionDeliveryMinusDocumentStatus
            // 
            this.colCorrectionDeliveryMinusDocumentStatus.Caption = "Status";
            this.colCorrectionDeliveryMinusDocumentStatus.FieldName = "DocumentStatus";
            this.colCorrectionDeliveryMinusDocumentStatus.Name = "colCorrectionDeliveryMinusDocumentStatus";
            this.colCorrectionDeliveryMinusDocumentStatus.Visible = true;
            this.colCorrectionDeliveryMinusDocumentStatus.VisibleIndex = 8;
            // 
            // xtraTabPageCorrectionShippingMinus
            // 
            this.xtraTabPageCorrectionShippingMinus.Controls.Add(this.gridControlCorrectionShippingMinus);
            this.xtraTabPageCorrectionShippingMinus.Name = "xtraTabPageCorrectionShippingMinus";
            this.xtraTabPageCorrectionShippingMinus.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageCorrectionShippingMinus.Text = "Shipping corrections -";
            // 
            // gridControlCorrectionShippingMinus
            // 
            this.gridControlCorrectionShippingMinus.DataSource = this.bindingSourceCorrectionShippingsMinus;
            this.gridControlCorrectionShippingMinus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCorrectionShippingMinus.MainView = this.gridViewCorrectionShippingMinus;
            this.gridControlCorrectionShippingMinus.Name = "gridControlCorrectionShippingMinus";
            this.gridControlCorrectionShippingMinus.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCorrectionShippingMinus});
            // 
            // gridViewCorrectionShippingMinus
            // 
            this.gridViewCorrectionShippingMinus.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCorrectionShippingMinusDocumentNumber,
            this.colCorrectionShippingMinusIssueDate,
            this.colCorrectionShippingMinusCloseDocumentDate,
            this.colCorrectionShippingMinusPlannedQuantity,
            this.colCorrectionShippingMinusQuantity,
            this.colCorrectionShippingMinusNetUnitPrice,
            this.colCorrectionShippingMinusNetUnitPriceInCurrency,
            this.colCorrectionShippingMinusCurrency,
            this.colCorrectionShippingMinusDocumentStatus});
            this.gridViewCorrectionShippingMinus.GridControl = this.gridControlCorrectionShippingMinus;
            this.gridViewCorrectionShippingMinus.Name = "gridViewCorrectionShippingMinus";
            this.gridViewCorrectionShippingMinus.OptionsView.ShowGroupPanel = false;
            this.gridViewCorrectionShippingMinus.OptionsBehavior.Editable = false;
            this.gridViewCorrectionShippingMinus.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceCorrectionShippingsMinus
            // 
            this.bindingSourceCorrectionShippingsMinus.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TransactionDto);
            // 
            // colCorrectionShippingMinusDocumentNumber
            // 
            this.colCorrectionShippingMinusDocumentNumber.Caption = "Number";
            this.colCorrectionShippingMinusDocumentNumber.FieldName = "DocumentNumber";
            this.colCorrectionShippingMinusDocumentNumber.Name = "colCorrectionShippingMinusDocumentNumber";
            this.colCorrectionShippingMinusDocumentNumber.Visible = true;
            this.colCorrectionShippingMinusDocumentNumber.VisibleIndex = 0;
            // 
            // colCorrectionShippingMinusIssueDate
            // 
            this.colCorrectionShippingMinusIssueDate.Caption = "Issue date";
            this.colCorrectionShippingMinusIssueDate.FieldName = "IssueDate";
            this.colCorrectionShippingMinusIssueDate.Name = "colCorrectionShippingMinusIssueDate";
            this.colCorrectionShippingMinusIssueDate.Visible = true;
            this.colCorrectionShippingMinusIssueDate.VisibleIndex = 1;
            // 
            // colCorrectionShippingMinusCloseDocumentDate
            // 
            this.colCorrectionShippingMinusCloseDocumentDate.Caption = "Close date";
            this.colCorrectionShippingMinusCloseDocumentDate.FieldName = "CloseDocumentDate";
            this.colCorrectionShippingMinusCloseDocumentDate.Name = "colCorrectionShippingMinusCloseDocumentDate";
            this.colCorrectionShippingMinusCloseDocumentDate.Visible = true;
            this.colCorrectionShippingMinusCloseDocumentDate.VisibleIndex = 2;
            // 
            // colCorrectionShippingMinusPlannedQuantity
            // 
            this.colCorrectionShippingMinusPlannedQuantity.Caption = "Planned quantity";
            this.colCorrectionShippingMinusPlannedQuantity.FieldName = "PlannedQuantity";
            this.colCorrectionShippingMinusPlannedQuantity.Name = "colCorrectionShippingMinusPlannedQuantity";
            this.colCorrectionShippingMinusPlannedQuantity.Visible = true;
            this.colCorrectionShippingMinusPlannedQuantity.VisibleIndex = 3;
            // 
            // colCorrectionShippingMinusQuantity
            // 
            this.colCorrectionShippingMinusQuantity.Caption = "Quantity";
            this.colCorrectionShippingMinusQuantity.FieldName = "Quantity";
            this.colCorrectionShippingMinusQuantity.Name = "colCorrectionShippingMinusQuantity";
            this.colCorrectionShippingMinusQuantity.Visible = true;
            this.colCorrectionShippingMinusQuantity.VisibleIndex = 4;
            // 
            // colCorrectionShippingMinusNetUnitPrice
            // 
            this.colCorrectionShippingMinusNetUnitPrice.Caption = "Net unit price";
            this.colCorrectionShippingMinusNetUnitPrice.FieldName = "NetUnitPrice";
            this.colCorrectionShippingMinusNetUnitPrice.Name = "colCorrectionShippingMinusNetUnitPrice";
            this.colCorrectionShippingMinusNetUnitPrice.Visible = true;
            this.colCorrectionShippingMinusNetUnitPrice.VisibleIndex = 5;
            // 
            // colCorrectionShippingMinusNetUnitPriceInCurrency
            // 
            this.colCorrectionShippingMinusNetUnitPriceInCurrency.Caption = "Net unit price in currency";
            this.colCorrectionShippingMinusNetUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colCorrectionShippingMinusNetUnitPriceInCurrency.Name = "colCorrectionShippingMinusNetUnitPriceInCurrency";
            this.colCorrectionShippingMinusNetUnitPriceInCurrency.Visible = true;
            this.colCorrectionShippingMinusNetUnitPriceInCurrency.VisibleIndex = 6;
            // 
            // colCorrectionShippingMinusCurrency
            // 
            this.colCorrectionShippingMinusCurrency.Caption = "Currency";
            this.colCorrectionShippingMinusCurrency.FieldName = "Currency";
            this.colCorrectionShippingMinusCurrency.Name = "colCorrectionShippingMinusCurrency";
            this.colCorrectionShippingMinusCurrency.Visible = true;
            this.colCorrectionShippingMinusCurrency.VisibleIndex = 7;
            // 
            // colCorrectionShippingMinusDocumentStatus
            // 
            this.colCorrectionShippingMinusDocumentStatus.Caption = "Status";
            this.colCorrectionShippingMinusDocumentStatus.FieldName = "DocumentStatus";
            this.colCorrectionShippingMinusDocumentStatus.Name = "colCorrectionShippingMinusDocumentStatus";
            this.colCorrectionShippingMinusDocumentStatus.Visible = true;
            this.colCorrectionShippingMinusDocumentStatus.VisibleIndex = 8;
            // 
            // xtraTabPageInvoice
            // 
            this.xtraTabPageInvoice.Controls.Add(this.gridControlInvoice);
            this.xtraTabPageInvoice.Name = "xtraTabPageInvoice";
            this.xtraTabPageInvoice.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageInvoice.Text = "Invoices";
            // 
            // gridControlInvoice
            // 
            this.gridControlInvoice.DataSource = this.bindingSourceInvoiceTransactions;
            this.gridControlInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInvoice.MainView = this.gridViewInvoice;
            this.gridControlInvoice.Name = "gridControlInvoice";
            this.gridControlInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoice});
            // 
            // gridViewInvoice
            // 
            this.gridViewInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvoiceDocumentNumber,
            this.colInvoiceIssueDate,
            this.colInvoiceCloseDocumentDate,
            this.colInvoiceRecipientName,
            this.colInvoicePlannedQuantity,
            this.colInvoiceQuantity,
            this.colInvoiceNetUnitPrice,
            this.colInvoiceNetUnitPriceInCurrency,
            this.colInvoiceCurrency,
            this.colInvoiceDocumentStatus});
            this.gridViewInvoice.GridControl = this.gridControlInvoice;
            this.gridViewInvoice.Name = "gridViewInvoice";
            this.gridViewInvoice.OptionsView.ShowGroupPanel = false;
            this.gridViewInvoice.OptionsBehavior.Editable = false;
            this.gridViewInvoice.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceInvoiceTransactions
            // 
            this.bindingSourceInvoiceTransactions.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TransactionDto);
            // 
            // colInvoiceDocumentNumber
            // 
            this.colInvoiceDocumentNumber.Caption = "Number";
            this.colInvoiceDocumentNumber.FieldName = "DocumentNumber";
            this.colInvoiceDocumentNumber.Name = "colInvoiceDocumentNumber";
            this.colInvoiceDocumentNumber.Visible = true;
            this.colInvoiceDocumentNumber.VisibleIndex = 0;
            // 
            // colInvoiceIssueDate
            // 
            this.colInvoiceIssueDate.Caption = "Issue date";
            this.colInvoiceIssueDate.FieldName = "IssueDate";
            this.colInvoiceIssueDate.Name = "colInvoiceIssueDate";
            this.colInvoiceIssueDate.Visible = true;
            this.colInvoiceIssueDate.VisibleIndex = 1;
            // 
            // colInvoiceCloseDocumentDate
            // 
            this.colInvoiceCloseDocumentDate.Caption = "Close date";
            this.colInvoiceCloseDocumentDate.FieldName = "CloseDocumentDate";
            this.colInvoiceCloseDocumentDate.Name = "colInvoiceCloseDocumentDate";
            this.colInvoiceCloseDocumentDate.Visible = true;
            this.colInvoiceCloseDocumentDate.VisibleIndex = 2;
            // 
            // colInvoiceRecipientName
            // 
            this.colInvoiceRecipientName.Caption = "Recipient";
            this.colInvoiceRecipientName.FieldName = "Recipient.Name";
            this.colInvoiceRecipientName.Name = "colInvoiceRecipientName";
            this.colInvoiceRecipientName.Visible = true;
            this.colInvoiceRecipientName.VisibleIndex = 3;
            // 
            // colInvoicePlannedQuantity
            // 
            this.colInvoicePlannedQuantity.Caption = "Planned quantity";
            this.colInvoicePlannedQuantity.FieldName = "PlannedQuantity";
            this.colInvoicePlannedQuantity.Name = "colInvoicePlannedQuantity";
            this.colInvoicePlannedQuantity.Visible = true;
            this.colInvoicePlannedQuantity.VisibleIndex = 4;
            // 
            // colInvoiceQuantity
            // 
            this.colInvoiceQuantity.Caption = "Quantity";
            this.colInvoiceQuantity.FieldName = "Quantity";
            this.colInvoiceQuantity.Name = "colInvoiceQuantity";
            this.colInvoiceQuantity.Visible = true;
            this.colInvoiceQuantity.VisibleIndex = 5;
            // 
            // colInvoiceNetUnitPrice
            // 
            this.colInvoiceNetUnitPrice.Caption = "Net unit price";
            this.colInvoiceNetUnitPrice.FieldName = "NetUnitPrice";
            this.colInvoiceNetUnitPrice.Name = "colInvoiceNetUnitPrice";
            this.colInvoiceNetUnitPrice.Visible = true;
            this.colInvoiceNetUnitPrice.VisibleIndex = 6;
            // 
            // colInvoiceNetUnitPriceInCurrency
            // 
            this.colInvoiceNetUnitPriceInCurrency.Caption = "Net unit price in currency";
            this.colInvoiceNetUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colInvoiceNetUnitPriceInCurrency.Name = "colInvoiceNetUnitPriceInCurrency";
            this.colInvoiceNetUnitPriceInCurrency.Visible = true;
            this.colInvoiceNetUnitPriceInCurrency.VisibleIndex = 7;
            // 
            // colInvoiceCurrency
            // 
            this.colInvoiceCurrency.Caption = "Currency";
            this.colInvoiceCurrency.FieldName = "Currency";
            this.colInvoiceCurrency.Name = "colInvoiceCurrency";
            this.colInvoiceCurrency.Visible = true;
            this.colInvoiceCurrency.VisibleIndex = 8;
            // 
            // colInvoiceDocumentStatus
            // 
            this.colInvoiceDocumentStatus.Caption = "Status";
            this.colInvoiceDocumentStatus.FieldName = "DocumentStatus";
            this.colInvoiceDocumentStatus.Name = "colInvoiceDocumentStatus";
            this.colInvoiceDocumentStatus.Visible = true;
            this.colInvoiceDocumentStatus.VisibleIndex = 9;
            // 
            // xtraTabPageProduction
            // 
            this.xtraTabPageProduction.Controls.Add(this.gridControlProduction);
            this.xtraTabPageProduction.Name = "xtraTabPageProduction";
            this.xtraTabPageProduction.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageProduction.Text = "Production";
            // 
            // gridControlProduction
            // 
            this.gridControlProduction.DataSource = this.bindingSourceProductionDocumentPositions;
            this.gridControlProduction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlProduction.MainView = this.gridViewProduction;
            this.gridControlProduction.Name = "gridControlProduction";
            this.gridControlProduction.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProduction});
            // 
            // gridViewProduction
            // 
            this.gridViewProduction.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductionProductionDocumentNumber,
            this.colProductionPlannedDate,
            this.colProductionPlannedQuantity,
            this.colProductionQuantity,
            this.colProductionStatus});
            this.gridViewProduction.GridControl = this.gridControlProduction;
            this.gridViewProduction.Name = "gridViewProduction";
            this.gridViewProduction.OptionsView.ShowGroupPanel = false;
            this.gridViewProduction.OptionsBehavior.Editable = false;
            this.gridViewProduction.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceProductionDocumentPositions
            // 
            this.bindingSourceProductionDocumentPositions.DataSource = typeof(ZalmeMex.ServiceInterfaces.Production.ProductionDocumentPositionDto);
            // 
            // colProductionProductionDocumentNumber
            // 
            this.colProductionProductionDocumentNumber.Caption = "Document";
            this.colProductionProductionDocumentNumber.FieldName = "ProductionDocument.Number";
            this.colProductionProductionDocumentNumber.Name = "colProductionProductionDocumentNumber";
            this.colProductionProductionDocumentNumber.Visible = true;
            this.colProductionProductionDocumentNumber.VisibleIndex = 0;
            // 
            // colProductionPlannedDate
            // 
            this.colProductionPlannedDate.Caption = "Planned date";
            this.colProductionPlannedDate.FieldName = "PlannedDate";
            this.colProductionPlannedDate.Name = "colProductionPlannedDate";
            this.colProductionPlannedDate.Visible = true;
            this.colProductionPlannedDate.VisibleIndex = 1;
            // 
            // colProductionPlannedQuantity
            // 
            this.colProductionPlannedQuantity.Caption = "Planned quantity";
            this.colProductionPlannedQuantity.FieldName = "PlannedQuantity";
            this.colProductionPlannedQuantity.Name = "colProductionPlannedQuantity";
            this.colProductionPlannedQuantity.Visible = true;
            this.colProductionPlannedQuantity.VisibleIndex = 2;
            // 
            // colProductionQuantity
            // 
            this.colProductionQuantity.Caption = "Quantity";
            this.colProductionQuantity.FieldName = "Quantity";
            this.colProductionQuantity.Name = "colProductionQuantity";
            this.colProductionQuantity.Visible = true;
            this.colProductionQuantity.VisibleIndex = 3;
            // 
            // colProductionStatus
            // 
            this.colProductionStatus.Caption = "Status";
            this.colProductionStatus.FieldName = "Status";
            this.colProductionStatus.Name = "colProductionStatus";
            this.colProductionStatus.Visible = true;
            this.colProductionStatus.VisibleIndex = 4;
            // 
            // xtraTabPageRecipe
            // 
            this.xtraTabPageRecipe.Controls.Add(this.gridControlRecipe);
            this.xtraTabPageRecipe.Name = "xtraTabPageRecipe";
            this.xtraTabPageRecipe.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageRecipe.Text = "Recipe";
            // 
            // gridControlRecipe
            // 
            this.gridControlRecipe.DataSource = this.bindingSourceRecipe;
            this.gridControlRecipe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRecipe.MainView = this.gridViewRecipe;
            this.gridControlRecipe.Name = "gridControlRecipe";
            this.gridControlRecipe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecipe});
            // 
            // gridViewRecipe
            // 
            this.gridViewRecipe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecipeRawMaterial,
            this.colRecipeQuantity,
            this.colRecipeVersion,
            this.colRecipeDeliveryLastPrice});
            this.gridViewRecipe.GridControl = this.gridControlRecipe;
            this.gridViewRecipe.Name = "gridViewRecipe";
            this.gridViewRecipe.OptionsView.ShowGroupPanel = false;
            this.gridViewRecipe.OptionsBehavior.Editable = false;
            this.gridViewRecipe.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceRecipe
            // 
            this.bindingSourceRecipe.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto);
            // 
            // colRecipeRawMaterial
            // 
            this.colRecipeRawMaterial.Caption = "Raw material";
            this.colRecipeRawMaterial.FieldName = "RawMaterial";
            this.colRecipeRawMaterial.Name = "colRecipeRawMaterial";
            this.colRecipeRawMaterial.Visible = true;
            this.colRecipeRawMaterial.VisibleIndex = 0;
            // 
            // colRecipeQuantity
            // 
            this.colRecipeQuantity.Caption = "Quantity";
            this.colRecipeQuantity.FieldName = "Quantity";
            this.colRecipeQuantity.Name = "colRecipeQuantity";
            this.colRecipeQuantity.Visible = true;
            this.colRecipeQuantity.VisibleIndex = 1;
            // 
            // colRecipeVersion
            // 
            this.colRecipeVersion.Caption = "Version";
            this.colRecipeVersion.FieldName = "Version";
            this.colRecipeVersion.Name = "colRecipeVersion";
            this.colRecipeVersion.Visible = true;
            this.colRecipeVersion.VisibleIndex = 2;
            // 
            // colRecipeDeliveryLastPrice
            // 
            this.colRecipeDeliveryLastPrice.Caption = "Last delivery price";
            this.colRecipeDeliveryLastPrice.FieldName = "DeliveryLastPrice";
            this.colRecipeDeliveryLastPrice.Name = "colRecipeDeliveryLastPrice";
            this.colRecipeDeliveryLastPrice.Visible = true;
            this.colRecipeDeliveryLastPrice.VisibleIndex = 3;
            // 
            // xtraTabPageBelonging
            // 
            this.xtraTabPageBelonging.Controls.Add(this.gridControlBelonging);
            this.xtraTabPageBelonging.Name = "xtraTabPageBelonging";
            this.xtraTabPageBelonging.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageBelonging.Text = "Used in recipes";
            // 
            // gridControlBelonging
            // 
            this.gridControlBelonging.DataSource = this.bindingSourceRecipeBelonging;
            this.gridControlBelonging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBelonging.MainView = this.gridViewBelonging;
            this.gridControlBelonging.Name = "gridControlBelonging";
            this.gridControlBelonging.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBelonging});
            // 
            // gridViewBelonging
            // 
            this.gridViewBelonging.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBelongingProduct,
            this.colBelongingQuantity,
            this.colBelongingVersion});
            this.gridViewBelonging.GridControl = this.gridControlBelonging;
            this.gridViewBelonging.Name = "gridViewBelonging";
            this.gridViewBelonging.OptionsView.ShowGroupPanel = false;
            this.gridViewBelonging.OptionsBehavior.Editable = false;
            this.gridViewBelonging.OptionsView.ShowIndicator = true;
            // 
            // bindingSourceRecipeBelonging
            // 
            this.bindingSourceRecipeBelonging.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialRecipeDto);
            // 
            // colBelongingProduct
            // 
            this.colBelongingProduct.Caption = "Product";
            this.colBelongingProduct.FieldName = "Product";
            this.colBelongingProduct.Name = "colBelongingProduct";
            this.colBelongingProduct.Visible = true;
            this.colBelongingProduct.VisibleIndex = 0;
            // 
            // colBelongingQuantity
            // 
            this.colBelongingQuantity.Caption = "Quantity";
            this.colBelongingQuantity.FieldName = "Quantity";
            this.colBelongingQuantity.Name = "colBelongingQuantity";
            this.colBelongingQuantity.Visible = true;
            this.colBelongingQuantity.VisibleIndex = 1;
            // 
            // colBelongingVersion
            // 
            this.colBelongingVersion.Caption = "Version";
            this.colBelongingVersion.FieldName = "Version";
            this.colBelongingVersion.Name = "colBelongingVersion";
            this.colBelongingVersion.Visible = true;
            this.colBelongingVersion.VisibleIndex = 2;
            // 
            // MaterialInfoEditView
            // 
            this.Controls.Add(this.layoutControlMain);
            this.Name = "MaterialInfoEditView";
            this.Size = new System.Drawing.Size(900, 700);
            ((System.ComponentModel.ISupportInitialize)(this.materialDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFromAvailable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditToAvailable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditRangeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDateRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFromAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRangeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemToAvailable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRangeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUpdateDates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTabs)).EndInit();
            this.xtraTabPagePrices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrices)).EndInit();
            this.layoutControlPrices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWarehouseQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWarehouseValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarehouseQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarehouseValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryOrderLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryOrderLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryOrderArytmetic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryOrderArytmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryOrderWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryOrderWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryArytmetic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryArytmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomeLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomeLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomeArytmetic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomeArytmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIncomeWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIncomeWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionPlusLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionPlusLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionPlusArytmetic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionPlusArytmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionPlusWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionPlusWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionPlusLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionPlusLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionPlusArytmetic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionPlusArytmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionPlusWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionPlusWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingArytmetic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingArytmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOutcomeLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutcomeLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOutcomeArytmetic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutcomeArytmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOutcomeWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOutcomeWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionMinusLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionMinusLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionMinusArytmetic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionMinusArytmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDeliveryCorrectionMinusWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryCorrectionMinusWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionMinusLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionMinusLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionMinusArytmetic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionMinusArytmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingCorrectionMinusWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingCorrectionMinusWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceArytmetic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceArytmetic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoiceWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialVGridItemDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSummary)).EndInit();
            this.xtraTabPageLogisticUnits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLogisticUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLogisticUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLogisticUnits)).EndInit();
            this.xtraTabPageDeliveryOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDeliveryOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliveryOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryOrder)).EndInit();
            this.xtraTabPageDelivery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryTransactions)).EndInit();
            this.xtraTabPageIncome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceIncomeTransaction)).EndInit();
            this.xtraTabPageCorrectionDeliveryPlus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorrectionDeliveryPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrectionDeliveryPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCorrectionDeliveriesPlus)).EndInit();
            this.xtraTabPageCorrectionShippingPlus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorrectionShippingPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrectionShippingPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCorrectionShippingsPlus)).EndInit();
            this.xtraTabPageShipping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingTransactions)).EndInit();
            this.xtraTabPageOutcome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOutcome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOutcome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceOutcomeTransactions)).EndInit();
            this.xtraTabPageCorrectionDeliveryMinus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorrectionDeliveryMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrectionDeliveryMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCorrectionDeliveriesMinus)).EndInit();
            this.xtraTabPageCorrectionShippingMinus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCorrectionShippingMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCorrectionShippingMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCorrectionShippingsMinus)).EndInit();
            this.xtraTabPageInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInvoiceTransactions)).EndInit();
            this.xtraTabPageProduction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceProductionDocumentPositions)).EndInit();
            this.xtraTabPageRecipe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecipe)).EndInit();
            this.xtraTabPageBelonging.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBelonging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBelonging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecipeBelonging)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource materialDtoBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDateRange;
        private DevExpress.XtraEditors.CheckEdit checkEditFromAvailable;
        private DevExpress.XtraEditors.DateEdit dateEditRangeFrom;
        private DevExpress.XtraEditors.CheckEdit checkEditToAvailable;
        private DevExpress.XtraEditors.DateEdit dateEditRangeTo;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUpdateDates;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDateRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFromAvailable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRangeFrom;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemToAvailable;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRangeTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUpdateDates;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTabs;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrices;
        private DevExpress.XtraLayout.LayoutControl layoutControlPrices;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupPrices;
        private DevExpress.XtraEditors.TextEdit textEditWarehouseQuantity;
        private DevExpress.XtraEditors.TextEdit textEditWarehouseValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWarehouseQuantity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWarehouseValue;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryOrderLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryOrderLast;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryOrderArytmetic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryOrderArytmetic;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryOrderWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryOrderWeight;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryLast;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryArytmetic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryArytmetic;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryWeight;
        private DevExpress.XtraEditors.TextEdit textEditIncomeLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncomeLast;
        private DevExpress.XtraEditors.TextEdit textEditIncomeArytmetic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncomeArytmetic;
        private DevExpress.XtraEditors.TextEdit textEditIncomeWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIncomeWeight;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryCorrectionPlusLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryCorrectionPlusLast;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryCorrectionPlusArytmetic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryCorrectionPlusArytmetic;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryCorrectionPlusWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryCorrectionPlusWeight;
        private DevExpress.XtraEditors.TextEdit textEditShippingCorrectionPlusLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingCorrectionPlusLast;
        private DevExpress.XtraEditors.TextEdit textEditShippingCorrectionPlusArytmetic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingCorrectionPlusArytmetic;
        private DevExpress.XtraEditors.TextEdit textEditShippingCorrectionPlusWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingCorrectionPlusWeight;
        private DevExpress.XtraEditors.TextEdit textEditShippingLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingLast;
        private DevExpress.XtraEditors.TextEdit textEditShippingArytmetic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingArytmetic;
        private DevExpress.XtraEditors.TextEdit textEditShippingWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingWeight;
        private DevExpress.XtraEditors.TextEdit textEditOutcomeLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutcomeLast;
        private DevExpress.XtraEditors.TextEdit textEditOutcomeArytmetic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutcomeArytmetic;
        private DevExpress.XtraEditors.TextEdit textEditOutcomeWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOutcomeWeight;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryCorrectionMinusLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryCorrectionMinusLast;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryCorrectionMinusArytmetic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryCorrectionMinusArytmetic;
        private DevExpress.XtraEditors.TextEdit textEditDeliveryCorrectionMinusWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeliveryCorrectionMinusWeight;
        private DevExpress.XtraEditors.TextEdit textEditShippingCorrectionMinusLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingCorrectionMinusLast;
        private DevExpress.XtraEditors.TextEdit textEditShippingCorrectionMinusArytmetic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingCorrectionMinusArytmetic;
        private DevExpress.XtraEditors.TextEdit textEditShippingCorrectionMinusWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShippingCorrectionMinusWeight;
        private DevExpress.XtraEditors.TextEdit textEditInvoiceLast;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInvoiceLast;
        private DevExpress.XtraEditors.TextEdit textEditInvoiceArytmetic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInvoiceArytmetic;
        private DevExpress.XtraEditors.TextEdit textEditInvoiceWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInvoiceWeight;
        private DevExpress.XtraGrid.GridControl gridControlSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSummary;
        private System.Windows.Forms.BindingSource materialVGridItemDtoBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colSummaryTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colSummaryLastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colSummaryArtythmeticAverage;
        private DevExpress.XtraGrid.Columns.GridColumn colSummaryWeightAverage;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLogisticUnits;
        private DevExpress.XtraGrid.GridControl gridControlLogisticUnits;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLogisticUnits;
        private System.Windows.Forms.BindingSource bindingSourceLogisticUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitsReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitsWarehouseReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitsSectorReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitsPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitsQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitsNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitsTime;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDeliveryOrder;
        private DevExpress.XtraGrid.GridControl gridControlDeliveryOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDeliveryOrder;
        private System.Windows.Forms.BindingSource bindingSourceDeliveryOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderCloseDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderNetUnitPriceInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderDocumentStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDelivery;
        private DevExpress.XtraGrid.GridControl gridControlDelivery;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDelivery;
        private System.Windows.Forms.BindingSource bindingSourceDeliveryTransactions;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryCloseDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliverySupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryNetUnitPriceInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocumentStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageIncome;
        private DevExpress.XtraGrid.GridControl gridControlIncome;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIncome;
        private System.Windows.Forms.BindingSource bindingSourceIncomeTransaction;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeCloseDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomePlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeNetUnitPriceInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeDocumentStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCorrectionDeliveryPlus;
        private DevExpress.XtraGrid.GridControl gridControlCorrectionDeliveryPlus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCorrectionDeliveryPlus;
        private System.Windows.Forms.BindingSource bindingSourceCorrectionDeliveriesPlus;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryPlusDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryPlusIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryPlusCloseDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryPlusPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryPlusQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryPlusNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryPlusNetUnitPriceInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryPlusCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryPlusDocumentStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCorrectionShippingPlus;
        private DevExpress.XtraGrid.GridControl gridControlCorrectionShippingPlus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCorrectionShippingPlus;
        private System.Windows.Forms.BindingSource bindingSourceCorrectionShippingsPlus;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingPlusDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingPlusIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingPlusCloseDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingPlusPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingPlusQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingPlusNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingPlusNetUnitPriceInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingPlusCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingPlusDocumentStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageShipping;
        private DevExpress.XtraGrid.GridControl gridControlShipping;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShipping;
        private System.Windows.Forms.BindingSource bindingSourceShippingTransactions;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingCloseDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingNetUnitPriceInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocumentStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageOutcome;
        private DevExpress.XtraGrid.GridControl gridControlOutcome;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOutcome;
        private System.Windows.Forms.BindingSource bindingSourceOutcomeTransactions;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomeDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomeIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomeCloseDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomePlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomeQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomeNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomeNetUnitPriceInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomeCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colOutcomeDocumentStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCorrectionDeliveryMinus;
        private DevExpress.XtraGrid.GridControl gridControlCorrectionDeliveryMinus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCorrectionDeliveryMinus;
        private System.Windows.Forms.BindingSource bindingSourceCorrectionDeliveriesMinus;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryMinusDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryMinusIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryMinusCloseDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryMinusPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryMinusQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryMinusNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryMinusNetUnitPriceInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryMinusCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDeliveryMinusDocumentStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCorrectionShippingMinus;
        private DevExpress.XtraGrid.GridControl gridControlCorrectionShippingMinus;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCorrectionShippingMinus;
        private System.Windows.Forms.BindingSource bindingSourceCorrectionShippingsMinus;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingMinusDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingMinusIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingMinusCloseDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingMinusPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingMinusQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingMinusNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingMinusNetUnitPriceInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingMinusCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionShippingMinusDocumentStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInvoice;
        private DevExpress.XtraGrid.GridControl gridControlInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice;
        private System.Windows.Forms.BindingSource bindingSourceInvoiceTransactions;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceCloseDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicePlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNetUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNetUnitPriceInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceDocumentStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProduction;
        private DevExpress.XtraGrid.GridControl gridControlProduction;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProduction;
        private System.Windows.Forms.BindingSource bindingSourceProductionDocumentPositions;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionProductionDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRecipe;
        private DevExpress.XtraGrid.GridControl gridControlRecipe;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecipe;
        private System.Windows.Forms.BindingSource bindingSourceRecipe;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipeRawMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipeQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipeVersion;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipeDeliveryLastPrice;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBelonging;
        private DevExpress.XtraGrid.GridControl gridControlBelonging;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBelonging;
        private System.Windows.Forms.BindingSource bindingSourceRecipeBelonging;
        private DevExpress.XtraGrid.Columns.GridColumn colBelongingProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colBelongingQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBelongingVersion;
    }
}
