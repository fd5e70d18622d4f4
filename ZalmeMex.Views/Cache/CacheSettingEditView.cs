using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Communication;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Cache
{
    /// <summary>
    /// The current user's cache settings: one check per data set the client keeps in memory.
    /// Saving stores them on the server and hands them to the running cache.
    /// </summary>
    public partial class CacheSettingEditView : BaseEditView<CacheSettingDto>
    {
        public CacheSettingEditView()
        {
            InitializeComponent();
        }

        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<IUserClient>().UpdateUserCacheSettings(Credentials.UserId, DataSource);
            ViewCache.SetCacheSettings(DataSource);
        }
    }
}
