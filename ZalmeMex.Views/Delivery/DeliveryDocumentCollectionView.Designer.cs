using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Views.Delivery
{
    partial class DeliveryDocumentCollectionView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource deliveryDocumentDtoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierReference;
        private DevExpress.XtraGrid.Views.Grid.GridView positionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionOrgin;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCorrectionDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colQualityCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Views.Grid.GridView itemsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colMUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFail;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryKind;
        private DevExpress.XtraGrid.Columns.GridColumn colMobileDeviceAvailable;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn coltemUserDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colLotTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLotExpirationTime;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colLotDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colFeatureReference;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableOnMobileDevicesDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProject;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocumentExport;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocumentExport1;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocumentExport2;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvisedWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCorrected;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner1;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNettoInCurrnecy;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBruttoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNettoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBruttoInCurrency;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryDocumentCollectionView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition4 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition5 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition6 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colPositionOrgin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.deliveryDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCorrectionDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQualityCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityFail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobileDeviceAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableOnMobileDevicesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentExport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentExport1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentExport2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvisedWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCorrected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoInCurrnecy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLogisticUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltemUserDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotExpirationTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeatureReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // colPositionOrgin
            // 
            resources.ApplyResources(this.colPositionOrgin, "colPositionOrgin");
            this.colPositionOrgin.FieldName = "Orgin";
            this.colPositionOrgin.MinWidth = 17;
            this.colPositionOrgin.Name = "colPositionOrgin";
            this.colPositionOrgin.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPositionStatus
            // 
            resources.ApplyResources(this.colPositionStatus, "colPositionStatus");
            this.colPositionStatus.FieldName = "Status";
            this.colPositionStatus.MinWidth = 17;
            this.colPositionStatus.Name = "colPositionStatus";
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
            this.colQuantity.DisplayFormat.FormatString = "n3";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            // 
            // positionsGridView
            // 
            this.positionsGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            this.positionsGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.positionsGridView.Appearance.Row.BackColor = System.Drawing.Color.WhiteSmoke;
            this.positionsGridView.Appearance.Row.Options.UseBackColor = true;
            resources.ApplyResources(this.positionsGridView, "positionsGridView");
            this.positionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPositionOrgin,
            this.colMaterialReference,
            this.colMaterialName,
            this.colPlannedQuantity,
            this.colQuantity,
            this.gridColumn1,
            this.colValue,
            this.gridColumn2,
            this.colPositionStatus,
            this.colMaterialExternalReference,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.colRemarks});
            this.positionsGridView.DetailHeight = 284;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            styleFormatCondition1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor2")));
            styleFormatCondition1.Appearance.BorderColor = System.Drawing.Color.White;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseBorderColor = true;
            styleFormatCondition1.Column = this.colPositionOrgin;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition1.Expression = "[Orgin] == \'Ad-hoc\'";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            styleFormatCondition2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor21")));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Column = this.colPositionStatus;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition2.Expression = "[Status] = \'W toku\'";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            styleFormatCondition3.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor22")));
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Column = this.colPositionStatus;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition3.Expression = "[Status] = \'Zatwierdzony\'";
            styleFormatCondition4.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            styleFormatCondition4.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor23")));
            styleFormatCondition4.Appearance.Options.UseBackColor = true;
            styleFormatCondition4.Column = this.colPlannedQuantity;
            styleFormatCondition4.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition4.Expression = "[PlannedQuantity] != [Quantity]";
            styleFormatCondition5.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            styleFormatCondition5.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor24")));
            styleFormatCondition5.Appearance.Options.UseBackColor = true;
            styleFormatCondition5.Column = this.colQuantity;
            styleFormatCondition5.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition5.Expression = "[PlannedQuantity] != [Quantity]";
            this.positionsGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3,
            styleFormatCondition4,
            styleFormatCondition5});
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
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "TaxRate.Name";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // colMaterialExternalReference
            // 
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "Material.ExternalReference";
            this.colMaterialExternalReference.MinWidth = 17;
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.DisplayFormat.FormatString = "n4";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Length";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.DisplayFormat.FormatString = "n4";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Width";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.DisplayFormat.FormatString = "n4";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Height";
            this.gridColumn7.MinWidth = 25;
            this.gridColumn7.Name = "gridColumn7";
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
            this.gridControl.DataSource = this.deliveryDocumentDtoBindingSource;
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
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.MainView = this.documentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsGridView,
            this.itemsGridView,
            this.positionsGridView});
            // 
            // deliveryDocumentDtoBindingSource
            // 
            this.deliveryDocumentDtoBindingSource.DataSource = typeof(DeliveryDocumentDto);
            // 
            // documentsGridView
            // 
            resources.ApplyResources(this.documentsGridView, "documentsGridView");
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colSupplierReference,
            this.colPlannedDate,
            this.colStatus,
            this.colUserComment,
            this.colDate,
            this.colSupplierName,
            this.colSumBrutto,
            this.colSumNetto,
            this.colPlannedSumBrutto,
            this.colPlannedSumNetto,
            this.colInvoiceNumber,
            this.colCorrectionDocument,
            this.colQualityCheck,
            this.colOwner,
            this.colQuantityFail,
            this.colDeliveryKind,
            this.colMobileDeviceAvailable,
            this.colErrorMessage,
            this.colExternalDocumentNumber,
            this.colSource,
            this.colCreateDate,
            this.colAvailableOnMobileDevicesDate,
            this.colProject,
            this.colDeliveryDocumentExport,
            this.colDeliveryDocumentExport1,
            this.colDeliveryDocumentExport2,
            this.colAdvisedWarehouse,
            this.colDocumentNumber,
            this.colCreator,
            this.colIssueDate,
            this.colId,
            this.colIsCorrected,
            this.colOwner1,
            this.colSumNettoInCurrnecy,
            this.colSumBruttoInCurrency,
            this.colCurrency,
            this.colCurrencyExchangeRate,
            this.colCurrencyExchangeRateDate,
            this.colPlannedSumNettoInCurrency,
            this.colPlannedSumBruttoInCurrency});
            this.documentsGridView.DetailHeight = 284;
            styleFormatCondition6.Appearance.BackColor = System.Drawing.Color.LightSalmon;
            styleFormatCondition6.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor25")));
            styleFormatCondition6.Appearance.Options.UseBackColor = true;
            styleFormatCondition6.Column = this.colStatus;
            styleFormatCondition6.Condition = DevExpress.XtraGrid.FormatConditionEnum.Expression;
            styleFormatCondition6.Expression = "[Status] == \'Błąd integracji\'";
            this.documentsGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition6});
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
            this.documentsGridView.MasterRowEmpty += OnMasterRowEmpty;
            this.documentsGridView.MasterRowGetLevelDefaultView += OnMasterRowGetLevelDefaultView;
            this.documentsGridView.MasterRowGetChildList += OnMasterRowGetChildList;
            this.documentsGridView.MasterRowGetRelationName += OnMasterRowGetRelationName;
            this.documentsGridView.MasterRowGetRelationCount += OnMasterRowGetRelationCount;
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
            // colSupplierReference
            // 
            resources.ApplyResources(this.colSupplierReference, "colSupplierReference");
            this.colSupplierReference.FieldName = "Supplier.Reference";
            this.colSupplierReference.MinWidth = 17;
            this.colSupplierReference.Name = "colSupplierReference";
            this.colSupplierReference.OptionsColumn.AllowEdit = false;
            this.colSupplierReference.OptionsColumn.ReadOnly = true;
            this.colSupplierReference.Tag = "";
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
            this.colStatus.FieldName = "DocumentStatus";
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
            this.colDate.OptionsColumn.AllowEdit = false;
            // 
            // colSupplierName
            // 
            resources.ApplyResources(this.colSupplierName, "colSupplierName");
            this.colSupplierName.FieldName = "Supplier.Name";
            this.colSupplierName.MinWidth = 17;
            this.colSupplierName.Name = "colSupplierName";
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
            // colInvoiceNumber
            // 
            resources.ApplyResources(this.colInvoiceNumber, "colInvoiceNumber");
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.MinWidth = 17;
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            this.colInvoiceNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colCorrectionDocument
            // 
            resources.ApplyResources(this.colCorrectionDocument, "colCorrectionDocument");
            this.colCorrectionDocument.FieldName = "CorrectionDocument.Number";
            this.colCorrectionDocument.MinWidth = 17;
            this.colCorrectionDocument.Name = "colCorrectionDocument";
            // 
            // colQualityCheck
            // 
            resources.ApplyResources(this.colQualityCheck, "colQualityCheck");
            this.colQualityCheck.FieldName = "QualityCheck";
            this.colQualityCheck.MinWidth = 17;
            this.colQualityCheck.Name = "colQualityCheck";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Reference";
            this.colOwner.MinWidth = 17;
            this.colOwner.Name = "colOwner";
            // 
            // colQuantityFail
            // 
            resources.ApplyResources(this.colQuantityFail, "colQuantityFail");
            this.colQuantityFail.FieldName = "QuantityFail";
            this.colQuantityFail.MinWidth = 17;
            this.colQuantityFail.Name = "colQuantityFail";
            // 
            // colDeliveryKind
            // 
            resources.ApplyResources(this.colDeliveryKind, "colDeliveryKind");
            this.colDeliveryKind.FieldName = "DeliveryKind";
            this.colDeliveryKind.MinWidth = 17;
            this.colDeliveryKind.Name = "colDeliveryKind";
            // 
            // colMobileDeviceAvailable
            // 
            resources.ApplyResources(this.colMobileDeviceAvailable, "colMobileDeviceAvailable");
            this.colMobileDeviceAvailable.FieldName = "AvailableOnMobileDevices";
            this.colMobileDeviceAvailable.MinWidth = 17;
            this.colMobileDeviceAvailable.Name = "colMobileDeviceAvailable";
            // 
            // colErrorMessage
            // 
            resources.ApplyResources(this.colErrorMessage, "colErrorMessage");
            this.colErrorMessage.FieldName = "ErrorMessage";
            this.colErrorMessage.MinWidth = 17;
            this.colErrorMessage.Name = "colErrorMessage";
            // 
            // colExternalDocumentNumber
            // 
            resources.ApplyResources(this.colExternalDocumentNumber, "colExternalDocumentNumber");
            this.colExternalDocumentNumber.FieldName = "ExternalDocumentNumber";
            this.colExternalDocumentNumber.MinWidth = 17;
            this.colExternalDocumentNumber.Name = "colExternalDocumentNumber";
            // 
            // colSource
            // 
            resources.ApplyResources(this.colSource, "colSource");
            this.colSource.FieldName = "Source";
            this.colSource.MinWidth = 17;
            this.colSource.Name = "colSource";
            // 
            // colCreateDate
            // 
            resources.ApplyResources(this.colCreateDate, "colCreateDate");
            this.colCreateDate.DisplayFormat.FormatString = "g";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 17;
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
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
            // colProject
            // 
            resources.ApplyResources(this.colProject, "colProject");
            this.colProject.FieldName = "Project.Reference";
            this.colProject.MinWidth = 17;
            this.colProject.Name = "colProject";
            // 
            // colDeliveryDocumentExport
            // 
            resources.ApplyResources(this.colDeliveryDocumentExport, "colDeliveryDocumentExport");
            this.colDeliveryDocumentExport.FieldName = "DeliveryDocumentExport.Id";
            this.colDeliveryDocumentExport.MinWidth = 17;
            this.colDeliveryDocumentExport.Name = "colDeliveryDocumentExport";
            // 
            // colDeliveryDocumentExport1
            // 
            resources.ApplyResources(this.colDeliveryDocumentExport1, "colDeliveryDocumentExport1");
            this.colDeliveryDocumentExport1.FieldName = "DeliveryDocumentExport.Status.Description";
            this.colDeliveryDocumentExport1.MinWidth = 17;
            this.colDeliveryDocumentExport1.Name = "colDeliveryDocumentExport1";
            // 
            // colDeliveryDocumentExport2
            // 
            resources.ApplyResources(this.colDeliveryDocumentExport2, "colDeliveryDocumentExport2");
            this.colDeliveryDocumentExport2.FieldName = "DeliveryDocumentExport.ErrorMessage";
            this.colDeliveryDocumentExport2.MinWidth = 17;
            this.colDeliveryDocumentExport2.Name = "colDeliveryDocumentExport2";
            // 
            // colAdvisedWarehouse
            // 
            resources.ApplyResources(this.colAdvisedWarehouse, "colAdvisedWarehouse");
            this.colAdvisedWarehouse.FieldName = "AdvisedWarehouse.Reference";
            this.colAdvisedWarehouse.MinWidth = 17;
            this.colAdvisedWarehouse.Name = "colAdvisedWarehouse";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colCreator
            // 
            resources.ApplyResources(this.colCreator, "colCreator");
            this.colCreator.FieldName = "Creator.Login";
            this.colCreator.MinWidth = 17;
            this.colCreator.Name = "colCreator";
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
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            // 
            // colIsCorrected
            // 
            resources.ApplyResources(this.colIsCorrected, "colIsCorrected");
            this.colIsCorrected.FieldName = "IsCorrected";
            this.colIsCorrected.MinWidth = 25;
            this.colIsCorrected.Name = "colIsCorrected";
            // 
            // colOwner1
            // 
            resources.ApplyResources(this.colOwner1, "colOwner1");
            this.colOwner1.FieldName = "Owner.Name";
            this.colOwner1.MinWidth = 25;
            this.colOwner1.Name = "colOwner1";
            // 
            // colSumNettoInCurrnecy
            // 
            resources.ApplyResources(this.colSumNettoInCurrnecy, "colSumNettoInCurrnecy");
            this.colSumNettoInCurrnecy.DisplayFormat.FormatString = "n2";
            this.colSumNettoInCurrnecy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoInCurrnecy.FieldName = "NetValueInCurrency";
            this.colSumNettoInCurrnecy.Name = "colSumNettoInCurrnecy";
            this.colSumNettoInCurrnecy.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colSumBruttoInCurrency, "colSumBruttoInCurrency");
            this.colSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoInCurrency.FieldName = "GrossValueInCurrency";
            this.colSumBruttoInCurrency.Name = "colSumBruttoInCurrency";
            this.colSumBruttoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.FieldName = "Currency.Name";
            this.colCurrency.Name = "colCurrency";
            // 
            // colCurrencyExchangeRate
            // 
            resources.ApplyResources(this.colCurrencyExchangeRate, "colCurrencyExchangeRate");
            this.colCurrencyExchangeRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCurrencyExchangeRate.FieldName = "CurrencyExchangeRate";
            this.colCurrencyExchangeRate.Name = "colCurrencyExchangeRate";
            // 
            // colCurrencyExchangeRateDate
            // 
            resources.ApplyResources(this.colCurrencyExchangeRateDate, "colCurrencyExchangeRateDate");
            this.colCurrencyExchangeRateDate.DisplayFormat.FormatString = "d";
            this.colCurrencyExchangeRateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCurrencyExchangeRateDate.FieldName = "CurrencyExchangeRateDate";
            this.colCurrencyExchangeRateDate.Name = "colCurrencyExchangeRateDate";
            this.colCurrencyExchangeRateDate.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPlannedSumNettoInCurrency
            // 
            resources.ApplyResources(this.colPlannedSumNettoInCurrency, "colPlannedSumNettoInCurrency");
            this.colPlannedSumNettoInCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumNettoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumNettoInCurrency.FieldName = "PlannedNetValueInCurrency";
            this.colPlannedSumNettoInCurrency.Name = "colPlannedSumNettoInCurrency";
            this.colPlannedSumNettoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPlannedSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colPlannedSumBruttoInCurrency, "colPlannedSumBruttoInCurrency");
            this.colPlannedSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumBruttoInCurrency.FieldName = "PlannedGrossValueInCurrency";
            this.colPlannedSumBruttoInCurrency.Name = "colPlannedSumBruttoInCurrency";
            this.colPlannedSumBruttoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // itemsGridView
            // 
            resources.ApplyResources(this.itemsGridView, "itemsGridView");
            this.itemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogisticUnitReference,
            this.colPlaceReference,
            this.colQuantity1,
            this.colMUnit,
            this.coltemUserDetails,
            this.colLotTime,
            this.colLotExpirationTime,
            this.colProductionTime,
            this.colLotNumber,
            this.colLotDescription,
            this.colFeatureReference,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn9});
            this.itemsGridView.DetailHeight = 284;
            this.itemsGridView.GridControl = this.gridControl;
            this.itemsGridView.Name = "itemsGridView";
            this.itemsGridView.OptionsBehavior.Editable = false;
            this.itemsGridView.OptionsCustomization.AllowFilter = false;
            this.itemsGridView.OptionsCustomization.AllowGroup = false;
            this.itemsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colLogisticUnitReference
            // 
            resources.ApplyResources(this.colLogisticUnitReference, "colLogisticUnitReference");
            this.colLogisticUnitReference.FieldName = "LogisticUnitReference";
            this.colLogisticUnitReference.MinWidth = 17;
            this.colLogisticUnitReference.Name = "colLogisticUnitReference";
            this.colLogisticUnitReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(this.colPlaceReference, "colPlaceReference");
            this.colPlaceReference.FieldName = "PlaceReference";
            this.colPlaceReference.MinWidth = 17;
            this.colPlaceReference.Name = "colPlaceReference";
            // 
            // colQuantity1
            // 
            resources.ApplyResources(this.colQuantity1, "colQuantity1");
            this.colQuantity1.DisplayFormat.FormatString = "n4";
            this.colQuantity1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity1.FieldName = "Quantity";
            this.colQuantity1.MinWidth = 17;
            this.colQuantity1.Name = "colQuantity1";
            // 
            // colMUnit
            // 
            resources.ApplyResources(this.colMUnit, "colMUnit");
            this.colMUnit.FieldName = "MeasurementUnit";
            this.colMUnit.MinWidth = 17;
            this.colMUnit.Name = "colMUnit";
            // 
            // coltemUserDetails
            // 
            resources.ApplyResources(this.coltemUserDetails, "coltemUserDetails");
            this.coltemUserDetails.FieldName = "UserComment";
            this.coltemUserDetails.MinWidth = 17;
            this.coltemUserDetails.Name = "coltemUserDetails";
            // 
            // colLotTime
            // 
            resources.ApplyResources(this.colLotTime, "colLotTime");
            this.colLotTime.FieldName = "LotTime";
            this.colLotTime.MinWidth = 17;
            this.colLotTime.Name = "colLotTime";
            // 
            // colLotExpirationTime
            // 
            resources.ApplyResources(this.colLotExpirationTime, "colLotExpirationTime");
            this.colLotExpirationTime.FieldName = "LotExpirationTime";
            this.colLotExpirationTime.MinWidth = 17;
            this.colLotExpirationTime.Name = "colLotExpirationTime";
            // 
            // colProductionTime
            // 
            resources.ApplyResources(this.colProductionTime, "colProductionTime");
            this.colProductionTime.FieldName = "LotProductionTime";
            this.colProductionTime.MinWidth = 17;
            this.colProductionTime.Name = "colProductionTime";
            // 
            // colLotNumber
            // 
            resources.ApplyResources(this.colLotNumber, "colLotNumber");
            this.colLotNumber.FieldName = "LotNumber";
            this.colLotNumber.MinWidth = 17;
            this.colLotNumber.Name = "colLotNumber";
            // 
            // colLotDescription
            // 
            resources.ApplyResources(this.colLotDescription, "colLotDescription");
            this.colLotDescription.FieldName = "LotDescription";
            this.colLotDescription.MinWidth = 17;
            this.colLotDescription.Name = "colLotDescription";
            // 
            // colFeatureReference
            // 
            resources.ApplyResources(this.colFeatureReference, "colFeatureReference");
            this.colFeatureReference.FieldName = "FeatureReference";
            this.colFeatureReference.MinWidth = 17;
            this.colFeatureReference.Name = "colFeatureReference";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.DisplayFormat.FormatString = "n2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "WeightNet";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.DisplayFormat.FormatString = "n2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "WeightTara";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "LotSupplier.Reference";
            this.gridColumn8.MinWidth = 25;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Creator.Login";
            this.gridColumn9.MinWidth = 25;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // DeliveryDocumentCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "DeliveryDocumentCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
