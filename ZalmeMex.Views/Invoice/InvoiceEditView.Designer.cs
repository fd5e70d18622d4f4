namespace ZalmeMex.Views.Invoice
{
    partial class InvoiceEditView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceEditView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditDefinition = new DevExpress.XtraEditors.LookUpEdit();
            this.invoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDocumentNumbers = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonNumeration = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditInvoiceType = new DevExpress.XtraEditors.LookUpEdit();
            this.documentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditTotalAmmount = new DevExpress.XtraEditors.TextEdit();
            this.payAllcheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.leftToPaytextEdit = new DevExpress.XtraEditors.TextEdit();
            this.paymentValueTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PreviousPrepaymentsLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.prevoiusDocumentSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditPaymentDays = new DevExpress.XtraEditors.TextEdit();
            this.dateEditServiceTime = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonTransactionHistory = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.memoEditRecipientDetails = new DevExpress.XtraEditors.MemoEdit();
            this.lookUpEditPaymentWay = new DevExpress.XtraEditors.LookUpEdit();
            this.dateEditPaymentTime = new DevExpress.XtraEditors.DateEdit();
            this.dateEditIssueDate = new DevExpress.XtraEditors.DateEdit();
            this.lookupEditCurrency1 = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceCurrency = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.proformaInvoiceLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.advancePaymentLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.leftToPayLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTotalAmmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.payAllLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.positionsGridGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.positionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditInvoiceItem = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mesurementUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditDiscountPercent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSingleUnitPriceInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditTax = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.taxRateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPriceBeforeDiscountInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxValueInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitBruttoPriceBeforeDiscountInCurrnecy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPriceBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCalcEditPriceBeforeDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.checkButtonDiscounted = new DevExpress.XtraEditors.CheckButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControlAttachments = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageRecipient = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.hyperlinkLabelControlClearRecipient = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.memoEditRecipient2Details = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditReceiverDetails = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageCurrency = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.taxProcedureCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lookUpEditDocumentCalculationType = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditPositionAmountCalculationType = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditExchangeSource = new DevExpress.XtraEditors.TextEdit();
            this.dateEditExchangeRateDate = new DevExpress.XtraEditors.DateEdit();
            this.textEditExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEditCurrency2 = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageAccountancy = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit7 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageAttributes = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAttachment = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditInvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroupControl)).BeginInit();
            this.documentGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalAmmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.payAllcheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftToPaytextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentValueTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviousPrepaymentsLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevoiusDocumentSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaymentDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRecipientDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaymentWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditCurrency1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proformaInvoiceLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancePaymentLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftToPayLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalAmmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.payAllLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridGroupControl)).BeginInit();
            this.positionsGridGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditInvoiceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDiscountPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPriceBeforeDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAttachments)).BeginInit();
            this.xtraTabControlAttachments.SuspendLayout();
            this.xtraTabPageBasic.SuspendLayout();
            this.xtraTabPageRecipient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRecipient2Details.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditReceiverDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            this.xtraTabPageCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taxProcedureCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDocumentCalculationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPositionAmountCalculationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            this.xtraTabPageAccountancy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.lookUpEditDefinition);
            this.layoutControl1.Controls.Add(this.simpleButtonNumeration);
            this.layoutControl1.Controls.Add(this.simpleButtonRefresh);
            this.layoutControl1.Controls.Add(this.lookUpEditInvoiceType);
            this.layoutControl1.Controls.Add(this.documentNumberTextEdit);
            this.layoutControl1.Controls.Add(this.documentGroupControl);
            this.layoutControl1.Controls.Add(this.positionsGridGroupControl);
            this.layoutControl1.Controls.Add(this.panelControl3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lookUpEditDefinition
            // 
            resources.ApplyResources(this.lookUpEditDefinition, "lookUpEditDefinition");
            this.lookUpEditDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "DocumentNumber", true));
            this.lookUpEditDefinition.Name = "lookUpEditDefinition";
            this.lookUpEditDefinition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditDefinition.Properties.Buttons"))))});
            this.lookUpEditDefinition.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditDefinition.Properties.Columns"), resources.GetString("lookUpEditDefinition.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditDefinition.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditDefinition.Properties.Columns3"))), resources.GetString("lookUpEditDefinition.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditDefinition.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditDefinition.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditDefinition.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditDefinition.Properties.Columns8"))))});
            this.lookUpEditDefinition.Properties.DataSource = this.bindingSourceDocumentNumbers;
            this.lookUpEditDefinition.Properties.DisplayMember = "DisplayName";
            this.lookUpEditDefinition.StyleController = this.layoutControl1;
            this.lookUpEditDefinition.EditValueChanged += new System.EventHandler(this.LookUpEditDefinitionEditValueChanged);
            // 
            // invoiceBindingSource
            // 
            this.invoiceBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.InvoiceDto);
            // 
            // bindingSourceDocumentNumbers
            // 
            this.bindingSourceDocumentNumbers.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // simpleButtonNumeration
            // 
            resources.ApplyResources(this.simpleButtonNumeration, "simpleButtonNumeration");
            this.simpleButtonNumeration.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Settings16;
            this.simpleButtonNumeration.Name = "simpleButtonNumeration";
            this.simpleButtonNumeration.StyleController = this.layoutControl1;
            this.simpleButtonNumeration.Click += new System.EventHandler(this.simpleButtonNumeration_Click);
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Refresh16;
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.StyleController = this.layoutControl1;
            this.simpleButtonRefresh.Click += new System.EventHandler(this.simpleButtonRefresh_Click);
            // 
            // lookUpEditInvoiceType
            // 
            resources.ApplyResources(this.lookUpEditInvoiceType, "lookUpEditInvoiceType");
            this.lookUpEditInvoiceType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "InvoiceType", true));
            this.lookUpEditInvoiceType.Name = "lookUpEditInvoiceType";
            this.lookUpEditInvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditInvoiceType.Properties.Buttons"))))});
            this.lookUpEditInvoiceType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditInvoiceType.Properties.Columns"), resources.GetString("lookUpEditInvoiceType.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditInvoiceType.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditInvoiceType.Properties.Columns3"))), resources.GetString("lookUpEditInvoiceType.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditInvoiceType.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditInvoiceType.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditInvoiceType.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditInvoiceType.Properties.Columns8"))))});
            this.lookUpEditInvoiceType.StyleController = this.layoutControl1;
            this.lookUpEditInvoiceType.EditValueChanged += new System.EventHandler(this.LookUpEditInvoiceTypeEditValueChanged);
            // 
            // documentNumberTextEdit
            // 
            resources.ApplyResources(this.documentNumberTextEdit, "documentNumberTextEdit");
            this.documentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "Number", true));
            this.documentNumberTextEdit.Name = "documentNumberTextEdit";
            this.documentNumberTextEdit.StyleController = this.layoutControl1;
            // 
            // documentGroupControl
            // 
            resources.ApplyResources(this.documentGroupControl, "documentGroupControl");
            this.documentGroupControl.Controls.Add(this.layoutControl2);
            this.documentGroupControl.Name = "documentGroupControl";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.textEditTotalAmmount);
            this.layoutControl2.Controls.Add(this.payAllcheckEdit);
            this.layoutControl2.Controls.Add(this.leftToPaytextEdit);
            this.layoutControl2.Controls.Add(this.paymentValueTextEdit);
            this.layoutControl2.Controls.Add(this.PreviousPrepaymentsLookUpEdit);
            this.layoutControl2.Controls.Add(this.textEditPaymentDays);
            this.layoutControl2.Controls.Add(this.dateEditServiceTime);
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Controls.Add(this.textEdit1);
            this.layoutControl2.Controls.Add(this.memoEditRecipientDetails);
            this.layoutControl2.Controls.Add(this.lookUpEditPaymentWay);
            this.layoutControl2.Controls.Add(this.dateEditPaymentTime);
            this.layoutControl2.Controls.Add(this.dateEditIssueDate);
            this.layoutControl2.Controls.Add(this.lookupEditCurrency1);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // textEditTotalAmmount
            // 
            resources.ApplyResources(this.textEditTotalAmmount, "textEditTotalAmmount");
            this.textEditTotalAmmount.Name = "textEditTotalAmmount";
            this.textEditTotalAmmount.Properties.Mask.EditMask = resources.GetString("textEditTotalAmmount.Properties.Mask.EditMask");
            this.textEditTotalAmmount.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditTotalAmmount.Properties.Mask.MaskType")));
            this.textEditTotalAmmount.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditTotalAmmount.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditTotalAmmount.StyleController = this.layoutControl2;
            // 
            // payAllcheckEdit
            // 
            resources.ApplyResources(this.payAllcheckEdit, "payAllcheckEdit");
            this.payAllcheckEdit.Name = "payAllcheckEdit";
            this.payAllcheckEdit.Properties.Caption = resources.GetString("payAllcheckEdit.Properties.Caption");
            this.payAllcheckEdit.Properties.DisplayValueChecked = resources.GetString("payAllcheckEdit.Properties.DisplayValueChecked");
            this.payAllcheckEdit.Properties.DisplayValueGrayed = resources.GetString("payAllcheckEdit.Properties.DisplayValueGrayed");
            this.payAllcheckEdit.Properties.DisplayValueUnchecked = resources.GetString("payAllcheckEdit.Properties.DisplayValueUnchecked");
            this.payAllcheckEdit.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("payAllcheckEdit.Properties.GlyphVerticalAlignment")));
            this.payAllcheckEdit.StyleController = this.layoutControl2;
            this.payAllcheckEdit.CheckedChanged += new System.EventHandler(this.payAllcheckEdit_CheckedChanged);
            // 
            // leftToPaytextEdit
            // 
            resources.ApplyResources(this.leftToPaytextEdit, "leftToPaytextEdit");
            this.leftToPaytextEdit.Name = "leftToPaytextEdit";
            this.leftToPaytextEdit.Properties.Mask.EditMask = resources.GetString("leftToPaytextEdit.Properties.Mask.EditMask");
            this.leftToPaytextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("leftToPaytextEdit.Properties.Mask.MaskType")));
            this.leftToPaytextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("leftToPaytextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.leftToPaytextEdit.StyleController = this.layoutControl2;
            // 
            // paymentValueTextEdit
            // 
            resources.ApplyResources(this.paymentValueTextEdit, "paymentValueTextEdit");
            this.paymentValueTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "AmountPaid", true));
            this.paymentValueTextEdit.Name = "paymentValueTextEdit";
            this.paymentValueTextEdit.Properties.Mask.EditMask = resources.GetString("paymentValueTextEdit.Properties.Mask.EditMask");
            this.paymentValueTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("paymentValueTextEdit.Properties.Mask.MaskType")));
            this.paymentValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("paymentValueTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.paymentValueTextEdit.Properties.EditValueChanged += new System.EventHandler(this.paymentValueTextEdit_Properties_EditValueChanged);
            this.paymentValueTextEdit.StyleController = this.layoutControl2;
            this.paymentValueTextEdit.EditValueChanged += new System.EventHandler(this.paymentValueTextEdit_EditValueChanged);
            // 
            // PreviousPrepaymentsLookUpEdit
            // 
            resources.ApplyResources(this.PreviousPrepaymentsLookUpEdit, "PreviousPrepaymentsLookUpEdit");
            this.PreviousPrepaymentsLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "PreviousAdvance", true));
            this.PreviousPrepaymentsLookUpEdit.Name = "PreviousPrepaymentsLookUpEdit";
            this.PreviousPrepaymentsLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("PreviousPrepaymentsLookUpEdit.Properties.Buttons"))))});
            this.PreviousPrepaymentsLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("PreviousPrepaymentsLookUpEdit.Properties.Columns"), resources.GetString("PreviousPrepaymentsLookUpEdit.Properties.Columns1"))});
            this.PreviousPrepaymentsLookUpEdit.Properties.DataSource = this.prevoiusDocumentSource;
            this.PreviousPrepaymentsLookUpEdit.Properties.DisplayMember = "Number";
            this.PreviousPrepaymentsLookUpEdit.Properties.EditValueChanged += new System.EventHandler(this.proformaLookUpEdit1_Properties_EditValueChanged);
            this.PreviousPrepaymentsLookUpEdit.StyleController = this.layoutControl2;
            // 
            // prevoiusDocumentSource
            // 
            this.prevoiusDocumentSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.InvoiceDto);
            // 
            // textEditPaymentDays
            // 
            resources.ApplyResources(this.textEditPaymentDays, "textEditPaymentDays");
            this.textEditPaymentDays.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "PaymentDays", true));
            this.textEditPaymentDays.Name = "textEditPaymentDays";
            this.textEditPaymentDays.Properties.Mask.EditMask = resources.GetString("textEditPaymentDays.Properties.Mask.EditMask");
            this.textEditPaymentDays.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPaymentDays.Properties.Mask.MaskType")));
            this.textEditPaymentDays.StyleController = this.layoutControl2;
            this.textEditPaymentDays.EditValueChanged += new System.EventHandler(this.PaymentDaysChanged);
            // 
            // dateEditServiceTime
            // 
            resources.ApplyResources(this.dateEditServiceTime, "dateEditServiceTime");
            this.dateEditServiceTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "ServiceTime", true));
            this.dateEditServiceTime.Name = "dateEditServiceTime";
            this.dateEditServiceTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditServiceTime.Properties.Buttons"))))});
            this.dateEditServiceTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditServiceTime.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditServiceTime.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditServiceTime.Properties.Mask.EditMask = resources.GetString("dateEditServiceTime.Properties.Mask.EditMask");
            this.dateEditServiceTime.StyleController = this.layoutControl2;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonTransactionHistory);
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonTransactionHistory
            // 
            resources.ApplyResources(this.simpleButtonTransactionHistory, "simpleButtonTransactionHistory");
            this.simpleButtonTransactionHistory.CausesValidation = false;
            this.simpleButtonTransactionHistory.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Tasks16;
            this.simpleButtonTransactionHistory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButtonTransactionHistory.Name = "simpleButtonTransactionHistory";
            this.simpleButtonTransactionHistory.Click += new System.EventHandler(this.simpleButtonTransactionHistory_Click);
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "UserComment", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl2;
            // 
            // memoEditRecipientDetails
            // 
            resources.ApplyResources(this.memoEditRecipientDetails, "memoEditRecipientDetails");
            this.memoEditRecipientDetails.Name = "memoEditRecipientDetails";
            this.memoEditRecipientDetails.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditRecipientDetails.Properties.Appearance.Font")));
            this.memoEditRecipientDetails.Properties.Appearance.Options.UseFont = true;
            this.memoEditRecipientDetails.Properties.ReadOnly = true;
            this.memoEditRecipientDetails.StyleController = this.layoutControl2;
            this.memoEditRecipientDetails.Click += new System.EventHandler(this.MemoEditRecipientDetailsClick);
            // 
            // lookUpEditPaymentWay
            // 
            resources.ApplyResources(this.lookUpEditPaymentWay, "lookUpEditPaymentWay");
            this.lookUpEditPaymentWay.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "PaymentWay", true));
            this.lookUpEditPaymentWay.Name = "lookUpEditPaymentWay";
            this.lookUpEditPaymentWay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditPaymentWay.Properties.Buttons"))))});
            this.lookUpEditPaymentWay.StyleController = this.layoutControl2;
            this.lookUpEditPaymentWay.EditValueChanged += new System.EventHandler(this.lookUpEditPaymentWay_EditValueChanged);
            // 
            // dateEditPaymentTime
            // 
            resources.ApplyResources(this.dateEditPaymentTime, "dateEditPaymentTime");
            this.dateEditPaymentTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "PaymentTime", true));
            this.dateEditPaymentTime.Name = "dateEditPaymentTime";
            this.dateEditPaymentTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPaymentTime.Properties.Buttons"))))});
            this.dateEditPaymentTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditPaymentTime.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditPaymentTime.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditPaymentTime.Properties.Mask.EditMask = resources.GetString("dateEditPaymentTime.Properties.Mask.EditMask");
            this.dateEditPaymentTime.StyleController = this.layoutControl2;
            this.dateEditPaymentTime.Leave += new System.EventHandler(this.DateEditPaymentTimeOnLeave);
            // 
            // dateEditIssueDate
            // 
            resources.ApplyResources(this.dateEditIssueDate, "dateEditIssueDate");
            this.dateEditIssueDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "IssueTime", true));
            this.dateEditIssueDate.Name = "dateEditIssueDate";
            this.dateEditIssueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditIssueDate.Properties.Buttons"))))});
            this.dateEditIssueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditIssueDate.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditIssueDate.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditIssueDate.Properties.Mask.EditMask = resources.GetString("dateEditIssueDate.Properties.Mask.EditMask");
            this.dateEditIssueDate.StyleController = this.layoutControl2;
            this.dateEditIssueDate.EditValueChanged += new System.EventHandler(this.IssueDateChanged);
            // 
            // lookupEditCurrency1
            // 
            resources.ApplyResources(this.lookupEditCurrency1, "lookupEditCurrency1");
            this.lookupEditCurrency1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "Currency", true));
            this.lookupEditCurrency1.Name = "lookupEditCurrency1";
            this.lookupEditCurrency1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookupEditCurrency1.Properties.Buttons"))))});
            this.lookupEditCurrency1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookupEditCurrency1.Properties.Columns"), resources.GetString("lookupEditCurrency1.Properties.Columns1"), ((int)(resources.GetObject("lookupEditCurrency1.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookupEditCurrency1.Properties.Columns3"))), resources.GetString("lookupEditCurrency1.Properties.Columns4"), ((bool)(resources.GetObject("lookupEditCurrency1.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookupEditCurrency1.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookupEditCurrency1.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookupEditCurrency1.Properties.Columns8"))))});
            this.lookupEditCurrency1.Properties.DataSource = this.bindingSourceCurrency;
            this.lookupEditCurrency1.Properties.DisplayMember = "Symbol";
            this.lookupEditCurrency1.Properties.NullText = resources.GetString("lookupEditCurrency1.Properties.NullText");
            this.lookupEditCurrency1.StyleController = this.layoutControl2;
            this.lookupEditCurrency1.EditValueChanged += new System.EventHandler(this.CurrencyChanged);
            // 
            // bindingSourceCurrency
            // 
            this.bindingSourceCurrency.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutControlItem7,
            this.layoutControlItem18,
            this.proformaInvoiceLayoutControlItem,
            this.advancePaymentLayoutControlItem,
            this.layoutControlItem12,
            this.leftToPayLayoutControlItem,
            this.layoutControlItemTotalAmmount,
            this.payAllLayoutControlItem});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(935, 220);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.dateEditIssueDate;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 100);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(425, 30);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.dateEditPaymentTime;
            this.layoutControlItem5.Location = new System.Drawing.Point(425, 130);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(510, 30);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.memoEditRecipientDetails;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(802, 44);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.textEdit1;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 190);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(935, 30);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.panelControl1;
            this.layoutControlItem11.Location = new System.Drawing.Point(802, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(133, 44);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.lookupEditCurrency1;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(425, 30);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.lookUpEditPaymentWay;
            this.layoutControlItem7.Location = new System.Drawing.Point(425, 160);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(510, 30);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(153, 13);
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.textEditPaymentDays;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(425, 30);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(153, 13);
            // 
            // proformaInvoiceLayoutControlItem
            // 
            resources.ApplyResources(this.proformaInvoiceLayoutControlItem, "proformaInvoiceLayoutControlItem");
            this.proformaInvoiceLayoutControlItem.Control = this.PreviousPrepaymentsLookUpEdit;
            this.proformaInvoiceLayoutControlItem.Location = new System.Drawing.Point(0, 44);
            this.proformaInvoiceLayoutControlItem.Name = "proformaInvoiceLayoutControlItem";
            this.proformaInvoiceLayoutControlItem.Size = new System.Drawing.Size(935, 28);
            this.proformaInvoiceLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.proformaInvoiceLayoutControlItem.TextSize = new System.Drawing.Size(153, 13);
            this.proformaInvoiceLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // advancePaymentLayoutControlItem
            // 
            resources.ApplyResources(this.advancePaymentLayoutControlItem, "advancePaymentLayoutControlItem");
            this.advancePaymentLayoutControlItem.Control = this.paymentValueTextEdit;
            this.advancePaymentLayoutControlItem.Location = new System.Drawing.Point(0, 72);
            this.advancePaymentLayoutControlItem.Name = "advancePaymentLayoutControlItem";
            this.advancePaymentLayoutControlItem.Size = new System.Drawing.Size(255, 28);
            this.advancePaymentLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.advancePaymentLayoutControlItem.TextSize = new System.Drawing.Size(153, 13);
            this.advancePaymentLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.dateEditServiceTime;
            this.layoutControlItem12.Location = new System.Drawing.Point(425, 100);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(510, 30);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(153, 13);
            // 
            // leftToPayLayoutControlItem
            // 
            resources.ApplyResources(this.leftToPayLayoutControlItem, "leftToPayLayoutControlItem");
            this.leftToPayLayoutControlItem.Control = this.leftToPaytextEdit;
            this.leftToPayLayoutControlItem.Location = new System.Drawing.Point(425, 72);
            this.leftToPayLayoutControlItem.Name = "leftToPayLayoutControlItem";
            this.leftToPayLayoutControlItem.Size = new System.Drawing.Size(255, 28);
            this.leftToPayLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.leftToPayLayoutControlItem.TextSize = new System.Drawing.Size(153, 13);
            this.leftToPayLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemTotalAmmount
            // 
            resources.ApplyResources(this.layoutControlItemTotalAmmount, "layoutControlItemTotalAmmount");
            this.layoutControlItemTotalAmmount.Control = this.textEditTotalAmmount;
            this.layoutControlItemTotalAmmount.Location = new System.Drawing.Point(680, 72);
            this.layoutControlItemTotalAmmount.Name = "layoutControlItemTotalAmmount";
            this.layoutControlItemTotalAmmount.Size = new System.Drawing.Size(255, 28);
            this.layoutControlItemTotalAmmount.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemTotalAmmount.TextSize = new System.Drawing.Size(153, 13);
            this.layoutControlItemTotalAmmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // payAllLayoutControlItem
            // 
            resources.ApplyResources(this.payAllLayoutControlItem, "payAllLayoutControlItem");
            this.payAllLayoutControlItem.Control = this.payAllcheckEdit;
            this.payAllLayoutControlItem.Location = new System.Drawing.Point(255, 72);
            this.payAllLayoutControlItem.Name = "payAllLayoutControlItem";
            this.payAllLayoutControlItem.Size = new System.Drawing.Size(170, 28);
            this.payAllLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.payAllLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.payAllLayoutControlItem.TextVisible = false;
            this.payAllLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // positionsGridGroupControl
            // 
            resources.ApplyResources(this.positionsGridGroupControl, "positionsGridGroupControl");
            this.positionsGridGroupControl.Controls.Add(this.layoutControl4);
            this.positionsGridGroupControl.Name = "positionsGridGroupControl";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Controls.Add(this.gridControl);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.positionsBindingSource;
            // 
            // 
            // 
            this.gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            this.gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControl.EmbeddedNavigator.Margin")));
            this.gridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            this.gridControl.MainView = this.gridViewPositions;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditUnit,
            this.repositoryItemTextEditQuantity,
            this.repositoryItemLookUpEditTax,
            this.repositoryItemTextEditDiscountPercent,
            this.repositoryItemCalcEditPrice,
            this.repositoryItemCalcEditPriceBeforeDiscount,
            this.repositoryItemButtonEditInvoiceItem});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPositions});
            // 
            // positionsBindingSource
            // 
            this.positionsBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.InvoicePositionDto);
            // 
            // gridViewPositions
            // 
            this.gridViewPositions.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewPositions.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewPositions.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewPositions.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridViewPositions, "gridViewPositions");
            this.gridViewPositions.ColumnPanelRowHeight = 35;
            this.gridViewPositions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colUnit,
            this.colPlannedQuantity,
            this.colDiscountPercent,
            this.colSingleUnitPriceInCurrency,
            this.colTaxRate,
            this.colId,
            this.colPositionOrder,
            this.colUserComment,
            this.colSingleUnitPriceBeforeDiscountInCurrency,
            this.colTaxValueInCurrency,
            this.colSumNettoInCurrency,
            this.colSumBruttoInCurrency,
            this.colSingleUnitBruttoPriceBeforeDiscountInCurrnecy,
            this.colSingleUnitPriceBruttoInCurrency});
            this.gridViewPositions.GridControl = this.gridControl;
            this.gridViewPositions.IndicatorWidth = 25;
            this.gridViewPositions.Name = "gridViewPositions";
            this.gridViewPositions.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPositions.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPositions.OptionsCustomization.AllowGroup = false;
            this.gridViewPositions.OptionsCustomization.AllowSort = false;
            this.gridViewPositions.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPositions.OptionsView.ShowFooter = true;
            this.gridViewPositions.OptionsView.ShowGroupPanel = false;
            this.gridViewPositions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colPositionOrder, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewPositions.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.GridViewCustomDrawRowIndicator);
            this.gridViewPositions.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewPositions_CustomSummaryCalculate);
            this.gridViewPositions.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewPositions_ShowingEditor);
            this.gridViewPositions.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewPositions_CellValueChanged);
            this.gridViewPositions.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewPositions_CellValueChanging);
            this.gridViewPositions.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewPositions_ValidatingEditor);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.ColumnEdit = this.repositoryItemButtonEditInvoiceItem;
            this.colName.FieldName = "ListItem";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // repositoryItemButtonEditInvoiceItem
            // 
            resources.ApplyResources(this.repositoryItemButtonEditInvoiceItem, "repositoryItemButtonEditInvoiceItem");
            this.repositoryItemButtonEditInvoiceItem.Name = "repositoryItemButtonEditInvoiceItem";
            this.repositoryItemButtonEditInvoiceItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditInvoiceItem.Click += new System.EventHandler(this.repositoryItemButtonEditInvoiceItem_Click);
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.ColumnEdit = this.repositoryItemLookUpEditUnit;
            this.colUnit.FieldName = "Unit";
            this.colUnit.Name = "colUnit";
            // 
            // repositoryItemLookUpEditUnit
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditUnit, "repositoryItemLookUpEditUnit");
            this.repositoryItemLookUpEditUnit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditUnit.Buttons"))))});
            this.repositoryItemLookUpEditUnit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditUnit.Columns"), resources.GetString("repositoryItemLookUpEditUnit.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditUnit.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditUnit.Columns3"))), resources.GetString("repositoryItemLookUpEditUnit.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditUnit.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditUnit.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditUnit.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditUnit.Columns8"))))});
            this.repositoryItemLookUpEditUnit.DataSource = this.mesurementUnitBindingSource;
            this.repositoryItemLookUpEditUnit.DisplayMember = "Description";
            this.repositoryItemLookUpEditUnit.Name = "repositoryItemLookUpEditUnit";
            // 
            // mesurementUnitBindingSource
            // 
            this.mesurementUnitBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.MeasurementUnitDto);
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.ColumnEdit = this.repositoryItemTextEditQuantity;
            this.colPlannedQuantity.FieldName = "Quantity";
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            // 
            // repositoryItemTextEditQuantity
            // 
            resources.ApplyResources(this.repositoryItemTextEditQuantity, "repositoryItemTextEditQuantity");
            this.repositoryItemTextEditQuantity.Mask.EditMask = resources.GetString("repositoryItemTextEditQuantity.Mask.EditMask");
            this.repositoryItemTextEditQuantity.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditQuantity.Mask.MaskType")));
            this.repositoryItemTextEditQuantity.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditQuantity.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditQuantity.Name = "repositoryItemTextEditQuantity";
            // 
            // colDiscountPercent
            // 
            resources.ApplyResources(this.colDiscountPercent, "colDiscountPercent");
            this.colDiscountPercent.ColumnEdit = this.repositoryItemTextEditDiscountPercent;
            this.colDiscountPercent.DisplayFormat.FormatString = "p";
            this.colDiscountPercent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDiscountPercent.FieldName = "DiscountPercent";
            this.colDiscountPercent.Name = "colDiscountPercent";
            // 
            // repositoryItemTextEditDiscountPercent
            // 
            resources.ApplyResources(this.repositoryItemTextEditDiscountPercent, "repositoryItemTextEditDiscountPercent");
            this.repositoryItemTextEditDiscountPercent.Mask.EditMask = resources.GetString("repositoryItemTextEditDiscountPercent.Mask.EditMask");
            this.repositoryItemTextEditDiscountPercent.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditDiscountPercent.Mask.MaskType")));
            this.repositoryItemTextEditDiscountPercent.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditDiscountPercent.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditDiscountPercent.Name = "repositoryItemTextEditDiscountPercent";
            this.repositoryItemTextEditDiscountPercent.EditValueChanged += new System.EventHandler(this.repositoryItemTextEditDiscountPercent_EditValueChanged);
            // 
            // colSingleUnitPriceInCurrency
            // 
            resources.ApplyResources(this.colSingleUnitPriceInCurrency, "colSingleUnitPriceInCurrency");
            this.colSingleUnitPriceInCurrency.ColumnEdit = this.repositoryItemCalcEditPrice;
            this.colSingleUnitPriceInCurrency.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPriceInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPriceInCurrency.FieldName = "NetUnitPriceInCurrency";
            this.colSingleUnitPriceInCurrency.Name = "colSingleUnitPriceInCurrency";
            this.colSingleUnitPriceInCurrency.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemCalcEditPrice
            // 
            resources.ApplyResources(this.repositoryItemCalcEditPrice, "repositoryItemCalcEditPrice");
            this.repositoryItemCalcEditPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEditPrice.Buttons"))))});
            this.repositoryItemCalcEditPrice.DisplayFormat.FormatString = "n2";
            this.repositoryItemCalcEditPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEditPrice.Mask.EditMask = resources.GetString("repositoryItemCalcEditPrice.Mask.EditMask");
            this.repositoryItemCalcEditPrice.Name = "repositoryItemCalcEditPrice";
            this.repositoryItemCalcEditPrice.Leave += new System.EventHandler(this.RepositoryItemCalcEditPrice_Leave);
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.ColumnEdit = this.repositoryItemLookUpEditTax;
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            // 
            // repositoryItemLookUpEditTax
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditTax, "repositoryItemLookUpEditTax");
            this.repositoryItemLookUpEditTax.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditTax.Buttons"))))});
            this.repositoryItemLookUpEditTax.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditTax.Columns"), resources.GetString("repositoryItemLookUpEditTax.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditTax.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditTax.Columns3"))), resources.GetString("repositoryItemLookUpEditTax.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditTax.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditTax.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditTax.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditTax.Columns8"))))});
            this.repositoryItemLookUpEditTax.DataSource = this.taxRateBindingSource;
            this.repositoryItemLookUpEditTax.DisplayMember = "Name";
            this.repositoryItemLookUpEditTax.Name = "repositoryItemLookUpEditTax";
            // 
            // taxRateBindingSource
            // 
            this.taxRateBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TaxRateDto);
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colPositionOrder
            // 
            resources.ApplyResources(this.colPositionOrder, "colPositionOrder");
            this.colPositionOrder.FieldName = "PositionOrder";
            this.colPositionOrder.MinWidth = 25;
            this.colPositionOrder.Name = "colPositionOrder";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 25;
            this.colUserComment.Name = "colUserComment";
            // 
            // colSingleUnitPriceBeforeDiscountInCurrency
            // 
            resources.ApplyResources(this.colSingleUnitPriceBeforeDiscountInCurrency, "colSingleUnitPriceBeforeDiscountInCurrency");
            this.colSingleUnitPriceBeforeDiscountInCurrency.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPriceBeforeDiscountInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPriceBeforeDiscountInCurrency.FieldName = "NetUnitPriceBeforeDiscountInCurrency";
            this.colSingleUnitPriceBeforeDiscountInCurrency.Name = "colSingleUnitPriceBeforeDiscountInCurrency";
            this.colSingleUnitPriceBeforeDiscountInCurrency.OptionsColumn.AllowEdit = false;
            this.colSingleUnitPriceBeforeDiscountInCurrency.OptionsColumn.ReadOnly = true;
            // 
            // colTaxValueInCurrency
            // 
            resources.ApplyResources(this.colTaxValueInCurrency, "colTaxValueInCurrency");
            this.colTaxValueInCurrency.DisplayFormat.FormatString = "n2";
            this.colTaxValueInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxValueInCurrency.FieldName = "TaxValueInCurrency";
            this.colTaxValueInCurrency.Name = "colTaxValueInCurrency";
            this.colTaxValueInCurrency.OptionsColumn.AllowEdit = false;
            this.colTaxValueInCurrency.OptionsColumn.ReadOnly = true;
            this.colTaxValueInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colTaxValueInCurrency.Summary"))), resources.GetString("colTaxValueInCurrency.Summary1"), resources.GetString("colTaxValueInCurrency.Summary2"), ((object)(resources.GetString("colTaxValueInCurrency.Summary3"))))});
            // 
            // colSumNettoInCurrency
            // 
            resources.ApplyResources(this.colSumNettoInCurrency, "colSumNettoInCurrency");
            this.colSumNettoInCurrency.ColumnEdit = this.repositoryItemCalcEditPrice;
            this.colSumNettoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumNettoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoInCurrency.FieldName = "NetValueInCurrency";
            this.colSumNettoInCurrency.Name = "colSumNettoInCurrency";
            this.colSumNettoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumNettoInCurrency.Summary"))), resources.GetString("colSumNettoInCurrency.Summary1"), resources.GetString("colSumNettoInCurrency.Summary2"), ((object)(resources.GetString("colSumNettoInCurrency.Summary3"))))});
            // 
            // colSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colSumBruttoInCurrency, "colSumBruttoInCurrency");
            this.colSumBruttoInCurrency.ColumnEdit = this.repositoryItemCalcEditPrice;
            this.colSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoInCurrency.FieldName = "GrossValueInCurrency";
            this.colSumBruttoInCurrency.Name = "colSumBruttoInCurrency";
            this.colSumBruttoInCurrency.OptionsColumn.AllowShowHide = false;
            this.colSumBruttoInCurrency.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colSumBruttoInCurrency.Summary"))), resources.GetString("colSumBruttoInCurrency.Summary1"), resources.GetString("colSumBruttoInCurrency.Summary2"), ((object)(resources.GetString("colSumBruttoInCurrency.Summary3"))))});
            // 
            // colSingleUnitBruttoPriceBeforeDiscountInCurrnecy
            // 
            resources.ApplyResources(this.colSingleUnitBruttoPriceBeforeDiscountInCurrnecy, "colSingleUnitBruttoPriceBeforeDiscountInCurrnecy");
            this.colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.DisplayFormat.FormatString = "n2";
            this.colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.FieldName = "GrossUnitPriceBeforeDiscountInCurrency";
            this.colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.Name = "colSingleUnitBruttoPriceBeforeDiscountInCurrnecy";
            this.colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.OptionsColumn.AllowEdit = false;
            this.colSingleUnitBruttoPriceBeforeDiscountInCurrnecy.OptionsColumn.ReadOnly = true;
            // 
            // colSingleUnitPriceBruttoInCurrency
            // 
            resources.ApplyResources(this.colSingleUnitPriceBruttoInCurrency, "colSingleUnitPriceBruttoInCurrency");
            this.colSingleUnitPriceBruttoInCurrency.ColumnEdit = this.repositoryItemCalcEditPrice;
            this.colSingleUnitPriceBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPriceBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPriceBruttoInCurrency.FieldName = "GrossUnitPriceInCurrency";
            this.colSingleUnitPriceBruttoInCurrency.Name = "colSingleUnitPriceBruttoInCurrency";
            // 
            // repositoryItemCalcEditPriceBeforeDiscount
            // 
            resources.ApplyResources(this.repositoryItemCalcEditPriceBeforeDiscount, "repositoryItemCalcEditPriceBeforeDiscount");
            this.repositoryItemCalcEditPriceBeforeDiscount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemCalcEditPriceBeforeDiscount.Buttons"))))});
            this.repositoryItemCalcEditPriceBeforeDiscount.DisplayFormat.FormatString = "n2";
            this.repositoryItemCalcEditPriceBeforeDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCalcEditPriceBeforeDiscount.Mask.EditMask = resources.GetString("repositoryItemCalcEditPriceBeforeDiscount.Mask.EditMask");
            this.repositoryItemCalcEditPriceBeforeDiscount.Name = "repositoryItemCalcEditPriceBeforeDiscount";
            this.repositoryItemCalcEditPriceBeforeDiscount.EditValueChanged += new System.EventHandler(this.repositoryItemCalcEditPriceBeforeDiscount_EditValueChanged);
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.simpleSeparator1});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(935, 352);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.gridControl;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 1);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(935, 351);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.simpleSeparator1.Size = new System.Drawing.Size(935, 1);
            this.simpleSeparator1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.simpleButtonImport);
            this.panelControl3.Controls.Add(this.simpleButtonMoveUp);
            this.panelControl3.Controls.Add(this.simpleButtonMoveDown);
            this.panelControl3.Controls.Add(this.checkButtonDiscounted);
            this.panelControl3.Controls.Add(this.simpleButtonRemove);
            this.panelControl3.Controls.Add(this.simpleButtonAdd);
            this.panelControl3.Name = "panelControl3";
            // 
            // simpleButtonImport
            // 
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonImport.ImageOptions.Image")));
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonMoveUp
            // 
            resources.ApplyResources(this.simpleButtonMoveUp, "simpleButtonMoveUp");
            this.simpleButtonMoveUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMoveUp.ImageOptions.Image")));
            this.simpleButtonMoveUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonMoveUp.Name = "simpleButtonMoveUp";
            this.simpleButtonMoveUp.Click += new System.EventHandler(this.simpleButtonMoveUp_Click);
            // 
            // simpleButtonMoveDown
            // 
            resources.ApplyResources(this.simpleButtonMoveDown, "simpleButtonMoveDown");
            this.simpleButtonMoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMoveDown.ImageOptions.Image")));
            this.simpleButtonMoveDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonMoveDown.Name = "simpleButtonMoveDown";
            this.simpleButtonMoveDown.Click += new System.EventHandler(this.simpleButtonMoveDown_Click);
            // 
            // checkButtonDiscounted
            // 
            resources.ApplyResources(this.checkButtonDiscounted, "checkButtonDiscounted");
            this.checkButtonDiscounted.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.invoiceBindingSource, "Discounted", true));
            this.checkButtonDiscounted.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Buy28;
            this.checkButtonDiscounted.Name = "checkButtonDiscounted";
            this.checkButtonDiscounted.Click += new System.EventHandler(this.checkButtonDiscounted_Click);
            // 
            // simpleButtonRemove
            // 
            resources.ApplyResources(this.simpleButtonRemove, "simpleButtonRemove");
            this.simpleButtonRemove.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.OnRemovePositionButtonClick);
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.SimpleButtonAddClick);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem23});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(963, 743);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.documentGroupControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(943, 249);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.positionsGridGroupControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 342);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(943, 381);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.panelControl3;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 311);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(943, 31);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.documentNumberTextEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(387, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(327, 32);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.lookUpEditInvoiceType;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(943, 30);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Control = this.simpleButtonRefresh;
            this.layoutControlItem15.Location = new System.Drawing.Point(714, 30);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.simpleButtonNumeration;
            this.layoutControlItem16.Location = new System.Drawing.Point(818, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(125, 32);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.Control = this.lookUpEditDefinition;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(387, 32);
            this.layoutControlItem23.Spacing = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(89, 13);
            // 
            // xtraTabControlAttachments
            // 
            resources.ApplyResources(this.xtraTabControlAttachments, "xtraTabControlAttachments");
            this.xtraTabControlAttachments.Name = "xtraTabControlAttachments";
            this.xtraTabControlAttachments.SelectedTabPage = this.xtraTabPageBasic;
            this.xtraTabControlAttachments.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBasic,
            this.xtraTabPageRecipient,
            this.xtraTabPageCurrency,
            this.xtraTabPageAccountancy,
            this.xtraTabPageAttributes,
            this.xtraTabPageAttachment});
            // 
            // xtraTabPageBasic
            // 
            resources.ApplyResources(this.xtraTabPageBasic, "xtraTabPageBasic");
            this.xtraTabPageBasic.Controls.Add(this.layoutControl1);
            this.xtraTabPageBasic.Name = "xtraTabPageBasic";
            // 
            // xtraTabPageRecipient
            // 
            resources.ApplyResources(this.xtraTabPageRecipient, "xtraTabPageRecipient");
            this.xtraTabPageRecipient.Controls.Add(this.layoutControl3);
            this.xtraTabPageRecipient.Name = "xtraTabPageRecipient";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Controls.Add(this.textEdit8);
            this.layoutControl3.Controls.Add(this.hyperlinkLabelControlClearRecipient);
            this.layoutControl3.Controls.Add(this.memoEditRecipient2Details);
            this.layoutControl3.Controls.Add(this.memoEditReceiverDetails);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1487, 560, 812, 500);
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // textEdit8
            // 
            resources.ApplyResources(this.textEdit8, "textEdit8");
            this.textEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "Email", true));
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.StyleController = this.layoutControl3;
            // 
            // hyperlinkLabelControlClearRecipient
            // 
            resources.ApplyResources(this.hyperlinkLabelControlClearRecipient, "hyperlinkLabelControlClearRecipient");
            this.hyperlinkLabelControlClearRecipient.Name = "hyperlinkLabelControlClearRecipient";
            this.hyperlinkLabelControlClearRecipient.StyleController = this.layoutControl3;
            this.hyperlinkLabelControlClearRecipient.Click += new System.EventHandler(this.hyperlinkLabelControlClearRecipient_Click);
            // 
            // memoEditRecipient2Details
            // 
            resources.ApplyResources(this.memoEditRecipient2Details, "memoEditRecipient2Details");
            this.memoEditRecipient2Details.Name = "memoEditRecipient2Details";
            this.memoEditRecipient2Details.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditRecipient2Details.Properties.Appearance.Font")));
            this.memoEditRecipient2Details.Properties.Appearance.Options.UseFont = true;
            this.memoEditRecipient2Details.Properties.ReadOnly = true;
            this.memoEditRecipient2Details.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditRecipient2Details.StyleController = this.layoutControl3;
            this.memoEditRecipient2Details.Click += new System.EventHandler(this.MemoEditRecipientDetailsClick);
            // 
            // memoEditReceiverDetails
            // 
            resources.ApplyResources(this.memoEditReceiverDetails, "memoEditReceiverDetails");
            this.memoEditReceiverDetails.Name = "memoEditReceiverDetails";
            this.memoEditReceiverDetails.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("memoEditReceiverDetails.Properties.Appearance.Font")));
            this.memoEditReceiverDetails.Properties.Appearance.Options.UseFont = true;
            this.memoEditReceiverDetails.Properties.ReadOnly = true;
            this.memoEditReceiverDetails.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.memoEditReceiverDetails.StyleController = this.layoutControl3;
            this.memoEditReceiverDetails.Click += new System.EventHandler(this.MemoEditReceiverDetailsClick);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem24,
            this.emptySpaceItem2,
            this.layoutControlItem36});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup3.Size = new System.Drawing.Size(963, 743);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Control = this.memoEditRecipient2Details;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(943, 71);
            this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Control = this.memoEditReceiverDetails;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(943, 70);
            this.layoutControlItem21.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(119, 13);
            // 
            // layoutControlItem24
            // 
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.Control = this.hyperlinkLabelControlClearRecipient;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(943, 17);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 186);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(943, 537);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem36
            // 
            resources.ApplyResources(this.layoutControlItem36, "layoutControlItem36");
            this.layoutControlItem36.Control = this.textEdit8;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 141);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(943, 28);
            this.layoutControlItem36.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(119, 13);
            // 
            // xtraTabPageCurrency
            // 
            resources.ApplyResources(this.xtraTabPageCurrency, "xtraTabPageCurrency");
            this.xtraTabPageCurrency.Controls.Add(this.layoutControl8);
            this.xtraTabPageCurrency.Name = "xtraTabPageCurrency";
            // 
            // layoutControl8
            // 
            resources.ApplyResources(this.layoutControl8, "layoutControl8");
            this.layoutControl8.Controls.Add(this.taxProcedureCheckedComboBoxEdit);
            this.layoutControl8.Controls.Add(this.lookUpEditDocumentCalculationType);
            this.layoutControl8.Controls.Add(this.lookUpEditPositionAmountCalculationType);
            this.layoutControl8.Controls.Add(this.textEditExchangeSource);
            this.layoutControl8.Controls.Add(this.dateEditExchangeRateDate);
            this.layoutControl8.Controls.Add(this.textEditExchangeRate);
            this.layoutControl8.Controls.Add(this.lookUpEditCurrency2);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            // 
            // taxProcedureCheckedComboBoxEdit
            // 
            resources.ApplyResources(this.taxProcedureCheckedComboBoxEdit, "taxProcedureCheckedComboBoxEdit");
            this.taxProcedureCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "TaxProcedures", true));
            this.taxProcedureCheckedComboBoxEdit.Name = "taxProcedureCheckedComboBoxEdit";
            this.taxProcedureCheckedComboBoxEdit.Properties.AllowMultiSelect = true;
            this.taxProcedureCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("taxProcedureCheckedComboBoxEdit.Properties.Buttons"))))});
            this.taxProcedureCheckedComboBoxEdit.Properties.SelectAllItemVisible = false;
            this.taxProcedureCheckedComboBoxEdit.Properties.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.taxProcedureCheckedComboBoxEdit_Properties_CloseUp);
            this.taxProcedureCheckedComboBoxEdit.StyleController = this.layoutControl8;
            // 
            // lookUpEditDocumentCalculationType
            // 
            resources.ApplyResources(this.lookUpEditDocumentCalculationType, "lookUpEditDocumentCalculationType");
            this.lookUpEditDocumentCalculationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "DocumentSumCalculationType", true));
            this.lookUpEditDocumentCalculationType.Name = "lookUpEditDocumentCalculationType";
            this.lookUpEditDocumentCalculationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditDocumentCalculationType.Properties.Buttons"))))});
            this.lookUpEditDocumentCalculationType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditDocumentCalculationType.Properties.Columns"), resources.GetString("lookUpEditDocumentCalculationType.Properties.Columns1"))});
            this.lookUpEditDocumentCalculationType.StyleController = this.layoutControl8;
            this.lookUpEditDocumentCalculationType.EditValueChanged += new System.EventHandler(this.lookUpEditDocumentCalculationType_EditValueChanged);
            // 
            // lookUpEditPositionAmountCalculationType
            // 
            resources.ApplyResources(this.lookUpEditPositionAmountCalculationType, "lookUpEditPositionAmountCalculationType");
            this.lookUpEditPositionAmountCalculationType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "PositionAmountCalculationType", true));
            this.lookUpEditPositionAmountCalculationType.Name = "lookUpEditPositionAmountCalculationType";
            this.lookUpEditPositionAmountCalculationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditPositionAmountCalculationType.Properties.Buttons"))))});
            this.lookUpEditPositionAmountCalculationType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditPositionAmountCalculationType.Properties.Columns"), resources.GetString("lookUpEditPositionAmountCalculationType.Properties.Columns1"))});
            this.lookUpEditPositionAmountCalculationType.StyleController = this.layoutControl8;
            this.lookUpEditPositionAmountCalculationType.EditValueChanged += new System.EventHandler(this.lookUpEditPositionAmountCalculationType_EditValueChanged);
            // 
            // textEditExchangeSource
            // 
            resources.ApplyResources(this.textEditExchangeSource, "textEditExchangeSource");
            this.textEditExchangeSource.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "ExchangeDetails", true));
            this.textEditExchangeSource.Name = "textEditExchangeSource";
            this.textEditExchangeSource.StyleController = this.layoutControl8;
            // 
            // dateEditExchangeRateDate
            // 
            resources.ApplyResources(this.dateEditExchangeRateDate, "dateEditExchangeRateDate");
            this.dateEditExchangeRateDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "ExchangeRateDate", true));
            this.dateEditExchangeRateDate.Name = "dateEditExchangeRateDate";
            this.dateEditExchangeRateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExchangeRateDate.Properties.Buttons"))))});
            this.dateEditExchangeRateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExchangeRateDate.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditExchangeRateDate.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditExchangeRateDate.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditExchangeRateDate.Properties.Mask.EditMask = resources.GetString("dateEditExchangeRateDate.Properties.Mask.EditMask");
            this.dateEditExchangeRateDate.StyleController = this.layoutControl8;
            this.dateEditExchangeRateDate.EditValueChanged += new System.EventHandler(this.CurrencyDateChanged);
            // 
            // textEditExchangeRate
            // 
            resources.ApplyResources(this.textEditExchangeRate, "textEditExchangeRate");
            this.textEditExchangeRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "ExchangeRate", true));
            this.textEditExchangeRate.Name = "textEditExchangeRate";
            this.textEditExchangeRate.Properties.Mask.EditMask = resources.GetString("textEditExchangeRate.Properties.Mask.EditMask");
            this.textEditExchangeRate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditExchangeRate.Properties.Mask.MaskType")));
            this.textEditExchangeRate.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditExchangeRate.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditExchangeRate.StyleController = this.layoutControl8;
            // 
            // lookUpEditCurrency2
            // 
            resources.ApplyResources(this.lookUpEditCurrency2, "lookUpEditCurrency2");
            this.lookUpEditCurrency2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "Currency", true));
            this.lookUpEditCurrency2.Name = "lookUpEditCurrency2";
            this.lookUpEditCurrency2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditCurrency2.Properties.Buttons"))))});
            this.lookUpEditCurrency2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditCurrency2.Properties.Columns"), resources.GetString("lookUpEditCurrency2.Properties.Columns1"))});
            this.lookUpEditCurrency2.Properties.DataSource = this.bindingSourceCurrency;
            this.lookUpEditCurrency2.Properties.DisplayMember = "Symbol";
            this.lookUpEditCurrency2.StyleController = this.layoutControl8;
            this.lookUpEditCurrency2.EditValueChanged += new System.EventHandler(this.CurrencyChanged);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.emptySpaceItem1,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.layoutControlItem22,
            this.layout55,
            this.layoutControlItem25,
            this.layoutControlItem17});
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup8.Size = new System.Drawing.Size(963, 743);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            resources.ApplyResources(this.layoutControlItem31, "layoutControlItem31");
            this.layoutControlItem31.Control = this.lookUpEditCurrency2;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(943, 30);
            this.layoutControlItem31.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(236, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 174);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(943, 549);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem32
            // 
            resources.ApplyResources(this.layoutControlItem32, "layoutControlItem32");
            this.layoutControlItem32.Control = this.textEditExchangeRate;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(471, 30);
            this.layoutControlItem32.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(236, 13);
            // 
            // layoutControlItem33
            // 
            resources.ApplyResources(this.layoutControlItem33, "layoutControlItem33");
            this.layoutControlItem33.Control = this.dateEditExchangeRateDate;
            this.layoutControlItem33.Location = new System.Drawing.Point(471, 30);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem33.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(236, 13);
            // 
            // layoutControlItem22
            // 
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Control = this.textEditExchangeSource;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(943, 30);
            this.layoutControlItem22.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(236, 13);
            // 
            // layout55
            // 
            resources.ApplyResources(this.layout55, "layout55");
            this.layout55.Control = this.lookUpEditPositionAmountCalculationType;
            this.layout55.Location = new System.Drawing.Point(0, 90);
            this.layout55.Name = "layout55";
            this.layout55.Size = new System.Drawing.Size(943, 28);
            this.layout55.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layout55.TextSize = new System.Drawing.Size(236, 13);
            // 
            // layoutControlItem25
            // 
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.Control = this.lookUpEditDocumentCalculationType;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(943, 28);
            this.layoutControlItem25.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(236, 13);
            // 
            // layoutControlItem17
            // 
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Control = this.taxProcedureCheckedComboBoxEdit;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(943, 28);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(236, 13);
            // 
            // xtraTabPageAccountancy
            // 
            resources.ApplyResources(this.xtraTabPageAccountancy, "xtraTabPageAccountancy");
            this.xtraTabPageAccountancy.Controls.Add(this.layoutControl5);
            this.xtraTabPageAccountancy.Name = "xtraTabPageAccountancy";
            // 
            // layoutControl5
            // 
            resources.ApplyResources(this.layoutControl5, "layoutControl5");
            this.layoutControl5.Controls.Add(this.textEdit7);
            this.layoutControl5.Controls.Add(this.textEdit6);
            this.layoutControl5.Controls.Add(this.textEdit5);
            this.layoutControl5.Controls.Add(this.textEdit4);
            this.layoutControl5.Controls.Add(this.textEdit3);
            this.layoutControl5.Controls.Add(this.textEdit2);
            this.layoutControl5.Controls.Add(this.checkEdit2);
            this.layoutControl5.Controls.Add(this.checkEdit1);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1492, 530, 812, 500);
            this.layoutControl5.Root = this.Root;
            // 
            // textEdit7
            // 
            resources.ApplyResources(this.textEdit7, "textEdit7");
            this.textEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "AccountantExternalForcedRecipient", true));
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.StyleController = this.layoutControl5;
            // 
            // textEdit6
            // 
            resources.ApplyResources(this.textEdit6, "textEdit6");
            this.textEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "ExternalIntegrationError", true));
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.StyleController = this.layoutControl5;
            // 
            // textEdit5
            // 
            resources.ApplyResources(this.textEdit5, "textEdit5");
            this.textEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "AccountantExternalNumber", true));
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.StyleController = this.layoutControl5;
            // 
            // textEdit4
            // 
            resources.ApplyResources(this.textEdit4, "textEdit4");
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "AccountantSymbol", true));
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.StyleController = this.layoutControl5;
            // 
            // textEdit3
            // 
            resources.ApplyResources(this.textEdit3, "textEdit3");
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "AccountantDimension", true));
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.StyleController = this.layoutControl5;
            // 
            // textEdit2
            // 
            resources.ApplyResources(this.textEdit2, "textEdit2");
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "AccountantDescription", true));
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.StyleController = this.layoutControl5;
            // 
            // checkEdit2
            // 
            resources.ApplyResources(this.checkEdit2, "checkEdit2");
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "AccountantExternalCreateRecipient", true));
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            this.checkEdit2.Properties.DisplayValueChecked = resources.GetString("checkEdit2.Properties.DisplayValueChecked");
            this.checkEdit2.Properties.DisplayValueGrayed = resources.GetString("checkEdit2.Properties.DisplayValueGrayed");
            this.checkEdit2.Properties.DisplayValueUnchecked = resources.GetString("checkEdit2.Properties.DisplayValueUnchecked");
            this.checkEdit2.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit2.Properties.GlyphVerticalAlignment")));
            this.checkEdit2.StyleController = this.layoutControl5;
            // 
            // checkEdit1
            // 
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.invoiceBindingSource, "AccountantExportToExternal", true));
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEdit1.Properties.DisplayValueChecked = resources.GetString("checkEdit1.Properties.DisplayValueChecked");
            this.checkEdit1.Properties.DisplayValueGrayed = resources.GetString("checkEdit1.Properties.DisplayValueGrayed");
            this.checkEdit1.Properties.DisplayValueUnchecked = resources.GetString("checkEdit1.Properties.DisplayValueUnchecked");
            this.checkEdit1.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit1.Properties.GlyphVerticalAlignment")));
            this.checkEdit1.StyleController = this.layoutControl5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.emptySpaceItem3,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.simpleSeparator2,
            this.simpleSeparator3,
            this.layoutControlItem30,
            this.layoutControlItem34,
            this.layoutControlItem35});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(963, 743);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Control = this.checkEdit1;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(413, 28);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 206);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(943, 517);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem26
            // 
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.Control = this.checkEdit2;
            this.layoutControlItem26.Location = new System.Drawing.Point(413, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(530, 28);
            this.layoutControlItem26.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Control = this.textEdit2;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(943, 28);
            this.layoutControlItem27.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem28
            // 
            resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
            this.layoutControlItem28.Control = this.textEdit3;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(943, 28);
            this.layoutControlItem28.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem29
            // 
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.Control = this.textEdit4;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(943, 28);
            this.layoutControlItem29.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(148, 13);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 56);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(943, 5);
            this.simpleSeparator2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(0, 145);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(943, 5);
            this.simpleSeparator3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            // 
            // layoutControlItem30
            // 
            resources.ApplyResources(this.layoutControlItem30, "layoutControlItem30");
            this.layoutControlItem30.Control = this.textEdit5;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(943, 28);
            this.layoutControlItem30.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem34
            // 
            resources.ApplyResources(this.layoutControlItem34, "layoutControlItem34");
            this.layoutControlItem34.Control = this.textEdit6;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(943, 28);
            this.layoutControlItem34.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(148, 13);
            // 
            // layoutControlItem35
            // 
            resources.ApplyResources(this.layoutControlItem35, "layoutControlItem35");
            this.layoutControlItem35.Control = this.textEdit7;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(943, 28);
            this.layoutControlItem35.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(148, 13);
            // 
            // xtraTabPageAttributes
            // 
            resources.ApplyResources(this.xtraTabPageAttributes, "xtraTabPageAttributes");
            this.xtraTabPageAttributes.Name = "xtraTabPageAttributes";
            // 
            // xtraTabPageAttachment
            // 
            resources.ApplyResources(this.xtraTabPageAttachment, "xtraTabPageAttachment");
            this.xtraTabPageAttachment.Name = "xtraTabPageAttachment";
            // 
            // InvoiceEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlAttachments);
            this.Name = "InvoiceEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditInvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroupControl)).EndInit();
            this.documentGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTotalAmmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.payAllcheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftToPaytextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentValueTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviousPrepaymentsLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prevoiusDocumentSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPaymentDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRecipientDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaymentWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditIssueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEditCurrency1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proformaInvoiceLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancePaymentLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftToPayLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotalAmmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.payAllLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridGroupControl)).EndInit();
            this.positionsGridGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditInvoiceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDiscountPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEditPriceBeforeDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAttachments)).EndInit();
            this.xtraTabControlAttachments.ResumeLayout(false);
            this.xtraTabPageBasic.ResumeLayout(false);
            this.xtraTabPageRecipient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditRecipient2Details.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditReceiverDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            this.xtraTabPageCurrency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.taxProcedureCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDocumentCalculationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPositionAmountCalculationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExchangeRateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            this.xtraTabPageAccountancy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
