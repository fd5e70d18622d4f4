/*
 * Shows every task, of all statuses and all owners, in a read-only grid filling the view, ordered
 * so that the latest start date comes first.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.TaskService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Tasks
{
    /// <summary>
    /// The queue of warehouse tasks, newest first, with their state and the worker who does them.
    /// </summary>
    public partial class TaskQueueView : BaseView
    {
        public TaskQueueView()
        {
            InitializeComponent();
            gridControlItems.Dock = DockStyle.Fill;
            DefaultGridView = gridViewItems;
            Text = ZalmeMex.Resources.Captions.TaskQueue;
        }

        protected override async Task LoadDataAsync()
        {
            // PageSize int.MaxValue asks for every matching task in a single page, so no paging is
            // done here.
            var tasks = await ClientProvider.Provide<ITaskClient>().List(new TaskFilterDto
            {
                IncludeAllStatuses = true,
                IncludeAllOwners = true,
                PageSize = int.MaxValue
            });
            // Each load replaces the data source with a new sorted list instead of merging into
            // the old one.
            bindingSourceItems.DataSource = tasks.Items.OrderByDescending(x => x.StartDate).ToList();
        }
    }
}
