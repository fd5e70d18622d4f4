/*
 * Warehouse edit screen that hands its designer-bound DTO to the base edit view and sends create,
 * update and validation through the topology client.
 */
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Topology
{
    /// <summary>
    /// Edit screen for a warehouse, bound to a WarehouseDto; reference and name are required.
    /// </summary>
    public partial class WarehouseEditView : BaseEditView<WarehouseDto>
    {
        public WarehouseEditView()
        {
            InitializeComponent();
            // Points the base view's defaultBindingSource at the designer's source, which is the
            // one the editors are bound to.
            defaultBindingSource = warehouseBindingSource;
        }

        protected override async Task PerformSaveAsync()
        {
            // The id returned by the create call is written back, so the DTO carries the server id
            // that the update call passes later.
            DataSource.Id = await ClientProvider.Provide<ITopologyClient>().CreateWarehouse(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<ITopologyClient>().UpdateWarehouse(DataSource, DataSource.Id);
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(textEditReference);
            ValidateValueIsNotEmpty(textEditName);
            return Task.CompletedTask;
        }
    }
}
