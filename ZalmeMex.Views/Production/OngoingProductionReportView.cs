/*
 * Shows a read-only grid of ongoing production rows fetched from the report client. The designer
 * binds the grid columns by field name to OngoingProductionDto members through a binding source,
 * and LoadDataAsync replaces that source's data on each refresh.
 */
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using System.Threading.Tasks;

namespace ZalmeMex.Views.Production
{
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonGridCommand]
    [MainView(RightEnum.ProductionView, icon: "Gear16", order: 1000, caption: "OngoingProduction")]
    [MainViewGroup(Group.Report, Group.ProductionSub)]
    [RequiredLicence(LicenceType.All, "Production")]
    public partial class OngoingProductionReportView : BaseView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OngoingProductionReportView" /> class.
        /// </summary>
        public OngoingProductionReportView()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because that call is what creates gridView.
            DefaultGridView = gridView;
        }

        /// <summary>
        ///   Refresh data.
        /// </summary>
        protected override async Task LoadDataAsync()
        {
            // The whole list is swapped at once, and the designer columns keep binding by paths
            // such as ProductionDocument.Number.
            this.bindingSourceOngoingProduction.DataSource = await ClientProvider.Provide<IReportClient>().OngoingProduction();
        }
    }
}
