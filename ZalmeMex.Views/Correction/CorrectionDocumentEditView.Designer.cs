namespace ZalmeMex.Views.Correction
{
  partial class CorrectionDocumentEditView
  {
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CorrectionDocumentEditView));
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditDefinition = new DevExpress.XtraEditors.LookUpEdit();
            this.correctionDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceDocumentNumbers = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonNumeration = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.documentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdittotalAmmount = new DevExpress.XtraEditors.TextEdit();
            this.paidTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TaxProcedurecheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lookUpEditInvoice = new DevExpress.XtraEditors.LookUpEdit();
            this.invoicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonEditReceiver = new DevExpress.XtraEditors.ButtonEdit();
            this.dateEditServiceTime = new DevExpress.XtraEditors.DateEdit();
            this.dateEditPaymentTime = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEditPaymentWay = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEditDeliveryDocument = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceDeliveryDocument = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditShippingDocument = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceShippingDocument = new System.Windows.Forms.BindingSource(this.components);
            this.plannedDeliveryDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.textEditCorrectionReason = new DevExpress.XtraEditors.MemoEdit();
            this.buttonEditRecipient = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEditSupplier = new DevExpress.XtraEditors.ButtonEdit();
            this.correctionValueEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemRecipient = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCorrectionReason = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemShippingNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDeliveryNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPaymentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPlannedDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPaymentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemServiceTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSupplier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRecievier = new DevExpress.XtraLayout.LayoutControlItem();
            this.taxProcedurelayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.prepaymentLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.paidLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemtotalAmmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.positionsGridGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.removeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.positionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditService = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colQuantityBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditUnit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.mesurementUnitBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSingleUnitPriceBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditTax = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.taxRateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colValueNettoBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxValueBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueBruttoBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRateBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPriceBruttoInCurrencyBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSingleUnitPriceBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditMaterialText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemNameEditText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemDefifnition = new DevExpress.XtraLayout.LayoutControlItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.correctionDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroupControl)).BeginInit();
            this.documentGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdittotalAmmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxProcedurecheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditReceiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaymentWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDeliveryDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShippingDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedDeliveryDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedDeliveryDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorrectionReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.correctionValueEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorrectionReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaymentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlannedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSupplier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecievier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxProcedurelayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prepaymentLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtotalAmmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridGroupControl)).BeginInit();
            this.positionsGridGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMaterialText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNameEditText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefifnition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.ColumnEdit = this.repositoryItemTextEditQuantity;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.GroupFormat.FormatString = "n4";
            this.colPlannedQuantity.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.MinWidth = 17;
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
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.lookUpEditDefinition);
            this.layoutControl1.Controls.Add(this.simpleButtonNumeration);
            this.layoutControl1.Controls.Add(this.simpleButtonRefresh);
            this.layoutControl1.Controls.Add(this.documentNumberTextEdit);
            this.layoutControl1.Controls.Add(this.documentGroupControl);
            this.layoutControl1.Controls.Add(this.positionsGridGroupControl);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lookUpEditDefinition
            // 
            resources.ApplyResources(this.lookUpEditDefinition, "lookUpEditDefinition");
            this.lookUpEditDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "DocumentNumber", true));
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
            // correctionDocumentDtoBindingSource
            // 
            this.correctionDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentDto);
            // 
            // bindingSourceDocumentNumbers
            // 
            this.bindingSourceDocumentNumbers.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // simpleButtonNumeration
            // 
            resources.ApplyResources(this.simpleButtonNumeration, "simpleButtonNumeration");
            this.simpleButtonNumeration.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonNumeration.ImageOptions.Image")));
            this.simpleButtonNumeration.Name = "simpleButtonNumeration";
            this.simpleButtonNumeration.StyleController = this.layoutControl1;
            this.simpleButtonNumeration.Click += new System.EventHandler(this.simpleButtonNumeration_Click);
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonRefresh.ImageOptions.Image")));
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.StyleController = this.layoutControl1;
            this.simpleButtonRefresh.Click += new System.EventHandler(this.simpleButtonRefresh_Click);
            // 
            // documentNumberTextEdit
            // 
            resources.ApplyResources(this.documentNumberTextEdit, "documentNumberTextEdit");
            this.documentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "Number", true));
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
            this.layoutControl2.Controls.Add(this.textEdittotalAmmount);
            this.layoutControl2.Controls.Add(this.paidTextEdit);
            this.layoutControl2.Controls.Add(this.TaxProcedurecheckedComboBoxEdit);
            this.layoutControl2.Controls.Add(this.lookUpEditInvoice);
            this.layoutControl2.Controls.Add(this.buttonEditReceiver);
            this.layoutControl2.Controls.Add(this.dateEditServiceTime);
            this.layoutControl2.Controls.Add(this.dateEditPaymentTime);
            this.layoutControl2.Controls.Add(this.lookUpEditPaymentWay);
            this.layoutControl2.Controls.Add(this.lookUpEditDeliveryDocument);
            this.layoutControl2.Controls.Add(this.lookUpEditShippingDocument);
            this.layoutControl2.Controls.Add(this.plannedDeliveryDateEdit);
            this.layoutControl2.Controls.Add(this.textEditCorrectionReason);
            this.layoutControl2.Controls.Add(this.buttonEditRecipient);
            this.layoutControl2.Controls.Add(this.buttonEditSupplier);
            this.layoutControl2.Controls.Add(this.correctionValueEdit);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // textEdittotalAmmount
            // 
            resources.ApplyResources(this.textEdittotalAmmount, "textEdittotalAmmount");
            this.textEdittotalAmmount.Name = "textEdittotalAmmount";
            this.textEdittotalAmmount.Properties.AllowFocused = false;
            this.textEdittotalAmmount.Properties.Mask.EditMask = resources.GetString("textEdittotalAmmount.Properties.Mask.EditMask");
            this.textEdittotalAmmount.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEdittotalAmmount.Properties.Mask.MaskType")));
            this.textEdittotalAmmount.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEdittotalAmmount.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEdittotalAmmount.Properties.NullValuePrompt = resources.GetString("textEdittotalAmmount.Properties.NullValuePrompt");
            this.textEdittotalAmmount.Properties.ReadOnly = true;
            this.textEdittotalAmmount.StyleController = this.layoutControl2;
            // 
            // paidTextEdit
            // 
            resources.ApplyResources(this.paidTextEdit, "paidTextEdit");
            this.paidTextEdit.Name = "paidTextEdit";
            this.paidTextEdit.Properties.AllowFocused = false;
            this.paidTextEdit.Properties.Mask.EditMask = resources.GetString("paidTextEdit.Properties.Mask.EditMask");
            this.paidTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("paidTextEdit.Properties.Mask.MaskType")));
            this.paidTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("paidTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.paidTextEdit.Properties.NullValuePrompt = resources.GetString("paidTextEdit.Properties.NullValuePrompt");
            this.paidTextEdit.Properties.ReadOnly = true;
            this.paidTextEdit.StyleController = this.layoutControl2;
            // 
            // TaxProcedurecheckedComboBoxEdit
            // 
            resources.ApplyResources(this.TaxProcedurecheckedComboBoxEdit, "TaxProcedurecheckedComboBoxEdit");
            this.TaxProcedurecheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "TaxProcedures", true));
            this.TaxProcedurecheckedComboBoxEdit.Name = "TaxProcedurecheckedComboBoxEdit";
            this.TaxProcedurecheckedComboBoxEdit.Properties.AllowMultiSelect = true;
            this.TaxProcedurecheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("TaxProcedurecheckedComboBoxEdit.Properties.Buttons"))))});
            this.TaxProcedurecheckedComboBoxEdit.Properties.SelectAllItemVisible = false;
            this.TaxProcedurecheckedComboBoxEdit.StyleController = this.layoutControl2;
            // 
            // lookUpEditInvoice
            // 
            resources.ApplyResources(this.lookUpEditInvoice, "lookUpEditInvoice");
            this.lookUpEditInvoice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "Invoice", true));
            this.lookUpEditInvoice.Name = "lookUpEditInvoice";
            this.lookUpEditInvoice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditInvoice.Properties.Buttons"))))});
            this.lookUpEditInvoice.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditInvoice.Properties.Columns"), resources.GetString("lookUpEditInvoice.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditInvoice.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditInvoice.Properties.Columns3"))), resources.GetString("lookUpEditInvoice.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditInvoice.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditInvoice.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditInvoice.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditInvoice.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditInvoice.Properties.Columns9"), resources.GetString("lookUpEditInvoice.Properties.Columns10"), ((int)(resources.GetObject("lookUpEditInvoice.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditInvoice.Properties.Columns12"))), resources.GetString("lookUpEditInvoice.Properties.Columns13"), ((bool)(resources.GetObject("lookUpEditInvoice.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditInvoice.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditInvoice.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditInvoice.Properties.Columns17")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditInvoice.Properties.Columns18"), resources.GetString("lookUpEditInvoice.Properties.Columns19"), ((int)(resources.GetObject("lookUpEditInvoice.Properties.Columns20"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditInvoice.Properties.Columns21"))), resources.GetString("lookUpEditInvoice.Properties.Columns22"), ((bool)(resources.GetObject("lookUpEditInvoice.Properties.Columns23"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditInvoice.Properties.Columns24"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditInvoice.Properties.Columns25"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditInvoice.Properties.Columns26"))))});
            this.lookUpEditInvoice.Properties.DataSource = this.invoicesBindingSource;
            this.lookUpEditInvoice.Properties.DisplayMember = "Number";
            this.lookUpEditInvoice.StyleController = this.layoutControl2;
            // 
            // invoicesBindingSource
            // 
            this.invoicesBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.InvoiceDto);
            // 
            // buttonEditReceiver
            // 
            resources.ApplyResources(this.buttonEditReceiver, "buttonEditReceiver");
            this.buttonEditReceiver.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "Receiver", true));
            this.buttonEditReceiver.Name = "buttonEditReceiver";
            this.buttonEditReceiver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditReceiver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditReceiver.StyleController = this.layoutControl2;
            // 
            // dateEditServiceTime
            // 
            resources.ApplyResources(this.dateEditServiceTime, "dateEditServiceTime");
            this.dateEditServiceTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "ServiceTime", true));
            this.dateEditServiceTime.Name = "dateEditServiceTime";
            this.dateEditServiceTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditServiceTime.Properties.Buttons"))))});
            this.dateEditServiceTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditServiceTime.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditServiceTime.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditServiceTime.Properties.Mask.EditMask = resources.GetString("dateEditServiceTime.Properties.Mask.EditMask");
            this.dateEditServiceTime.StyleController = this.layoutControl2;
            // 
            // dateEditPaymentTime
            // 
            resources.ApplyResources(this.dateEditPaymentTime, "dateEditPaymentTime");
            this.dateEditPaymentTime.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "PaymentTime", true));
            this.dateEditPaymentTime.Name = "dateEditPaymentTime";
            this.dateEditPaymentTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPaymentTime.Properties.Buttons"))))});
            this.dateEditPaymentTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditPaymentTime.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditPaymentTime.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditPaymentTime.Properties.Mask.EditMask = resources.GetString("dateEditPaymentTime.Properties.Mask.EditMask");
            this.dateEditPaymentTime.StyleController = this.layoutControl2;
            // 
            // lookUpEditPaymentWay
            // 
            resources.ApplyResources(this.lookUpEditPaymentWay, "lookUpEditPaymentWay");
            this.lookUpEditPaymentWay.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "PaymentWay", true));
            this.lookUpEditPaymentWay.Name = "lookUpEditPaymentWay";
            this.lookUpEditPaymentWay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditPaymentWay.Properties.Buttons"))))});
            this.lookUpEditPaymentWay.StyleController = this.layoutControl2;
            // 
            // lookUpEditDeliveryDocument
            // 
            resources.ApplyResources(this.lookUpEditDeliveryDocument, "lookUpEditDeliveryDocument");
            this.lookUpEditDeliveryDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "DeliveryDocument", true));
            this.lookUpEditDeliveryDocument.Name = "lookUpEditDeliveryDocument";
            this.lookUpEditDeliveryDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Buttons"))))});
            this.lookUpEditDeliveryDocument.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditDeliveryDocument.Properties.Columns"), resources.GetString("lookUpEditDeliveryDocument.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns3"))), resources.GetString("lookUpEditDeliveryDocument.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditDeliveryDocument.Properties.Columns9"), resources.GetString("lookUpEditDeliveryDocument.Properties.Columns10"), ((int)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns12"))), resources.GetString("lookUpEditDeliveryDocument.Properties.Columns13"), ((bool)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns17")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditDeliveryDocument.Properties.Columns18"), resources.GetString("lookUpEditDeliveryDocument.Properties.Columns19"), ((int)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns20"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns21"))), resources.GetString("lookUpEditDeliveryDocument.Properties.Columns22"), ((bool)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns23"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns24"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns25"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditDeliveryDocument.Properties.Columns26"))))});
            this.lookUpEditDeliveryDocument.Properties.DataSource = this.bindingSourceDeliveryDocument;
            this.lookUpEditDeliveryDocument.Properties.DisplayMember = "Number";
            this.lookUpEditDeliveryDocument.StyleController = this.layoutControl2;
            // 
            // bindingSourceDeliveryDocument
            // 
            this.bindingSourceDeliveryDocument.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto);
            // 
            // lookUpEditShippingDocument
            // 
            resources.ApplyResources(this.lookUpEditShippingDocument, "lookUpEditShippingDocument");
            this.lookUpEditShippingDocument.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "ShippingDocument", true));
            this.lookUpEditShippingDocument.Name = "lookUpEditShippingDocument";
            this.lookUpEditShippingDocument.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditShippingDocument.Properties.Buttons"))))});
            this.lookUpEditShippingDocument.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditShippingDocument.Properties.Columns"), resources.GetString("lookUpEditShippingDocument.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns3"))), resources.GetString("lookUpEditShippingDocument.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditShippingDocument.Properties.Columns9"), resources.GetString("lookUpEditShippingDocument.Properties.Columns10"), ((int)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns12"))), resources.GetString("lookUpEditShippingDocument.Properties.Columns13"), ((bool)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns17")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditShippingDocument.Properties.Columns18"), resources.GetString("lookUpEditShippingDocument.Properties.Columns19"), ((int)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns20"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns21"))), resources.GetString("lookUpEditShippingDocument.Properties.Columns22"), ((bool)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns23"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns24"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns25"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditShippingDocument.Properties.Columns26"))))});
            this.lookUpEditShippingDocument.Properties.DataSource = this.bindingSourceShippingDocument;
            this.lookUpEditShippingDocument.Properties.DisplayMember = "Number";
            this.lookUpEditShippingDocument.StyleController = this.layoutControl2;
            // 
            // bindingSourceShippingDocument
            // 
            this.bindingSourceShippingDocument.DataSource = typeof(ZalmeMex.ServiceInterfaces.ShipmentService.ShippingDocumentDto);
            // 
            // plannedDeliveryDateEdit
            // 
            resources.ApplyResources(this.plannedDeliveryDateEdit, "plannedDeliveryDateEdit");
            this.plannedDeliveryDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "IssueDate", true));
            this.plannedDeliveryDateEdit.Name = "plannedDeliveryDateEdit";
            this.plannedDeliveryDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("plannedDeliveryDateEdit.Properties.Buttons"))))});
            this.plannedDeliveryDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.plannedDeliveryDateEdit.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("plannedDeliveryDateEdit.Properties.CalendarTimeProperties.Mask.EditMask");
            this.plannedDeliveryDateEdit.Properties.Mask.EditMask = resources.GetString("plannedDeliveryDateEdit.Properties.Mask.EditMask");
            this.plannedDeliveryDateEdit.StyleController = this.layoutControl2;
            // 
            // textEditCorrectionReason
            // 
            resources.ApplyResources(this.textEditCorrectionReason, "textEditCorrectionReason");
            this.textEditCorrectionReason.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "UserComment", true));
            this.textEditCorrectionReason.Name = "textEditCorrectionReason";
            this.textEditCorrectionReason.Properties.NullValuePrompt = resources.GetString("textEditCorrectionReason.Properties.NullValuePrompt");
            this.textEditCorrectionReason.StyleController = this.layoutControl2;
            // 
            // buttonEditRecipient
            // 
            resources.ApplyResources(this.buttonEditRecipient, "buttonEditRecipient");
            this.buttonEditRecipient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "Recipient", true));
            this.buttonEditRecipient.Name = "buttonEditRecipient";
            this.buttonEditRecipient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditRecipient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditRecipient.StyleController = this.layoutControl2;
            this.buttonEditRecipient.EditValueChanged += new System.EventHandler(this.buttonEditRecipient_EditValueChanged);
            // 
            // buttonEditSupplier
            // 
            resources.ApplyResources(this.buttonEditSupplier, "buttonEditSupplier");
            this.buttonEditSupplier.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "Supplier", true));
            this.buttonEditSupplier.Name = "buttonEditSupplier";
            this.buttonEditSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditSupplier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditSupplier.StyleController = this.layoutControl2;
            this.buttonEditSupplier.EditValueChanged += new System.EventHandler(this.buttonEditSupplier_EditValueChanged);
            // 
            // correctionValueEdit
            // 
            resources.ApplyResources(this.correctionValueEdit, "correctionValueEdit");
            this.correctionValueEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.correctionDocumentDtoBindingSource, "AmountPaid", true));
            this.correctionValueEdit.Name = "correctionValueEdit";
            this.correctionValueEdit.Properties.Mask.EditMask = resources.GetString("correctionValueEdit.Properties.Mask.EditMask");
            this.correctionValueEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("correctionValueEdit.Properties.Mask.MaskType")));
            this.correctionValueEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("correctionValueEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.correctionValueEdit.Properties.NullValuePrompt = resources.GetString("correctionValueEdit.Properties.NullValuePrompt");
            this.correctionValueEdit.StyleController = this.layoutControl2;
            this.correctionValueEdit.EditValueChanged += new System.EventHandler(this.paymentValueTextEdit_Properties_EditValueChanged);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemRecipient,
            this.layoutControlItemCorrectionReason,
            this.layoutControlItemShippingNumber,
            this.layoutControlItemDeliveryNumber,
            this.layoutControlItemPaymentType,
            this.layoutControlItemPlannedDate,
            this.layoutControlItemPaymentDate,
            this.layoutControlItemServiceTime,
            this.layoutControlItemInvoice,
            this.layoutControlItemSupplier,
            this.layoutControlItemRecievier,
            this.taxProcedurelayoutControlItem,
            this.prepaymentLayoutControlItem,
            this.paidLayoutControlItem,
            this.layoutControlItemtotalAmmount});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(999, 276);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItemRecipient
            // 
            resources.ApplyResources(this.layoutControlItemRecipient, "layoutControlItemRecipient");
            this.layoutControlItemRecipient.Control = this.buttonEditRecipient;
            this.layoutControlItemRecipient.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemRecipient.Name = "layoutControlItemRecipient";
            this.layoutControlItemRecipient.Size = new System.Drawing.Size(483, 28);
            this.layoutControlItemRecipient.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemRecipient.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemCorrectionReason
            // 
            resources.ApplyResources(this.layoutControlItemCorrectionReason, "layoutControlItemCorrectionReason");
            this.layoutControlItemCorrectionReason.Control = this.textEditCorrectionReason;
            this.layoutControlItemCorrectionReason.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItemCorrectionReason.Name = "layoutControlItemCorrectionReason";
            this.layoutControlItemCorrectionReason.Size = new System.Drawing.Size(999, 24);
            this.layoutControlItemCorrectionReason.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemCorrectionReason.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemShippingNumber
            // 
            resources.ApplyResources(this.layoutControlItemShippingNumber, "layoutControlItemShippingNumber");
            this.layoutControlItemShippingNumber.Control = this.lookUpEditShippingDocument;
            this.layoutControlItemShippingNumber.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItemShippingNumber.Name = "layoutControlItemShippingNumber";
            this.layoutControlItemShippingNumber.Size = new System.Drawing.Size(999, 28);
            this.layoutControlItemShippingNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemShippingNumber.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemDeliveryNumber
            // 
            resources.ApplyResources(this.layoutControlItemDeliveryNumber, "layoutControlItemDeliveryNumber");
            this.layoutControlItemDeliveryNumber.Control = this.lookUpEditDeliveryDocument;
            this.layoutControlItemDeliveryNumber.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItemDeliveryNumber.Name = "layoutControlItemDeliveryNumber";
            this.layoutControlItemDeliveryNumber.Size = new System.Drawing.Size(999, 28);
            this.layoutControlItemDeliveryNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemDeliveryNumber.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemPaymentType
            // 
            resources.ApplyResources(this.layoutControlItemPaymentType, "layoutControlItemPaymentType");
            this.layoutControlItemPaymentType.Control = this.lookUpEditPaymentWay;
            this.layoutControlItemPaymentType.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItemPaymentType.Name = "layoutControlItemPaymentType";
            this.layoutControlItemPaymentType.Size = new System.Drawing.Size(498, 28);
            this.layoutControlItemPaymentType.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemPaymentType.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemPlannedDate
            // 
            resources.ApplyResources(this.layoutControlItemPlannedDate, "layoutControlItemPlannedDate");
            this.layoutControlItemPlannedDate.Control = this.plannedDeliveryDateEdit;
            this.layoutControlItemPlannedDate.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItemPlannedDate.Name = "layoutControlItemPlannedDate";
            this.layoutControlItemPlannedDate.Size = new System.Drawing.Size(498, 28);
            this.layoutControlItemPlannedDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemPlannedDate.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemPaymentDate
            // 
            resources.ApplyResources(this.layoutControlItemPaymentDate, "layoutControlItemPaymentDate");
            this.layoutControlItemPaymentDate.Control = this.dateEditPaymentTime;
            this.layoutControlItemPaymentDate.Location = new System.Drawing.Point(498, 192);
            this.layoutControlItemPaymentDate.Name = "layoutControlItemPaymentDate";
            this.layoutControlItemPaymentDate.Size = new System.Drawing.Size(501, 28);
            this.layoutControlItemPaymentDate.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemPaymentDate.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemServiceTime
            // 
            resources.ApplyResources(this.layoutControlItemServiceTime, "layoutControlItemServiceTime");
            this.layoutControlItemServiceTime.Control = this.dateEditServiceTime;
            this.layoutControlItemServiceTime.Location = new System.Drawing.Point(498, 140);
            this.layoutControlItemServiceTime.Name = "layoutControlItemServiceTime";
            this.layoutControlItemServiceTime.Size = new System.Drawing.Size(501, 28);
            this.layoutControlItemServiceTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemServiceTime.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemInvoice
            // 
            resources.ApplyResources(this.layoutControlItemInvoice, "layoutControlItemInvoice");
            this.layoutControlItemInvoice.Control = this.lookUpEditInvoice;
            this.layoutControlItemInvoice.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItemInvoice.Name = "layoutControlItemInvoice";
            this.layoutControlItemInvoice.Size = new System.Drawing.Size(999, 28);
            this.layoutControlItemInvoice.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemInvoice.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemSupplier
            // 
            resources.ApplyResources(this.layoutControlItemSupplier, "layoutControlItemSupplier");
            this.layoutControlItemSupplier.Control = this.buttonEditSupplier;
            this.layoutControlItemSupplier.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItemSupplier.Name = "layoutControlItemSupplier";
            this.layoutControlItemSupplier.Size = new System.Drawing.Size(999, 28);
            this.layoutControlItemSupplier.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemSupplier.TextSize = new System.Drawing.Size(167, 13);
            // 
            // layoutControlItemRecievier
            // 
            resources.ApplyResources(this.layoutControlItemRecievier, "layoutControlItemRecievier");
            this.layoutControlItemRecievier.Control = this.buttonEditReceiver;
            this.layoutControlItemRecievier.Location = new System.Drawing.Point(483, 0);
            this.layoutControlItemRecievier.Name = "layoutControlItemRecievier";
            this.layoutControlItemRecievier.Size = new System.Drawing.Size(516, 28);
            this.layoutControlItemRecievier.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemRecievier.TextSize = new System.Drawing.Size(167, 13);
            // 
            // taxProcedurelayoutControlItem
            // 
            resources.ApplyResources(this.taxProcedurelayoutControlItem, "taxProcedurelayoutControlItem");
            this.taxProcedurelayoutControlItem.Control = this.TaxProcedurecheckedComboBoxEdit;
            this.taxProcedurelayoutControlItem.Location = new System.Drawing.Point(0, 220);
            this.taxProcedurelayoutControlItem.Name = "taxProcedurelayoutControlItem";
            this.taxProcedurelayoutControlItem.Size = new System.Drawing.Size(999, 28);
            this.taxProcedurelayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.taxProcedurelayoutControlItem.TextSize = new System.Drawing.Size(167, 13);
            // 
            // prepaymentLayoutControlItem
            // 
            resources.ApplyResources(this.prepaymentLayoutControlItem, "prepaymentLayoutControlItem");
            this.prepaymentLayoutControlItem.Control = this.correctionValueEdit;
            this.prepaymentLayoutControlItem.Location = new System.Drawing.Point(0, 248);
            this.prepaymentLayoutControlItem.Name = "prepaymentLayoutControlItem";
            this.prepaymentLayoutControlItem.Size = new System.Drawing.Size(434, 28);
            this.prepaymentLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.prepaymentLayoutControlItem.TextSize = new System.Drawing.Size(167, 13);
            this.prepaymentLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // paidLayoutControlItem
            // 
            resources.ApplyResources(this.paidLayoutControlItem, "paidLayoutControlItem");
            this.paidLayoutControlItem.Control = this.paidTextEdit;
            this.paidLayoutControlItem.Location = new System.Drawing.Point(434, 248);
            this.paidLayoutControlItem.Name = "paidLayoutControlItem";
            this.paidLayoutControlItem.Size = new System.Drawing.Size(292, 28);
            this.paidLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.paidLayoutControlItem.TextSize = new System.Drawing.Size(167, 13);
            this.paidLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemtotalAmmount
            // 
            resources.ApplyResources(this.layoutControlItemtotalAmmount, "layoutControlItemtotalAmmount");
            this.layoutControlItemtotalAmmount.Control = this.textEdittotalAmmount;
            this.layoutControlItemtotalAmmount.Location = new System.Drawing.Point(726, 248);
            this.layoutControlItemtotalAmmount.Name = "layoutControlItemtotalAmmount";
            this.layoutControlItemtotalAmmount.Size = new System.Drawing.Size(273, 28);
            this.layoutControlItemtotalAmmount.TextSize = new System.Drawing.Size(167, 13);
            this.layoutControlItemtotalAmmount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            this.layoutControl4.Controls.Add(this.panelControl3);
            this.layoutControl4.Controls.Add(this.gridControl);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.removeSimpleButton);
            this.panelControl3.Controls.Add(this.simpleButtonAdd);
            this.panelControl3.Name = "panelControl3";
            // 
            // removeSimpleButton
            // 
            resources.ApplyResources(this.removeSimpleButton, "removeSimpleButton");
            this.removeSimpleButton.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.removeSimpleButton.Name = "removeSimpleButton";
            this.removeSimpleButton.Click += new System.EventHandler(this.OnRemovePositionButtonClick);
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.SimpleButtonAddClick);
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.positionsBindingSource;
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
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditUnit,
            this.repositoryItemTextEditQuantity,
            this.repositoryItemTextEditPrice,
            this.repositoryItemLookUpEditTax,
            this.repositoryItemTextEditMaterialText,
            this.repositoryItemButtonEditMaterial,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemButtonEditService,
            this.repositoryItemNameEditText});
            this.gridControl.TabStop = false;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // positionsBindingSource
            // 
            this.positionsBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.CorrectionService.CorrectionDocumentPositionDto);
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.ColumnPanelRowHeight = 28;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colMaterial,
            this.colQuantityBefore,
            this.colPlannedQuantity,
            this.colUnit,
            this.colSingleUnitPriceBefore,
            this.colUnitPrice,
            this.colTaxRate,
            this.colValueNettoBefore,
            this.colValueNetto,
            this.colTaxValueBefore,
            this.colTaxValue,
            this.colValueBruttoBefore,
            this.colValueBrutto,
            this.colTaxRateBefore,
            this.colSingleUnitPriceBruttoInCurrencyBefore,
            this.colSingleUnitPriceBruttoInCurrency});
            this.gridView.DetailHeight = 284;
            this.gridView.GridControl = this.gridControl;
            this.gridView.IndicatorWidth = 21;
            this.gridView.Name = "gridView";
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridView_CustomRowCellEdit);
            this.gridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewPositions_CustomSummaryCalculate);
            this.gridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewPositions_ShowingEditor);
            this.gridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewPositions_CellValueChanged);
            this.gridView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewPositions_CellValueChanging);
            this.gridView.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_InvalidRowException);
            this.gridView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridView_ValidateRow);
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.ColumnEdit = this.repositoryItemButtonEditService;
            this.colName.FieldName = "ListItem";
            this.colName.Name = "colName";
            this.colName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // repositoryItemButtonEditService
            // 
            this.repositoryItemButtonEditService.Name = "repositoryItemButtonEditService";
            this.repositoryItemButtonEditService.Click += new System.EventHandler(this.repositoryItemButtonEditService_Click);
            // 
            // colMaterial
            // 
            resources.ApplyResources(this.colMaterial, "colMaterial");
            this.colMaterial.ColumnEdit = this.repositoryItemButtonEditMaterial;
            this.colMaterial.FieldName = "Material";
            this.colMaterial.MinWidth = 17;
            this.colMaterial.Name = "colMaterial";
            // 
            // repositoryItemButtonEditMaterial
            // 
            resources.ApplyResources(this.repositoryItemButtonEditMaterial, "repositoryItemButtonEditMaterial");
            this.repositoryItemButtonEditMaterial.Name = "repositoryItemButtonEditMaterial";
            this.repositoryItemButtonEditMaterial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditMaterial.Click += new System.EventHandler(this.repositoryItemButtonEditMaterial_Click);
            // 
            // colQuantityBefore
            // 
            resources.ApplyResources(this.colQuantityBefore, "colQuantityBefore");
            this.colQuantityBefore.DisplayFormat.FormatString = "n4";
            this.colQuantityBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityBefore.FieldName = "QuantityBefore";
            this.colQuantityBefore.MinWidth = 17;
            this.colQuantityBefore.Name = "colQuantityBefore";
            this.colQuantityBefore.OptionsColumn.AllowEdit = false;
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.ColumnEdit = this.repositoryItemLookUpEditUnit;
            this.colUnit.FieldName = "MeasurementUnit";
            this.colUnit.MinWidth = 17;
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
            // colSingleUnitPriceBefore
            // 
            resources.ApplyResources(this.colSingleUnitPriceBefore, "colSingleUnitPriceBefore");
            this.colSingleUnitPriceBefore.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPriceBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPriceBefore.FieldName = "NetUnitPriceBeforeInCurrency";
            this.colSingleUnitPriceBefore.MinWidth = 17;
            this.colSingleUnitPriceBefore.Name = "colSingleUnitPriceBefore";
            this.colSingleUnitPriceBefore.OptionsColumn.AllowEdit = false;
            // 
            // colUnitPrice
            // 
            resources.ApplyResources(this.colUnitPrice, "colUnitPrice");
            this.colUnitPrice.ColumnEdit = this.repositoryItemTextEditPrice;
            this.colUnitPrice.DisplayFormat.FormatString = "n2";
            this.colUnitPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUnitPrice.FieldName = "NetUnitPriceInCurrency";
            this.colUnitPrice.MinWidth = 17;
            this.colUnitPrice.Name = "colUnitPrice";
            // 
            // repositoryItemTextEditPrice
            // 
            resources.ApplyResources(this.repositoryItemTextEditPrice, "repositoryItemTextEditPrice");
            this.repositoryItemTextEditPrice.Mask.EditMask = resources.GetString("repositoryItemTextEditPrice.Mask.EditMask");
            this.repositoryItemTextEditPrice.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditPrice.Mask.MaskType")));
            this.repositoryItemTextEditPrice.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditPrice.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditPrice.Name = "repositoryItemTextEditPrice";
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.ColumnEdit = this.repositoryItemLookUpEditTax;
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.MinWidth = 17;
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
            this.repositoryItemLookUpEditTax.Name = "repositoryItemLookUpEditTax";
            // 
            // taxRateBindingSource
            // 
            this.taxRateBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TaxRateDto);
            // 
            // colValueNettoBefore
            // 
            resources.ApplyResources(this.colValueNettoBefore, "colValueNettoBefore");
            this.colValueNettoBefore.DisplayFormat.FormatString = "n2";
            this.colValueNettoBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueNettoBefore.FieldName = "colValueNettoBefore";
            this.colValueNettoBefore.MinWidth = 17;
            this.colValueNettoBefore.Name = "colValueNettoBefore";
            this.colValueNettoBefore.OptionsColumn.AllowEdit = false;
            this.colValueNettoBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colValueNettoBefore.Summary"))), resources.GetString("colValueNettoBefore.Summary1"), resources.GetString("colValueNettoBefore.Summary2"))});
            this.colValueNettoBefore.UnboundExpression = "[NetUnitPriceBeforeInCurrency] * [QuantityBefore]";
            this.colValueNettoBefore.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colValueNetto
            // 
            resources.ApplyResources(this.colValueNetto, "colValueNetto");
            this.colValueNetto.DisplayFormat.FormatString = "n2";
            this.colValueNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueNetto.FieldName = "NetValueInCurrency";
            this.colValueNetto.MinWidth = 17;
            this.colValueNetto.Name = "colValueNetto";
            this.colValueNetto.OptionsColumn.AllowEdit = false;
            this.colValueNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colValueNetto.Summary"))), resources.GetString("colValueNetto.Summary1"), resources.GetString("colValueNetto.Summary2"), resources.GetString("colValueNetto.Summary3"))});
            this.colValueNetto.UnboundExpression = "[NetUnitPriceInCurrency] * [PlannedQuantity]";
            this.colValueNetto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colTaxValueBefore
            // 
            resources.ApplyResources(this.colTaxValueBefore, "colTaxValueBefore");
            this.colTaxValueBefore.DisplayFormat.FormatString = "n2";
            this.colTaxValueBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxValueBefore.FieldName = "colTaxValueBefore";
            this.colTaxValueBefore.MinWidth = 17;
            this.colTaxValueBefore.Name = "colTaxValueBefore";
            this.colTaxValueBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colTaxValueBefore.Summary"))), resources.GetString("colTaxValueBefore.Summary1"), resources.GetString("colTaxValueBefore.Summary2"))});
            this.colTaxValueBefore.UnboundExpression = "[colValueNettoBefore] * [TaxRateBefore.Value]";
            this.colTaxValueBefore.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colTaxValue
            // 
            resources.ApplyResources(this.colTaxValue, "colTaxValue");
            this.colTaxValue.DisplayFormat.FormatString = "n2";
            this.colTaxValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTaxValue.FieldName = "TaxValueInCurrency";
            this.colTaxValue.MinWidth = 17;
            this.colTaxValue.Name = "colTaxValue";
            this.colTaxValue.OptionsColumn.AllowEdit = false;
            this.colTaxValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colTaxValue.Summary"))), resources.GetString("colTaxValue.Summary1"), resources.GetString("colTaxValue.Summary2"), resources.GetString("colTaxValue.Summary3"))});
            this.colTaxValue.UnboundExpression = "[colValueNetto] * [TaxRate.Value]";
            this.colTaxValue.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colValueBruttoBefore
            // 
            resources.ApplyResources(this.colValueBruttoBefore, "colValueBruttoBefore");
            this.colValueBruttoBefore.DisplayFormat.FormatString = "n2";
            this.colValueBruttoBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueBruttoBefore.FieldName = "colValueBruttoBefore";
            this.colValueBruttoBefore.MinWidth = 17;
            this.colValueBruttoBefore.Name = "colValueBruttoBefore";
            this.colValueBruttoBefore.OptionsColumn.AllowEdit = false;
            this.colValueBruttoBefore.OptionsColumn.AllowShowHide = false;
            this.colValueBruttoBefore.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colValueBruttoBefore.Summary"))), resources.GetString("colValueBruttoBefore.Summary1"), resources.GetString("colValueBruttoBefore.Summary2"))});
            this.colValueBruttoBefore.UnboundExpression = "[GrossUnitPriceInCurrencyBefore] * [QuantityBefore]";
            this.colValueBruttoBefore.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colValueBrutto
            // 
            resources.ApplyResources(this.colValueBrutto, "colValueBrutto");
            this.colValueBrutto.DisplayFormat.FormatString = "n2";
            this.colValueBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValueBrutto.FieldName = "GrossValueInCurrency";
            this.colValueBrutto.MinWidth = 17;
            this.colValueBrutto.Name = "colValueBrutto";
            this.colValueBrutto.OptionsColumn.AllowEdit = false;
            this.colValueBrutto.OptionsColumn.AllowShowHide = false;
            this.colValueBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colValueBrutto.Summary"))), resources.GetString("colValueBrutto.Summary1"), resources.GetString("colValueBrutto.Summary2"), resources.GetString("colValueBrutto.Summary3"))});
            this.colValueBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colTaxRateBefore
            // 
            resources.ApplyResources(this.colTaxRateBefore, "colTaxRateBefore");
            this.colTaxRateBefore.FieldName = "TaxRateBefore";
            this.colTaxRateBefore.Name = "colTaxRateBefore";
            this.colTaxRateBefore.OptionsColumn.AllowEdit = false;
            // 
            // colSingleUnitPriceBruttoInCurrencyBefore
            // 
            resources.ApplyResources(this.colSingleUnitPriceBruttoInCurrencyBefore, "colSingleUnitPriceBruttoInCurrencyBefore");
            this.colSingleUnitPriceBruttoInCurrencyBefore.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPriceBruttoInCurrencyBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPriceBruttoInCurrencyBefore.FieldName = "GrossUnitPriceInCurrencyBefore";
            this.colSingleUnitPriceBruttoInCurrencyBefore.Name = "colSingleUnitPriceBruttoInCurrencyBefore";
            this.colSingleUnitPriceBruttoInCurrencyBefore.OptionsColumn.AllowEdit = false;
            // 
            // colSingleUnitPriceBruttoInCurrency
            // 
            resources.ApplyResources(this.colSingleUnitPriceBruttoInCurrency, "colSingleUnitPriceBruttoInCurrency");
            this.colSingleUnitPriceBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSingleUnitPriceBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSingleUnitPriceBruttoInCurrency.FieldName = "GrossUnitPriceInCurrency";
            this.colSingleUnitPriceBruttoInCurrency.Name = "colSingleUnitPriceBruttoInCurrency";
            // 
            // repositoryItemTextEditMaterialText
            // 
            resources.ApplyResources(this.repositoryItemTextEditMaterialText, "repositoryItemTextEditMaterialText");
            this.repositoryItemTextEditMaterialText.Name = "repositoryItemTextEditMaterialText";
            this.repositoryItemTextEditMaterialText.ReadOnly = true;
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.DataSource = this.taxRateBindingSource;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemNameEditText
            // 
            this.repositoryItemNameEditText.Name = "repositoryItemNameEditText";
            this.repositoryItemNameEditText.ReadOnly = true;
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.simpleSeparator1,
            this.layoutControlItem14});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(999, 338);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.gridControl;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(999, 306);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 31);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.simpleSeparator1.Size = new System.Drawing.Size(999, 1);
            this.simpleSeparator1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.panelControl3;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(999, 31);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItemDocumentNumber,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItemDefifnition});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1027, 726);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.documentGroupControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1007, 305);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.positionsGridGroupControl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 339);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1007, 367);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItemDocumentNumber
            // 
            resources.ApplyResources(this.layoutControlItemDocumentNumber, "layoutControlItemDocumentNumber");
            this.layoutControlItemDocumentNumber.Control = this.documentNumberTextEdit;
            this.layoutControlItemDocumentNumber.Location = new System.Drawing.Point(338, 0);
            this.layoutControlItemDocumentNumber.Name = "layoutControlItemDocumentNumber";
            this.layoutControlItemDocumentNumber.Size = new System.Drawing.Size(487, 34);
            this.layoutControlItemDocumentNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItemDocumentNumber.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.simpleButtonRefresh;
            this.layoutControlItem4.Location = new System.Drawing.Point(825, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(91, 34);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.simpleButtonNumeration;
            this.layoutControlItem6.Location = new System.Drawing.Point(916, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(91, 34);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 4, 4);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItemDefifnition
            // 
            resources.ApplyResources(this.layoutControlItemDefifnition, "layoutControlItemDefifnition");
            this.layoutControlItemDefifnition.Control = this.lookUpEditDefinition;
            this.layoutControlItemDefifnition.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemDefifnition.Name = "layoutControlItemDefifnition";
            this.layoutControlItemDefifnition.Size = new System.Drawing.Size(338, 34);
            this.layoutControlItemDefifnition.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItemDefifnition.TextSize = new System.Drawing.Size(87, 13);
            // 
            // CorrectionDocumentEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CorrectionDocumentEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.correctionDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroupControl)).EndInit();
            this.documentGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdittotalAmmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxProcedurecheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditReceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditServiceTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPaymentWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDeliveryDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDeliveryDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditShippingDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceShippingDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedDeliveryDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plannedDeliveryDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCorrectionReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.correctionValueEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCorrectionReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemShippingNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeliveryNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaymentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPlannedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPaymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemServiceTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSupplier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRecievier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxProcedurelayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prepaymentLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paidLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemtotalAmmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridGroupControl)).EndInit();
            this.positionsGridGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mesurementUnitBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxRateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMaterialText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemNameEditText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefifnition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

    }
  }
}
