using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Settings
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class InitialSettingWizard : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        private SiteEditView _siteEditView;
        private ChoosePlaceStrategyView _strategyView;
        private WarehouseWizardView _warehouseWizardView;
        private SupplierWizardView _supplierWizardView;
        private RecipientWizardView _recipientWizardView;
        private MaterialWizardView _materialtWizardView;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPage1Site;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private DevExpress.XtraWizard.WizardPage wizardPage2Warehouse;
        private DevExpress.XtraWizard.WizardPage wizardPage3Suppliers;
        private DevExpress.XtraWizard.WizardPage wizardPage4Receipients;
        private DevExpress.XtraWizard.WizardPage wizardPage5Material;
        private DevExpress.XtraWizard.WizardPage wizardPage1Strategy;

        public InitialSettingWizard()
        {
            InitializeComponent();
        }

        private void WizardControl1NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == wizardPage1Site)
            {
                OnWizardPage1SiteNextClicked(e);
            }

            if (e.Page == wizardPage1Strategy)
            {
                OnWizardPage1StrategyNextClicked(e);
            }
        }

        private async void WizardControlSelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == wizardPage1Site)
            {
                await this.OnWizardPage1SiteShown(PageAlreadyLoaded(e.Page));
            }

            if (e.Page == wizardPage1Strategy)
            {
                await this.OnWizardPage1StrategyShown(PageAlreadyLoaded(e.Page));
            }

            if (e.Page == wizardPage2Warehouse)
            {
                await this.OnWizardPage2Warehouse(e);
            }

            if (e.Page == wizardPage3Suppliers)
            {
                if (PageAlreadyLoaded(e.Page)) return;
                await this.OnWizardPage3Suppliers();
            }

            if (e.Page == wizardPage4Receipients)
            {
                if (PageAlreadyLoaded(e.Page)) return;
                await this.OnWizardPage4Recipients();
            }
            if (e.Page == wizardPage5Material)
            {
                if (PageAlreadyLoaded(e.Page)) return;
                await this.OnWizardPage5Materials();
            }

            e.Page.Tag = true;
        }

        private async Task OnWizardPage1SiteShown(bool pageAlreadyLoaded)
        {
            if (!pageAlreadyLoaded)
            {
                _siteEditView = new SiteEditView {Dock = DockStyle.Fill};
                wizardPage1Site.Controls.Add(_siteEditView);
            }

            var site = (await ClientProvider.Provide<Api.Client.Interfaces.ISiteClient>().List()).FirstOrDefault();

            if (site == null)
            {
                _siteEditView.EditingMode = false;
                var address = new ZalmeMex.ServiceInterfaces.Common.AddressDto();
                site = new SiteDto { Address = address };
                _siteEditView.DataSource = site;
            }
            else
            {

                _siteEditView.EditingMode = true;
                _siteEditView.DataSource = site;
            }

            await this._siteEditView.OnInitializeAsync();
        }

        private async void OnWizardPage1SiteNextClicked(DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;
            if (await _siteEditView.OnSaveAsync())
            {
                this.wizardControl1.SetNextPage();
            }
        }

        private async Task OnWizardPage1StrategyShown(bool pageAlreadyLoaded)
        {
            if (!pageAlreadyLoaded)
            {
                _strategyView = new ChoosePlaceStrategyView() { Dock = DockStyle.Fill };
                wizardPage1Strategy.Controls.Add(_strategyView);
                await _strategyView.OnInitializeAsync();
            }
        }

        private async void OnWizardPage1StrategyNextClicked(DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            await this._strategyView.OnSaveAsync();
        }

        public event EventHandler WarehouseDesignerRequested;

        public void InvokeWarehouseDesignerRequested(EventArgs e)
        {
            this.WarehouseDesignerRequested(this, e);
        }

        private async Task OnWizardPage2Warehouse(DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            await Task.Delay(500);  //Just to let the site changes update in other nodes before plays wizard.
            SiteDto currentSite = await ViewCache.GetCurrentSite();
            if (currentSite.OnlyPlace != null)
            {
                if (e.Direction == DevExpress.XtraWizard.Direction.Forward)
                    this.wizardControl1.SetNextPage();
                else
                    this.wizardControl1.SetPreviousPage();
            }
            if (PageAlreadyLoaded(e.Page)) return;
            this._warehouseWizardView = new WarehouseWizardView {Dock = DockStyle.Fill};
            _warehouseWizardView.WarehouseDesignerRequested += WarehouseWizardViewDesignerRequested;
            wizardPage2Warehouse.Controls.Add(this._warehouseWizardView);
            await _warehouseWizardView.LoadDataAsync();
        }

        private void WarehouseWizardViewDesignerRequested(object sender, EventArgs eventArgs)
        {
            this.InvokeWarehouseDesignerRequested(eventArgs);
        }

        public async Task UpdateWarehouses()
        {
            await this._warehouseWizardView.LoadDataAsync();
        }


        public event EventHandler SupplierViewRequested;
       

        public void InvokeSupplierViewRequested(EventArgs e)
        {
            EventHandler handler = this.SupplierViewRequested;

            if (handler != null)
            {
                handler(this, e);
            }
        }
        
        private async Task OnWizardPage3Suppliers()
        {
            _supplierWizardView = new SupplierWizardView {Dock = DockStyle.Fill};
            _supplierWizardView.SupplierViewRequested += SupplierWizardViewOnSupplierViewRequested;
            wizardPage3Suppliers.Controls.Add(this._supplierWizardView);
            await _supplierWizardView.LoadData();
        }

        private void SupplierWizardViewOnSupplierViewRequested(object sender, EventArgs eventArgs)
        {
            this.InvokeSupplierViewRequested(eventArgs);
        }

        public async Task UpdateSuppliers()
        {
            await this._supplierWizardView.LoadData();
        }

        public event EventHandler RecipientViewRequested;


        public void InvokeRecipientViewRequested(EventArgs e)
        {
            EventHandler handler = this.RecipientViewRequested;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        private async Task OnWizardPage4Recipients()
        {
            _recipientWizardView = new RecipientWizardView { Dock = DockStyle.Fill };
            _recipientWizardView.RecipientViewRequested += RecipientWizardViewOnRecipientViewRequested;
            wizardPage4Receipients.Controls.Add(this._recipientWizardView);
            await _recipientWizardView.LoadData();
        }

        private void RecipientWizardViewOnRecipientViewRequested(object sender, EventArgs eventArgs)
        {
            this.InvokeRecipientViewRequested(eventArgs);
        }

        public async Task UpdateRecipient()
        {
            await this._recipientWizardView.LoadData();
        }

        public event EventHandler MaterialViewRequested;


        public void InvokeMaterialViewRequested(EventArgs e)
        {
            EventHandler handler = this.MaterialViewRequested;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        private async Task OnWizardPage5Materials()
        {
            _materialtWizardView = new MaterialWizardView { Dock = DockStyle.Fill };
            _materialtWizardView.MaterialViewRequested += MaterialWizardViewOnSupplierViewRequested;
            wizardPage5Material.Controls.Add(this._materialtWizardView);
            await _materialtWizardView.LoadData();
        }

        private void MaterialWizardViewOnSupplierViewRequested(object sender, EventArgs eventArgs)
        {
            this.InvokeMaterialViewRequested(eventArgs);
        }

        public async Task UpdateMaterials()
        {
            await this._materialtWizardView.LoadData();
        }

        private static bool PageAlreadyLoaded(DevExpress.XtraWizard.BaseWizardPage page)
        {
            return page.Tag != null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitialSettingWizard));
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPage1Site = new DevExpress.XtraWizard.WizardPage();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPage2Warehouse = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage3Suppliers = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage4Receipients = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage5Material = new DevExpress.XtraWizard.WizardPage();
            this.wizardPage1Strategy = new DevExpress.XtraWizard.WizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            resources.ApplyResources(this.wizardControl1, "wizardControl1");
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage1Site);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.wizardPage2Warehouse);
            this.wizardControl1.Controls.Add(this.wizardPage3Suppliers);
            this.wizardControl1.Controls.Add(this.wizardPage4Receipients);
            this.wizardControl1.Controls.Add(this.wizardPage5Material);
            this.wizardControl1.Controls.Add(this.wizardPage1Strategy);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPage1Site,
            this.wizardPage1Strategy,
            this.wizardPage2Warehouse,
            this.wizardPage3Suppliers,
            this.wizardPage4Receipients,
            this.wizardPage5Material,
            this.completionWizardPage1});
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.WizardControlSelectedPageChanged);
            this.wizardControl1.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.WizardControl1NextClick);
            // 
            // welcomeWizardPage1
            // 
            resources.ApplyResources(this.welcomeWizardPage1, "welcomeWizardPage1");
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            // 
            // wizardPage1Site
            // 
            resources.ApplyResources(this.wizardPage1Site, "wizardPage1Site");
            this.wizardPage1Site.Name = "wizardPage1Site";
            // 
            // completionWizardPage1
            // 
            resources.ApplyResources(this.completionWizardPage1, "completionWizardPage1");
            this.completionWizardPage1.Name = "completionWizardPage1";
            // 
            // wizardPage2Warehouse
            // 
            resources.ApplyResources(this.wizardPage2Warehouse, "wizardPage2Warehouse");
            this.wizardPage2Warehouse.Name = "wizardPage2Warehouse";
            // 
            // wizardPage3Suppliers
            // 
            resources.ApplyResources(this.wizardPage3Suppliers, "wizardPage3Suppliers");
            this.wizardPage3Suppliers.Name = "wizardPage3Suppliers";
            // 
            // wizardPage4Receipients
            // 
            resources.ApplyResources(this.wizardPage4Receipients, "wizardPage4Receipients");
            this.wizardPage4Receipients.Name = "wizardPage4Receipients";
            // 
            // wizardPage5Material
            // 
            resources.ApplyResources(this.wizardPage5Material, "wizardPage5Material");
            this.wizardPage5Material.Name = "wizardPage5Material";
            // 
            // wizardPage1Strategy
            // 
            resources.ApplyResources(this.wizardPage1Strategy, "wizardPage1Strategy");
            this.wizardPage1Strategy.Name = "wizardPage1Strategy";
            // 
            // InitialSettingWizard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("InitialSettingWizard.IconOptions.Icon")));
            this.Name = "InitialSettingWizard";
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
