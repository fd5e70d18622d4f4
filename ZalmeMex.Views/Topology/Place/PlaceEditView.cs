using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Topology.Place
{
    /// <summary>
    /// Edit screen for a place, bound to a PlaceDto whose Sector is set by the caller. A new place
    /// is created in that sector; an existing one is updated.
    /// </summary>
    public partial class PlaceEditView : BaseEditView<PlaceDto>
    {
        public PlaceEditView()
        {
            InitializeComponent();
            defaultBindingSource = placeBindingSource;
        }

        protected override async Task PerformSaveAsync()
        {
            DataSource.Id = await ClientProvider.Provide<ITopologyClient>().CreatePlace(DataSource, DataSource.Sector.Id);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IPlaceClient>().UpdatePlace(DataSource, DataSource.Id);
        }

        protected override Task PerformValidateViewAsync()
        {
            ValidateValueIsNotEmpty(textEditReference);
            return Task.CompletedTask;
        }
    }
}
