using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Supplier
{
    partial class SupplierEditView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierEditView));
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.supplierDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditMail = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonNumeration = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditNameLine2 = new DevExpress.XtraEditors.TextEdit();
            this.textEditNameLine1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditReference = new DevExpress.XtraEditors.TextEdit();
            this.groupControlCompanyDetails = new DevExpress.XtraEditors.GroupControl();
            this.groupControlAddress = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemRemoved = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.taxProcedureCheckedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkEditIsOwner = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TaxProcedureLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlMaterialSupplierReferences = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceMaterialSupplierReferences = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMaterialSupplierReferences = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSupplierReferencesMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditSupplierReferencesMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonRemoveMaterialSupplierReference = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddMaterialSupplierReference = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridControlPlnSell = new DevExpress.XtraGrid.GridControl();
            this.gridViewPlnSell = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPlnSellMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditTaxRate = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPriceNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPriceNetto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colPriceBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditPriceBrutto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonDeleteAll = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemovePlnSell = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddPlnSell = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceTaxRate = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceMaterialSupplierPrices = new System.Windows.Forms.BindingSource(this.components);
            this.colLeadTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditLeadTime = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditMoq = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEditPlnSellMaterial = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bindingSourceCurrency = new System.Windows.Forms.BindingSource(this.components);
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditCurrency = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.dropDownButtonExportPrices = new DevExpress.XtraEditors.DropDownButton();
            this.simpleButtonImportPrices = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenuExport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemXls = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPDF = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCsv = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCompanyDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taxProcedureCheckedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxProcedureLayoutControlItem)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            this.layoutControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMaterialSupplierReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterialSupplierReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialSupplierReferences)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditSupplierReferencesMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlnSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlnSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPriceNetto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPriceBrutto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTaxRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterialSupplierPrices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLeadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMoq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPlnSellMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.checkEdit1);
            this.layoutControlMain.Controls.Add(this.textEditMail);
            this.layoutControlMain.Controls.Add(this.simpleButtonNumeration);
            this.layoutControlMain.Controls.Add(this.simpleButtonRefresh);
            this.layoutControlMain.Controls.Add(this.textEdit1);
            this.layoutControlMain.Controls.Add(this.textEditNameLine2);
            this.layoutControlMain.Controls.Add(this.textEditNameLine1);
            this.layoutControlMain.Controls.Add(this.textEditReference);
            this.layoutControlMain.Controls.Add(this.groupControlCompanyDetails);
            this.layoutControlMain.Controls.Add(this.groupControlAddress);
            resources.ApplyResources(this.layoutControlMain, "layoutControlMain");
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroup1;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "Removed", true));
            resources.ApplyResources(this.checkEdit1, "checkEdit1");
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.checkEdit1.StyleController = this.layoutControlMain;
            // 
            // supplierDtoBindingSource
            // 
            this.supplierDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.SupplierService.SupplierDto);
            // 
            // textEditMail
            // 
            this.textEditMail.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "Mail", true));
            resources.ApplyResources(this.textEditMail, "textEditMail");
            this.textEditMail.Name = "textEditMail";
            this.textEditMail.Properties.Mask.EditMask = resources.GetString("textEditMail.Properties.Mask.EditMask");
            this.textEditMail.Properties.NullValuePrompt = resources.GetString("textEditMail.Properties.NullValuePrompt");
            this.textEditMail.StyleController = this.layoutControlMain;
            // 
            // simpleButtonNumeration
            // 
            this.simpleButtonNumeration.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Settings16;
            resources.ApplyResources(this.simpleButtonNumeration, "simpleButtonNumeration");
            this.simpleButtonNumeration.Name = "simpleButtonNumeration";
            this.simpleButtonNumeration.StyleController = this.layoutControlMain;
            this.simpleButtonNumeration.Click += new System.EventHandler(this.simpleButtonNumeration_Click);
            // 
            // simpleButtonRefresh
            // 
            this.simpleButtonRefresh.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Refresh16;
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.StyleController = this.layoutControlMain;
            this.simpleButtonRefresh.Click += new System.EventHandler(this.simpleButtonRefresh_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "PersonOnDocuments", true));
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Mask.EditMask = resources.GetString("textEdit1.Properties.Mask.EditMask");
            this.textEdit1.Properties.NullValuePrompt = resources.GetString("textEdit1.Properties.NullValuePrompt");
            this.textEdit1.StyleController = this.layoutControlMain;
            // 
            // textEditNameLine2
            // 
            this.textEditNameLine2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "NameLine2", true));
            resources.ApplyResources(this.textEditNameLine2, "textEditNameLine2");
            this.textEditNameLine2.Name = "textEditNameLine2";
            this.textEditNameLine2.Properties.NullValuePrompt = resources.GetString("textEditNameLine2.Properties.NullValuePrompt");
            this.textEditNameLine2.StyleController = this.layoutControlMain;
            // 
            // textEditNameLine1
            // 
            this.textEditNameLine1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "NameLine1", true));
            resources.ApplyResources(this.textEditNameLine1, "textEditNameLine1");
            this.textEditNameLine1.Name = "textEditNameLine1";
            this.textEditNameLine1.Properties.NullValuePrompt = resources.GetString("textEditNameLine1.Properties.NullValuePrompt");
            this.textEditNameLine1.StyleController = this.layoutControlMain;
            // 
            // textEditReference
            // 
            this.textEditReference.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "Reference", true));
            resources.ApplyResources(this.textEditReference, "textEditReference");
            this.textEditReference.Name = "textEditReference";
            this.textEditReference.Properties.Mask.EditMask = resources.GetString("textEditReference.Properties.Mask.EditMask");
            this.textEditReference.Properties.NullValuePrompt = resources.GetString("textEditReference.Properties.NullValuePrompt");
            this.textEditReference.StyleController = this.layoutControlMain;
            this.textEditReference.EditValueChanged += new System.EventHandler(this.TextEditReferenceOnEditValueChanged);
            // 
            // groupControlCompanyDetails
            // 
            resources.ApplyResources(this.groupControlCompanyDetails, "groupControlCompanyDetails");
            this.groupControlCompanyDetails.Name = "groupControlCompanyDetails";
            // 
            // groupControlAddress
            // 
            resources.ApplyResources(this.groupControlAddress, "groupControlAddress");
            this.groupControlAddress.Name = "groupControlAddress";
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItemRemoved});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(865, 711);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControlAddress;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(845, 230);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.groupControlCompanyDetails;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 325);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(845, 274);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEditReference;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(601, 35);
            this.layoutControlItem8.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(86, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEditNameLine1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(845, 30);
            this.layoutControlItem9.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.TextSize = new System.Drawing.Size(86, 16);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEditNameLine2;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(845, 30);
            this.layoutControlItem10.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.TextSize = new System.Drawing.Size(86, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 599);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(845, 30);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(86, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButtonRefresh;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(601, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(113, 35);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.simpleButtonNumeration;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(714, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(131, 35);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditMail;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 629);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(845, 30);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(86, 16);
            // 
            // layoutControlItemRemoved
            // 
            this.layoutControlItemRemoved.Control = this.checkEdit1;
            this.layoutControlItemRemoved.Location = new System.Drawing.Point(0, 659);
            this.layoutControlItemRemoved.Name = "layoutControlItemRemoved";
            this.layoutControlItemRemoved.Size = new System.Drawing.Size(845, 32);
            this.layoutControlItemRemoved.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemRemoved.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemRemoved.TextVisible = false;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControlMain);
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.taxProcedureCheckedComboBoxEdit);
            this.layoutControl1.Controls.Add(this.checkEditIsOwner);
            this.layoutControl1.Controls.Add(this.memoEdit1);
            this.layoutControl1.Controls.Add(this.textEdit3);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.textEdit4);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            // 
            // taxProcedureCheckedComboBoxEdit
            // 
            this.taxProcedureCheckedComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "PurchaseTaxProcedures", true));
            resources.ApplyResources(this.taxProcedureCheckedComboBoxEdit, "taxProcedureCheckedComboBoxEdit");
            this.taxProcedureCheckedComboBoxEdit.Name = "taxProcedureCheckedComboBoxEdit";
            this.taxProcedureCheckedComboBoxEdit.Properties.AllowMultiSelect = true;
            this.taxProcedureCheckedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("taxProcedureCheckedComboBoxEdit.Properties.Buttons"))))});
            this.taxProcedureCheckedComboBoxEdit.Properties.SelectAllItemVisible = false;
            this.taxProcedureCheckedComboBoxEdit.StyleController = this.layoutControl1;
            // 
            // checkEditIsOwner
            // 
            this.checkEditIsOwner.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "IsOwner", true));
            resources.ApplyResources(this.checkEditIsOwner, "checkEditIsOwner");
            this.checkEditIsOwner.Name = "checkEditIsOwner";
            this.checkEditIsOwner.Properties.Caption = resources.GetString("checkEditIsOwner.Properties.Caption");
            this.checkEditIsOwner.StyleController = this.layoutControl1;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "UserComment", true));
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.StyleController = this.layoutControl1;
            // 
            // textEdit3
            // 
            this.textEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "ExternalReference", true));
            resources.ApplyResources(this.textEdit3, "textEdit3");
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Mask.EditMask = resources.GetString("textEdit3.Properties.Mask.EditMask");
            this.textEdit3.Properties.NullValuePrompt = resources.GetString("textEdit3.Properties.NullValuePrompt");
            this.textEdit3.StyleController = this.layoutControl1;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "GlnIln", true));
            resources.ApplyResources(this.textEdit2, "textEdit2");
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Mask.EditMask = resources.GetString("textEdit2.Properties.Mask.EditMask");
            this.textEdit2.StyleController = this.layoutControl1;
            // 
            // textEdit4
            // 
            this.textEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.supplierDtoBindingSource, "Login", true));
            resources.ApplyResources(this.textEdit4, "textEdit4");
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Mask.EditMask = resources.GetString("textEdit4.Properties.Mask.EditMask");
            this.textEdit4.Properties.NullValuePrompt = resources.GetString("textEdit4.Properties.NullValuePrompt");
            this.textEdit4.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem11,
            this.TaxProcedureLayoutControlItem});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup2.Size = new System.Drawing.Size(865, 711);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEditIsOwner;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(845, 32);
            this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.memoEdit1;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(845, 77);
            this.layoutControlItem13.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit3;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(845, 30);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit2;
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(845, 30);
            this.layoutControlItem15.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit4;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 199);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(845, 492);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(105, 16);
            // 
            // TaxProcedureLayoutControlItem
            // 
            this.TaxProcedureLayoutControlItem.Control = this.taxProcedureCheckedComboBoxEdit;
            this.TaxProcedureLayoutControlItem.Location = new System.Drawing.Point(0, 32);
            this.TaxProcedureLayoutControlItem.Name = "TaxProcedureLayoutControlItem";
            this.TaxProcedureLayoutControlItem.Size = new System.Drawing.Size(845, 30);
            this.TaxProcedureLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.TaxProcedureLayoutControlItem, "TaxProcedureLayoutControlItem");
            this.TaxProcedureLayoutControlItem.TextSize = new System.Drawing.Size(105, 16);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl13);
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // layoutControl13
            // 
            this.layoutControl13.Controls.Add(this.gridControlMaterialSupplierReferences);
            this.layoutControl13.Controls.Add(this.panelControl8);
            resources.ApplyResources(this.layoutControl13, "layoutControl13");
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup13;
            // 
            // gridControlMaterialSupplierReferences
            // 
            this.gridControlMaterialSupplierReferences.DataSource = this.bindingSourceMaterialSupplierReferences;
            this.gridControlMaterialSupplierReferences.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlMaterialSupplierReferences.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.gridControlMaterialSupplierReferences, "gridControlMaterialSupplierReferences");
            this.gridControlMaterialSupplierReferences.MainView = this.gridViewMaterialSupplierReferences;
            this.gridControlMaterialSupplierReferences.Name = "gridControlMaterialSupplierReferences";
            this.gridControlMaterialSupplierReferences.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit4,
            this.repositoryItemButtonEditSupplierReferencesMaterial});
            this.gridControlMaterialSupplierReferences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaterialSupplierReferences});
            // 
            // bindingSourceMaterialSupplierReferences
            // 
            this.bindingSourceMaterialSupplierReferences.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierReferenceDto);
            // 
            // gridViewMaterialSupplierReferences
            // 
            this.gridViewMaterialSupplierReferences.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSupplierReferencesMaterial,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridViewMaterialSupplierReferences.DetailHeight = 284;
            this.gridViewMaterialSupplierReferences.GridControl = this.gridControlMaterialSupplierReferences;
            this.gridViewMaterialSupplierReferences.Name = "gridViewMaterialSupplierReferences";
            this.gridViewMaterialSupplierReferences.OptionsView.ShowGroupPanel = false;
            // 
            // colSupplierReferencesMaterial
            // 
            resources.ApplyResources(this.colSupplierReferencesMaterial, "colSupplierReferencesMaterial");
            this.colSupplierReferencesMaterial.ColumnEdit = this.repositoryItemButtonEditSupplierReferencesMaterial;
            this.colSupplierReferencesMaterial.FieldName = "Material";
            this.colSupplierReferencesMaterial.MinWidth = 17;
            this.colSupplierReferencesMaterial.Name = "colSupplierReferencesMaterial";
            // 
            // repositoryItemButtonEditSupplierReferencesMaterial
            // 
            resources.ApplyResources(this.repositoryItemButtonEditSupplierReferencesMaterial, "repositoryItemButtonEditSupplierReferencesMaterial");
            this.repositoryItemButtonEditSupplierReferencesMaterial.Mask.EditMask = resources.GetString("repositoryItemButtonEditSupplierReferencesMaterial.Mask.EditMask");
            this.repositoryItemButtonEditSupplierReferencesMaterial.Name = "repositoryItemButtonEditSupplierReferencesMaterial";
            this.repositoryItemButtonEditSupplierReferencesMaterial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditSupplierReferencesMaterial.Click += new System.EventHandler(this.repositoryItemButtonEditSupplierReferencesMaterial_Click);
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn9.FieldName = "Reference";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // repositoryItemTextEdit4
            // 
            resources.ApplyResources(this.repositoryItemTextEdit4, "repositoryItemTextEdit4");
            this.repositoryItemTextEdit4.Mask.EditMask = resources.GetString("repositoryItemTextEdit4.Mask.EditMask");
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn10.FieldName = "Name";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.ColumnEdit = this.repositoryItemTextEdit4;
            this.gridColumn11.FieldName = "Description";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.simpleButtonRemoveMaterialSupplierReference);
            this.panelControl8.Controls.Add(this.simpleButtonAddMaterialSupplierReference);
            resources.ApplyResources(this.panelControl8, "panelControl8");
            this.panelControl8.Name = "panelControl8";
            // 
            // simpleButtonRemoveMaterialSupplierReference
            // 
            resources.ApplyResources(this.simpleButtonRemoveMaterialSupplierReference, "simpleButtonRemoveMaterialSupplierReference");
            this.simpleButtonRemoveMaterialSupplierReference.CausesValidation = false;
            this.simpleButtonRemoveMaterialSupplierReference.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonRemoveMaterialSupplierReference.Name = "simpleButtonRemoveMaterialSupplierReference";
            this.simpleButtonRemoveMaterialSupplierReference.Click += new System.EventHandler(this.simpleButtonRemoveMaterialSupplierReference_Click);
            // 
            // simpleButtonAddMaterialSupplierReference
            // 
            resources.ApplyResources(this.simpleButtonAddMaterialSupplierReference, "simpleButtonAddMaterialSupplierReference");
            this.simpleButtonAddMaterialSupplierReference.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAddMaterialSupplierReference.Name = "simpleButtonAddMaterialSupplierReference";
            this.simpleButtonAddMaterialSupplierReference.Click += new System.EventHandler(this.simpleButtonAddMaterialSupplierReference_Click);
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem52});
            this.layoutControlGroup13.Name = "layoutControlGroup11";
            this.layoutControlGroup13.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup13.Size = new System.Drawing.Size(865, 711);
            this.layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.panelControl8;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItemMaterialRecipientReferencesButtons";
            this.layoutControlItem51.Size = new System.Drawing.Size(845, 28);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.gridControlMaterialSupplierReferences;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem52.Name = "layoutControlItemMaterialRecipientReferences";
            this.layoutControlItem52.Size = new System.Drawing.Size(845, 663);
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            this.xtraTabPage4.Name = "xtraTabPage4";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.panelControl2);
            this.layoutControl2.Controls.Add(this.gridControlPlnSell);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem16});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup3.Size = new System.Drawing.Size(865, 711);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // gridControlPlnSell
            // 
            this.gridControlPlnSell.DataSource = this.bindingSourceMaterialSupplierPrices;
            resources.ApplyResources(this.gridControlPlnSell, "gridControlPlnSell");
            this.gridControlPlnSell.MainView = this.gridViewPlnSell;
            this.gridControlPlnSell.Name = "gridControlPlnSell";
            this.gridControlPlnSell.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditTaxRate,
            this.repositoryItemTextEditPriceNetto,
            this.repositoryItemTextEditPriceBrutto,
            this.repositoryItemTextEditLeadTime,
            this.repositoryItemTextEditMoq,
            this.repositoryItemButtonEditPlnSellMaterial,
            this.repositoryItemLookUpEditCurrency});
            this.gridControlPlnSell.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPlnSell});
            // 
            // gridViewPlnSell
            // 
            this.gridViewPlnSell.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPlnSellMaterial,
            this.colTaxRate,
            this.colPriceNetto,
            this.colPriceBrutto,
            this.colMaterialReference,
            this.colMaterialName,
            this.colLeadTime,
            this.colMoq,
            this.colCurrency});
            this.gridViewPlnSell.DetailHeight = 284;
            this.gridViewPlnSell.GridControl = this.gridControlPlnSell;
            this.gridViewPlnSell.Name = "gridViewPlnSell";
            this.gridViewPlnSell.OptionsView.ShowGroupPanel = false;
            // 
            // colPlnSellMaterial
            // 
            resources.ApplyResources(this.colPlnSellMaterial, "colPlnSellMaterial");
            this.colPlnSellMaterial.ColumnEdit = this.repositoryItemButtonEditPlnSellMaterial;
            this.colPlnSellMaterial.FieldName = "Material";
            this.colPlnSellMaterial.MinWidth = 17;
            this.colPlnSellMaterial.Name = "colPlnSellMaterial";
            // 
            // colTaxRate
            // 
            resources.ApplyResources(this.colTaxRate, "colTaxRate");
            this.colTaxRate.ColumnEdit = this.repositoryItemLookUpEditTaxRate;
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.MinWidth = 17;
            this.colTaxRate.Name = "colTaxRate";
            // 
            // repositoryItemLookUpEditTaxRate
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditTaxRate, "repositoryItemLookUpEditTaxRate");
            this.repositoryItemLookUpEditTaxRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditTaxRate.Buttons"))))});
            this.repositoryItemLookUpEditTaxRate.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditTaxRate.Columns"), resources.GetString("repositoryItemLookUpEditTaxRate.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns3"))), resources.GetString("repositoryItemLookUpEditTaxRate.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditTaxRate.Columns8"))))});
            this.repositoryItemLookUpEditTaxRate.DataSource = this.bindingSourceTaxRate;
            this.repositoryItemLookUpEditTaxRate.DisplayMember = "Name";
            this.repositoryItemLookUpEditTaxRate.Name = "repositoryItemLookUpEditTaxRate";
            // 
            // bindingSourceTaxRate
            // 
            this.bindingSourceTaxRate.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.TaxRateDto);
            // 
            // bindingSourceMaterialSupplierPrices
            // 
            this.bindingSourceMaterialSupplierPrices.DataSource = typeof(ZalmeMex.ServiceInterfaces.MaterialService.MaterialSupplierPriceDto);
            // 
            // colPriceNetto
            // 
            resources.ApplyResources(this.colPriceNetto, "colPriceNetto");
            this.colPriceNetto.ColumnEdit = this.repositoryItemTextEditPriceNetto;
            this.colPriceNetto.DisplayFormat.FormatString = "n2";
            this.colPriceNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceNetto.FieldName = "PriceNetto";
            this.colPriceNetto.MinWidth = 17;
            this.colPriceNetto.Name = "colPriceNetto";
            // 
            // repositoryItemTextEditPriceNetto
            // 
            resources.ApplyResources(this.repositoryItemTextEditPriceNetto, "repositoryItemTextEditPriceNetto");
            this.repositoryItemTextEditPriceNetto.Mask.EditMask = resources.GetString("repositoryItemTextEditPriceNetto.Mask.EditMask");
            this.repositoryItemTextEditPriceNetto.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditPriceNetto.Mask.MaskType")));
            this.repositoryItemTextEditPriceNetto.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditPriceNetto.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditPriceNetto.Name = "repositoryItemTextEditPriceNetto";
            // 
            // colPriceBrutto
            // 
            resources.ApplyResources(this.colPriceBrutto, "colPriceBrutto");
            this.colPriceBrutto.ColumnEdit = this.repositoryItemTextEditPriceBrutto;
            this.colPriceBrutto.DisplayFormat.FormatString = "n2";
            this.colPriceBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceBrutto.FieldName = "colPriceBrutto";
            this.colPriceBrutto.MinWidth = 17;
            this.colPriceBrutto.Name = "colPriceBrutto";
            this.colPriceBrutto.OptionsColumn.AllowEdit = false;
            this.colPriceBrutto.UnboundExpression = "[PriceNetto] + ([PriceNetto] * [TaxRate].[Value])";
            this.colPriceBrutto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // repositoryItemTextEditPriceBrutto
            // 
            resources.ApplyResources(this.repositoryItemTextEditPriceBrutto, "repositoryItemTextEditPriceBrutto");
            this.repositoryItemTextEditPriceBrutto.Mask.EditMask = resources.GetString("repositoryItemTextEditPriceBrutto.Mask.EditMask");
            this.repositoryItemTextEditPriceBrutto.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditPriceBrutto.Mask.MaskType")));
            this.repositoryItemTextEditPriceBrutto.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditPriceBrutto.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditPriceBrutto.Name = "repositoryItemTextEditPriceBrutto";
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "Material.Reference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "Material.Name";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.gridControlPlnSell;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(845, 663);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.dropDownButtonExportPrices);
            this.panelControl2.Controls.Add(this.simpleButtonImportPrices);
            this.panelControl2.Controls.Add(this.simpleButtonDeleteAll);
            this.panelControl2.Controls.Add(this.simpleButtonRemovePlnSell);
            this.panelControl2.Controls.Add(this.simpleButtonAddPlnSell);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // dropDownButtonExportPrices
            // 
            resources.ApplyResources(this.dropDownButtonExportPrices, "dropDownButtonExportPrices");
            this.dropDownButtonExportPrices.DropDownControl = this.popupMenuExport;
            this.dropDownButtonExportPrices.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dropDownButtonExportPrices.ImageOptions.Image")));
            this.dropDownButtonExportPrices.Name = "dropDownButtonExportPrices";
            this.dropDownButtonExportPrices.Click += new System.EventHandler(this.dropDownButtonExportPrices_Click);
            // 
            // simpleButtonImportPrices
            // 
            this.simpleButtonImportPrices.CausesValidation = false;
            resources.ApplyResources(this.simpleButtonImportPrices, "simpleButtonImportPrices");
            this.simpleButtonImportPrices.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonImportPrices.ImageOptions.Image")));
            this.simpleButtonImportPrices.Name = "simpleButtonImportPrices";
            this.simpleButtonImportPrices.Click += new System.EventHandler(this.simpleButtonImportPrices_Click);
            // 
            // simpleButtonDeleteAll
            // 
            resources.ApplyResources(this.simpleButtonDeleteAll, "simpleButtonDeleteAll");
            this.simpleButtonDeleteAll.CausesValidation = false;
            this.simpleButtonDeleteAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonDeleteAll.ImageOptions.Image")));
            this.simpleButtonDeleteAll.Name = "simpleButtonDeleteAll";
            this.simpleButtonDeleteAll.Click += new System.EventHandler(this.simpleButtonDeleteAll_Click);
            // 
            // simpleButtonRemovePlnSell
            // 
            resources.ApplyResources(this.simpleButtonRemovePlnSell, "simpleButtonRemovePlnSell");
            this.simpleButtonRemovePlnSell.CausesValidation = false;
            this.simpleButtonRemovePlnSell.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Minus16;
            this.simpleButtonRemovePlnSell.Name = "simpleButtonRemovePlnSell";
            this.simpleButtonRemovePlnSell.Click += new System.EventHandler(this.simpleButtonRemovePlnSell_Click);
            // 
            // simpleButtonAddPlnSell
            // 
            resources.ApplyResources(this.simpleButtonAddPlnSell, "simpleButtonAddPlnSell");
            this.simpleButtonAddPlnSell.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAddPlnSell.Name = "simpleButtonAddPlnSell";
            this.simpleButtonAddPlnSell.Click += new System.EventHandler(this.simpleButtonAddPlnSell_Click);
            // 
            // popupMenuExport
            // 
            this.popupMenuExport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemXls, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemXlsx),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPDF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCsv)});
            this.popupMenuExport.Manager = this.barManager1;
            this.popupMenuExport.Name = "popupMenuExport";
            // 
            // barButtonItemXls
            // 
            resources.ApplyResources(this.barButtonItemXls, "barButtonItemXls");
            this.barButtonItemXls.Id = 0;
            this.barButtonItemXls.Name = "barButtonItemXls";
            this.barButtonItemXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXls_ItemClick);
            // 
            // barButtonItemXlsx
            // 
            resources.ApplyResources(this.barButtonItemXlsx, "barButtonItemXlsx");
            this.barButtonItemXlsx.Id = 1;
            this.barButtonItemXlsx.Name = "barButtonItemXlsx";
            this.barButtonItemXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemxlsx_ItemClick);
            // 
            // barButtonItemPDF
            // 
            resources.ApplyResources(this.barButtonItemPDF, "barButtonItemPDF");
            this.barButtonItemPDF.Id = 2;
            this.barButtonItemPDF.Name = "barButtonItemPDF";
            this.barButtonItemPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPdf_ItemClick);
            // 
            // barButtonItemCsv
            // 
            resources.ApplyResources(this.barButtonItemCsv, "barButtonItemCsv");
            this.barButtonItemCsv.Id = 3;
            this.barButtonItemCsv.Name = "barButtonItemCsv";
            this.barButtonItemCsv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCsv_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemXls,
            this.barButtonItemXlsx,
            this.barButtonItemPDF,
            this.barButtonItemCsv});
            this.barManager1.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.panelControl2;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(845, 28);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // colLeadTime
            // 
            resources.ApplyResources(this.colLeadTime, "colLeadTime");
            this.colLeadTime.ColumnEdit = this.repositoryItemTextEditLeadTime;
            this.colLeadTime.FieldName = "LeadTime";
            this.colLeadTime.MinWidth = 17;
            this.colLeadTime.Name = "colLeadTime";
            // 
            // repositoryItemTextEditLeadTime
            // 
            resources.ApplyResources(this.repositoryItemTextEditLeadTime, "repositoryItemTextEditLeadTime");
            this.repositoryItemTextEditLeadTime.Mask.EditMask = resources.GetString("repositoryItemTextEditLeadTime.Mask.EditMask");
            this.repositoryItemTextEditLeadTime.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditLeadTime.Mask.MaskType")));
            this.repositoryItemTextEditLeadTime.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditLeadTime.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditLeadTime.Name = "repositoryItemTextEditLeadTime";
            // 
            // colMoq
            // 
            resources.ApplyResources(this.colMoq, "colMoq");
            this.colMoq.ColumnEdit = this.repositoryItemTextEditMoq;
            this.colMoq.FieldName = "Moq";
            this.colMoq.MinWidth = 17;
            this.colMoq.Name = "colMoq";
            // 
            // repositoryItemTextEditMoq
            // 
            resources.ApplyResources(this.repositoryItemTextEditMoq, "repositoryItemTextEditMoq");
            this.repositoryItemTextEditMoq.Mask.EditMask = resources.GetString("repositoryItemTextEditMoq.Mask.EditMask");
            this.repositoryItemTextEditMoq.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditMoq.Mask.MaskType")));
            this.repositoryItemTextEditMoq.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditMoq.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditMoq.Name = "repositoryItemTextEditMoq";
            // 
            // repositoryItemButtonEditPlnSellMaterial
            // 
            resources.ApplyResources(this.repositoryItemButtonEditPlnSellMaterial, "repositoryItemButtonEditPlnSellMaterial");
            this.repositoryItemButtonEditPlnSellMaterial.Mask.EditMask = resources.GetString("repositoryItemButtonEditPlnSellMaterial.Mask.EditMask");
            this.repositoryItemButtonEditPlnSellMaterial.Name = "repositoryItemButtonEditPlnSellMaterial";
            this.repositoryItemButtonEditPlnSellMaterial.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditPlnSellMaterial.Click += new System.EventHandler(this.repositoryItemButtonEditPlnSellMaterial_Click);
            // 
            // bindingSourceCurrency
            // 
            this.bindingSourceCurrency.DataSource = typeof(ZalmeMex.ServiceInterfaces.InvoiceService.CurrencyDto);
            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.ColumnEdit = this.repositoryItemLookUpEditCurrency;
            this.colCurrency.FieldName = "Currency";
            this.colCurrency.MinWidth = 25;
            this.colCurrency.Name = "colCurrency";
            // 
            // repositoryItemLookUpEditCurrency
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditCurrency, "repositoryItemLookUpEditCurrency");
            this.repositoryItemLookUpEditCurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditCurrency.Buttons"))))});
            this.repositoryItemLookUpEditCurrency.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repositoryItemLookUpEditCurrency.Columns"), resources.GetString("repositoryItemLookUpEditCurrency.Columns1"), ((int)(resources.GetObject("repositoryItemLookUpEditCurrency.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repositoryItemLookUpEditCurrency.Columns3"))), resources.GetString("repositoryItemLookUpEditCurrency.Columns4"), ((bool)(resources.GetObject("repositoryItemLookUpEditCurrency.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repositoryItemLookUpEditCurrency.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repositoryItemLookUpEditCurrency.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repositoryItemLookUpEditCurrency.Columns8"))))});
            this.repositoryItemLookUpEditCurrency.DataSource = this.bindingSourceCurrency;
            this.repositoryItemLookUpEditCurrency.DisplayMember = "Symbol";
            this.repositoryItemLookUpEditCurrency.Name = "repositoryItemLookUpEditCurrency";
            // 
            // SupplierEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "SupplierEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNameLine1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCompanyDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRemoved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.taxProcedureCheckedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxProcedureLayoutControlItem)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            this.layoutControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMaterialSupplierReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterialSupplierReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMaterialSupplierReferences)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditSupplierReferencesMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPlnSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlnSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPriceNetto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditPriceBrutto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTaxRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMaterialSupplierPrices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLeadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditMoq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditPlnSellMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditCurrency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource supplierDtoBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraEditors.GroupControl groupControlCompanyDetails;
        private DevExpress.XtraEditors.GroupControl groupControlAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit textEditNameLine2;
        private DevExpress.XtraEditors.TextEdit textEditNameLine1;
        private DevExpress.XtraEditors.TextEdit textEditReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNumeration;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit textEditMail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditIsOwner;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRemoved;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraGrid.GridControl gridControlMaterialSupplierReferences;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaterialSupplierReferences;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierReferencesMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemoveMaterialSupplierReference;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddMaterialSupplierReference;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private BindingSource bindingSourceMaterialSupplierReferences;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraGrid.GridControl gridControlPlnSell;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPlnSell;
        private DevExpress.XtraGrid.Columns.GridColumn colPlnSellMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceNetto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPriceNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceBrutto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditPriceBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDeleteAll;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemovePlnSell;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddPlnSell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private BindingSource bindingSourceTaxRate;
        private BindingSource bindingSourceMaterialSupplierPrices;
        private DevExpress.XtraGrid.Columns.GridColumn colLeadTime;
        private DevExpress.XtraGrid.Columns.GridColumn colMoq;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLeadTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditMoq;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditSupplierReferencesMaterial;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditPlnSellMaterial;
        private BindingSource bindingSourceCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditCurrency;
        private DevExpress.XtraEditors.DropDownButton dropDownButtonExportPrices;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImportPrices;
        private DevExpress.XtraBars.PopupMenu popupMenuExport;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXls;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXlsx;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPDF;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCsv;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckedComboBoxEdit taxProcedureCheckedComboBoxEdit;
        private DevExpress.XtraLayout.LayoutControlItem TaxProcedureLayoutControlItem;
    }
}
