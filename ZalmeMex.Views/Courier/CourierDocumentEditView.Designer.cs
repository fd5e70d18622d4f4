using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace ZalmeMex.Views.Courier
{
    partial class CourierDocumentEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CourierDocumentEditView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.hyperlinkLabelControlClearRecipient = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.textEditTypeName = new DevExpress.XtraEditors.TextEdit();
            this.bindingSourceCourierDocument = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonNumeration = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditDefinition = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceDocumentNumbers = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditCurrency = new DevExpress.XtraEditors.LookUpEdit();
            this.bindingSourceCurrency = new System.Windows.Forms.BindingSource(this.components);
            this.lookUpEditCourierType = new DevExpress.XtraEditors.LookUpEdit();
            this.simpleButtonDocumentList = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConvert = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditCourierDocumentType = new DevExpress.XtraEditors.LookUpEdit();
            this.textEditCodValue = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonGetAddressFromSupplier = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlPackages = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCourierPackage = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPackages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditNumeric = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPalettePlaces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControlShippingAddress = new DevExpress.XtraEditors.GroupControl();
            this.textEditShippingDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.checkEditCod = new DevExpress.XtraEditors.CheckEdit();
            this.documentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditRecipient = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControlAttributes = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlCourierSettings = new DevExpress.XtraEditors.GroupControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.searchLookUpEdit2 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.bindingSourceClaim = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateEdit4 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit3 = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEditPackageShipping = new DevExpress.XtraEditors.DateEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit4 = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCourierSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPageAttributes = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTypeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCourierDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCourierType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCourierDocumentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCourierPackage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingDocumentNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRecipient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAttributes)).BeginInit();
            this.xtraTabControlAttributes.SuspendLayout();
            this.xtraTabPageBasic.SuspendLayout();
            this.xtraTabPageAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCourierSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClaim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit4.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPackageShipping.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPackageShipping.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourierSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.hyperlinkLabelControlClearRecipient);
            this.layoutControl1.Controls.Add(this.textEditTypeName);
            this.layoutControl1.Controls.Add(this.simpleButtonNumeration);
            this.layoutControl1.Controls.Add(this.simpleButtonRefresh);
            this.layoutControl1.Controls.Add(this.lookUpEditDefinition);
            this.layoutControl1.Controls.Add(this.lookUpEditCurrency);
            this.layoutControl1.Controls.Add(this.lookUpEditCourierType);
            this.layoutControl1.Controls.Add(this.simpleButtonDocumentList);
            this.layoutControl1.Controls.Add(this.simpleButtonConvert);
            this.layoutControl1.Controls.Add(this.lookUpEditCourierDocumentType);
            this.layoutControl1.Controls.Add(this.textEditCodValue);
            this.layoutControl1.Controls.Add(this.simpleButtonGetAddressFromSupplier);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.groupControlShippingAddress);
            this.layoutControl1.Controls.Add(this.textEditShippingDocumentNumber);
            this.layoutControl1.Controls.Add(this.checkEditCod);
            this.layoutControl1.Controls.Add(this.documentNumberTextEdit);
            this.layoutControl1.Controls.Add(this.buttonEditRecipient);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // hyperlinkLabelControlClearRecipient
            // 
            resources.ApplyResources(this.hyperlinkLabelControlClearRecipient, "hyperlinkLabelControlClearRecipient");
            this.hyperlinkLabelControlClearRecipient.Name = "hyperlinkLabelControlClearRecipient";
            this.hyperlinkLabelControlClearRecipient.StyleController = this.layoutControl1;
            this.hyperlinkLabelControlClearRecipient.Click += new System.EventHandler(this.hyperlinkLabelControlClearRecipient_Click);
            // 
            // textEditTypeName
            // 
            resources.ApplyResources(this.textEditTypeName, "textEditTypeName");
            this.textEditTypeName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "CourierTypeName", true));
            this.textEditTypeName.Name = "textEditTypeName";
            this.textEditTypeName.StyleController = this.layoutControl1;
            // 
            // bindingSourceCourierDocument
            // 
            this.bindingSourceCourierDocument.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.CourierDocumentDto);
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
            // lookUpEditDefinition
            // 
            resources.ApplyResources(this.lookUpEditDefinition, "lookUpEditDefinition");
            this.lookUpEditDefinition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "DocumentNumber", true));
            this.lookUpEditDefinition.Name = "lookUpEditDefinition";
            this.lookUpEditDefinition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditDefinition.Properties.Buttons"))))});
            this.lookUpEditDefinition.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("lookUpEditDefinition.Properties.Columns"))), ((string)(resources.GetObject("lookUpEditDefinition.Properties.Columns1"))), ((int)(resources.GetObject("lookUpEditDefinition.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditDefinition.Properties.Columns3"))), ((string)(resources.GetObject("lookUpEditDefinition.Properties.Columns4"))), ((bool)(resources.GetObject("lookUpEditDefinition.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditDefinition.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditDefinition.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditDefinition.Properties.Columns8"))))});
            this.lookUpEditDefinition.Properties.DataSource = this.bindingSourceDocumentNumbers;
            this.lookUpEditDefinition.Properties.DisplayMember = "DisplayName";
            this.lookUpEditDefinition.StyleController = this.layoutControl1;
            this.lookUpEditDefinition.EditValueChanged += new System.EventHandler(this.LookUpEditDefinitionEditValueChanged);
            // 
            // bindingSourceDocumentNumbers
            // 
            this.bindingSourceDocumentNumbers.DataSource = typeof(ZalmeMex.ServiceInterfaces.SequenceService.DocumentNumberDto);
            // 
            // lookUpEditCurrency
            // 
            resources.ApplyResources(this.lookUpEditCurrency, "lookUpEditCurrency");
            this.lookUpEditCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "CodCurrency", true));
            this.lookUpEditCurrency.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceCourierDocument, "Cod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lookUpEditCurrency.Name = "lookUpEditCurrency";
            this.lookUpEditCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditCurrency.Properties.Buttons"))))});
            this.lookUpEditCurrency.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("lookUpEditCurrency.Properties.Columns"))), ((string)(resources.GetObject("lookUpEditCurrency.Properties.Columns1"))), ((int)(resources.GetObject("lookUpEditCurrency.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditCurrency.Properties.Columns3"))), ((string)(resources.GetObject("lookUpEditCurrency.Properties.Columns4"))), ((bool)(resources.GetObject("lookUpEditCurrency.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditCurrency.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditCurrency.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditCurrency.Properties.Columns8"))))});
            this.lookUpEditCurrency.Properties.DataSource = this.bindingSourceCurrency;
            this.lookUpEditCurrency.Properties.DisplayMember = "Name";
            this.lookUpEditCurrency.StyleController = this.layoutControl1;
            // 
            // bindingSourceCurrency
            // 
            this.bindingSourceCurrency.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto);
            // 
            // lookUpEditCourierType
            // 
            resources.ApplyResources(this.lookUpEditCourierType, "lookUpEditCourierType");
            this.lookUpEditCourierType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "CourierType", true));
            this.lookUpEditCourierType.Name = "lookUpEditCourierType";
            this.lookUpEditCourierType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditCourierType.Properties.Buttons"))))});
            this.lookUpEditCourierType.StyleController = this.layoutControl1;
            this.lookUpEditCourierType.EditValueChanged += new System.EventHandler(this.LookUpEditCourierTypeEditValueChanged);
            // 
            // simpleButtonDocumentList
            // 
            resources.ApplyResources(this.simpleButtonDocumentList, "simpleButtonDocumentList");
            this.simpleButtonDocumentList.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonDocumentList.ImageOptions.Image")));
            this.simpleButtonDocumentList.Name = "simpleButtonDocumentList";
            this.simpleButtonDocumentList.StyleController = this.layoutControl1;
            this.simpleButtonDocumentList.Click += new System.EventHandler(this.simpleButtonDocumentList_Click);
            // 
            // simpleButtonConvert
            // 
            resources.ApplyResources(this.simpleButtonConvert, "simpleButtonConvert");
            this.simpleButtonConvert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonConvert.ImageOptions.Image")));
            this.simpleButtonConvert.Name = "simpleButtonConvert";
            this.simpleButtonConvert.StyleController = this.layoutControl1;
            this.simpleButtonConvert.Click += new System.EventHandler(this.simpleButtonConvert_Click);
            // 
            // lookUpEditCourierDocumentType
            // 
            resources.ApplyResources(this.lookUpEditCourierDocumentType, "lookUpEditCourierDocumentType");
            this.lookUpEditCourierDocumentType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "DocumentType", true));
            this.lookUpEditCourierDocumentType.Name = "lookUpEditCourierDocumentType";
            this.lookUpEditCourierDocumentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditCourierDocumentType.Properties.Buttons"))))});
            this.lookUpEditCourierDocumentType.StyleController = this.layoutControl1;
            this.lookUpEditCourierDocumentType.EditValueChanged += new System.EventHandler(this.LookUpEditCourierDocumentTypeEditValueChanged);
            // 
            // textEditCodValue
            // 
            resources.ApplyResources(this.textEditCodValue, "textEditCodValue");
            this.textEditCodValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "CodValue", true));
            this.textEditCodValue.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceCourierDocument, "Cod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textEditCodValue.Name = "textEditCodValue";
            this.textEditCodValue.Properties.Mask.EditMask = resources.GetString("textEditCodValue.Properties.Mask.EditMask");
            this.textEditCodValue.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditCodValue.Properties.Mask.MaskType")));
            this.textEditCodValue.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditCodValue.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditCodValue.StyleController = this.layoutControl1;
            // 
            // simpleButtonGetAddressFromSupplier
            // 
            resources.ApplyResources(this.simpleButtonGetAddressFromSupplier, "simpleButtonGetAddressFromSupplier");
            this.simpleButtonGetAddressFromSupplier.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Update16;
            this.simpleButtonGetAddressFromSupplier.Name = "simpleButtonGetAddressFromSupplier";
            this.simpleButtonGetAddressFromSupplier.StyleController = this.layoutControl1;
            this.simpleButtonGetAddressFromSupplier.Click += new System.EventHandler(this.simpleButtonGetAddressFromSupplier_Click);
            // 
            // groupControl2
            // 
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Controls.Add(this.layoutControl2);
            this.groupControl2.Name = "groupControl2";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.gridControlPackages);
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // gridControlPackages
            // 
            resources.ApplyResources(this.gridControlPackages, "gridControlPackages");
            this.gridControlPackages.DataSource = this.bindingSourceCourierPackage;
            // 
            // 
            // 
            this.gridControlPackages.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlPackages.EmbeddedNavigator.AccessibleDescription");
            this.gridControlPackages.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlPackages.EmbeddedNavigator.AccessibleName");
            this.gridControlPackages.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlPackages.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlPackages.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlPackages.EmbeddedNavigator.Anchor")));
            this.gridControlPackages.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlPackages.EmbeddedNavigator.BackgroundImage")));
            this.gridControlPackages.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlPackages.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlPackages.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlPackages.EmbeddedNavigator.ImeMode")));
            this.gridControlPackages.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlPackages.EmbeddedNavigator.Margin")));
            this.gridControlPackages.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlPackages.EmbeddedNavigator.MaximumSize")));
            this.gridControlPackages.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlPackages.EmbeddedNavigator.TextLocation")));
            this.gridControlPackages.EmbeddedNavigator.ToolTip = resources.GetString("gridControlPackages.EmbeddedNavigator.ToolTip");
            this.gridControlPackages.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlPackages.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlPackages.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlPackages.EmbeddedNavigator.ToolTipTitle");
            this.gridControlPackages.MainView = this.gridViewPackages;
            this.gridControlPackages.Name = "gridControlPackages";
            this.gridControlPackages.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditNumeric});
            this.gridControlPackages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPackages});
            // 
            // bindingSourceCourierPackage
            // 
            this.bindingSourceCourierPackage.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.CourierPackageDto);
            // 
            // gridViewPackages
            // 
            resources.ApplyResources(this.gridViewPackages, "gridViewPackages");
            this.gridViewPackages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWeight,
            this.colWidth,
            this.colHeight,
            this.colLength,
            this.colReference,
            this.colId,
            this.colPositionOrder,
            this.colPackageType,
            this.colPalettePlaces});
            this.gridViewPackages.DetailHeight = 284;
            this.gridViewPackages.GridControl = this.gridControlPackages;
            this.gridViewPackages.Name = "gridViewPackages";
            this.gridViewPackages.OptionsView.ShowGroupPanel = false;
            // 
            // colWeight
            // 
            resources.ApplyResources(this.colWeight, "colWeight");
            this.colWeight.ColumnEdit = this.repositoryItemTextEditNumeric;
            this.colWeight.DisplayFormat.FormatString = "n2";
            this.colWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWeight.FieldName = "Weight";
            this.colWeight.MinWidth = 17;
            this.colWeight.Name = "colWeight";
            // 
            // repositoryItemTextEditNumeric
            // 
            resources.ApplyResources(this.repositoryItemTextEditNumeric, "repositoryItemTextEditNumeric");
            this.repositoryItemTextEditNumeric.Mask.EditMask = resources.GetString("repositoryItemTextEditNumeric.Mask.EditMask");
            this.repositoryItemTextEditNumeric.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditNumeric.Mask.MaskType")));
            this.repositoryItemTextEditNumeric.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditNumeric.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditNumeric.Name = "repositoryItemTextEditNumeric";
            // 
            // colWidth
            // 
            resources.ApplyResources(this.colWidth, "colWidth");
            this.colWidth.ColumnEdit = this.repositoryItemTextEditNumeric;
            this.colWidth.DisplayFormat.FormatString = "n2";
            this.colWidth.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidth.FieldName = "Width";
            this.colWidth.MinWidth = 17;
            this.colWidth.Name = "colWidth";
            // 
            // colHeight
            // 
            resources.ApplyResources(this.colHeight, "colHeight");
            this.colHeight.ColumnEdit = this.repositoryItemTextEditNumeric;
            this.colHeight.DisplayFormat.FormatString = "n2";
            this.colHeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeight.FieldName = "Height";
            this.colHeight.MinWidth = 17;
            this.colHeight.Name = "colHeight";
            // 
            // colLength
            // 
            resources.ApplyResources(this.colLength, "colLength");
            this.colLength.ColumnEdit = this.repositoryItemTextEditNumeric;
            this.colLength.DisplayFormat.FormatString = "n2";
            this.colLength.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLength.FieldName = "Length";
            this.colLength.MinWidth = 17;
            this.colLength.Name = "colLength";
            // 
            // colReference
            // 
            resources.ApplyResources(this.colReference, "colReference");
            this.colReference.FieldName = "Reference";
            this.colReference.MinWidth = 17;
            this.colReference.Name = "colReference";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 21;
            this.colId.Name = "colId";
            // 
            // colPositionOrder
            // 
            resources.ApplyResources(this.colPositionOrder, "colPositionOrder");
            this.colPositionOrder.FieldName = "PositionOrder";
            this.colPositionOrder.MinWidth = 21;
            this.colPositionOrder.Name = "colPositionOrder";
            // 
            // colPackageType
            // 
            resources.ApplyResources(this.colPackageType, "colPackageType");
            this.colPackageType.FieldName = "PackageType";
            this.colPackageType.MinWidth = 25;
            this.colPackageType.Name = "colPackageType";
            // 
            // colPalettePlaces
            // 
            resources.ApplyResources(this.colPalettePlaces, "colPalettePlaces");
            this.colPalettePlaces.ColumnEdit = this.repositoryItemTextEditNumeric;
            this.colPalettePlaces.FieldName = "PalettePlaces";
            this.colPalettePlaces.MinWidth = 25;
            this.colPalettePlaces.Name = "colPalettePlaces";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonMoveUp);
            this.panelControl1.Controls.Add(this.simpleButtonMoveDown);
            this.panelControl1.Controls.Add(this.simpleButtonRemove);
            this.panelControl1.Controls.Add(this.simpleButtonAdd);
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonMoveUp
            // 
            resources.ApplyResources(this.simpleButtonMoveUp, "simpleButtonMoveUp");
            this.simpleButtonMoveUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMoveUp.ImageOptions.Image")));
            this.simpleButtonMoveUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButtonMoveUp.Name = "simpleButtonMoveUp";
            this.simpleButtonMoveUp.Click += new System.EventHandler(this.OnButtonMoveUpClick);
            // 
            // simpleButtonMoveDown
            // 
            resources.ApplyResources(this.simpleButtonMoveDown, "simpleButtonMoveDown");
            this.simpleButtonMoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMoveDown.ImageOptions.Image")));
            this.simpleButtonMoveDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButtonMoveDown.Name = "simpleButtonMoveDown";
            this.simpleButtonMoveDown.Click += new System.EventHandler(this.OnButtonMoveDownClick);
            // 
            // simpleButtonRemove
            // 
            resources.ApplyResources(this.simpleButtonRemove, "simpleButtonRemove");
            this.simpleButtonRemove.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(736, 292);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.panelControl1;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(736, 31);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.gridControlPackages;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 31);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(736, 261);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // groupControlShippingAddress
            // 
            resources.ApplyResources(this.groupControlShippingAddress, "groupControlShippingAddress");
            this.groupControlShippingAddress.Name = "groupControlShippingAddress";
            // 
            // textEditShippingDocumentNumber
            // 
            resources.ApplyResources(this.textEditShippingDocumentNumber, "textEditShippingDocumentNumber");
            this.textEditShippingDocumentNumber.Name = "textEditShippingDocumentNumber";
            this.textEditShippingDocumentNumber.Properties.ReadOnly = true;
            this.textEditShippingDocumentNumber.StyleController = this.layoutControl1;
            // 
            // checkEditCod
            // 
            resources.ApplyResources(this.checkEditCod, "checkEditCod");
            this.checkEditCod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "Cod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEditCod.Name = "checkEditCod";
            this.checkEditCod.Properties.Caption = resources.GetString("checkEditCod.Properties.Caption");
            this.checkEditCod.Properties.DisplayValueChecked = resources.GetString("checkEditCod.Properties.DisplayValueChecked");
            this.checkEditCod.Properties.DisplayValueGrayed = resources.GetString("checkEditCod.Properties.DisplayValueGrayed");
            this.checkEditCod.Properties.DisplayValueUnchecked = resources.GetString("checkEditCod.Properties.DisplayValueUnchecked");
            this.checkEditCod.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditCod.Properties.GlyphVerticalAlignment")));
            this.checkEditCod.StyleController = this.layoutControl1;
            // 
            // documentNumberTextEdit
            // 
            resources.ApplyResources(this.documentNumberTextEdit, "documentNumberTextEdit");
            this.documentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "Number", true));
            this.documentNumberTextEdit.Name = "documentNumberTextEdit";
            this.documentNumberTextEdit.StyleController = this.layoutControl1;
            // 
            // buttonEditRecipient
            // 
            resources.ApplyResources(this.buttonEditRecipient, "buttonEditRecipient");
            this.buttonEditRecipient.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "Recipient", true));
            this.buttonEditRecipient.Name = "buttonEditRecipient";
            this.buttonEditRecipient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditRecipient.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.buttonEditRecipient.StyleController = this.layoutControl1;
            this.buttonEditRecipient.Click += new System.EventHandler(this.buttonEditRecipient_Click);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem3,
            this.layoutControlItem15,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItemTypeName,
            this.layoutControlItem30});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(764, 726);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.documentNumberTextEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(276, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(312, 30);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.checkEditCod;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(104, 30);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.buttonEditRecipient;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(563, 30);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.groupControlShippingAddress;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(744, 235);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.groupControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 385);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(744, 321);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.simpleButtonGetAddressFromSupplier;
            this.layoutControlItem7.Location = new System.Drawing.Point(592, 120);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(152, 30);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.textEditCodValue;
            this.layoutControlItem8.Location = new System.Drawing.Point(104, 90);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(318, 30);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.lookUpEditCourierDocumentType;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(276, 30);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.simpleButtonConvert;
            this.layoutControlItem14.Location = new System.Drawing.Point(614, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(130, 30);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.lookUpEditCourierType;
            this.layoutControlItem16.Location = new System.Drawing.Point(276, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(175, 30);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem17
            // 
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Control = this.lookUpEditCurrency;
            this.layoutControlItem17.Location = new System.Drawing.Point(422, 90);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(322, 30);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.textEditShippingDocumentNumber;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(592, 30);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Control = this.simpleButtonDocumentList;
            this.layoutControlItem15.Location = new System.Drawing.Point(592, 60);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(152, 30);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Control = this.lookUpEditDefinition;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(276, 30);
            this.layoutControlItem21.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem22
            // 
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Control = this.simpleButtonRefresh;
            this.layoutControlItem22.Location = new System.Drawing.Point(588, 30);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(72, 30);
            this.layoutControlItem22.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.Control = this.simpleButtonNumeration;
            this.layoutControlItem23.Location = new System.Drawing.Point(660, 30);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(84, 30);
            this.layoutControlItem23.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItemTypeName
            // 
            resources.ApplyResources(this.layoutControlItemTypeName, "layoutControlItemTypeName");
            this.layoutControlItemTypeName.Control = this.textEditTypeName;
            this.layoutControlItemTypeName.Location = new System.Drawing.Point(451, 0);
            this.layoutControlItemTypeName.Name = "layoutControlItemTypeName";
            this.layoutControlItemTypeName.Size = new System.Drawing.Size(163, 30);
            this.layoutControlItemTypeName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItemTypeName.TextSize = new System.Drawing.Size(76, 13);
            // 
            // layoutControlItem30
            // 
            resources.ApplyResources(this.layoutControlItem30, "layoutControlItem30");
            this.layoutControlItem30.Control = this.hyperlinkLabelControlClearRecipient;
            this.layoutControlItem30.Location = new System.Drawing.Point(563, 120);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(29, 30);
            this.layoutControlItem30.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 6, 0);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // xtraTabControlAttributes
            // 
            resources.ApplyResources(this.xtraTabControlAttributes, "xtraTabControlAttributes");
            this.xtraTabControlAttributes.Name = "xtraTabControlAttributes";
            this.xtraTabControlAttributes.SelectedTabPage = this.xtraTabPageBasic;
            this.xtraTabControlAttributes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageBasic,
            this.xtraTabPageAdvanced,
            this.xtraTabPageAttributes});
            // 
            // xtraTabPageBasic
            // 
            resources.ApplyResources(this.xtraTabPageBasic, "xtraTabPageBasic");
            this.xtraTabPageBasic.Controls.Add(this.layoutControl1);
            this.xtraTabPageBasic.Name = "xtraTabPageBasic";
            // 
            // xtraTabPageAdvanced
            // 
            resources.ApplyResources(this.xtraTabPageAdvanced, "xtraTabPageAdvanced");
            this.xtraTabPageAdvanced.Controls.Add(this.layoutControl3);
            this.xtraTabPageAdvanced.Name = "xtraTabPageAdvanced";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Controls.Add(this.groupControlCourierSettings);
            this.layoutControl3.Controls.Add(this.textEdit1);
            this.layoutControl3.Controls.Add(this.searchLookUpEdit2);
            this.layoutControl3.Controls.Add(this.searchLookUpEdit1);
            this.layoutControl3.Controls.Add(this.dateEdit4);
            this.layoutControl3.Controls.Add(this.dateEdit3);
            this.layoutControl3.Controls.Add(this.checkEdit3);
            this.layoutControl3.Controls.Add(this.checkEdit1);
            this.layoutControl3.Controls.Add(this.dateEdit2);
            this.layoutControl3.Controls.Add(this.dateEditPackageShipping);
            this.layoutControl3.Controls.Add(this.checkEdit2);
            this.layoutControl3.Controls.Add(this.textEdit4);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            // 
            // groupControlCourierSettings
            // 
            resources.ApplyResources(this.groupControlCourierSettings, "groupControlCourierSettings");
            this.groupControlCourierSettings.Name = "groupControlCourierSettings";
            // 
            // textEdit1
            // 
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "AdditionalServices", true));
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Mask.EditMask = resources.GetString("textEdit1.Properties.Mask.EditMask");
            this.textEdit1.Properties.NullValuePrompt = resources.GetString("textEdit1.Properties.NullValuePrompt");
            this.textEdit1.StyleController = this.layoutControl3;
            // 
            // searchLookUpEdit2
            // 
            resources.ApplyResources(this.searchLookUpEdit2, "searchLookUpEdit2");
            this.searchLookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "CourierDocumentInfo", true));
            this.searchLookUpEdit2.Name = "searchLookUpEdit2";
            this.searchLookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit2.Properties.Buttons"))))});
            this.searchLookUpEdit2.Properties.DataSource = this.bindingSourceInfo;
            this.searchLookUpEdit2.Properties.DisplayMember = "Name";
            this.searchLookUpEdit2.Properties.PopupView = this.searchLookUpEdit2View;
            this.searchLookUpEdit2.StyleController = this.layoutControl3;
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.CourierDocumentInfoDto);
            // 
            // searchLookUpEdit2View
            // 
            resources.ApplyResources(this.searchLookUpEdit2View, "searchLookUpEdit2View");
            this.searchLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference2,
            this.colName1});
            this.searchLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit2View.Name = "searchLookUpEdit2View";
            this.searchLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference2
            // 
            resources.ApplyResources(this.colReference2, "colReference2");
            this.colReference2.FieldName = "Reference";
            this.colReference2.Name = "colReference2";
            // 
            // colName1
            // 
            resources.ApplyResources(this.colName1, "colName1");
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            // 
            // searchLookUpEdit1
            // 
            resources.ApplyResources(this.searchLookUpEdit1, "searchLookUpEdit1");
            this.searchLookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "CourierDocumentClaim", true));
            this.searchLookUpEdit1.Name = "searchLookUpEdit1";
            this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit1.Properties.Buttons"))))});
            this.searchLookUpEdit1.Properties.DataSource = this.bindingSourceClaim;
            this.searchLookUpEdit1.Properties.DisplayMember = "Name";
            this.searchLookUpEdit1.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEdit1.StyleController = this.layoutControl3;
            // 
            // bindingSourceClaim
            // 
            this.bindingSourceClaim.DataSource = typeof(ZalmeMex.ServiceInterfaces.CourierService.CourierDocumentClaimDto);
            // 
            // searchLookUpEdit1View
            // 
            resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReference1,
            this.colName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colReference1
            // 
            resources.ApplyResources(this.colReference1, "colReference1");
            this.colReference1.FieldName = "Reference";
            this.colReference1.Name = "colReference1";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // dateEdit4
            // 
            resources.ApplyResources(this.dateEdit4, "dateEdit4");
            this.dateEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "CustomDate2", true));
            this.dateEdit4.Name = "dateEdit4";
            this.dateEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit4.Properties.Buttons"))))});
            this.dateEdit4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit4.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEdit4.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEdit4.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEdit4.Properties.Mask.EditMask = resources.GetString("dateEdit4.Properties.Mask.EditMask");
            this.dateEdit4.StyleController = this.layoutControl3;
            // 
            // dateEdit3
            // 
            resources.ApplyResources(this.dateEdit3, "dateEdit3");
            this.dateEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "CustomDate1", true));
            this.dateEdit3.Name = "dateEdit3";
            this.dateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit3.Properties.Buttons"))))});
            this.dateEdit3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit3.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEdit3.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEdit3.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEdit3.Properties.Mask.EditMask = resources.GetString("dateEdit3.Properties.Mask.EditMask");
            this.dateEdit3.StyleController = this.layoutControl3;
            // 
            // checkEdit3
            // 
            resources.ApplyResources(this.checkEdit3, "checkEdit3");
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "Blocked", true));
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = resources.GetString("checkEdit3.Properties.Caption");
            this.checkEdit3.Properties.DisplayValueChecked = resources.GetString("checkEdit3.Properties.DisplayValueChecked");
            this.checkEdit3.Properties.DisplayValueGrayed = resources.GetString("checkEdit3.Properties.DisplayValueGrayed");
            this.checkEdit3.Properties.DisplayValueUnchecked = resources.GetString("checkEdit3.Properties.DisplayValueUnchecked");
            this.checkEdit3.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit3.Properties.GlyphVerticalAlignment")));
            this.checkEdit3.StyleController = this.layoutControl3;
            // 
            // checkEdit1
            // 
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "Exc", true));
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEdit1.Properties.DisplayValueChecked = resources.GetString("checkEdit1.Properties.DisplayValueChecked");
            this.checkEdit1.Properties.DisplayValueGrayed = resources.GetString("checkEdit1.Properties.DisplayValueGrayed");
            this.checkEdit1.Properties.DisplayValueUnchecked = resources.GetString("checkEdit1.Properties.DisplayValueUnchecked");
            this.checkEdit1.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit1.Properties.GlyphVerticalAlignment")));
            this.checkEdit1.StyleController = this.layoutControl3;
            // 
            // dateEdit2
            // 
            resources.ApplyResources(this.dateEdit2, "dateEdit2");
            this.dateEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "PlannedDeliveryDate", true));
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit2.Properties.Buttons"))))});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit2.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEdit2.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEdit2.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEdit2.Properties.Mask.EditMask = resources.GetString("dateEdit2.Properties.Mask.EditMask");
            this.dateEdit2.StyleController = this.layoutControl3;
            // 
            // dateEditPackageShipping
            // 
            resources.ApplyResources(this.dateEditPackageShipping, "dateEditPackageShipping");
            this.dateEditPackageShipping.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "DatePackageShipping", true));
            this.dateEditPackageShipping.Name = "dateEditPackageShipping";
            this.dateEditPackageShipping.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPackageShipping.Properties.Buttons"))))});
            this.dateEditPackageShipping.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditPackageShipping.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditPackageShipping.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("dateEditPackageShipping.Properties.CalendarTimeProperties.Mask.EditMask");
            this.dateEditPackageShipping.Properties.Mask.EditMask = resources.GetString("dateEditPackageShipping.Properties.Mask.EditMask");
            this.dateEditPackageShipping.StyleController = this.layoutControl3;
            // 
            // checkEdit2
            // 
            resources.ApplyResources(this.checkEdit2, "checkEdit2");
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "Rod", true));
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = resources.GetString("checkEdit2.Properties.Caption");
            this.checkEdit2.Properties.DisplayValueChecked = resources.GetString("checkEdit2.Properties.DisplayValueChecked");
            this.checkEdit2.Properties.DisplayValueGrayed = resources.GetString("checkEdit2.Properties.DisplayValueGrayed");
            this.checkEdit2.Properties.DisplayValueUnchecked = resources.GetString("checkEdit2.Properties.DisplayValueUnchecked");
            this.checkEdit2.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEdit2.Properties.GlyphVerticalAlignment")));
            this.checkEdit2.StyleController = this.layoutControl3;
            // 
            // textEdit4
            // 
            resources.ApplyResources(this.textEdit4, "textEdit4");
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceCourierDocument, "Comment", true));
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.StyleController = this.layoutControl3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem9,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItemCourierSettings,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup3.Size = new System.Drawing.Size(764, 726);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.checkEdit2;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(744, 28);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.dateEditPackageShipping;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(744, 28);
            this.layoutControlItem18.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem19
            // 
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Control = this.dateEdit2;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(744, 28);
            this.layoutControlItem19.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Control = this.checkEdit1;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(744, 28);
            this.layoutControlItem20.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.textEdit4;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 252);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(744, 64);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem24
            // 
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.Control = this.checkEdit3;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(744, 28);
            this.layoutControlItem24.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.Control = this.dateEdit3;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 140);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(744, 28);
            this.layoutControlItem25.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem26
            // 
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.Control = this.dateEdit4;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(744, 28);
            this.layoutControlItem26.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem27
            // 
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Control = this.searchLookUpEdit1;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 196);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(744, 28);
            this.layoutControlItem27.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem28
            // 
            resources.ApplyResources(this.layoutControlItem28, "layoutControlItem28");
            this.layoutControlItem28.Control = this.searchLookUpEdit2;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(744, 28);
            this.layoutControlItem28.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItem29
            // 
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.Control = this.textEdit1;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 316);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(744, 30);
            this.layoutControlItem29.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 3, 3);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(121, 13);
            // 
            // layoutControlItemCourierSettings
            // 
            resources.ApplyResources(this.layoutControlItemCourierSettings, "layoutControlItemCourierSettings");
            this.layoutControlItemCourierSettings.Control = this.groupControlCourierSettings;
            this.layoutControlItemCourierSettings.Location = new System.Drawing.Point(0, 346);
            this.layoutControlItemCourierSettings.Name = "layoutControlItemCourierSettings";
            this.layoutControlItemCourierSettings.Size = new System.Drawing.Size(744, 270);
            this.layoutControlItemCourierSettings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCourierSettings.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 616);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(744, 90);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPageAttributes
            // 
            resources.ApplyResources(this.xtraTabPageAttributes, "xtraTabPageAttributes");
            this.xtraTabPageAttributes.Name = "xtraTabPageAttributes";
            // 
            // CourierDocumentEditView
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.xtraTabControlAttributes);
            this.Name = "CourierDocumentEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditTypeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCourierDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditDefinition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCourierType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCourierDocumentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCourierPackage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlShippingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditShippingDocumentNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditRecipient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAttributes)).EndInit();
            this.xtraTabControlAttributes.ResumeLayout(false);
            this.xtraTabPageBasic.ResumeLayout(false);
            this.xtraTabPageAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCourierSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClaim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit4.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPackageShipping.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPackageShipping.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourierSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEditCodValue;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGetAddressFromSupplier;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControlShippingAddress;
        private DevExpress.XtraEditors.TextEdit textEditShippingDocumentNumber;
        private DevExpress.XtraEditors.CheckEdit checkEditCod;
        private DevExpress.XtraEditors.TextEdit documentNumberTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.BindingSource bindingSourceCourierDocument;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControlPackages;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPackages;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private System.Windows.Forms.BindingSource bindingSourceCourierPackage;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditNumeric;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCourierDocumentType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConvert;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDocumentList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCourierType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCurrency;
        private System.Windows.Forms.BindingSource bindingSourceCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlAttributes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBasic;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAdvanced;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEditPackageShipping;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.MemoEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.BindingSource bindingSourceDocumentNumbers;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditDefinition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNumeration;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.ButtonEdit buttonEditRecipient;
        private DevExpress.XtraEditors.TextEdit textEditTypeName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTypeName;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMoveUp;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMoveDown;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionOrder;
        private DevExpress.XtraEditors.DateEdit dateEdit4;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit2;
        private System.Windows.Forms.BindingSource bindingSourceInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn colReference2;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
        private System.Windows.Forms.BindingSource bindingSourceClaim;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colReference1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageType;
        private DevExpress.XtraGrid.Columns.GridColumn colPalettePlaces;
        private DevExpress.XtraEditors.GroupControl groupControlCourierSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourierSettings;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControlClearRecipient;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAttributes;
    }
}
