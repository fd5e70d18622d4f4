namespace ZalmeMex.Views.StockTaking.Archive
{
    partial class ArchivalStockTakingDocumentPositionsCollectionView
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArchivalStockTakingDocumentPositionsCollectionView));
            this.gridControlPositions = new DevExpress.XtraGrid.GridControl();
            this.archivalStockTakingDocumentPositionDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLogisticUnitReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialBeforeReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialBeforeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialAfterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialAfterReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceBeforeReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceAfterReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockTakingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockTakingUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialAfterExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialBeforeExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengthBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengthAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeightBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeightAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidthBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidthAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNestedPlaceBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNestedPlaceAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlPositions = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlDocument = new DevExpress.XtraGrid.GridControl();
            this.documentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDocument = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOpeningDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookingStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalWarehouseReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.archivalStockTakingDocumentPositionDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositions)).BeginInit();
            this.groupControlPositions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPositions
            // 
            resources.ApplyResources(this.gridControlPositions, "gridControlPositions");
            this.gridControlPositions.DataSource = this.archivalStockTakingDocumentPositionDtoBindingSource;
            this.gridControlPositions.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlPositions.EmbeddedNavigator.AccessibleDescription");
            this.gridControlPositions.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlPositions.EmbeddedNavigator.AccessibleName");
            this.gridControlPositions.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlPositions.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlPositions.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlPositions.EmbeddedNavigator.Anchor")));
            this.gridControlPositions.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlPositions.EmbeddedNavigator.BackgroundImage")));
            this.gridControlPositions.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlPositions.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlPositions.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlPositions.EmbeddedNavigator.ImeMode")));
            this.gridControlPositions.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlPositions.EmbeddedNavigator.MaximumSize")));
            this.gridControlPositions.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlPositions.EmbeddedNavigator.TextLocation")));
            this.gridControlPositions.EmbeddedNavigator.ToolTip = resources.GetString("gridControlPositions.EmbeddedNavigator.ToolTip");
            this.gridControlPositions.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlPositions.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlPositions.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlPositions.EmbeddedNavigator.ToolTipTitle");
            this.gridControlPositions.MainView = this.gridViewPositions;
            this.gridControlPositions.Name = "gridControlPositions";
            this.gridControlPositions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPositions});
            // 
            // archivalStockTakingDocumentPositionDtoBindingSource
            // 
            this.archivalStockTakingDocumentPositionDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentPositionDto);
            // 
            // gridViewPositions
            // 
            resources.ApplyResources(this.gridViewPositions, "gridViewPositions");
            this.gridViewPositions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogisticUnitReference,
            this.colMaterialBeforeReference,
            this.colMaterialBeforeName,
            this.colMaterialAfterName,
            this.colMaterialAfterReference,
            this.colPlaceBeforeReference,
            this.colPlaceAfterReference,
            this.colQuantityBefore,
            this.colQuantityAfter,
            this.colPriceBefore,
            this.colPriceAfter,
            this.colStockTakingDate,
            this.colBookingDate,
            this.colStatus,
            this.colStockTakingUserName,
            this.colMaterialAfterExternalReference,
            this.colMaterialBeforeExternalReference,
            this.colLengthBefore,
            this.colLengthAfter,
            this.colHeightBefore,
            this.colHeightAfter,
            this.colWidthBefore,
            this.colWidthAfter,
            this.colNestedPlaceBefore,
            this.colNestedPlaceAfter,
            this.colComment,
            this.colId});
            this.gridViewPositions.DetailHeight = 284;
            this.gridViewPositions.GridControl = this.gridControlPositions;
            this.gridViewPositions.Name = "gridViewPositions";
            this.gridViewPositions.OptionsBehavior.Editable = false;
            this.gridViewPositions.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPositions.OptionsView.ShowGroupPanel = false;
            // 
            // colLogisticUnitReference
            // 
            resources.ApplyResources(this.colLogisticUnitReference, "colLogisticUnitReference");
            this.colLogisticUnitReference.FieldName = "LogisticUnitReference";
            this.colLogisticUnitReference.MinWidth = 17;
            this.colLogisticUnitReference.Name = "colLogisticUnitReference";
            this.colLogisticUnitReference.OptionsColumn.AllowEdit = false;
            this.colLogisticUnitReference.OptionsColumn.ReadOnly = true;
            this.colLogisticUnitReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colMaterialBeforeReference
            // 
            resources.ApplyResources(this.colMaterialBeforeReference, "colMaterialBeforeReference");
            this.colMaterialBeforeReference.FieldName = "MaterialBeforeReference";
            this.colMaterialBeforeReference.MinWidth = 17;
            this.colMaterialBeforeReference.Name = "colMaterialBeforeReference";
            this.colMaterialBeforeReference.OptionsColumn.AllowEdit = false;
            this.colMaterialBeforeReference.OptionsColumn.ReadOnly = true;
            // 
            // colMaterialBeforeName
            // 
            resources.ApplyResources(this.colMaterialBeforeName, "colMaterialBeforeName");
            this.colMaterialBeforeName.FieldName = "MaterialBeforeName";
            this.colMaterialBeforeName.MinWidth = 17;
            this.colMaterialBeforeName.Name = "colMaterialBeforeName";
            // 
            // colMaterialAfterName
            // 
            resources.ApplyResources(this.colMaterialAfterName, "colMaterialAfterName");
            this.colMaterialAfterName.FieldName = "MaterialAfterName";
            this.colMaterialAfterName.MinWidth = 17;
            this.colMaterialAfterName.Name = "colMaterialAfterName";
            // 
            // colMaterialAfterReference
            // 
            resources.ApplyResources(this.colMaterialAfterReference, "colMaterialAfterReference");
            this.colMaterialAfterReference.FieldName = "MaterialAfterReference";
            this.colMaterialAfterReference.MinWidth = 17;
            this.colMaterialAfterReference.Name = "colMaterialAfterReference";
            this.colMaterialAfterReference.OptionsColumn.AllowEdit = false;
            this.colMaterialAfterReference.OptionsColumn.ReadOnly = true;
            // 
            // colPlaceBeforeReference
            // 
            resources.ApplyResources(this.colPlaceBeforeReference, "colPlaceBeforeReference");
            this.colPlaceBeforeReference.FieldName = "PlaceBeforeReference";
            this.colPlaceBeforeReference.MinWidth = 17;
            this.colPlaceBeforeReference.Name = "colPlaceBeforeReference";
            this.colPlaceBeforeReference.OptionsColumn.AllowEdit = false;
            this.colPlaceBeforeReference.OptionsColumn.ReadOnly = true;
            // 
            // colPlaceAfterReference
            // 
            resources.ApplyResources(this.colPlaceAfterReference, "colPlaceAfterReference");
            this.colPlaceAfterReference.FieldName = "PlaceAfterReference";
            this.colPlaceAfterReference.MinWidth = 17;
            this.colPlaceAfterReference.Name = "colPlaceAfterReference";
            this.colPlaceAfterReference.OptionsColumn.AllowEdit = false;
            this.colPlaceAfterReference.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityBefore
            // 
            resources.ApplyResources(this.colQuantityBefore, "colQuantityBefore");
            this.colQuantityBefore.DisplayFormat.FormatString = "0.00";
            this.colQuantityBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityBefore.FieldName = "QuantityBefore";
            this.colQuantityBefore.MinWidth = 17;
            this.colQuantityBefore.Name = "colQuantityBefore";
            this.colQuantityBefore.OptionsColumn.AllowEdit = false;
            this.colQuantityBefore.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityAfter
            // 
            resources.ApplyResources(this.colQuantityAfter, "colQuantityAfter");
            this.colQuantityAfter.DisplayFormat.FormatString = "0.00";
            this.colQuantityAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityAfter.FieldName = "QuantityAfter";
            this.colQuantityAfter.MinWidth = 17;
            this.colQuantityAfter.Name = "colQuantityAfter";
            this.colQuantityAfter.OptionsColumn.AllowEdit = false;
            this.colQuantityAfter.OptionsColumn.ReadOnly = true;
            // 
            // colPriceBefore
            // 
            resources.ApplyResources(this.colPriceBefore, "colPriceBefore");
            this.colPriceBefore.DisplayFormat.FormatString = "0.00";
            this.colPriceBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceBefore.FieldName = "PriceBefore";
            this.colPriceBefore.MinWidth = 17;
            this.colPriceBefore.Name = "colPriceBefore";
            // 
            // colPriceAfter
            // 
            resources.ApplyResources(this.colPriceAfter, "colPriceAfter");
            this.colPriceAfter.DisplayFormat.FormatString = "0.00";
            this.colPriceAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceAfter.FieldName = "PriceAfter";
            this.colPriceAfter.MinWidth = 17;
            this.colPriceAfter.Name = "colPriceAfter";
            // 
            // colStockTakingDate
            // 
            resources.ApplyResources(this.colStockTakingDate, "colStockTakingDate");
            this.colStockTakingDate.FieldName = "StockTakingDate";
            this.colStockTakingDate.MinWidth = 17;
            this.colStockTakingDate.Name = "colStockTakingDate";
            this.colStockTakingDate.OptionsColumn.AllowEdit = false;
            this.colStockTakingDate.OptionsColumn.ReadOnly = true;
            // 
            // colBookingDate
            // 
            resources.ApplyResources(this.colBookingDate, "colBookingDate");
            this.colBookingDate.FieldName = "BookingDate";
            this.colBookingDate.MinWidth = 17;
            this.colBookingDate.Name = "colBookingDate";
            this.colBookingDate.OptionsColumn.AllowEdit = false;
            this.colBookingDate.OptionsColumn.ReadOnly = true;
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 17;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            // 
            // colStockTakingUserName
            // 
            resources.ApplyResources(this.colStockTakingUserName, "colStockTakingUserName");
            this.colStockTakingUserName.FieldName = "StockTakingUserName";
            this.colStockTakingUserName.MinWidth = 17;
            this.colStockTakingUserName.Name = "colStockTakingUserName";
            this.colStockTakingUserName.OptionsColumn.AllowEdit = false;
            this.colStockTakingUserName.OptionsColumn.ReadOnly = true;
            // 
            // colMaterialAfterExternalReference
            // 
            resources.ApplyResources(this.colMaterialAfterExternalReference, "colMaterialAfterExternalReference");
            this.colMaterialAfterExternalReference.FieldName = "MaterialAfterExternalReference";
            this.colMaterialAfterExternalReference.MinWidth = 17;
            this.colMaterialAfterExternalReference.Name = "colMaterialAfterExternalReference";
            // 
            // colMaterialBeforeExternalReference
            // 
            resources.ApplyResources(this.colMaterialBeforeExternalReference, "colMaterialBeforeExternalReference");
            this.colMaterialBeforeExternalReference.FieldName = "MaterialBeforeExternalReference";
            this.colMaterialBeforeExternalReference.MinWidth = 17;
            this.colMaterialBeforeExternalReference.Name = "colMaterialBeforeExternalReference";
            // 
            // colLengthBefore
            // 
            resources.ApplyResources(this.colLengthBefore, "colLengthBefore");
            this.colLengthBefore.DisplayFormat.FormatString = "n4";
            this.colLengthBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLengthBefore.FieldName = "LengthBefore";
            this.colLengthBefore.MinWidth = 25;
            this.colLengthBefore.Name = "colLengthBefore";
            // 
            // colLengthAfter
            // 
            resources.ApplyResources(this.colLengthAfter, "colLengthAfter");
            this.colLengthAfter.DisplayFormat.FormatString = "n4";
            this.colLengthAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLengthAfter.FieldName = "LengthAfter";
            this.colLengthAfter.MinWidth = 25;
            this.colLengthAfter.Name = "colLengthAfter";
            // 
            // colHeightBefore
            // 
            resources.ApplyResources(this.colHeightBefore, "colHeightBefore");
            this.colHeightBefore.DisplayFormat.FormatString = "n4";
            this.colHeightBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeightBefore.FieldName = "HeightBefore";
            this.colHeightBefore.MinWidth = 25;
            this.colHeightBefore.Name = "colHeightBefore";
            // 
            // colHeightAfter
            // 
            resources.ApplyResources(this.colHeightAfter, "colHeightAfter");
            this.colHeightAfter.DisplayFormat.FormatString = "n4";
            this.colHeightAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeightAfter.FieldName = "HeightAfter";
            this.colHeightAfter.MinWidth = 25;
            this.colHeightAfter.Name = "colHeightAfter";
            // 
            // colWidthBefore
            // 
            resources.ApplyResources(this.colWidthBefore, "colWidthBefore");
            this.colWidthBefore.DisplayFormat.FormatString = "n4";
            this.colWidthBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidthBefore.FieldName = "WidthBefore";
            this.colWidthBefore.MinWidth = 25;
            this.colWidthBefore.Name = "colWidthBefore";
            // 
            // colWidthAfter
            // 
            resources.ApplyResources(this.colWidthAfter, "colWidthAfter");
            this.colWidthAfter.DisplayFormat.FormatString = "n4";
            this.colWidthAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidthAfter.FieldName = "WidthAfter";
            this.colWidthAfter.MinWidth = 25;
            this.colWidthAfter.Name = "colWidthAfter";
            // 
            // colNestedPlaceBefore
            // 
            resources.ApplyResources(this.colNestedPlaceBefore, "colNestedPlaceBefore");
            this.colNestedPlaceBefore.FieldName = "NestedPlaceBefore";
            this.colNestedPlaceBefore.MinWidth = 25;
            this.colNestedPlaceBefore.Name = "colNestedPlaceBefore";
            this.colNestedPlaceBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colNestedPlaceAfter
            // 
            resources.ApplyResources(this.colNestedPlaceAfter, "colNestedPlaceAfter");
            this.colNestedPlaceAfter.FieldName = "NestedPlaceAfter";
            this.colNestedPlaceAfter.MinWidth = 25;
            this.colNestedPlaceAfter.Name = "colNestedPlaceAfter";
            this.colNestedPlaceAfter.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colComment
            // 
            resources.ApplyResources(this.colComment, "colComment");
            this.colComment.FieldName = "Comment";
            this.colComment.MinWidth = 25;
            this.colComment.Name = "colComment";
            this.colComment.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 25;
            this.colId.Name = "colId";
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.groupControlPositions);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // groupControlPositions
            // 
            resources.ApplyResources(this.groupControlPositions, "groupControlPositions");
            this.groupControlPositions.Controls.Add(this.gridControlPositions);
            this.groupControlPositions.Name = "groupControlPositions";
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.gridControlDocument);
            this.groupControl1.Name = "groupControl1";
            // 
            // gridControlDocument
            // 
            resources.ApplyResources(this.gridControlDocument, "gridControlDocument");
            this.gridControlDocument.DataSource = this.documentBindingSource;
            this.gridControlDocument.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlDocument.EmbeddedNavigator.AccessibleDescription");
            this.gridControlDocument.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlDocument.EmbeddedNavigator.AccessibleName");
            this.gridControlDocument.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlDocument.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlDocument.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlDocument.EmbeddedNavigator.Anchor")));
            this.gridControlDocument.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlDocument.EmbeddedNavigator.BackgroundImage")));
            this.gridControlDocument.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlDocument.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlDocument.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlDocument.EmbeddedNavigator.ImeMode")));
            this.gridControlDocument.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDocument.EmbeddedNavigator.Margin")));
            this.gridControlDocument.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlDocument.EmbeddedNavigator.MaximumSize")));
            this.gridControlDocument.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlDocument.EmbeddedNavigator.TextLocation")));
            this.gridControlDocument.EmbeddedNavigator.ToolTip = resources.GetString("gridControlDocument.EmbeddedNavigator.ToolTip");
            this.gridControlDocument.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlDocument.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlDocument.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlDocument.EmbeddedNavigator.ToolTipTitle");
            this.gridControlDocument.MainView = this.gridViewDocument;
            this.gridControlDocument.Name = "gridControlDocument";
            this.gridControlDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocument});
            // 
            // documentBindingSource
            // 
            this.documentBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.StockTakingService.ArchivalStockTakingDocumentDto);
            // 
            // gridViewDocument
            // 
            resources.ApplyResources(this.gridViewDocument, "gridViewDocument");
            this.gridViewDocument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOpeningDate,
            this.colClosingDate,
            this.colBookingStartDate,
            this.colStatus1,
            this.colName,
            this.colErrorMessage,
            this.colExternalDocumentNumber,
            this.colExternalWarehouseReference,
            this.colDocumentNumber,
            this.colOwner});
            this.gridViewDocument.DetailHeight = 284;
            this.gridViewDocument.GridControl = this.gridControlDocument;
            this.gridViewDocument.Name = "gridViewDocument";
            this.gridViewDocument.OptionsBehavior.Editable = false;
            this.gridViewDocument.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDocument.OptionsView.ShowGroupPanel = false;
            // 
            // colOpeningDate
            // 
            resources.ApplyResources(this.colOpeningDate, "colOpeningDate");
            this.colOpeningDate.DisplayFormat.FormatString = "g";
            this.colOpeningDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOpeningDate.FieldName = "OpeningDate";
            this.colOpeningDate.MinWidth = 17;
            this.colOpeningDate.Name = "colOpeningDate";
            // 
            // colClosingDate
            // 
            resources.ApplyResources(this.colClosingDate, "colClosingDate");
            this.colClosingDate.DisplayFormat.FormatString = "g";
            this.colClosingDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colClosingDate.FieldName = "ClosingDate";
            this.colClosingDate.MinWidth = 17;
            this.colClosingDate.Name = "colClosingDate";
            // 
            // colBookingStartDate
            // 
            resources.ApplyResources(this.colBookingStartDate, "colBookingStartDate");
            this.colBookingStartDate.DisplayFormat.FormatString = "g";
            this.colBookingStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBookingStartDate.FieldName = "BookingStartDate";
            this.colBookingStartDate.MinWidth = 17;
            this.colBookingStartDate.Name = "colBookingStartDate";
            // 
            // colStatus1
            // 
            resources.ApplyResources(this.colStatus1, "colStatus1");
            this.colStatus1.FieldName = "Status";
            this.colStatus1.MinWidth = 17;
            this.colStatus1.Name = "colStatus1";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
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
            // colExternalWarehouseReference
            // 
            resources.ApplyResources(this.colExternalWarehouseReference, "colExternalWarehouseReference");
            this.colExternalWarehouseReference.FieldName = "ExternalWarehouseReference";
            this.colExternalWarehouseReference.MinWidth = 17;
            this.colExternalWarehouseReference.Name = "colExternalWarehouseReference";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner";
            this.colOwner.MinWidth = 17;
            this.colOwner.Name = "colOwner";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1326, 739);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1326, 202);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.groupControlPositions;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1326, 537);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ArchivalStockTakingDocumentPositionsCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ArchivalStockTakingDocumentPositionsCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.archivalStockTakingDocumentPositionDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositions)).EndInit();
            this.groupControlPositions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlPositions;
        private System.Windows.Forms.BindingSource archivalStockTakingDocumentPositionDtoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPositions;
        private DevExpress.XtraGrid.Columns.GridColumn colStockTakingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBookingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStockTakingUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceBeforeReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceAfterReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialBeforeReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialAfterReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnitReference;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialBeforeName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialAfterName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupControlPositions;
        private DevExpress.XtraGrid.GridControl gridControlDocument;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocument;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource documentBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colOpeningDate;
        private DevExpress.XtraGrid.Columns.GridColumn colClosingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBookingStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalWarehouseReference;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialAfterExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialBeforeExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colLengthBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colLengthAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colHeightBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colHeightAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colWidthBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colWidthAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colNestedPlaceBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colNestedPlaceAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
    }
}
