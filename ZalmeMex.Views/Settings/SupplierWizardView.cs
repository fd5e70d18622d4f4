using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// Wizard page of the suppliers: lists the suppliers entered so far; the button asks the wizard
    /// to open the supplier list, after which the list is loaded again.
    /// </summary>
    public partial class SupplierWizardView : XtraUserControl
    {
        public SupplierWizardView()
        {
            InitializeComponent();
        }

        public event EventHandler SupplierViewRequested;

        public async Task LoadData()
        {
            gridControlItems.DataSource = (await ClientProvider.Provide<ISupplierClient>().List(new SupplierFilterDto())).Items;
        }

        private void SimpleButtonOpenOnClick(object sender, EventArgs e)
        {
            SupplierViewRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
