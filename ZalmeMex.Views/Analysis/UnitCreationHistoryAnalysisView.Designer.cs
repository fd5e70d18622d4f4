using DevExpress.LookAndFeel;
namespace ZalmeMex.Views.Analysis
{
    partial class UnitCreationHistoryAnalysisView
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

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnitCreationHistoryAnalysisView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode12 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode13 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode14 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewDelivery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumentNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosureDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCompletedLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCompletedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCompletedSurname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentClosureDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentRecipient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwnerReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewShipments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumentNumber3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosureDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateLogin2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateSurname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCompletedLogin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCompletedName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCompletedSurname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentCreateDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentClosureDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentRecipient1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductionDocumentStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewSubDelivery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosureDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colUserCreateLogin3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateSurname3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotTime2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotProductionTime2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotExpirationTime2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightTara = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotExpirationTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotProductionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewSubShipments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumentNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosureDate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogisticUnit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateLogin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserCreateSurname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialExternalReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotProductionTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotExpirationTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShipments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubShipments)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewDelivery
            // 
            this.gridViewDelivery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentNumber2,
            this.colCreateDate2,
            this.colClosureDate,
            this.colQuantity3,
            this.colPlannedQuantity,
            this.colSingleUnitPrice3,
            this.colStatus,
            this.colUserCreateLogin,
            this.colUserCreateName,
            this.colUserCreateSurname,
            this.colUserCompletedLogin,
            this.colUserCompletedName,
            this.colUserCompletedSurname,
            this.colProductionDocumentCreateDate,
            this.colProductionDocumentClosureDate,
            this.colProductionDocumentNumber,
            this.colProductionDocumentRecipient,
            this.colProductionDocumentStatus,
            this.colOwnerName,
            this.colOwnerReference,
            this.colSupplierName,
            this.colSupplierReference});
            this.gridViewDelivery.GridControl = this.gridControl;
            this.gridViewDelivery.Name = "gridViewDelivery";
            this.gridViewDelivery.OptionsBehavior.Editable = false;
            this.gridViewDelivery.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDelivery.OptionsView.ShowGroupPanel = false;
            // 
            // colDocumentNumber2
            // 
            resources.ApplyResources(this.colDocumentNumber2, "colDocumentNumber2");
            this.colDocumentNumber2.FieldName = "DocumentNumber";
            this.colDocumentNumber2.Name = "colDocumentNumber2";
            // 
            // colCreateDate2
            // 
            resources.ApplyResources(this.colCreateDate2, "colCreateDate2");
            this.colCreateDate2.FieldName = "CreateDate";
            this.colCreateDate2.Name = "colCreateDate2";
            // 
            // colClosureDate
            // 
            resources.ApplyResources(this.colClosureDate, "colClosureDate");
            this.colClosureDate.FieldName = "ClosureDate";
            this.colClosureDate.Name = "colClosureDate";
            // 
            // colQuantity3
            // 
            this.colQuantity3.DisplayFormat.FormatString = "n2";
            this.colQuantity3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity3.FieldName = "Quantity";
            this.colQuantity3.Name = "colQuantity3";
            resources.ApplyResources(this.colQuantity3, "colQuantity3");
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.DisplayFormat.FormatString = "n2";
            this.colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            // 
            // colSingleUnitPrice3
            // 
            resources.ApplyResources(this.colSingleUnitPrice3, "colSingleUnitPrice3");
            this.colSingleUnitPrice3.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice3.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice3.Name = "colSingleUnitPrice3";
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            resources.ApplyResources(this.colStatus, "colStatus");
            // 
            // colUserCreateLogin
            // 
            resources.ApplyResources(this.colUserCreateLogin, "colUserCreateLogin");
            this.colUserCreateLogin.FieldName = "UserCreateLogin";
            this.colUserCreateLogin.Name = "colUserCreateLogin";
            // 
            // colUserCreateName
            // 
            resources.ApplyResources(this.colUserCreateName, "colUserCreateName");
            this.colUserCreateName.FieldName = "UserCreateName";
            this.colUserCreateName.Name = "colUserCreateName";
            // 
            // colUserCreateSurname
            // 
            resources.ApplyResources(this.colUserCreateSurname, "colUserCreateSurname");
            this.colUserCreateSurname.FieldName = "UserCreateSurname";
            this.colUserCreateSurname.Name = "colUserCreateSurname";
            // 
            // colUserCompletedLogin
            // 
            resources.ApplyResources(this.colUserCompletedLogin, "colUserCompletedLogin");
            this.colUserCompletedLogin.FieldName = "UserCompletedLogin";
            this.colUserCompletedLogin.Name = "colUserCompletedLogin";
            // 
            // colUserCompletedName
            // 
            resources.ApplyResources(this.colUserCompletedName, "colUserCompletedName");
            this.colUserCompletedName.FieldName = "UserCompletedName";
            this.colUserCompletedName.Name = "colUserCompletedName";
            // 
            // colUserCompletedSurname
            // 
            resources.ApplyResources(this.colUserCompletedSurname, "colUserCompletedSurname");
            this.colUserCompletedSurname.FieldName = "UserCompletedSurname";
            this.colUserCompletedSurname.Name = "colUserCompletedSurname";
            // 
            // colProductionDocumentCreateDate
            // 
            resources.ApplyResources(this.colProductionDocumentCreateDate, "colProductionDocumentCreateDate");
            this.colProductionDocumentCreateDate.FieldName = "ProductionDocumentCreateDate";
            this.colProductionDocumentCreateDate.Name = "colProductionDocumentCreateDate";
            // 
            // colProductionDocumentClosureDate
            // 
            resources.ApplyResources(this.colProductionDocumentClosureDate, "colProductionDocumentClosureDate");
            this.colProductionDocumentClosureDate.FieldName = "ProductionDocumentClosureDate";
            this.colProductionDocumentClosureDate.Name = "colProductionDocumentClosureDate";
            // 
            // colProductionDocumentNumber
            // 
            resources.ApplyResources(this.colProductionDocumentNumber, "colProductionDocumentNumber");
            this.colProductionDocumentNumber.FieldName = "ProductionDocumentNumber";
            this.colProductionDocumentNumber.Name = "colProductionDocumentNumber";
            // 
            // colProductionDocumentRecipient
            // 
            resources.ApplyResources(this.colProductionDocumentRecipient, "colProductionDocumentRecipient");
            this.colProductionDocumentRecipient.FieldName = "ProductionDocumentRecipient";
            this.colProductionDocumentRecipient.Name = "colProductionDocumentRecipient";
            // 
            // colProductionDocumentStatus
            // 
            resources.ApplyResources(this.colProductionDocumentStatus, "colProductionDocumentStatus");
            this.colProductionDocumentStatus.FieldName = "ProductionDocumentStatus";
            this.colProductionDocumentStatus.Name = "colProductionDocumentStatus";
            // 
            // colOwnerName
            // 
            resources.ApplyResources(this.colOwnerName, "colOwnerName");
            this.colOwnerName.FieldName = "OwnerName";
            this.colOwnerName.Name = "colOwnerName";
            // 
            // colOwnerReference
            // 
            resources.ApplyResources(this.colOwnerReference, "colOwnerReference");
            this.colOwnerReference.FieldName = "OwnerReference";
            this.colOwnerReference.Name = "colOwnerReference";
            // 
            // colSupplierName
            // 
            resources.ApplyResources(this.colSupplierName, "colSupplierName");
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            // 
            // colSupplierReference
            // 
            resources.ApplyResources(this.colSupplierReference, "colSupplierReference");
            this.colSupplierReference.FieldName = "SupplierReference";
            this.colSupplierReference.Name = "colSupplierReference";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            gridLevelNode1.LevelTemplate = this.gridViewDelivery;
            gridLevelNode12.LevelTemplate = this.gridViewSubShipments;
            gridLevelNode12.RelationName = "SubShipments";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode12});
            gridLevelNode1.RelationName = "Deliveries";
            gridLevelNode13.LevelTemplate = this.gridViewShipments;
            gridLevelNode14.LevelTemplate = this.gridViewSubDelivery;
            gridLevelNode14.RelationName = "SubDelivery";
            gridLevelNode13.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode14});
            gridLevelNode13.RelationName = "Shipments";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode13});
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewShipments,
            this.gridViewSubDelivery,
            this.gridView,
            this.gridViewSubShipments,
            this.gridViewDelivery});
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit.UnitCreationHistoryAnalysisDto);
            // 
            // gridViewShipments
            // 
            this.gridViewShipments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentNumber3,
            this.colCreateDate3,
            this.colClosureDate1,
            this.colQuantity4,
            this.colPlannedQuantity2,
            this.colSingleUnitPrice4,
            this.colUserCreateLogin2,
            this.colUserCreateName2,
            this.colUserCreateSurname2,
            this.colUserCompletedLogin1,
            this.colUserCompletedName1,
            this.colUserCompletedSurname1,
            this.colStatus2,
            this.colProductionDocumentCreateDate1,
            this.colProductionDocumentClosureDate1,
            this.colProductionDocumentNumber1,
            this.colProductionDocumentRecipient1,
            this.colProductionDocumentStatus1,
            this.colRecipientName,
            this.colRecipientReference});
            this.gridViewShipments.GridControl = this.gridControl;
            this.gridViewShipments.Name = "gridViewShipments";
            this.gridViewShipments.OptionsBehavior.Editable = false;
            this.gridViewShipments.OptionsView.ShowAutoFilterRow = true;
            this.gridViewShipments.OptionsView.ShowGroupPanel = false;
            // 
            // colDocumentNumber3
            // 
            resources.ApplyResources(this.colDocumentNumber3, "colDocumentNumber3");
            this.colDocumentNumber3.FieldName = "DocumentNumber";
            this.colDocumentNumber3.Name = "colDocumentNumber3";
            // 
            // colCreateDate3
            // 
            resources.ApplyResources(this.colCreateDate3, "colCreateDate3");
            this.colCreateDate3.FieldName = "CreateDate";
            this.colCreateDate3.Name = "colCreateDate3";
            // 
            // colClosureDate1
            // 
            resources.ApplyResources(this.colClosureDate1, "colClosureDate1");
            this.colClosureDate1.FieldName = "ClosureDate";
            this.colClosureDate1.Name = "colClosureDate1";
            // 
            // colQuantity4
            // 
            this.colQuantity4.DisplayFormat.FormatString = "n2";
            this.colQuantity4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity4.FieldName = "Quantity";
            this.colQuantity4.Name = "colQuantity4";
            resources.ApplyResources(this.colQuantity4, "colQuantity4");
            // 
            // colPlannedQuantity2
            // 
            resources.ApplyResources(this.colPlannedQuantity2, "colPlannedQuantity2");
            this.colPlannedQuantity2.FieldName = "PlannedQuantity";
            this.colPlannedQuantity2.Name = "colPlannedQuantity2";
            // 
            // colSingleUnitPrice4
            // 
            resources.ApplyResources(this.colSingleUnitPrice4, "colSingleUnitPrice4");
            this.colSingleUnitPrice4.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice4.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice4.Name = "colSingleUnitPrice4";
            // 
            // colUserCreateLogin2
            // 
            resources.ApplyResources(this.colUserCreateLogin2, "colUserCreateLogin2");
            this.colUserCreateLogin2.FieldName = "UserCreateLogin";
            this.colUserCreateLogin2.Name = "colUserCreateLogin2";
            // 
            // colUserCreateName2
            // 
            resources.ApplyResources(this.colUserCreateName2, "colUserCreateName2");
            this.colUserCreateName2.FieldName = "UserCreateName";
            this.colUserCreateName2.Name = "colUserCreateName2";
            // 
            // colUserCreateSurname2
            // 
            resources.ApplyResources(this.colUserCreateSurname2, "colUserCreateSurname2");
            this.colUserCreateSurname2.FieldName = "UserCreateSurname";
            this.colUserCreateSurname2.Name = "colUserCreateSurname2";
            // 
            // colUserCompletedLogin1
            // 
            resources.ApplyResources(this.colUserCompletedLogin1, "colUserCompletedLogin1");
            this.colUserCompletedLogin1.FieldName = "UserCompletedLogin";
            this.colUserCompletedLogin1.Name = "colUserCompletedLogin1";
            // 
            // colUserCompletedName1
            // 
            resources.ApplyResources(this.colUserCompletedName1, "colUserCompletedName1");
            this.colUserCompletedName1.FieldName = "UserCompletedName";
            this.colUserCompletedName1.Name = "colUserCompletedName1";
            // 
            // colUserCompletedSurname1
            // 
            resources.ApplyResources(this.colUserCompletedSurname1, "colUserCompletedSurname1");
            this.colUserCompletedSurname1.FieldName = "UserCompletedSurname";
            this.colUserCompletedSurname1.Name = "colUserCompletedSurname1";
            // 
            // colStatus2
            // 
            this.colStatus2.FieldName = "Status";
            this.colStatus2.Name = "colStatus2";
            resources.ApplyResources(this.colStatus2, "colStatus2");
            // 
            // colProductionDocumentCreateDate1
            // 
            resources.ApplyResources(this.colProductionDocumentCreateDate1, "colProductionDocumentCreateDate1");
            this.colProductionDocumentCreateDate1.FieldName = "ProductionDocumentCreateDate";
            this.colProductionDocumentCreateDate1.Name = "colProductionDocumentCreateDate1";
            // 
            // colProductionDocumentClosureDate1
            // 
            resources.ApplyResources(this.colProductionDocumentClosureDate1, "colProductionDocumentClosureDate1");
            this.colProductionDocumentClosureDate1.FieldName = "ProductionDocumentClosureDate";
            this.colProductionDocumentClosureDate1.Name = "colProductionDocumentClosureDate1";
            // 
            // colProductionDocumentNumber1
            // 
            resources.ApplyResources(this.colProductionDocumentNumber1, "colProductionDocumentNumber1");
            this.colProductionDocumentNumber1.FieldName = "ProductionDocumentNumber";
            this.colProductionDocumentNumber1.Name = "colProductionDocumentNumber1";
            // 
            // colProductionDocumentRecipient1
            // 
            resources.ApplyResources(this.colProductionDocumentRecipient1, "colProductionDocumentRecipient1");
            this.colProductionDocumentRecipient1.FieldName = "ProductionDocumentRecipient";
            this.colProductionDocumentRecipient1.Name = "colProductionDocumentRecipient1";
            // 
            // colProductionDocumentStatus1
            // 
            resources.ApplyResources(this.colProductionDocumentStatus1, "colProductionDocumentStatus1");
            this.colProductionDocumentStatus1.FieldName = "ProductionDocumentStatus";
            this.colProductionDocumentStatus1.Name = "colProductionDocumentStatus1";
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
            // gridViewSubDelivery
            // 
            this.gridViewSubDelivery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentNumber,
            this.colMaterialReference2,
            this.colCreateDate,
            this.colClosureDate2,
            this.colQuantity1,
            this.colSingleUnitPrice1,
            this.colLogisticUnit,
            this.colUserCreateLogin3,
            this.colUserCreateName3,
            this.colUserCreateSurname3,
            this.colMaterialName2,
            this.colMaterialExternalReference2,
            this.colLotNumber2,
            this.colLotTime2,
            this.colLotProductionTime2,
            this.colLotExpirationTime2,
            this.colPlaceReference2,
            this.colStatus3});
            this.gridViewSubDelivery.GridControl = this.gridControl;
            this.gridViewSubDelivery.Name = "gridViewSubDelivery";
            this.gridViewSubDelivery.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSubDelivery.OptionsView.ShowGroupPanel = false;
            this.gridViewSubDelivery.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridViewSub_MasterRowGetRelationCount);
            this.gridViewSubDelivery.DoubleClick += new System.EventHandler(this.gridViewSubDelivery_DoubleClick);
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.OptionsColumn.AllowEdit = false;
            // 
            // colMaterialReference2
            // 
            resources.ApplyResources(this.colMaterialReference2, "colMaterialReference2");
            this.colMaterialReference2.FieldName = "MaterialReference";
            this.colMaterialReference2.Name = "colMaterialReference2";
            this.colMaterialReference2.OptionsColumn.AllowEdit = false;
            // 
            // colCreateDate
            // 
            resources.ApplyResources(this.colCreateDate, "colCreateDate");
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            // 
            // colClosureDate2
            // 
            resources.ApplyResources(this.colClosureDate2, "colClosureDate2");
            this.colClosureDate2.FieldName = "ClosureDate";
            this.colClosureDate2.Name = "colClosureDate2";
            this.colClosureDate2.OptionsColumn.AllowEdit = false;
            // 
            // colQuantity1
            // 
            this.colQuantity1.DisplayFormat.FormatString = "n2";
            this.colQuantity1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity1.FieldName = "Quantity";
            this.colQuantity1.Name = "colQuantity1";
            this.colQuantity1.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colQuantity1, "colQuantity1");
            // 
            // colSingleUnitPrice1
            // 
            resources.ApplyResources(this.colSingleUnitPrice1, "colSingleUnitPrice1");
            this.colSingleUnitPrice1.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice1.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice1.Name = "colSingleUnitPrice1";
            this.colSingleUnitPrice1.OptionsColumn.AllowEdit = false;
            // 
            // colLogisticUnit
            // 
            resources.ApplyResources(this.colLogisticUnit, "colLogisticUnit");
            this.colLogisticUnit.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colLogisticUnit.FieldName = "LogisticUnit";
            this.colLogisticUnit.Name = "colLogisticUnit";
            this.colLogisticUnit.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            resources.ApplyResources(this.repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            this.repositoryItemHyperLinkEdit1.LinkColorUseParentAppearance = true;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            this.repositoryItemHyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit1_OpenLink);
            // 
            // colUserCreateLogin3
            // 
            resources.ApplyResources(this.colUserCreateLogin3, "colUserCreateLogin3");
            this.colUserCreateLogin3.FieldName = "UserCreateLogin";
            this.colUserCreateLogin3.Name = "colUserCreateLogin3";
            this.colUserCreateLogin3.OptionsColumn.AllowEdit = false;
            // 
            // colUserCreateName3
            // 
            resources.ApplyResources(this.colUserCreateName3, "colUserCreateName3");
            this.colUserCreateName3.FieldName = "UserCreateName";
            this.colUserCreateName3.Name = "colUserCreateName3";
            this.colUserCreateName3.OptionsColumn.AllowEdit = false;
            // 
            // colUserCreateSurname3
            // 
            resources.ApplyResources(this.colUserCreateSurname3, "colUserCreateSurname3");
            this.colUserCreateSurname3.FieldName = "UserCreateSurname";
            this.colUserCreateSurname3.Name = "colUserCreateSurname3";
            this.colUserCreateSurname3.OptionsColumn.AllowEdit = false;
            // 
            // colMaterialName2
            // 
            resources.ApplyResources(this.colMaterialName2, "colMaterialName2");
            this.colMaterialName2.FieldName = "MaterialName";
            this.colMaterialName2.Name = "colMaterialName2";
            this.colMaterialName2.OptionsColumn.AllowEdit = false;
            // 
            // colMaterialExternalReference2
            // 
            resources.ApplyResources(this.colMaterialExternalReference2, "colMaterialExternalReference2");
            this.colMaterialExternalReference2.FieldName = "MaterialExternalReference";
            this.colMaterialExternalReference2.Name = "colMaterialExternalReference2";
            this.colMaterialExternalReference2.OptionsColumn.AllowEdit = false;
            // 
            // colLotNumber2
            // 
            resources.ApplyResources(this.colLotNumber2, "colLotNumber2");
            this.colLotNumber2.FieldName = "LotNumber";
            this.colLotNumber2.Name = "colLotNumber2";
            this.colLotNumber2.OptionsColumn.AllowEdit = false;
            // 
            // colLotTime2
            // 
            resources.ApplyResources(this.colLotTime2, "colLotTime2");
            this.colLotTime2.FieldName = "LotTime";
            this.colLotTime2.Name = "colLotTime2";
            this.colLotTime2.OptionsColumn.AllowEdit = false;
            // 
            // colLotProductionTime2
            // 
            resources.ApplyResources(this.colLotProductionTime2, "colLotProductionTime2");
            this.colLotProductionTime2.FieldName = "LotProductionTime";
            this.colLotProductionTime2.Name = "colLotProductionTime2";
            this.colLotProductionTime2.OptionsColumn.AllowEdit = false;
            // 
            // colLotExpirationTime2
            // 
            resources.ApplyResources(this.colLotExpirationTime2, "colLotExpirationTime2");
            this.colLotExpirationTime2.FieldName = "LotExpirationTime";
            this.colLotExpirationTime2.Name = "colLotExpirationTime2";
            this.colLotExpirationTime2.OptionsColumn.AllowEdit = false;
            // 
            // colPlaceReference2
            // 
            resources.ApplyResources(this.colPlaceReference2, "colPlaceReference2");
            this.colPlaceReference2.FieldName = "PlaceReference";
            this.colPlaceReference2.Name = "colPlaceReference2";
            this.colPlaceReference2.OptionsColumn.AllowEdit = false;
            // 
            // colStatus3
            // 
            this.colStatus3.FieldName = "Status";
            this.colStatus3.Name = "colStatus3";
            this.colStatus3.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colStatus3, "colStatus3");
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference,
            this.colQuantity,
            this.colSingleUnitPrice,
            this.colValue,
            this.colWeight,
            this.colWeightTara,
            this.colWeightBrutto,
            this.colLength,
            this.colWidth,
            this.colHeight,
            this.colUserComment,
            this.colMaterialReference,
            this.colMaterialName,
            this.colMaterialExternalReference,
            this.colLotTime,
            this.colLotExpirationTime,
            this.colLotProductionTime,
            this.colLotNumber,
            this.colPlaceReference});
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary"))), resources.GetString("gridView.GroupSummary1"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary2"))), resources.GetString("gridView.GroupSummary3")),
            new DevExpress.XtraGrid.GridGroupSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("gridView.GroupSummary4"))), resources.GetString("gridView.GroupSummary5"), ((DevExpress.XtraGrid.Columns.GridColumn)(resources.GetObject("gridView.GroupSummary6"))), resources.GetString("gridView.GroupSummary7"))});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridView.OptionsView.ShowFooter = true;
            // 
            // colReference
            // 
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            resources.ApplyResources(this.colReference, "colReference");
            // 
            // colQuantity
            // 
            this.colQuantity.DisplayFormat.FormatString = "n2";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            resources.ApplyResources(this.colQuantity, "colQuantity");
            // 
            // colSingleUnitPrice
            // 
            resources.ApplyResources(this.colSingleUnitPrice, "colSingleUnitPrice");
            this.colSingleUnitPrice.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice.Name = "colSingleUnitPrice";
            // 
            // colValue
            // 
            this.colValue.DisplayFormat.FormatString = "n2";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "Value";
            this.colValue.Name = "colValue";
            resources.ApplyResources(this.colValue, "colValue");
            // 
            // colWeight
            // 
            this.colWeight.DisplayFormat.FormatString = "n2";
            this.colWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            resources.ApplyResources(this.colWeight, "colWeight");
            // 
            // colWeightTara
            // 
            resources.ApplyResources(this.colWeightTara, "colWeightTara");
            this.colWeightTara.DisplayFormat.FormatString = "n2";
            this.colWeightTara.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWeightTara.FieldName = "WeightTara";
            this.colWeightTara.Name = "colWeightTara";
            // 
            // colWeightBrutto
            // 
            resources.ApplyResources(this.colWeightBrutto, "colWeightBrutto");
            this.colWeightBrutto.DisplayFormat.FormatString = "n2";
            this.colWeightBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWeightBrutto.FieldName = "WeightBrutto";
            this.colWeightBrutto.Name = "colWeightBrutto";
            // 
            // colLength
            // 
            this.colLength.DisplayFormat.FormatString = "n2";
            this.colLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            resources.ApplyResources(this.colLength, "colLength");
            // 
            // colWidth
            // 
            this.colWidth.DisplayFormat.FormatString = "n2";
            this.colWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            resources.ApplyResources(this.colWidth, "colWidth");
            // 
            // colHeight
            // 
            this.colHeight.DisplayFormat.FormatString = "n2";
            this.colHeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeight.FieldName = "Height";
            this.colHeight.Name = "colHeight";
            resources.ApplyResources(this.colHeight, "colHeight");
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.Name = "colUserComment";
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "MaterialReference";
            this.colMaterialReference.Name = "colMaterialReference";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "MaterialName";
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colMaterialExternalReference
            // 
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "MaterialExternalReference";
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            // 
            // colLotTime
            // 
            resources.ApplyResources(this.colLotTime, "colLotTime");
            this.colLotTime.FieldName = "LotTime";
            this.colLotTime.Name = "colLotTime";
            // 
            // colLotExpirationTime
            // 
            resources.ApplyResources(this.colLotExpirationTime, "colLotExpirationTime");
            this.colLotExpirationTime.FieldName = "LotExpirationTime";
            this.colLotExpirationTime.Name = "colLotExpirationTime";
            // 
            // colLotProductionTime
            // 
            resources.ApplyResources(this.colLotProductionTime, "colLotProductionTime");
            this.colLotProductionTime.FieldName = "LotProductionTime";
            this.colLotProductionTime.Name = "colLotProductionTime";
            // 
            // colLotNumber
            // 
            resources.ApplyResources(this.colLotNumber, "colLotNumber");
            this.colLotNumber.FieldName = "LotNumber";
            this.colLotNumber.Name = "colLotNumber";
            // 
            // colPlaceReference
            // 
            resources.ApplyResources(this.colPlaceReference, "colPlaceReference");
            this.colPlaceReference.FieldName = "PlaceReference";
            this.colPlaceReference.Name = "colPlaceReference";
            // 
            // gridViewSubShipments
            // 
            this.gridViewSubShipments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentNumber1,
            this.colMaterialReference1,
            this.colCreateDate1,
            this.colClosureDate3,
            this.colQuantity2,
            this.colSingleUnitPrice2,
            this.colLogisticUnit1,
            this.colUserCreateLogin1,
            this.colUserCreateName1,
            this.colUserCreateSurname1,
            this.colMaterialName1,
            this.colMaterialExternalReference1,
            this.colLotNumber1,
            this.colLotTime1,
            this.colLotProductionTime1,
            this.colLotExpirationTime1,
            this.colPlaceReference1,
            this.colStatus1});
            this.gridViewSubShipments.GridControl = this.gridControl;
            this.gridViewSubShipments.Name = "gridViewSubShipments";
            this.gridViewSubShipments.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSubShipments.OptionsView.ShowGroupPanel = false;
            this.gridViewSubShipments.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridViewSub_MasterRowGetRelationCount);
            this.gridViewSubShipments.DoubleClick += new System.EventHandler(this.gridViewSubShipping_DoubleClick);
            // 
            // colDocumentNumber1
            // 
            resources.ApplyResources(this.colDocumentNumber1, "colDocumentNumber1");
            this.colDocumentNumber1.FieldName = "DocumentNumber";
            this.colDocumentNumber1.Name = "colDocumentNumber1";
            this.colDocumentNumber1.OptionsColumn.AllowEdit = false;
            // 
            // colMaterialReference1
            // 
            resources.ApplyResources(this.colMaterialReference1, "colMaterialReference1");
            this.colMaterialReference1.FieldName = "MaterialReference";
            this.colMaterialReference1.Name = "colMaterialReference1";
            this.colMaterialReference1.OptionsColumn.AllowEdit = false;
            // 
            // colCreateDate1
            // 
            resources.ApplyResources(this.colCreateDate1, "colCreateDate1");
            this.colCreateDate1.FieldName = "CreateDate";
            this.colCreateDate1.Name = "colCreateDate1";
            this.colCreateDate1.OptionsColumn.AllowEdit = false;
            // 
            // colClosureDate3
            // 
            resources.ApplyResources(this.colClosureDate3, "colClosureDate3");
            this.colClosureDate3.FieldName = "ClosureDate";
            this.colClosureDate3.Name = "colClosureDate3";
            this.colClosureDate3.OptionsColumn.AllowEdit = false;
            // 
            // colQuantity2
            // 
            this.colQuantity2.DisplayFormat.FormatString = "n2";
            this.colQuantity2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity2.FieldName = "Quantity";
            this.colQuantity2.Name = "colQuantity2";
            this.colQuantity2.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colQuantity2, "colQuantity2");
            // 
            // colSingleUnitPrice2
            // 
            resources.ApplyResources(this.colSingleUnitPrice2, "colSingleUnitPrice2");
            this.colSingleUnitPrice2.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPrice2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPrice2.FieldName = "NetUnitPrice";
            this.colSingleUnitPrice2.Name = "colSingleUnitPrice2";
            this.colSingleUnitPrice2.OptionsColumn.AllowEdit = false;
            // 
            // colLogisticUnit1
            // 
            resources.ApplyResources(this.colLogisticUnit1, "colLogisticUnit1");
            this.colLogisticUnit1.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colLogisticUnit1.FieldName = "LogisticUnit";
            this.colLogisticUnit1.Name = "colLogisticUnit1";
            this.colLogisticUnit1.OptionsColumn.ReadOnly = true;
            // 
            // colUserCreateLogin1
            // 
            resources.ApplyResources(this.colUserCreateLogin1, "colUserCreateLogin1");
            this.colUserCreateLogin1.FieldName = "UserCreateLogin";
            this.colUserCreateLogin1.Name = "colUserCreateLogin1";
            this.colUserCreateLogin1.OptionsColumn.AllowEdit = false;
            // 
            // colUserCreateName1
            // 
            resources.ApplyResources(this.colUserCreateName1, "colUserCreateName1");
            this.colUserCreateName1.FieldName = "UserCreateName";
            this.colUserCreateName1.Name = "colUserCreateName1";
            this.colUserCreateName1.OptionsColumn.AllowEdit = false;
            // 
            // colUserCreateSurname1
            // 
            resources.ApplyResources(this.colUserCreateSurname1, "colUserCreateSurname1");
            this.colUserCreateSurname1.FieldName = "UserCreateSurname";
            this.colUserCreateSurname1.Name = "colUserCreateSurname1";
            this.colUserCreateSurname1.OptionsColumn.AllowEdit = false;
            // 
            // colMaterialName1
            // 
            resources.ApplyResources(this.colMaterialName1, "colMaterialName1");
            this.colMaterialName1.FieldName = "MaterialName";
            this.colMaterialName1.Name = "colMaterialName1";
            this.colMaterialName1.OptionsColumn.AllowEdit = false;
            // 
            // colMaterialExternalReference1
            // 
            resources.ApplyResources(this.colMaterialExternalReference1, "colMaterialExternalReference1");
            this.colMaterialExternalReference1.FieldName = "MaterialExternalReference";
            this.colMaterialExternalReference1.Name = "colMaterialExternalReference1";
            this.colMaterialExternalReference1.OptionsColumn.AllowEdit = false;
            // 
            // colLotNumber1
            // 
            resources.ApplyResources(this.colLotNumber1, "colLotNumber1");
            this.colLotNumber1.FieldName = "LotNumber";
            this.colLotNumber1.Name = "colLotNumber1";
            this.colLotNumber1.OptionsColumn.AllowEdit = false;
            // 
            // colLotTime1
            // 
            resources.ApplyResources(this.colLotTime1, "colLotTime1");
            this.colLotTime1.FieldName = "LotTime";
            this.colLotTime1.Name = "colLotTime1";
            this.colLotTime1.OptionsColumn.AllowEdit = false;
            // 
            // colLotProductionTime1
            // 
            resources.ApplyResources(this.colLotProductionTime1, "colLotProductionTime1");
            this.colLotProductionTime1.FieldName = "LotProductionTime";
            this.colLotProductionTime1.Name = "colLotProductionTime1";
            this.colLotProductionTime1.OptionsColumn.AllowEdit = false;
            // 
            // colLotExpirationTime1
            // 
            resources.ApplyResources(this.colLotExpirationTime1, "colLotExpirationTime1");
            this.colLotExpirationTime1.FieldName = "LotExpirationTime";
            this.colLotExpirationTime1.Name = "colLotExpirationTime1";
            this.colLotExpirationTime1.OptionsColumn.AllowEdit = false;
            // 
            // colPlaceReference1
            // 
            resources.ApplyResources(this.colPlaceReference1, "colPlaceReference1");
            this.colPlaceReference1.FieldName = "PlaceReference";
            this.colPlaceReference1.Name = "colPlaceReference1";
            this.colPlaceReference1.OptionsColumn.AllowEdit = false;
            // 
            // colStatus1
            // 
            this.colStatus1.FieldName = "Status";
            this.colStatus1.Name = "colStatus1";
            this.colStatus1.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colStatus1, "colStatus1");
            // 
            // UnitCreationHistoryAnalysisView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "UnitCreationHistoryAnalysisView";
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewShipments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSubShipments)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewShipments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDelivery;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightTara;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLotTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLotExpirationTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLotProductionTime;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity3;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubShipments;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity2;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber3;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate3;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity4;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSubDelivery;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colSingleUnitPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colClosureDate;
        private DevExpress.XtraGrid.Columns.GridColumn colClosureDate3;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateLogin1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateName1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateSurname1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colClosureDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity2;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateLogin2;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateName2;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateSurname2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus2;
        private DevExpress.XtraGrid.Columns.GridColumn colClosureDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateLogin3;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateName3;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCreateSurname3;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus3;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentClosureDate;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentRecipient;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentCreateDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentClosureDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentRecipient1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductionDocumentStatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCompletedLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCompletedName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCompletedSurname;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCompletedLogin1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCompletedName1;
        private DevExpress.XtraGrid.Columns.GridColumn colUserCompletedSurname1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference1;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colLotTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colLotProductionTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colLotExpirationTime1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference1;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference2;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName2;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference2;
        private DevExpress.XtraGrid.Columns.GridColumn colLotNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colLotTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colLotProductionTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colLotExpirationTime2;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceReference2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colOwnerName;
        private DevExpress.XtraGrid.Columns.GridColumn colOwnerReference;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierReference;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientReference;
    }
}
