using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// Wizard page of the warehouses: lists the warehouses defined so far; the button asks the
    /// wizard to open the warehouse designer, after which the list is loaded again.
    /// </summary>
    public partial class WarehouseWizardView : XtraUserControl
    {
        public WarehouseWizardView()
        {
            InitializeComponent();
        }

        public event EventHandler WarehouseDesignerRequested;

        public async Task LoadDataAsync()
        {
            gridControlItems.DataSource = await ClientProvider.Provide<ITopologyClient>().Warehouses(new WarehouseFilterDto());
        }

        private void SimpleButtonOpenOnClick(object sender, EventArgs e)
        {
            WarehouseDesignerRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
