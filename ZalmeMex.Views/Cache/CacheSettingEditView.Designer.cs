namespace ZalmeMex.Views.Cache
{
    partial class CacheSettingEditView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.checkEditTaxRates = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemTaxRates = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMeasurementUnits = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMeasurementUnits = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditLogisticUnitFeatures = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemLogisticUnitFeatures = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCurrencies = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCurrencies = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditWarehouses = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemWarehouses = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditProjects = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemProjects = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditRegions = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemRegions = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOwners = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOwners = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditDefaultCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemDefaultCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialGroups = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditPriceGroups = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemPriceGroups = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialReferenceTypes = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialReferenceTypes = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterialFeatures = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterialFeatures = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditExternalWarehouses = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemExternalWarehouses = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCountries = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCountries = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditDefaultCountry = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemDefaultCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMixUnits = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMixUnits = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditVisibleDocumentNumbers = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemVisibleDocumentNumbers = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCurrentSite = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCurrentSite = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditMaterials = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemMaterials = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditDbSettings = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemDbSettings = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditOnlyPlace = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemOnlyPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCourierDocumentClaims = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCourierDocumentClaims = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditCourierDocumentInfos = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemCourierDocumentInfos = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditReportTemplates = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemReportTemplates = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditPackages = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemPackages = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditPriorities = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemPriorities = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTaxRates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaxRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMeasurementUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasurementUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogisticUnitFeatures.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitFeatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCurrencies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrencies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWarehouses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProjects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProjects)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRegions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOwners.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOwners)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefaultCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPriceGroups.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialReferenceTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialReferenceTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialFeatures.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialFeatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternalWarehouses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternalWarehouses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCountries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefaultCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMixUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMixUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVisibleDocumentNumbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVisibleDocumentNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCurrentSite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDbSettings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDbSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOnlyPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierDocumentClaims.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourierDocumentClaims)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierDocumentInfos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourierDocumentInfos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReportTemplates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReportTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPackages.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPriorities.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriorities)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultBindingSource
            // 
            this.defaultBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.UserService.CacheSettingDto);
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditTaxRates);
            this.layoutControl.Controls.Add(this.checkEditMeasurementUnits);
            this.layoutControl.Controls.Add(this.checkEditLogisticUnitFeatures);
            this.layoutControl.Controls.Add(this.checkEditCurrencies);
            this.layoutControl.Controls.Add(this.checkEditWarehouses);
            this.layoutControl.Controls.Add(this.checkEditProjects);
            this.layoutControl.Controls.Add(this.checkEditRegions);
            this.layoutControl.Controls.Add(this.checkEditOwners);
            this.layoutControl.Controls.Add(this.checkEditDefaultCurrency);
            this.layoutControl.Controls.Add(this.checkEditMaterialGroups);
            this.layoutControl.Controls.Add(this.checkEditPriceGroups);
            this.layoutControl.Controls.Add(this.checkEditMaterialReferenceTypes);
            this.layoutControl.Controls.Add(this.checkEditMaterialFeatures);
            this.layoutControl.Controls.Add(this.checkEditExternalWarehouses);
            this.layoutControl.Controls.Add(this.checkEditCountries);
            this.layoutControl.Controls.Add(this.checkEditDefaultCountry);
            this.layoutControl.Controls.Add(this.checkEditMixUnits);
            this.layoutControl.Controls.Add(this.checkEditVisibleDocumentNumbers);
            this.layoutControl.Controls.Add(this.checkEditCurrentSite);
            this.layoutControl.Controls.Add(this.checkEditMaterials);
            this.layoutControl.Controls.Add(this.checkEditDbSettings);
            this.layoutControl.Controls.Add(this.checkEditOnlyPlace);
            this.layoutControl.Controls.Add(this.checkEditCourierDocumentClaims);
            this.layoutControl.Controls.Add(this.checkEditCourierDocumentInfos);
            this.layoutControl.Controls.Add(this.checkEditReportTemplates);
            this.layoutControl.Controls.Add(this.checkEditPackages);
            this.layoutControl.Controls.Add(this.checkEditPriorities);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(360, 641);
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTaxRates,
            this.layoutControlItemMeasurementUnits,
            this.layoutControlItemLogisticUnitFeatures,
            this.layoutControlItemCurrencies,
            this.layoutControlItemWarehouses,
            this.layoutControlItemProjects,
            this.layoutControlItemRegions,
            this.layoutControlItemOwners,
            this.layoutControlItemDefaultCurrency,
            this.layoutControlItemMaterialGroups,
            this.layoutControlItemPriceGroups,
            this.layoutControlItemMaterialReferenceTypes,
            this.layoutControlItemMaterialFeatures,
            this.layoutControlItemExternalWarehouses,
            this.layoutControlItemCountries,
            this.layoutControlItemDefaultCountry,
            this.layoutControlItemMixUnits,
            this.layoutControlItemVisibleDocumentNumbers,
            this.layoutControlItemCurrentSite,
            this.layoutControlItemMaterials,
            this.layoutControlItemDbSettings,
            this.layoutControlItemOnlyPlace,
            this.layoutControlItemCourierDocumentClaims,
            this.layoutControlItemCourierDocumentInfos,
            this.layoutControlItemReportTemplates,
            this.layoutControlItemPackages,
            this.layoutControlItemPriorities});
            this.layoutControlGroupRoot.Name = "layoutControlGroupRoot";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(360, 641);
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // checkEditTaxRates
            // 
            this.checkEditTaxRates.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheTaxRates", true));
            this.checkEditTaxRates.Name = "checkEditTaxRates";
            this.checkEditTaxRates.Properties.Caption = "Stawki VAT";
            this.checkEditTaxRates.StyleController = this.layoutControl;
            // 
            // layoutControlItemTaxRates
            // 
            this.layoutControlItemTaxRates.Control = this.checkEditTaxRates;
            this.layoutControlItemTaxRates.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTaxRates.Name = "layoutControlItemTaxRates";
            this.layoutControlItemTaxRates.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemTaxRates.TextVisible = false;
            // 
            // checkEditMeasurementUnits
            // 
            this.checkEditMeasurementUnits.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheMeasurementUnits", true));
            this.checkEditMeasurementUnits.Name = "checkEditMeasurementUnits";
            this.checkEditMeasurementUnits.Properties.Caption = "Jednostki miary";
            this.checkEditMeasurementUnits.StyleController = this.layoutControl;
            // 
            // layoutControlItemMeasurementUnits
            // 
            this.layoutControlItemMeasurementUnits.Control = this.checkEditMeasurementUnits;
            this.layoutControlItemMeasurementUnits.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItemMeasurementUnits.Name = "layoutControlItemMeasurementUnits";
            this.layoutControlItemMeasurementUnits.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemMeasurementUnits.TextVisible = false;
            // 
            // checkEditLogisticUnitFeatures
            // 
            this.checkEditLogisticUnitFeatures.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheLogisticUnitFeatures", true));
            this.checkEditLogisticUnitFeatures.Name = "checkEditLogisticUnitFeatures";
            this.checkEditLogisticUnitFeatures.Properties.Caption = "Cechy jednostek logistycznych";
            this.checkEditLogisticUnitFeatures.StyleController = this.layoutControl;
            // 
            // layoutControlItemLogisticUnitFeatures
            // 
            this.layoutControlItemLogisticUnitFeatures.Control = this.checkEditLogisticUnitFeatures;
            this.layoutControlItemLogisticUnitFeatures.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItemLogisticUnitFeatures.Name = "layoutControlItemLogisticUnitFeatures";
            this.layoutControlItemLogisticUnitFeatures.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemLogisticUnitFeatures.TextVisible = false;
            // 
            // checkEditCurrencies
            // 
            this.checkEditCurrencies.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheCurrencies", true));
            this.checkEditCurrencies.Name = "checkEditCurrencies";
            this.checkEditCurrencies.Properties.Caption = "Waluty";
            this.checkEditCurrencies.StyleController = this.layoutControl;
            // 
            // layoutControlItemCurrencies
            // 
            this.layoutControlItemCurrencies.Control = this.checkEditCurrencies;
            this.layoutControlItemCurrencies.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItemCurrencies.Name = "layoutControlItemCurrencies";
            this.layoutControlItemCurrencies.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemCurrencies.TextVisible = false;
            // 
            // checkEditWarehouses
            // 
            this.checkEditWarehouses.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheWarehouses", true));
            this.checkEditWarehouses.Name = "checkEditWarehouses";
            this.checkEditWarehouses.Properties.Caption = "Magazyny";
            this.checkEditWarehouses.StyleController = this.layoutControl;
            // 
            // layoutControlItemWarehouses
            // 
            this.layoutControlItemWarehouses.Control = this.checkEditWarehouses;
            this.layoutControlItemWarehouses.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItemWarehouses.Name = "layoutControlItemWarehouses";
            this.layoutControlItemWarehouses.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemWarehouses.TextVisible = false;
            // 
            // checkEditProjects
            // 
            this.checkEditProjects.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheProjects", true));
            this.checkEditProjects.Name = "checkEditProjects";
            this.checkEditProjects.Properties.Caption = "Projekty";
            this.checkEditProjects.StyleController = this.layoutControl;
            // 
            // layoutControlItemProjects
            // 
            this.layoutControlItemProjects.Control = this.checkEditProjects;
            this.layoutControlItemProjects.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItemProjects.Name = "layoutControlItemProjects";
            this.layoutControlItemProjects.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemProjects.TextVisible = false;
            // 
            // checkEditRegions
            // 
            this.checkEditRegions.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheRegions", true));
            this.checkEditRegions.Name = "checkEditRegions";
            this.checkEditRegions.Properties.Caption = "Regiony";
            this.checkEditRegions.StyleController = this.layoutControl;
            // 
            // layoutControlItemRegions
            // 
            this.layoutControlItemRegions.Control = this.checkEditRegions;
            this.layoutControlItemRegions.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItemRegions.Name = "layoutControlItemRegions";
            this.layoutControlItemRegions.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemRegions.TextVisible = false;
            // 
            // checkEditOwners
            // 
            this.checkEditOwners.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheOwners", true));
            this.checkEditOwners.Name = "checkEditOwners";
            this.checkEditOwners.Properties.Caption = "Właściciele";
            this.checkEditOwners.StyleController = this.layoutControl;
            // 
            // layoutControlItemOwners
            // 
            this.layoutControlItemOwners.Control = this.checkEditOwners;
            this.layoutControlItemOwners.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItemOwners.Name = "layoutControlItemOwners";
            this.layoutControlItemOwners.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemOwners.TextVisible = false;
            // 
            // checkEditDefaultCurrency
            // 
            this.checkEditDefaultCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheDefaultCurrency", true));
            this.checkEditDefaultCurrency.Name = "checkEditDefaultCurrency";
            this.checkEditDefaultCurrency.Properties.Caption = "Waluta domyślna";
            this.checkEditDefaultCurrency.StyleController = this.layoutControl;
            // 
            // layoutControlItemDefaultCurrency
            // 
            this.layoutControlItemDefaultCurrency.Control = this.checkEditDefaultCurrency;
            this.layoutControlItemDefaultCurrency.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItemDefaultCurrency.Name = "layoutControlItemDefaultCurrency";
            this.layoutControlItemDefaultCurrency.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemDefaultCurrency.TextVisible = false;
            // 
            // checkEditMaterialGroups
            // 
            this.checkEditMaterialGroups.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheMaterialGroups", true));
            this.checkEditMaterialGroups.Name = "checkEditMaterialGroups";
            this.checkEditMaterialGroups.Properties.Caption = "Grupy materiałów";
            this.checkEditMaterialGroups.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialGroups
            // 
            this.layoutControlItemMaterialGroups.Control = this.checkEditMaterialGroups;
            this.layoutControlItemMaterialGroups.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItemMaterialGroups.Name = "layoutControlItemMaterialGroups";
            this.layoutControlItemMaterialGroups.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemMaterialGroups.TextVisible = false;
            // 
            // checkEditPriceGroups
            // 
            this.checkEditPriceGroups.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CachePriceGroups", true));
            this.checkEditPriceGroups.Name = "checkEditPriceGroups";
            this.checkEditPriceGroups.Properties.Caption = "Grupy cenowe";
            this.checkEditPriceGroups.StyleController = this.layoutControl;
            // 
            // layoutControlItemPriceGroups
            // 
            this.layoutControlItemPriceGroups.Control = this.checkEditPriceGroups;
            this.layoutControlItemPriceGroups.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItemPriceGroups.Name = "layoutControlItemPriceGroups";
            this.layoutControlItemPriceGroups.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemPriceGroups.TextVisible = false;
            // 
            // checkEditMaterialReferenceTypes
            // 
            this.checkEditMaterialReferenceTypes.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheMaterialReferenceTypes", true));
            this.checkEditMaterialReferenceTypes.Name = "checkEditMaterialReferenceTypes";
            this.checkEditMaterialReferenceTypes.Properties.Caption = "Typy indeksów materiałów";
            this.checkEditMaterialReferenceTypes.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialReferenceTypes
            // 
            this.layoutControlItemMaterialReferenceTypes.Control = this.checkEditMaterialReferenceTypes;
            this.layoutControlItemMaterialReferenceTypes.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItemMaterialReferenceTypes.Name = "layoutControlItemMaterialReferenceTypes";
            this.layoutControlItemMaterialReferenceTypes.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemMaterialReferenceTypes.TextVisible = false;
            // 
            // checkEditMaterialFeatures
            // 
            this.checkEditMaterialFeatures.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheMaterialFeatures", true));
            this.checkEditMaterialFeatures.Name = "checkEditMaterialFeatures";
            this.checkEditMaterialFeatures.Properties.Caption = "Cechy materiałów";
            this.checkEditMaterialFeatures.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterialFeatures
            // 
            this.layoutControlItemMaterialFeatures.Control = this.checkEditMaterialFeatures;
            this.layoutControlItemMaterialFeatures.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItemMaterialFeatures.Name = "layoutControlItemMaterialFeatures";
            this.layoutControlItemMaterialFeatures.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemMaterialFeatures.TextVisible = false;
            // 
            // checkEditExternalWarehouses
            // 
            this.checkEditExternalWarehouses.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheExternalWarehouses", true));
            this.checkEditExternalWarehouses.Name = "checkEditExternalWarehouses";
            this.checkEditExternalWarehouses.Properties.Caption = "Magazyny zewnętrzne";
            this.checkEditExternalWarehouses.StyleController = this.layoutControl;
            // 
            // layoutControlItemExternalWarehouses
            // 
            this.layoutControlItemExternalWarehouses.Control = this.checkEditExternalWarehouses;
            this.layoutControlItemExternalWarehouses.Location = new System.Drawing.Point(0, 299);
            this.layoutControlItemExternalWarehouses.Name = "layoutControlItemExternalWarehouses";
            this.layoutControlItemExternalWarehouses.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemExternalWarehouses.TextVisible = false;
            // 
            // checkEditCountries
            // 
            this.checkEditCountries.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheCountries", true));
            this.checkEditCountries.Name = "checkEditCountries";
            this.checkEditCountries.Properties.Caption = "Kraje";
            this.checkEditCountries.StyleController = this.layoutControl;
            // 
            // layoutControlItemCountries
            // 
            this.layoutControlItemCountries.Control = this.checkEditCountries;
            this.layoutControlItemCountries.Location = new System.Drawing.Point(0, 322);
            this.layoutControlItemCountries.Name = "layoutControlItemCountries";
            this.layoutControlItemCountries.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemCountries.TextVisible = false;
            // 
            // checkEditDefaultCountry
            // 
            this.checkEditDefaultCountry.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheDefaultCountry", true));
            this.checkEditDefaultCountry.Name = "checkEditDefaultCountry";
            this.checkEditDefaultCountry.Properties.Caption = "Kraj domyślny";
            this.checkEditDefaultCountry.StyleController = this.layoutControl;
            // 
            // layoutControlItemDefaultCountry
            // 
            this.layoutControlItemDefaultCountry.Control = this.checkEditDefaultCountry;
            this.layoutControlItemDefaultCountry.Location = new System.Drawing.Point(0, 345);
            this.layoutControlItemDefaultCountry.Name = "layoutControlItemDefaultCountry";
            this.layoutControlItemDefaultCountry.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemDefaultCountry.TextVisible = false;
            // 
            // checkEditMixUnits
            // 
            this.checkEditMixUnits.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheMixUnits", true));
            this.checkEditMixUnits.Name = "checkEditMixUnits";
            this.checkEditMixUnits.Properties.Caption = "Jednostki mieszane";
            this.checkEditMixUnits.StyleController = this.layoutControl;
            // 
            // layoutControlItemMixUnits
            // 
            this.layoutControlItemMixUnits.Control = this.checkEditMixUnits;
            this.layoutControlItemMixUnits.Location = new System.Drawing.Point(0, 368);
            this.layoutControlItemMixUnits.Name = "layoutControlItemMixUnits";
            this.layoutControlItemMixUnits.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemMixUnits.TextVisible = false;
            // 
            // checkEditVisibleDocumentNumbers
            // 
            this.checkEditVisibleDocumentNumbers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheVisibleDocumentNumbers", true));
            this.checkEditVisibleDocumentNumbers.Name = "checkEditVisibleDocumentNumbers";
            this.checkEditVisibleDocumentNumbers.Properties.Caption = "Widoczne numeracje dokumentów";
            this.checkEditVisibleDocumentNumbers.StyleController = this.layoutControl;
            // 
            // layoutControlItemVisibleDocumentNumbers
            // 
            this.layoutControlItemVisibleDocumentNumbers.Control = this.checkEditVisibleDocumentNumbers;
            this.layoutControlItemVisibleDocumentNumbers.Location = new System.Drawing.Point(0, 391);
            this.layoutControlItemVisibleDocumentNumbers.Name = "layoutControlItemVisibleDocumentNumbers";
            this.layoutControlItemVisibleDocumentNumbers.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemVisibleDocumentNumbers.TextVisible = false;
            // 
            // checkEditCurrentSite
            // 
            this.checkEditCurrentSite.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheCurrentSite", true));
            this.checkEditCurrentSite.Name = "checkEditCurrentSite";
            this.checkEditCurrentSite.Properties.Caption = "Bieżący oddział";
            this.checkEditCurrentSite.StyleController = this.layoutControl;
            // 
            // layoutControlItemCurrentSite
            // 
            this.layoutControlItemCurrentSite.Control = this.checkEditCurrentSite;
            this.layoutControlItemCurrentSite.Location = new System.Drawing.Point(0, 414);
            this.layoutControlItemCurrentSite.Name = "layoutControlItemCurrentSite";
            this.layoutControlItemCurrentSite.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemCurrentSite.TextVisible = false;
            // 
            // checkEditMaterials
            // 
            this.checkEditMaterials.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheMaterials", true));
            this.checkEditMaterials.Name = "checkEditMaterials";
            this.checkEditMaterials.Properties.Caption = "Materiały";
            this.checkEditMaterials.StyleController = this.layoutControl;
            // 
            // layoutControlItemMaterials
            // 
            this.layoutControlItemMaterials.Control = this.checkEditMaterials;
            this.layoutControlItemMaterials.Location = new System.Drawing.Point(0, 437);
            this.layoutControlItemMaterials.Name = "layoutControlItemMaterials";
            this.layoutControlItemMaterials.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemMaterials.TextVisible = false;
            // 
            // checkEditDbSettings
            // 
            this.checkEditDbSettings.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheDbSettings", true));
            this.checkEditDbSettings.Name = "checkEditDbSettings";
            this.checkEditDbSettings.Properties.Caption = "Ustawienia bazy danych";
            this.checkEditDbSettings.StyleController = this.layoutControl;
            // 
            // layoutControlItemDbSettings
            // 
            this.layoutControlItemDbSettings.Control = this.checkEditDbSettings;
            this.layoutControlItemDbSettings.Location = new System.Drawing.Point(0, 460);
            this.layoutControlItemDbSettings.Name = "layoutControlItemDbSettings";
            this.layoutControlItemDbSettings.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemDbSettings.TextVisible = false;
            // 
            // checkEditOnlyPlace
            // 
            this.checkEditOnlyPlace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheOnlyPlace", true));
            this.checkEditOnlyPlace.Name = "checkEditOnlyPlace";
            this.checkEditOnlyPlace.Properties.Caption = "Jedyne miejsce";
            this.checkEditOnlyPlace.StyleController = this.layoutControl;
            // 
            // layoutControlItemOnlyPlace
            // 
            this.layoutControlItemOnlyPlace.Control = this.checkEditOnlyPlace;
            this.layoutControlItemOnlyPlace.Location = new System.Drawing.Point(0, 483);
            this.layoutControlItemOnlyPlace.Name = "layoutControlItemOnlyPlace";
            this.layoutControlItemOnlyPlace.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemOnlyPlace.TextVisible = false;
            // 
            // checkEditCourierDocumentClaims
            // 
            this.checkEditCourierDocumentClaims.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheCourierDocumentClaims", true));
            this.checkEditCourierDocumentClaims.Name = "checkEditCourierDocumentClaims";
            this.checkEditCourierDocumentClaims.Properties.Caption = "Reklamacje kurierskie";
            this.checkEditCourierDocumentClaims.StyleController = this.layoutControl;
            // 
            // layoutControlItemCourierDocumentClaims
            // 
            this.layoutControlItemCourierDocumentClaims.Control = this.checkEditCourierDocumentClaims;
            this.layoutControlItemCourierDocumentClaims.Location = new System.Drawing.Point(0, 506);
            this.layoutControlItemCourierDocumentClaims.Name = "layoutControlItemCourierDocumentClaims";
            this.layoutControlItemCourierDocumentClaims.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemCourierDocumentClaims.TextVisible = false;
            // 
            // checkEditCourierDocumentInfos
            // 
            this.checkEditCourierDocumentInfos.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheCourierDocumentInfos", true));
            this.checkEditCourierDocumentInfos.Name = "checkEditCourierDocumentInfos";
            this.checkEditCourierDocumentInfos.Properties.Caption = "Informacje o przesyłkach";
            this.checkEditCourierDocumentInfos.StyleController = this.layoutControl;
            // 
            // layoutControlItemCourierDocumentInfos
            // 
            this.layoutControlItemCourierDocumentInfos.Control = this.checkEditCourierDocumentInfos;
            this.layoutControlItemCourierDocumentInfos.Location = new System.Drawing.Point(0, 529);
            this.layoutControlItemCourierDocumentInfos.Name = "layoutControlItemCourierDocumentInfos";
            this.layoutControlItemCourierDocumentInfos.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemCourierDocumentInfos.TextVisible = false;
            // 
            // checkEditReportTemplates
            // 
            this.checkEditReportTemplates.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CacheReportTemplates", true));
            this.checkEditReportTemplates.Name = "checkEditReportTemplates";
            this.checkEditReportTemplates.Properties.Caption = "Szablony wydruków";
            this.checkEditReportTemplates.StyleController = this.layoutControl;
            // 
            // layoutControlItemReportTemplates
            // 
            this.layoutControlItemReportTemplates.Control = this.checkEditReportTemplates;
            this.layoutControlItemReportTemplates.Location = new System.Drawing.Point(0, 552);
            this.layoutControlItemReportTemplates.Name = "layoutControlItemReportTemplates";
            this.layoutControlItemReportTemplates.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemReportTemplates.TextVisible = false;
            // 
            // checkEditPackages
            // 
            this.checkEditPackages.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CachePackages", true));
            this.checkEditPackages.Name = "checkEditPackages";
            this.checkEditPackages.Properties.Caption = "Opakowania";
            this.checkEditPackages.StyleController = this.layoutControl;
            // 
            // layoutControlItemPackages
            // 
            this.layoutControlItemPackages.Control = this.checkEditPackages;
            this.layoutControlItemPackages.Location = new System.Drawing.Point(0, 575);
            this.layoutControlItemPackages.Name = "layoutControlItemPackages";
            this.layoutControlItemPackages.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemPackages.TextVisible = false;
            // 
            // checkEditPriorities
            // 
            this.checkEditPriorities.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.defaultBindingSource, "CachePriorities", true));
            this.checkEditPriorities.Name = "checkEditPriorities";
            this.checkEditPriorities.Properties.Caption = "Priorytety";
            this.checkEditPriorities.StyleController = this.layoutControl;
            // 
            // layoutControlItemPriorities
            // 
            this.layoutControlItemPriorities.Control = this.checkEditPriorities;
            this.layoutControlItemPriorities.Location = new System.Drawing.Point(0, 598);
            this.layoutControlItemPriorities.Name = "layoutControlItemPriorities";
            this.layoutControlItemPriorities.Size = new System.Drawing.Size(340, 23);
            this.layoutControlItemPriorities.TextVisible = false;
            // 
            // CacheSettingEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "CacheSettingEditView";
            this.Size = new System.Drawing.Size(360, 641);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTaxRates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTaxRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMeasurementUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMeasurementUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLogisticUnitFeatures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemLogisticUnitFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCurrencies.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrencies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWarehouses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemWarehouses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditProjects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProjects)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRegions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemRegions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOwners.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOwners)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefaultCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPriceGroups.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriceGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialReferenceTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialReferenceTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterialFeatures.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterialFeatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternalWarehouses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExternalWarehouses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCountries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDefaultCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDefaultCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMixUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMixUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditVisibleDocumentNumbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVisibleDocumentNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCurrentSite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCurrentSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaterials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaterials)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDbSettings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDbSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOnlyPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOnlyPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierDocumentClaims.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourierDocumentClaims)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierDocumentInfos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCourierDocumentInfos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReportTemplates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReportTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPackages.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPriorities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriorities)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private DevExpress.XtraEditors.CheckEdit checkEditTaxRates;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTaxRates;
        private DevExpress.XtraEditors.CheckEdit checkEditMeasurementUnits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMeasurementUnits;
        private DevExpress.XtraEditors.CheckEdit checkEditLogisticUnitFeatures;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemLogisticUnitFeatures;
        private DevExpress.XtraEditors.CheckEdit checkEditCurrencies;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrencies;
        private DevExpress.XtraEditors.CheckEdit checkEditWarehouses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemWarehouses;
        private DevExpress.XtraEditors.CheckEdit checkEditProjects;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProjects;
        private DevExpress.XtraEditors.CheckEdit checkEditRegions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemRegions;
        private DevExpress.XtraEditors.CheckEdit checkEditOwners;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOwners;
        private DevExpress.XtraEditors.CheckEdit checkEditDefaultCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDefaultCurrency;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialGroups;
        private DevExpress.XtraEditors.CheckEdit checkEditPriceGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriceGroups;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialReferenceTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialReferenceTypes;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterialFeatures;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterialFeatures;
        private DevExpress.XtraEditors.CheckEdit checkEditExternalWarehouses;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExternalWarehouses;
        private DevExpress.XtraEditors.CheckEdit checkEditCountries;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountries;
        private DevExpress.XtraEditors.CheckEdit checkEditDefaultCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDefaultCountry;
        private DevExpress.XtraEditors.CheckEdit checkEditMixUnits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMixUnits;
        private DevExpress.XtraEditors.CheckEdit checkEditVisibleDocumentNumbers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVisibleDocumentNumbers;
        private DevExpress.XtraEditors.CheckEdit checkEditCurrentSite;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCurrentSite;
        private DevExpress.XtraEditors.CheckEdit checkEditMaterials;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaterials;
        private DevExpress.XtraEditors.CheckEdit checkEditDbSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDbSettings;
        private DevExpress.XtraEditors.CheckEdit checkEditOnlyPlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemOnlyPlace;
        private DevExpress.XtraEditors.CheckEdit checkEditCourierDocumentClaims;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourierDocumentClaims;
        private DevExpress.XtraEditors.CheckEdit checkEditCourierDocumentInfos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCourierDocumentInfos;
        private DevExpress.XtraEditors.CheckEdit checkEditReportTemplates;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReportTemplates;
        private DevExpress.XtraEditors.CheckEdit checkEditPackages;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPackages;
        private DevExpress.XtraEditors.CheckEdit checkEditPriorities;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriorities;
    }
}
