namespace ZalmeMex.Views.Courier
{
    partial class CourierDocumentCollectionView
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
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CourierDocumentCollectionView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.courierDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shippingDocumentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateAdded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGlsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatuses = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrackingNumbers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDpdId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMailSent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpsId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatePackageShipping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncomeClosureDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingClosureDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvicedLogisticUnits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatePrintOutcomeLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBlocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentClaim = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourierDocumentInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvgWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdditionalServices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInPostId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatorUser = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courierDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // positionsGridView
            // 
            this.positionsGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            this.positionsGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.positionsGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.positionsGridView.Appearance.Row.Options.UseBackColor = true;
            this.positionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn20,
            this.gridColumn21});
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
            this.positionsGridView.OptionsSelection.MultiSelect = true;
            this.positionsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Reference";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "TrackingNumber";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.DisplayFormat.FormatString = "n5";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "Weight";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.DisplayFormat.FormatString = "n5";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "Length";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.DisplayFormat.FormatString = "n5";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "Height";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.DisplayFormat.FormatString = "n5";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "Width";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "Status";
            this.gridColumn14.MinWidth = 17;
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn20
            // 
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.FieldName = "Id";
            this.gridColumn20.MinWidth = 21;
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            resources.ApplyResources(this.gridColumn21, "gridColumn21");
            this.gridColumn21.DisplayFormat.FormatString = "n5";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "Volume";
            this.gridColumn21.MinWidth = 21;
            this.gridColumn21.Name = "gridColumn21";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.courierDocumentDtoBindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            gridLevelNode1.LevelTemplate = this.positionsGridView;
            gridLevelNode1.RelationName = "Positions";
            gridLevelNode2.LevelTemplate = this.shippingDocumentsGridView;
            gridLevelNode2.RelationName = "ShippingDocument";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControl.MainView = this.documentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shippingDocumentsGridView,
            this.documentsGridView,
            this.positionsGridView});
            // 
            // courierDocumentDtoBindingSource
            // 
            this.courierDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.CourierDocumentDto);
            // 
            // shippingDocumentsGridView
            // 
            this.shippingDocumentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn18});
            this.shippingDocumentsGridView.DetailHeight = 284;
            this.shippingDocumentsGridView.GridControl = this.gridControl;
            this.shippingDocumentsGridView.Name = "shippingDocumentsGridView";
            this.shippingDocumentsGridView.OptionsBehavior.Editable = false;
            this.shippingDocumentsGridView.OptionsCustomization.AllowFilter = false;
            this.shippingDocumentsGridView.OptionsCustomization.AllowGroup = false;
            this.shippingDocumentsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.FieldName = "Number";
            this.gridColumn15.MinWidth = 17;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "Recipient.Reference";
            this.gridColumn16.MinWidth = 17;
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.DisplayFormat.FormatString = "d";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn17.FieldName = "PlannedDate";
            this.gridColumn17.MinWidth = 17;
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn19
            // 
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.DisplayFormat.FormatString = "g";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn19.FieldName = "ClosureDate";
            this.gridColumn19.MinWidth = 17;
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.FieldName = "Status";
            this.gridColumn18.MinWidth = 17;
            this.gridColumn18.Name = "gridColumn18";
            // 
            // documentsGridView
            // 
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colDateAdded,
            this.colCod,
            this.colCodValue,
            this.colCity,
            this.colRecipient,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn8,
            this.colGlsId,
            this.colStatuses,
            this.colTrackingNumbers,
            this.colComment,
            this.colRod,
            this.colDpdId,
            this.colMailSent,
            this.colDocumentType,
            this.colCourierType,
            this.colUpsId,
            this.colCodCurrency,
            this.colIncomeStatus,
            this.colShippingStatus,
            this.colDatePackageShipping,
            this.colPlannedDeliveryDate,
            this.colExc,
            this.colParentNumber,
            this.colIncomeClosureDate,
            this.colShippingClosureDate,
            this.colAdvicedLogisticUnits,
            this.colDatePrintOutcomeLabel,
            this.colDocumentNumber,
            this.colId,
            this.colCourierTypeName,
            this.colBlocked,
            this.colCustomDate1,
            this.colCustomDate2,
            this.colCourierDocumentClaim,
            this.colCourierDocumentInfo,
            this.colAvgHeight,
            this.colAvgLength,
            this.colAvgVolume,
            this.colAvgWeight,
            this.colAvgWidth,
            this.colAdditionalServices,
            this.colInPostId,
            this.colCreatorUser});
            this.documentsGridView.DetailHeight = 284;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colParentNumber;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.IsNot;
            formatConditionRuleValue1.Value1 = "<Null>";
            formatConditionRuleValue1.Value2 = "";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.documentsGridView.FormatRules.Add(gridFormatRule1);
            this.documentsGridView.GridControl = this.gridControl;
            this.documentsGridView.Name = "documentsGridView";
            this.documentsGridView.OptionsBehavior.Editable = false;
            // 
            // documentsGridView options
            // 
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
            // 
            // colDateAdded
            // 
            resources.ApplyResources(this.colDateAdded, "colDateAdded");
            this.colDateAdded.FieldName = "DateAdded";
            this.colDateAdded.MinWidth = 17;
            this.colDateAdded.Name = "colDateAdded";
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
            // colCity
            // 
            resources.ApplyResources(this.colCity, "colCity");
            this.colCity.FieldName = "ShippingAddress.City";
            this.colCity.MinWidth = 17;
            this.colCity.Name = "colCity";
            // 
            // colRecipient
            // 
            resources.ApplyResources(this.colRecipient, "colRecipient");
            this.colRecipient.FieldName = "Recipient";
            this.colRecipient.MinWidth = 17;
            this.colRecipient.Name = "colRecipient";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "ShippingAddress.Name";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "ShippingAddress.PostalCode";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "ShippingAddress.Street";
            this.gridColumn7.FieldNameSortGroup = "ShippingAddress.Street";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "ShippingAddress.ContactPerson";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "ShippingAddress.Country";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "ShippingAddress.Email";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "ShippingAddress.PhoneNumber";
            this.gridColumn8.MinWidth = 17;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // colGlsId
            // 
            resources.ApplyResources(this.colGlsId, "colGlsId");
            this.colGlsId.FieldName = "GlsId";
            this.colGlsId.MinWidth = 17;
            this.colGlsId.Name = "colGlsId";
            // 
            // colStatuses
            // 
            resources.ApplyResources(this.colStatuses, "colStatuses");
            this.colStatuses.FieldName = "Statuses";
            this.colStatuses.MinWidth = 17;
            this.colStatuses.Name = "colStatuses";
            // 
            // colTrackingNumbers
            // 
            resources.ApplyResources(this.colTrackingNumbers, "colTrackingNumbers");
            this.colTrackingNumbers.FieldName = "TrackingNumbers";
            this.colTrackingNumbers.MinWidth = 17;
            this.colTrackingNumbers.Name = "colTrackingNumbers";
            // 
            // colComment
            // 
            resources.ApplyResources(this.colComment, "colComment");
            this.colComment.FieldName = "Comment";
            this.colComment.MinWidth = 17;
            this.colComment.Name = "colComment";
            // 
            // colRod
            // 
            resources.ApplyResources(this.colRod, "colRod");
            this.colRod.FieldName = "Rod";
            this.colRod.MinWidth = 17;
            this.colRod.Name = "colRod";
            // 
            // colDpdId
            // 
            resources.ApplyResources(this.colDpdId, "colDpdId");
            this.colDpdId.FieldName = "DpdId";
            this.colDpdId.MinWidth = 17;
            this.colDpdId.Name = "colDpdId";
            // 
            // colMailSent
            // 
            resources.ApplyResources(this.colMailSent, "colMailSent");
            this.colMailSent.FieldName = "MailSent";
            this.colMailSent.MinWidth = 17;
            this.colMailSent.Name = "colMailSent";
            // 
            // colDocumentType
            // 
            resources.ApplyResources(this.colDocumentType, "colDocumentType");
            this.colDocumentType.FieldName = "DocumentType";
            this.colDocumentType.MinWidth = 17;
            this.colDocumentType.Name = "colDocumentType";
            // 
            // colCourierType
            // 
            resources.ApplyResources(this.colCourierType, "colCourierType");
            this.colCourierType.FieldName = "CourierType";
            this.colCourierType.MinWidth = 17;
            this.colCourierType.Name = "colCourierType";
            // 
            // colUpsId
            // 
            resources.ApplyResources(this.colUpsId, "colUpsId");
            this.colUpsId.FieldName = "UpsId";
            this.colUpsId.MinWidth = 17;
            this.colUpsId.Name = "colUpsId";
            // 
            // colCodCurrency
            // 
            resources.ApplyResources(this.colCodCurrency, "colCodCurrency");
            this.colCodCurrency.FieldName = "CodCurrency";
            this.colCodCurrency.MinWidth = 17;
            this.colCodCurrency.Name = "colCodCurrency";
            // 
            // colIncomeStatus
            // 
            resources.ApplyResources(this.colIncomeStatus, "colIncomeStatus");
            this.colIncomeStatus.FieldName = "IncomeStatus";
            this.colIncomeStatus.MinWidth = 17;
            this.colIncomeStatus.Name = "colIncomeStatus";
            // 
            // colShippingStatus
            // 
            resources.ApplyResources(this.colShippingStatus, "colShippingStatus");
            this.colShippingStatus.FieldName = "ShippingStatus";
            this.colShippingStatus.MinWidth = 17;
            this.colShippingStatus.Name = "colShippingStatus";
            // 
            // colDatePackageShipping
            // 
            resources.ApplyResources(this.colDatePackageShipping, "colDatePackageShipping");
            this.colDatePackageShipping.DisplayFormat.FormatString = "d";
            this.colDatePackageShipping.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDatePackageShipping.FieldName = "DatePackageShipping";
            this.colDatePackageShipping.MinWidth = 17;
            this.colDatePackageShipping.Name = "colDatePackageShipping";
            // 
            // colPlannedDeliveryDate
            // 
            resources.ApplyResources(this.colPlannedDeliveryDate, "colPlannedDeliveryDate");
            this.colPlannedDeliveryDate.DisplayFormat.FormatString = "d";
            this.colPlannedDeliveryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPlannedDeliveryDate.FieldName = "PlannedDeliveryDate";
            this.colPlannedDeliveryDate.MinWidth = 17;
            this.colPlannedDeliveryDate.Name = "colPlannedDeliveryDate";
            // 
            // colExc
            // 
            resources.ApplyResources(this.colExc, "colExc");
            this.colExc.FieldName = "Exc";
            this.colExc.MinWidth = 17;
            this.colExc.Name = "colExc";
            // 
            // colParentNumber
            // 
            resources.ApplyResources(this.colParentNumber, "colParentNumber");
            this.colParentNumber.FieldName = "ParentNumber";
            this.colParentNumber.MinWidth = 17;
            this.colParentNumber.Name = "colParentNumber";
            // 
            // colIncomeClosureDate
            // 
            resources.ApplyResources(this.colIncomeClosureDate, "colIncomeClosureDate");
            this.colIncomeClosureDate.DisplayFormat.FormatString = "g";
            this.colIncomeClosureDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIncomeClosureDate.FieldName = "IncomeClosureDate";
            this.colIncomeClosureDate.MinWidth = 17;
            this.colIncomeClosureDate.Name = "colIncomeClosureDate";
            // 
            // colShippingClosureDate
            // 
            resources.ApplyResources(this.colShippingClosureDate, "colShippingClosureDate");
            this.colShippingClosureDate.DisplayFormat.FormatString = "g";
            this.colShippingClosureDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colShippingClosureDate.FieldName = "ShippingClosureDate";
            this.colShippingClosureDate.MinWidth = 17;
            this.colShippingClosureDate.Name = "colShippingClosureDate";
            // 
            // colAdvicedLogisticUnits
            // 
            resources.ApplyResources(this.colAdvicedLogisticUnits, "colAdvicedLogisticUnits");
            this.colAdvicedLogisticUnits.FieldName = "AdvicedLogisticUnits";
            this.colAdvicedLogisticUnits.MinWidth = 17;
            this.colAdvicedLogisticUnits.Name = "colAdvicedLogisticUnits";
            // 
            // colDatePrintOutcomeLabel
            // 
            resources.ApplyResources(this.colDatePrintOutcomeLabel, "colDatePrintOutcomeLabel");
            this.colDatePrintOutcomeLabel.FieldName = "DatePrintOutcomeLabel";
            this.colDatePrintOutcomeLabel.MinWidth = 17;
            this.colDatePrintOutcomeLabel.Name = "colDatePrintOutcomeLabel";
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
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 21;
            this.colId.Name = "colId";
            resources.ApplyResources(this.colId, "colId");
            // 
            // colCourierTypeName
            // 
            resources.ApplyResources(this.colCourierTypeName, "colCourierTypeName");
            this.colCourierTypeName.FieldName = "CourierTypeName";
            this.colCourierTypeName.MinWidth = 21;
            this.colCourierTypeName.Name = "colCourierTypeName";
            // 
            // colBlocked
            // 
            resources.ApplyResources(this.colBlocked, "colBlocked");
            this.colBlocked.FieldName = "Blocked";
            this.colBlocked.MinWidth = 21;
            this.colBlocked.Name = "colBlocked";
            // 
            // colCustomDate1
            // 
            resources.ApplyResources(this.colCustomDate1, "colCustomDate1");
            this.colCustomDate1.FieldName = "CustomDate1";
            this.colCustomDate1.MinWidth = 21;
            this.colCustomDate1.Name = "colCustomDate1";
            // 
            // colCustomDate2
            // 
            resources.ApplyResources(this.colCustomDate2, "colCustomDate2");
            this.colCustomDate2.FieldName = "CustomDate2";
            this.colCustomDate2.MinWidth = 21;
            this.colCustomDate2.Name = "colCustomDate2";
            // 
            // colCourierDocumentClaim
            // 
            resources.ApplyResources(this.colCourierDocumentClaim, "colCourierDocumentClaim");
            this.colCourierDocumentClaim.FieldName = "CourierDocumentClaim.Reference";
            this.colCourierDocumentClaim.MinWidth = 21;
            this.colCourierDocumentClaim.Name = "colCourierDocumentClaim";
            // 
            // colCourierDocumentInfo
            // 
            resources.ApplyResources(this.colCourierDocumentInfo, "colCourierDocumentInfo");
            this.colCourierDocumentInfo.FieldName = "CourierDocumentInfo.Reference";
            this.colCourierDocumentInfo.MinWidth = 21;
            this.colCourierDocumentInfo.Name = "colCourierDocumentInfo";
            // 
            // colAvgHeight
            // 
            resources.ApplyResources(this.colAvgHeight, "colAvgHeight");
            this.colAvgHeight.DisplayFormat.FormatString = "n5";
            this.colAvgHeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvgHeight.FieldName = "AvgHeight";
            this.colAvgHeight.MinWidth = 21;
            this.colAvgHeight.Name = "colAvgHeight";
            // 
            // colAvgLength
            // 
            resources.ApplyResources(this.colAvgLength, "colAvgLength");
            this.colAvgLength.DisplayFormat.FormatString = "n5";
            this.colAvgLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvgLength.FieldName = "AvgLength";
            this.colAvgLength.MinWidth = 21;
            this.colAvgLength.Name = "colAvgLength";
            // 
            // colAvgVolume
            // 
            resources.ApplyResources(this.colAvgVolume, "colAvgVolume");
            this.colAvgVolume.DisplayFormat.FormatString = "n5";
            this.colAvgVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvgVolume.FieldName = "AvgVolume";
            this.colAvgVolume.MinWidth = 21;
            this.colAvgVolume.Name = "colAvgVolume";
            // 
            // colAvgWeight
            // 
            resources.ApplyResources(this.colAvgWeight, "colAvgWeight");
            this.colAvgWeight.DisplayFormat.FormatString = "n5";
            this.colAvgWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvgWeight.FieldName = "AvgWeight";
            this.colAvgWeight.MinWidth = 21;
            this.colAvgWeight.Name = "colAvgWeight";
            // 
            // colAvgWidth
            // 
            resources.ApplyResources(this.colAvgWidth, "colAvgWidth");
            this.colAvgWidth.DisplayFormat.FormatString = "n5";
            this.colAvgWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAvgWidth.FieldName = "AvgWidth";
            this.colAvgWidth.MinWidth = 21;
            this.colAvgWidth.Name = "colAvgWidth";
            // 
            // colAdditionalServices
            // 
            resources.ApplyResources(this.colAdditionalServices, "colAdditionalServices");
            this.colAdditionalServices.FieldName = "AdditionalServices";
            this.colAdditionalServices.MinWidth = 25;
            this.colAdditionalServices.Name = "colAdditionalServices";
            // 
            // colInPostId
            // 
            resources.ApplyResources(this.colInPostId, "colInPostId");
            this.colInPostId.FieldName = "InPostId";
            this.colInPostId.MinWidth = 25;
            this.colInPostId.Name = "colInPostId";
            // 
            // colCreatorUser
            // 
            resources.ApplyResources(this.colCreatorUser, "colCreatorUser");
            this.colCreatorUser.FieldName = "Creator.Login";
            this.colCreatorUser.Name = "colCreatorUser";
            // 
            // CourierDocumentCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "CourierDocumentCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courierDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingDocumentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.BindingSource courierDocumentDtoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
        private DevExpress.XtraGrid.Views.Grid.GridView positionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDateAdded;
        private DevExpress.XtraGrid.Columns.GridColumn colCodValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipient;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colCod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn colGlsId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colStatuses;
        private DevExpress.XtraGrid.Columns.GridColumn colTrackingNumbers;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraGrid.Columns.GridColumn colRod;
        private DevExpress.XtraGrid.Columns.GridColumn colDpdId;
        private DevExpress.XtraGrid.Columns.GridColumn colMailSent;
        private DevExpress.XtraGrid.Views.Grid.GridView shippingDocumentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentType;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierType;
        private DevExpress.XtraGrid.Columns.GridColumn colUpsId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDatePackageShipping;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDeliveryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colExc;
        private DevExpress.XtraGrid.Columns.GridColumn colParentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIncomeClosureDate;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingClosureDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvicedLogisticUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colDatePrintOutcomeLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBlocked;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentClaim;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierDocumentInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgLength;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colAvgWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colAdditionalServices;
        private DevExpress.XtraGrid.Columns.GridColumn colInPostId;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatorUser;
    }
}
