/*
 * Edits a logistic unit through the logistic unit client. Mode controls the whole view: read-only
 * disables its controls when it initializes, and both save paths return without any server call.
 */
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.LogisticUnit
{
    /// <summary>
    /// A logistic unit. A new unit is created on the server, an existing one updated; in the
    /// read-only mode the unit is only shown.
    /// </summary>
    public partial class LogisticUnitEditView : BaseEditView<LogisticUnitDto>
    {
        public LogisticUnitEditView()
        {
            InitializeComponent();
            Text = ZalmeMex.Resources.Captions.LogisticUnit;
        }

        /// <summary>
        /// Set this before InitializeViewAsync runs, because that is the only place the controls
        /// are disabled.
        /// </summary>
        public Mode Mode { get; set; } = Mode.Standard;

        protected override Task InitializeViewAsync()
        {
            if (Mode == Mode.ReadOnly)
            {
                DisableEditsAndButtons(this);
            }

            return Task.CompletedTask;
        }

        protected override async Task PerformSaveAsync()
        {
            // Returns before calling the client, so a read-only view never writes.
            if (Mode == Mode.ReadOnly)
            {
                return;
            }

            // The id returned by the server is stored on DataSource, and PerformUpdateAsync later
            // uses it to address the unit.
            DataSource.Id = await ClientProvider.Provide<ILogisticUnitClient>().Create(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            if (Mode == Mode.ReadOnly)
            {
                return;
            }

            await ClientProvider.Provide<ILogisticUnitClient>().Update(DataSource.Id, DataSource);
        }
    }
}
