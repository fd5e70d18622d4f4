using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// The packing list of a shipping document as one flat table: one row per material in each package.
    /// </summary>
    public partial class FlatPackingListEditView : BaseEditView<ShippingDocumentDto>
    {
        public FlatPackingListEditView()
        {
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
            bindingSourceItems.DataSource = (await ClientProvider.Provide<IShippingDocumentClient>().PackingListItems(DataSource.Id)).ToList();
        }
    }
}
