using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Delivery
{
    /// <summary>
    /// Service editing of a delivery document: the header data may be changed whatever the state of the document, and is stored through the service update.
    /// </summary>
    public partial class AdvancedDeliveryDocumentEditView : BaseEditView<DeliveryDocumentDto>
    {
        public AdvancedDeliveryDocumentEditView()
        {
            InitializeComponent();
        }

        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<IDeliveryDocumentClient>().ServiceUpdate(DataSource.Id, DataSource);
        }

        protected override Task PerformUpdateAsync()
        {
            return PerformSaveAsync();
        }
    }
}
