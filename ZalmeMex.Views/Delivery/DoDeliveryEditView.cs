using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Delivery
{
    /// <summary>
    /// Receives a delivery: the received quantity of each position is entered (the planned one is proposed) and the document is received on the server.
    /// </summary>
    public partial class DoDeliveryEditView : BaseEditView<DeliveryDocumentDto>
    {
        public DoDeliveryEditView()
        {
            InitializeComponent();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewItems.Columns)
            {
                column.OptionsColumn.AllowEdit = column.FieldName == "Quantity";
            }
        }

        protected override async Task InitializeViewAsync()
        {
            var positions = await ClientProvider.Provide<IDeliveryDocumentClient>().DocumentPositions(DataSource.Id);
            foreach (var position in positions.Where(x => x.Quantity == null))
            {
                position.Quantity = position.PlannedQuantity;
            }

            bindingSourceItems.DataSource = positions.OrderBy(x => x.PositionOrder).ToList();
        }

        protected override async Task PerformSaveAsync()
        {
            DataSource.Positions = (List<DeliveryDocumentPositionDto>) bindingSourceItems.DataSource;
            // The server books what the logistic units of a position bring in: one unit of the quantity
            // received, on the place the server suggests for the material.
            foreach (var position in DataSource.Positions.Where(x => x.Quantity > 0))
            {
                var place = (await ClientProvider.Provide<IPlaceClient>().DeliverySuggested(position.Material.Id, null, DeliveryPlaceSuggestStrategy.DefaultPalletLocation)).FirstOrDefault();
                position.LogisticUnits = new List<LogisticUnitDto>
                {
                    new LogisticUnitDto { Material = position.Material, Quantity = position.Quantity, NetUnitPrice = position.NetUnitPrice, PlaceReference = place?.Reference, Owner = DataSource.Owner },
                };
            }

            await ClientProvider.Provide<IDeliveryDocumentClient>().Receive(DataSource.Id, DataSource);
        }

        protected override Task PerformUpdateAsync()
        {
            return PerformSaveAsync();
        }
    }
}
