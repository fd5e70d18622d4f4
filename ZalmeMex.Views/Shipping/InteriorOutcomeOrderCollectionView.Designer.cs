namespace ZalmeMex.Views.Shipping
{
    partial class InteriorOutcomeOrderCollectionView
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InteriorOutcomeOrderCollectionView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.shippingDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentPositionMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReservation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReservationCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReservationRemoveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentDtoBindingSource)).BeginInit();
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
            this.colMaterialReference,
            this.colMaterialName,
            this.colPlannedQuantity,
            this.gridColumn1,
            this.colValue,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.colRemarks});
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
            this.colMaterialReference.FieldName = "Material.Reference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            this.colMaterialReference.OptionsColumn.AllowEdit = false;
            this.colMaterialReference.OptionsColumn.ReadOnly = true;
            this.colMaterialReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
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
            this.colPlannedQuantity.DisplayFormat.FormatString = "n2";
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
            this.colValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "TaxRate.Name";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.DisplayFormat.FormatString = "n4";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Length";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.DisplayFormat.FormatString = "n4";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "Width";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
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
            // shippingDocumentDtoBindingSource
            // 
            this.shippingDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto);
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
            this.colProductionDocumentNumber,
            this.colProductReference,
            this.colProductName,
            this.colProductionDocumentPositionMaterialExternalReference,
            this.colCreateDate,
            this.colErrorMessage,
            this.colDocumentNumber,
            this.colCreator,
            this.colIssueDate,
            this.colId,
            this.colReservation,
            this.colReservationCreateDate,
            this.colReservationRemoveDate,
            this.colOwner,
            this.colOwner1,
            this.colExternalOrder});
            this.documentsGridView.DetailHeight = 284;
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
            this.colPlannedSumBrutto.DisplayFormat.FormatString = "c2";
            this.colPlannedSumBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumBrutto.FieldName = "PlannedSumBrutto";
            this.colPlannedSumBrutto.MinWidth = 17;
            this.colPlannedSumBrutto.Name = "colPlannedSumBrutto";
            this.colPlannedSumBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumBrutto.Summary"))), resources.GetString("colPlannedSumBrutto.Summary1"), resources.GetString("colPlannedSumBrutto.Summary2"))});
            // 
            // colPlannedSumNetto
            // 
            resources.ApplyResources(this.colPlannedSumNetto, "colPlannedSumNetto");
            this.colPlannedSumNetto.DisplayFormat.FormatString = "c2";
            this.colPlannedSumNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumNetto.FieldName = "PlannedSumNetto";
            this.colPlannedSumNetto.MinWidth = 17;
            this.colPlannedSumNetto.Name = "colPlannedSumNetto";
            this.colPlannedSumNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumNetto.Summary"))), resources.GetString("colPlannedSumNetto.Summary1"), resources.GetString("colPlannedSumNetto.Summary2"))});
            // 
            // colProductionDocumentNumber
            // 
            resources.ApplyResources(this.colProductionDocumentNumber, "colProductionDocumentNumber");
            this.colProductionDocumentNumber.FieldName = "ProductionDocumentNumber";
            this.colProductionDocumentNumber.MinWidth = 17;
            this.colProductionDocumentNumber.Name = "colProductionDocumentNumber";
            // 
            // colProductReference
            // 
            resources.ApplyResources(this.colProductReference, "colProductReference");
            this.colProductReference.FieldName = "ProductionDocumentPositionMaterialReference";
            this.colProductReference.MinWidth = 17;
            this.colProductReference.Name = "colProductReference";
            // 
            // colProductName
            // 
            resources.ApplyResources(this.colProductName, "colProductName");
            this.colProductName.FieldName = "ProductionDocumentPositionMaterialName";
            this.colProductName.MinWidth = 17;
            this.colProductName.Name = "colProductName";
            // 
            // colProductionDocumentPositionMaterialExternalReference
            // 
            resources.ApplyResources(this.colProductionDocumentPositionMaterialExternalReference, "colProductionDocumentPositionMaterialExternalReference");
            this.colProductionDocumentPositionMaterialExternalReference.FieldName = "ProductionDocumentPositionMaterialExternalReference";
            this.colProductionDocumentPositionMaterialExternalReference.MinWidth = 17;
            this.colProductionDocumentPositionMaterialExternalReference.Name = "colProductionDocumentPositionMaterialExternalReference";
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
            // colErrorMessage
            // 
            resources.ApplyResources(this.colErrorMessage, "colErrorMessage");
            this.colErrorMessage.FieldName = "ErrorMessage";
            this.colErrorMessage.MinWidth = 17;
            this.colErrorMessage.Name = "colErrorMessage";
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
            // colReservation
            // 
            resources.ApplyResources(this.colReservation, "colReservation");
            this.colReservation.FieldName = "Reservation";
            this.colReservation.MinWidth = 25;
            this.colReservation.Name = "colReservation";
            // 
            // colReservationCreateDate
            // 
            resources.ApplyResources(this.colReservationCreateDate, "colReservationCreateDate");
            this.colReservationCreateDate.DisplayFormat.FormatString = "g";
            this.colReservationCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReservationCreateDate.FieldName = "ReservationCreateDate";
            this.colReservationCreateDate.MinWidth = 25;
            this.colReservationCreateDate.Name = "colReservationCreateDate";
            // 
            // colReservationRemoveDate
            // 
            resources.ApplyResources(this.colReservationRemoveDate, "colReservationRemoveDate");
            this.colReservationRemoveDate.DisplayFormat.FormatString = "g";
            this.colReservationRemoveDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colReservationRemoveDate.FieldName = "ReservationRemoveDate";
            this.colReservationRemoveDate.MinWidth = 25;
            this.colReservationRemoveDate.Name = "colReservationRemoveDate";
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
            // colExternalOrder
            // 
            resources.ApplyResources(this.colExternalOrder, "colExternalOrder");
            this.colExternalOrder.FieldName = "ExternalOrder";
            this.colExternalOrder.Name = "colExternalOrder";
            this.colExternalOrder.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // InteriorOutcomeOrderCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "InteriorOutcomeOrderCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource shippingDocumentDtoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipient;
        private DevExpress.XtraGrid.Views.Grid.GridView positionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProductReference;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentPositionMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colReservation;
        private DevExpress.XtraGrid.Columns.GridColumn colReservationCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReservationRemoveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalOrder;
    }
}
