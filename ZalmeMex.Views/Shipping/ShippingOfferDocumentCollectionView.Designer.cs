using DevExpress.XtraGrid;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Shipping
{
	partial class ShippingOfferDocumentCollectionView
	{
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Wyczyść wszystkie używane zasoby.
		/// </summary>
		/// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta składników

		/// <summary> 
		/// Wymagana metoda obsługi projektanta — nie należy modyfikować 
		/// zawartość tej metody z edytorem kodu.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShippingOfferDocumentCollectionView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.shippingDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewShippingDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderConfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotOnStockPositionCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvisedWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityFail = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShippingDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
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
            this.gridColumn17,
            this.colMaterialReference,
            this.colMaterialName,
            this.colPlannedQuantity,
            this.gridColumn1,
            this.colValue,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn19,
            this.gridColumn20});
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
            this.positionsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.positionsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.FieldName = "ExternalEcommerceNumber";
            this.gridColumn17.MinWidth = 25;
            this.gridColumn17.Name = "gridColumn17";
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
            this.gridColumn3.FieldName = "Material.ExternalReference";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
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
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.DisplayFormat.FormatString = "n4";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "Length";
            this.gridColumn15.MinWidth = 17;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.DisplayFormat.FormatString = "n4";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "Width";
            this.gridColumn16.MinWidth = 17;
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn19
            // 
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.DisplayFormat.FormatString = "n4";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn19.FieldName = "GoodsOnStock";
            this.gridColumn19.MinWidth = 25;
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.FieldName = "Remarks";
            this.gridColumn20.MinWidth = 25;
            this.gridColumn20.Name = "gridColumn20";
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
            gridLevelNode1.RelationName = "Positions";
            gridLevelNode2.LevelTemplate = this.gridViewShippingDocuments;
            gridLevelNode2.RelationName = "ShippingDocuments";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControl.MainView = this.documentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShippingDocuments,
            this.documentsGridView,
            this.positionsGridView});
            // 
            // shippingDocumentDtoBindingSource
            // 
            this.shippingDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto);
            // 
            // gridViewShippingDocuments
            // 
            resources.ApplyResources(this.gridViewShippingDocuments, "gridViewShippingDocuments");
            this.gridViewShippingDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.gridViewShippingDocuments.DetailHeight = 284;
            this.gridViewShippingDocuments.GridControl = this.gridControl;
            this.gridViewShippingDocuments.Name = "gridViewShippingDocuments";
            this.gridViewShippingDocuments.OptionsCustomization.AllowGroup = false;
            this.gridViewShippingDocuments.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Number";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "PlannedDate";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.DisplayFormat.FormatString = "g";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "CreateDate";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "AvailableOnMobileDevices";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.DisplayFormat.FormatString = "g";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn8.FieldName = "AvailableOnMobileDevicesDate";
            this.gridColumn8.MinWidth = 17;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.DisplayFormat.FormatString = "g";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn9.FieldName = "ClosureDate";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "InvoiceNumber";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "ExternalInvoiceNumber";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "UserComment";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "Status";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // documentsGridView
            // 
            resources.ApplyResources(this.documentsGridView, "documentsGridView");
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colRecipient,
            this.colPlannedDate,
            this.colStatus,
            this.colUserComment,
            this.colRecipientName,
            this.colPlannedSumBrutto,
            this.colPlannedSumNetto,
            this.colOrderConfirmed,
            this.colId,
            this.colCod,
            this.colCodValue,
            this.colExternalOrder,
            this.colRegion,
            this.colShippingAddress,
            this.colShippingAddress1,
            this.colCreateDate,
            this.colSource,
            this.colCreator,
            this.colCustomerDocumentNumber,
            this.colPlannedSumNettoInCurrency,
            this.colPlannedSumBruttoInCurrency,
            this.colCurrency,
            this.colCurrencyExchangeRate,
            this.colCurrencyExchangeRateDate,
            this.colDocumentNumber,
            this.colIssueDate,
            this.colSourceDetails,
            this.colNotOnStockPositionCount,
            this.colAdvisedWarehouse,
            this.colOwner,
            this.colOwner1,
            this.colQuantityFail});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Name = "SytatorNotNull";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue1.Value2 = "";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.documentsGridView.FormatRules.Add(gridFormatRule1);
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
            // colRecipient
            // 
            resources.ApplyResources(this.colRecipient, "colRecipient");
            this.colRecipient.FieldName = "Recipient.Reference";
            this.colRecipient.MinWidth = 17;
            this.colRecipient.Name = "colRecipient";
            this.colRecipient.OptionsColumn.AllowEdit = false;
            this.colRecipient.OptionsColumn.ReadOnly = true;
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
            // colRecipientName
            // 
            resources.ApplyResources(this.colRecipientName, "colRecipientName");
            this.colRecipientName.FieldName = "Recipient.Name";
            this.colRecipientName.MinWidth = 17;
            this.colRecipientName.Name = "colRecipientName";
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
            // colOrderConfirmed
            // 
            resources.ApplyResources(this.colOrderConfirmed, "colOrderConfirmed");
            this.colOrderConfirmed.FieldName = "OrderConfirmed";
            this.colOrderConfirmed.MinWidth = 17;
            this.colOrderConfirmed.Name = "colOrderConfirmed";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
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
            // colExternalOrder
            // 
            resources.ApplyResources(this.colExternalOrder, "colExternalOrder");
            this.colExternalOrder.FieldName = "ExternalOrder";
            this.colExternalOrder.MinWidth = 17;
            this.colExternalOrder.Name = "colExternalOrder";
            // 
            // colRegion
            // 
            resources.ApplyResources(this.colRegion, "colRegion");
            this.colRegion.FieldName = "Region";
            this.colRegion.MinWidth = 17;
            this.colRegion.Name = "colRegion";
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
            // colCreateDate
            // 
            resources.ApplyResources(this.colCreateDate, "colCreateDate");
            this.colCreateDate.DisplayFormat.FormatString = "g";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 17;
            this.colCreateDate.Name = "colCreateDate";
            // 
            // colSource
            // 
            resources.ApplyResources(this.colSource, "colSource");
            this.colSource.FieldName = "Source";
            this.colSource.MinWidth = 17;
            this.colSource.Name = "colSource";
            // 
            // colCreator
            // 
            resources.ApplyResources(this.colCreator, "colCreator");
            this.colCreator.FieldName = "Creator.Login";
            this.colCreator.MinWidth = 17;
            this.colCreator.Name = "colCreator";
            this.colCreator.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colCustomerDocumentNumber
            // 
            resources.ApplyResources(this.colCustomerDocumentNumber, "colCustomerDocumentNumber");
            this.colCustomerDocumentNumber.FieldName = "CustomerDocumentNumber";
            this.colCustomerDocumentNumber.MinWidth = 17;
            this.colCustomerDocumentNumber.Name = "colCustomerDocumentNumber";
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
            this.colCurrencyExchangeRateDate.FieldName = "CurrencyExchangeRateDate";
            this.colCurrencyExchangeRateDate.MinWidth = 17;
            this.colCurrencyExchangeRateDate.Name = "colCurrencyExchangeRateDate";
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
            // colSourceDetails
            // 
            resources.ApplyResources(this.colSourceDetails, "colSourceDetails");
            this.colSourceDetails.FieldName = "SourceDetails";
            this.colSourceDetails.MinWidth = 21;
            this.colSourceDetails.Name = "colSourceDetails";
            // 
            // colNotOnStockPositionCount
            // 
            resources.ApplyResources(this.colNotOnStockPositionCount, "colNotOnStockPositionCount");
            this.colNotOnStockPositionCount.FieldName = "NotOnStockPositionCount";
            this.colNotOnStockPositionCount.MinWidth = 21;
            this.colNotOnStockPositionCount.Name = "colNotOnStockPositionCount";
            // 
            // colAdvisedWarehouse
            // 
            resources.ApplyResources(this.colAdvisedWarehouse, "colAdvisedWarehouse");
            this.colAdvisedWarehouse.FieldName = "AdvisedWarehouse";
            this.colAdvisedWarehouse.MinWidth = 21;
            this.colAdvisedWarehouse.Name = "colAdvisedWarehouse";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Name";
            this.colOwner.MinWidth = 25;
            this.colOwner.Name = "colOwner";
            this.colOwner.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colOwner1
            // 
            resources.ApplyResources(this.colOwner1, "colOwner1");
            this.colOwner1.FieldName = "Owner.Reference";
            this.colOwner1.MinWidth = 25;
            this.colOwner1.Name = "colOwner1";
            // 
            // colQuantityFail
            // 
            resources.ApplyResources(this.colQuantityFail, "colQuantityFail");
            this.colQuantityFail.FieldName = "QuantityFail";
            this.colQuantityFail.MinWidth = 25;
            this.colQuantityFail.Name = "colQuantityFail";
            // 
            // ShippingOfferDocumentCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ShippingOfferDocumentCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShippingDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
        private System.Windows.Forms.BindingSource shippingDocumentDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipient;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderConfirmed;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Views.Grid.GridView positionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colCod;
        private DevExpress.XtraGrid.Columns.GridColumn colCodValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colRegion;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShippingDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNettoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBruttoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRateDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colNotOnStockPositionCount;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvisedWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
	}
}
