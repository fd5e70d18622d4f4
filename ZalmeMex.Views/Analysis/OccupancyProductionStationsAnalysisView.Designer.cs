namespace ZalmeMex.Views.Analysis
{
    partial class OccupancyProductionStationsAnalysisView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OccupancyProductionStationsAnalysisView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewPosition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumnetStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosureDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDateDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDateDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosureDateDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDateDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnrealizedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnrealizedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.OccupancyProductionStationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMachine = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMachinesReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMachinesName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumPlannedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumUnrealizedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageWeightQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAveragePlannedWeightQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageUnrealizedWeightQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumUnrealizedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewUser = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OccupancyProductionStationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMachine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUser)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewPosition
            // 
            resources.ApplyResources(this.gridViewPosition, "gridViewPosition");
            this.gridViewPosition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderNumber,
            this.colDocumnetStatus,
            this.colPositionStatus,
            this.colClosureDate,
            this.colPlannedDate,
            this.colCreateDateDoc,
            this.colIssueDateDoc,
            this.colClosureDateDoc,
            this.colPlannedDateDoc,
            this.colCreateUserName,
            this.colUserComment,
            this.colPlannedQuantity,
            this.colQuantity,
            this.colPlannedWeight,
            this.colLength,
            this.colWidth,
            this.colUnrealizedWeight,
            this.colHeight,
            this.colWeight,
            this.colRecipientName,
            this.colRecipientReference,
            this.colMaterialName,
            this.colMaterialReference,
            this.colUnrealizedQuantity});
            this.gridViewPosition.GridControl = this.gridControl1;
            this.gridViewPosition.Name = "gridViewPosition";
            this.gridViewPosition.OptionsBehavior.Editable = false;
            this.gridViewPosition.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPosition.OptionsMenu.ShowFooterItem = true;
            this.gridViewPosition.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPosition.OptionsView.ShowFooter = true;
            this.gridViewPosition.OptionsView.ShowGroupPanel = false;
            this.gridViewPosition.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewPosition_RowStyle);
            // 
            // colOrderNumber
            // 
            resources.ApplyResources(this.colOrderNumber, "colOrderNumber");
            this.colOrderNumber.FieldName = "Number";
            this.colOrderNumber.Name = "colOrderNumber";
            this.colOrderNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colDocumnetStatus
            // 
            resources.ApplyResources(this.colDocumnetStatus, "colDocumnetStatus");
            this.colDocumnetStatus.FieldName = "DocumentStatus";
            this.colDocumnetStatus.Name = "colDocumnetStatus";
            // 
            // colPositionStatus
            // 
            resources.ApplyResources(this.colPositionStatus, "colPositionStatus");
            this.colPositionStatus.FieldName = "Status";
            this.colPositionStatus.Name = "colPositionStatus";
            // 
            // colClosureDate
            // 
            resources.ApplyResources(this.colClosureDate, "colClosureDate");
            this.colClosureDate.DisplayFormat.FormatString = "g";
            this.colClosureDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colClosureDate.FieldName = "ClosureDate";
            this.colClosureDate.Name = "colClosureDate";
            // 
            // colPlannedDate
            // 
            resources.ApplyResources(this.colPlannedDate, "colPlannedDate");
            this.colPlannedDate.DisplayFormat.FormatString = "g";
            this.colPlannedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPlannedDate.FieldName = "PlannedDate";
            this.colPlannedDate.Name = "colPlannedDate";
            // 
            // colCreateDateDoc
            // 
            resources.ApplyResources(this.colCreateDateDoc, "colCreateDateDoc");
            this.colCreateDateDoc.DisplayFormat.FormatString = "g";
            this.colCreateDateDoc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDateDoc.FieldName = "CreateDateDoc";
            this.colCreateDateDoc.Name = "colCreateDateDoc";
            // 
            // colIssueDateDoc
            // 
            resources.ApplyResources(this.colIssueDateDoc, "colIssueDateDoc");
            this.colIssueDateDoc.DisplayFormat.FormatString = "g";
            this.colIssueDateDoc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIssueDateDoc.FieldName = "IssueDateDoc";
            this.colIssueDateDoc.Name = "colIssueDateDoc";
            // 
            // colClosureDateDoc
            // 
            resources.ApplyResources(this.colClosureDateDoc, "colClosureDateDoc");
            this.colClosureDateDoc.DisplayFormat.FormatString = "g";
            this.colClosureDateDoc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colClosureDateDoc.FieldName = "ClosureDateDoc";
            this.colClosureDateDoc.Name = "colClosureDateDoc";
            // 
            // colPlannedDateDoc
            // 
            resources.ApplyResources(this.colPlannedDateDoc, "colPlannedDateDoc");
            this.colPlannedDateDoc.DisplayFormat.FormatString = "g";
            this.colPlannedDateDoc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPlannedDateDoc.FieldName = "PlannedDateDoc";
            this.colPlannedDateDoc.Name = "colPlannedDateDoc";
            // 
            // colCreateUserName
            // 
            resources.ApplyResources(this.colCreateUserName, "colCreateUserName");
            this.colCreateUserName.FieldName = "CreateUserName";
            this.colCreateUserName.Name = "colCreateUserName";
            this.colCreateUserName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.Name = "colUserComment";
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.DisplayFormat.FormatString = "n2";
            this.colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            this.colPlannedQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedQuantity.Summary"))), resources.GetString("colPlannedQuantity.Summary1"), resources.GetString("colPlannedQuantity.Summary2"))});
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n2";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colQuantity.Summary"))), resources.GetString("colQuantity.Summary1"), resources.GetString("colQuantity.Summary2"))});
            // 
            // colPlannedWeight
            // 
            resources.ApplyResources(this.colPlannedWeight, "colPlannedWeight");
            this.colPlannedWeight.DisplayFormat.FormatString = "n2";
            this.colPlannedWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedWeight.FieldName = "PlannedWeight";
            this.colPlannedWeight.Name = "colPlannedWeight";
            this.colPlannedWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedWeight.Summary"))), resources.GetString("colPlannedWeight.Summary1"), resources.GetString("colPlannedWeight.Summary2"))});
            // 
            // colLength
            // 
            resources.ApplyResources(this.colLength, "colLength");
            this.colLength.DisplayFormat.FormatString = "n2";
            this.colLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colLength.Summary"))), resources.GetString("colLength.Summary1"), resources.GetString("colLength.Summary2"))});
            // 
            // colWidth
            // 
            resources.ApplyResources(this.colWidth, "colWidth");
            this.colWidth.DisplayFormat.FormatString = "n2";
            this.colWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colWidth.Summary"))), resources.GetString("colWidth.Summary1"), resources.GetString("colWidth.Summary2"))});
            // 
            // colUnrealizedWeight
            // 
            resources.ApplyResources(this.colUnrealizedWeight, "colUnrealizedWeight");
            this.colUnrealizedWeight.FieldName = "UnrealizedWeight";
            this.colUnrealizedWeight.Name = "colUnrealizedWeight";
            this.colUnrealizedWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colUnrealizedWeight.Summary"))), resources.GetString("colUnrealizedWeight.Summary1"), resources.GetString("colUnrealizedWeight.Summary2"))});
            // 
            // colHeight
            // 
            resources.ApplyResources(this.colHeight, "colHeight");
            this.colHeight.DisplayFormat.FormatString = "n2";
            this.colHeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeight.FieldName = "Height";
            this.colHeight.Name = "colHeight";
            this.colHeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colHeight.Summary"))), resources.GetString("colHeight.Summary1"), resources.GetString("colHeight.Summary2"))});
            // 
            // colWeight
            // 
            resources.ApplyResources(this.colWeight, "colWeight");
            this.colWeight.DisplayFormat.FormatString = "n2";
            this.colWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colWeight.Summary"))), resources.GetString("colWeight.Summary1"), resources.GetString("colWeight.Summary2"))});
            // 
            // colRecipientName
            // 
            resources.ApplyResources(this.colRecipientName, "colRecipientName");
            this.colRecipientName.FieldName = "RecipientName";
            this.colRecipientName.Name = "colRecipientName";
            // 
            // colRecipientReference
            // 
            resources.ApplyResources(this.colRecipientReference, "colRecipientReference");
            this.colRecipientReference.FieldName = "RecipientReference";
            this.colRecipientReference.Name = "colRecipientReference";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "MaterialName";
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "MaterialReference";
            this.colMaterialReference.Name = "colMaterialReference";
            // 
            // colUnrealizedQuantity
            // 
            resources.ApplyResources(this.colUnrealizedQuantity, "colUnrealizedQuantity");
            this.colUnrealizedQuantity.FieldName = "UnrealizedQuantity";
            this.colUnrealizedQuantity.Name = "colUnrealizedQuantity";
            this.colUnrealizedQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colUnrealizedQuantity.Summary"))), resources.GetString("colUnrealizedQuantity.Summary1"), resources.GetString("colUnrealizedQuantity.Summary2"))});
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.DataSource = this.OccupancyProductionStationsBindingSource;
            // 
            // 
            // 
            this.gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
            this.gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
            this.gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl1.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl1.EmbeddedNavigator.Anchor")));
            this.gridControl1.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage")));
            this.gridControl1.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl1.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode")));
            this.gridControl1.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize")));
            this.gridControl1.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation")));
            this.gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
            this.gridControl1.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.LevelTemplate = this.gridViewPosition;
            gridLevelNode2.LevelTemplate = this.gridViewUser;
            gridLevelNode2.RelationName = "UserProductions";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            gridLevelNode1.RelationName = "Items";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl1.MainView = this.gridViewMachine;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMachine,
            this.gridViewUser,
            this.gridViewPosition});
            // 
            // OccupancyProductionStationsBindingSource
            // 
            this.OccupancyProductionStationsBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.OccupancyProductionStations.OccupancyProductionStationsDto);
            // 
            // gridViewMachine
            // 
            resources.ApplyResources(this.gridViewMachine, "gridViewMachine");
            this.gridViewMachine.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMachinesReference,
            this.colMachinesName,
            this.colSumWeight,
            this.colSumPlannedWeight,
            this.colSumUnrealizedWeight,
            this.colSumQuantity,
            this.colSumPlannedQuantity,
            this.colAverageWeightQuantity,
            this.colAveragePlannedWeightQuantity,
            this.colAverageUnrealizedWeightQuantity,
            this.colSumUnrealizedQuantity});
            this.gridViewMachine.GridControl = this.gridControl1;
            this.gridViewMachine.Name = "gridViewMachine";
            this.gridViewMachine.OptionsBehavior.Editable = false;
            this.gridViewMachine.OptionsDetail.ShowDetailTabs = false;
            this.gridViewMachine.OptionsMenu.ShowFooterItem = true;
            this.gridViewMachine.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMachine.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowChangedColumns;
            this.gridViewMachine.OptionsView.ShowFooter = true;
            this.gridViewMachine.OptionsView.ShowGroupPanel = false;
            // 
            // colMachinesReference
            // 
            resources.ApplyResources(this.colMachinesReference, "colMachinesReference");
            this.colMachinesReference.FieldName = "MachinesReference";
            this.colMachinesReference.Name = "colMachinesReference";
            this.colMachinesReference.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colMachinesName
            // 
            resources.ApplyResources(this.colMachinesName, "colMachinesName");
            this.colMachinesName.FieldName = "MachinesName";
            this.colMachinesName.Name = "colMachinesName";
            // 
            // colSumWeight
            // 
            resources.ApplyResources(this.colSumWeight, "colSumWeight");
            this.colSumWeight.DisplayFormat.FormatString = "n2";
            this.colSumWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumWeight.FieldName = "SumWeight";
            this.colSumWeight.Name = "colSumWeight";
            this.colSumWeight.OptionsColumn.ReadOnly = true;
            this.colSumWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumWeight.Summary"))), resources.GetString("colSumWeight.Summary1"), resources.GetString("colSumWeight.Summary2"))});
            // 
            // colSumPlannedWeight
            // 
            resources.ApplyResources(this.colSumPlannedWeight, "colSumPlannedWeight");
            this.colSumPlannedWeight.DisplayFormat.FormatString = "n2";
            this.colSumPlannedWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumPlannedWeight.FieldName = "SumPlannedWeight";
            this.colSumPlannedWeight.Name = "colSumPlannedWeight";
            this.colSumPlannedWeight.OptionsColumn.ReadOnly = true;
            this.colSumPlannedWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumPlannedWeight.Summary"))), resources.GetString("colSumPlannedWeight.Summary1"), resources.GetString("colSumPlannedWeight.Summary2"))});
            // 
            // colSumUnrealizedWeight
            // 
            resources.ApplyResources(this.colSumUnrealizedWeight, "colSumUnrealizedWeight");
            this.colSumUnrealizedWeight.FieldName = "SumUnrealizedWeight";
            this.colSumUnrealizedWeight.Name = "colSumUnrealizedWeight";
            this.colSumUnrealizedWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumUnrealizedWeight.Summary"))), resources.GetString("colSumUnrealizedWeight.Summary1"), resources.GetString("colSumUnrealizedWeight.Summary2"))});
            // 
            // colSumQuantity
            // 
            resources.ApplyResources(this.colSumQuantity, "colSumQuantity");
            this.colSumQuantity.DisplayFormat.FormatString = "n2";
            this.colSumQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumQuantity.FieldName = "SumQuantity";
            this.colSumQuantity.Name = "colSumQuantity";
            this.colSumQuantity.OptionsColumn.ReadOnly = true;
            this.colSumQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumQuantity.Summary"))), resources.GetString("colSumQuantity.Summary1"), resources.GetString("colSumQuantity.Summary2"))});
            // 
            // colSumPlannedQuantity
            // 
            resources.ApplyResources(this.colSumPlannedQuantity, "colSumPlannedQuantity");
            this.colSumPlannedQuantity.DisplayFormat.FormatString = "n2";
            this.colSumPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumPlannedQuantity.FieldName = "SumPlannedQuantity";
            this.colSumPlannedQuantity.Name = "colSumPlannedQuantity";
            this.colSumPlannedQuantity.OptionsColumn.ReadOnly = true;
            this.colSumPlannedQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumPlannedQuantity.Summary"))), resources.GetString("colSumPlannedQuantity.Summary1"), resources.GetString("colSumPlannedQuantity.Summary2"))});
            // 
            // colAverageWeightQuantity
            // 
            resources.ApplyResources(this.colAverageWeightQuantity, "colAverageWeightQuantity");
            this.colAverageWeightQuantity.DisplayFormat.FormatString = "n5";
            this.colAverageWeightQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageWeightQuantity.FieldName = "AverageWeightQuantity";
            this.colAverageWeightQuantity.Name = "colAverageWeightQuantity";
            this.colAverageWeightQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colAverageWeightQuantity.Summary"))), resources.GetString("colAverageWeightQuantity.Summary1"), resources.GetString("colAverageWeightQuantity.Summary2"))});
            // 
            // colAveragePlannedWeightQuantity
            // 
            resources.ApplyResources(this.colAveragePlannedWeightQuantity, "colAveragePlannedWeightQuantity");
            this.colAveragePlannedWeightQuantity.DisplayFormat.FormatString = "n5";
            this.colAveragePlannedWeightQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAveragePlannedWeightQuantity.FieldName = "AveragePlannedWeightQuantity";
            this.colAveragePlannedWeightQuantity.Name = "colAveragePlannedWeightQuantity";
            this.colAveragePlannedWeightQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colAveragePlannedWeightQuantity.Summary"))), resources.GetString("colAveragePlannedWeightQuantity.Summary1"), resources.GetString("colAveragePlannedWeightQuantity.Summary2"))});
            // 
            // colAverageUnrealizedWeightQuantity
            // 
            resources.ApplyResources(this.colAverageUnrealizedWeightQuantity, "colAverageUnrealizedWeightQuantity");
            this.colAverageUnrealizedWeightQuantity.FieldName = "AverageUnrealizedWeightQuantity";
            this.colAverageUnrealizedWeightQuantity.Name = "colAverageUnrealizedWeightQuantity";
            this.colAverageUnrealizedWeightQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colAverageUnrealizedWeightQuantity.Summary"))), resources.GetString("colAverageUnrealizedWeightQuantity.Summary1"), resources.GetString("colAverageUnrealizedWeightQuantity.Summary2"))});
            // 
            // colSumUnrealizedQuantity
            // 
            resources.ApplyResources(this.colSumUnrealizedQuantity, "colSumUnrealizedQuantity");
            this.colSumUnrealizedQuantity.FieldName = "SumUnrealizedQuantity";
            this.colSumUnrealizedQuantity.Name = "colSumUnrealizedQuantity";
            this.colSumUnrealizedQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumUnrealizedQuantity.Summary"))), resources.GetString("colSumUnrealizedQuantity.Summary1"), resources.GetString("colSumUnrealizedQuantity.Summary2"))});
            // 
            // gridViewUser
            // 
            resources.ApplyResources(this.gridViewUser, "gridViewUser");
            this.gridViewUser.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colSurname,
            this.colPlannedTime,
            this.colRealTime,
            this.colStartTime,
            this.colEndTime,
            this.colUserQuantity,
            this.gridColumn1});
            this.gridViewUser.GridControl = this.gridControl1;
            this.gridViewUser.Name = "gridViewUser";
            this.gridViewUser.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // colSurname
            // 
            resources.ApplyResources(this.colSurname, "colSurname");
            this.colSurname.FieldName = "Surname";
            this.colSurname.Name = "colSurname";
            // 
            // colPlannedTime
            // 
            resources.ApplyResources(this.colPlannedTime, "colPlannedTime");
            this.colPlannedTime.FieldName = "PlannedTime";
            this.colPlannedTime.Name = "colPlannedTime";
            // 
            // colRealTime
            // 
            resources.ApplyResources(this.colRealTime, "colRealTime");
            this.colRealTime.FieldName = "RealTime";
            this.colRealTime.Name = "colRealTime";
            // 
            // colStartTime
            // 
            resources.ApplyResources(this.colStartTime, "colStartTime");
            this.colStartTime.DisplayFormat.FormatString = "g";
            this.colStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.Name = "colStartTime";
            // 
            // colEndTime
            // 
            resources.ApplyResources(this.colEndTime, "colEndTime");
            this.colEndTime.DisplayFormat.FormatString = "g";
            this.colEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndTime.FieldName = "EndTime";
            this.colEndTime.Name = "colEndTime";
            // 
            // colUserQuantity
            // 
            resources.ApplyResources(this.colUserQuantity, "colUserQuantity");
            this.colUserQuantity.DisplayFormat.FormatString = "n2";
            this.colUserQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUserQuantity.FieldName = "Quantity";
            this.colUserQuantity.Name = "colUserQuantity";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Login";
            this.gridColumn1.MinWidth = 25;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // OccupancyProductionStationsAnalysisView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Name = "OccupancyProductionStationsAnalysisView";
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OccupancyProductionStationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMachine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMachine;
        private System.Windows.Forms.BindingSource OccupancyProductionStationsBindingSource;
        private global::DevExpress.XtraGrid.Views.Grid.GridView gridViewPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colMachinesName;
        private DevExpress.XtraGrid.Columns.GridColumn colSumWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colSumPlannedWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colSumQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSumPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumnetStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colClosureDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDateDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMachinesReference;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageWeightQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAveragePlannedWeightQuantity;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUser;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRealTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colUserQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDateDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colClosureDateDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDateDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colUnrealizedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSumUnrealizedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnrealizedWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colSumUnrealizedWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageUnrealizedWeightQuantity;
    }
}
