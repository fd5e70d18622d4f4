/*
 * Shows warehouse stock as a read-only grid with an auto-filter row. The designer binds the grid
 * columns to fields of the flat stock DTO, and LoadDataAsync fills the binding source with rows
 * fetched through the report client.
 */
using System;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;

namespace ZalmeMex.Views.Reports
{
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [MainViewGroup(Group.Report, Group.WarehouseStockSub)]
    [RibbonGridCommand]
    [MainView(ZalmeMex.Common.RightSystem.RightEnum.InitProcess, "BookshelfGreen16", 30, "WarehouseStockPlaces")]
    [RequiredLicence(ZalmeMex.Common.License.LicenceType.Standard)]
    public partial class WarehouseStockPlaceReportView : BaseView
    {
        public WarehouseStockPlaceReportView()
        {
            InitializeComponent();
            // This needs InitializeComponent to run first, since it creates the grid view.
            DefaultGridView = warehouseStockGridView;
        }

        public DateTime? Time { get; set; }

        protected override async Task LoadDataAsync()
        {
            // The columns stay bound because their FieldNames match the DTO properties set in the
            // designer.
            this.flatWarehouseStockDtoBindingSource.DataSource = await ClientProvider.Provide<IReportClient>().WarehouseStockFlat();
        }
    }
}
