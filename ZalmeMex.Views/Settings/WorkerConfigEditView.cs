using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Worker;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// Settings of the background worker (task scheduler): whether it runs, how it runs and how
    /// much of its log it keeps.
    /// </summary>
    public partial class WorkerConfigEditView : BaseEditView<WorkerConfigDto>
    {
        public WorkerConfigEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The configuration is read by the caller and always exists on the server, so saving updates it.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<IWorkerClient>().Update(DataSource);
        }
    }
}
