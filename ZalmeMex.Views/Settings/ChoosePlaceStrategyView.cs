using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Resources;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// The placement strategy of the site: all stock in one place, or warehouses designed in the
    /// warehouse designer. The current choice is read from the site; saving sends it to the server.
    /// </summary>
    public partial class ChoosePlaceStrategyView : BaseEditView<EmptyEntityDto>
    {
        public ChoosePlaceStrategyView()
        {
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
            Text = Captions.LocationStrategy;
            checkEditOnePlace.Checked = (await ViewCache.GetCurrentSite())?.OnlyPlace != null;
        }

        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<ITopologyClient>().SetIfSiteHasOnePlace(checkEditOnePlace.Checked);
            ViewCache.CleanCurrentSite();
        }
    }
}
