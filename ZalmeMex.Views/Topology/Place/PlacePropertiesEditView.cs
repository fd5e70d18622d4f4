using System;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Topology.Place
{
    /// <summary>
    /// Edits the properties of a place, bound to a PlacePropertiesDto that already exists on the
    /// server (the caller creates an empty one first). In memory mode nothing is stored, so the
    /// caller can write the same values to several places.
    /// </summary>
    public partial class PlacePropertiesEditView : BaseEditView<PlacePropertiesDto>
    {
        public PlacePropertiesEditView()
        {
            InitializeComponent();
            defaultBindingSource = placePropertiesBindingSource;
            lookUpEditPackageType.Properties.DataSource = Enum.GetValues(typeof(PackageType));
            lookUpEditAbcClases.Properties.DataSource = Enum.GetValues(typeof(AbcClass));
            lookUpEditXyzClases.Properties.DataSource = Enum.GetValues(typeof(XyzClass));
        }

        protected override async Task PerformSaveAsync()
        {
            if (InMemoryMode)
            {
                return;
            }

            await ClientProvider.Provide<IPlaceClient>().UpdatePlaceProperties(DataSource, DataSource.PlaceId, DataSource.Id);
        }

        protected override Task PerformUpdateAsync()
        {
            return PerformSaveAsync();
        }
    }
}
