using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Delivery
{
    /// <summary>
    /// The positions of an order not yet handled by its documents. The view only shows them; the actions of its host do the work.
    /// </summary>
    public partial class UnhandledPositionsEditView : BaseEditView<DeliveryDocumentDto>
    {
        public UnhandledPositionsEditView()
        {
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
            var positions = await ClientProvider.Provide<IDeliveryDocumentClient>().OrderUnhandledPositions(DataSource.Id);
            bindingSourceItems.DataSource = positions.OrderBy(x => x.PositionOrder).ToList();
        }
    }
}
