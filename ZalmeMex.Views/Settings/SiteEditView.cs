using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// Company data of the current site: names, tax number, contact data and address. Used as a
    /// dialog from the settings and as the first page of the configuration wizard.
    /// </summary>
    public partial class SiteEditView : BaseEditView<SiteDto>
    {
        public SiteEditView()
        {
            InitializeComponent();
            // The address has a binding source of its own: bound after the view is shown (as in the wizard), Mono's
            // bindings of nested members ("Address.Street") keep writing to the address of the empty list they met first.
            defaultBindingSource.DataSourceChanged += (s, e) => addressBindingSource.DataSource = DataSource?.Address;
        }

        /// <summary>
        /// A new site is created on the server and keeps the id it was given.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            DataSource.Id = await ClientProvider.Provide<ISiteClient>().Create(DataSource);
            ViewCache.CleanCurrentSite();
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<ISiteClient>().Update(DataSource.Id, DataSource);
            ViewCache.CleanCurrentSite();
        }
    }
}
