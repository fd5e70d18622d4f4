using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Service editing of a shipping document: the header data may be changed whatever the state of the document, and is stored through the service update.
    /// </summary>
    public partial class AdvancedShippingDocumentEditView : BaseEditView<ShippingDocumentDto>
    {
        public AdvancedShippingDocumentEditView()
        {
            InitializeComponent();
        }

        protected override async Task PerformSaveAsync()
        {
            await ClientProvider.Provide<IShippingDocumentClient>().ServiceUpdate(DataSource.Id, DataSource);
        }

        protected override Task PerformUpdateAsync()
        {
            return PerformSaveAsync();
        }
    }
}
