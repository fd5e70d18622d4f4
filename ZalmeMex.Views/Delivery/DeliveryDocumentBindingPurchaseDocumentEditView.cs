/*
 * Lets the user choose a purchase document for the delivery document being edited and sends that
 * pairing to the server. Loading fills the lookup from the purchase client; saving and updating
 * share one assignment call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Delivery
{
    /// <summary>
    /// Binds a delivery document to one of the purchase documents of its supplier; the server links them (and the purchase number becomes the delivery's invoice number).
    /// </summary>
    public partial class DeliveryDocumentBindingPurchaseDocumentEditView : BaseEditView<DeliveryDocumentDto>
    {
        public DeliveryDocumentBindingPurchaseDocumentEditView()
        {
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
            lookUpEditPurchaseDocument.Properties.DisplayMember = nameof(PurchaseDocumentDto.Number);
            // PageSize of int.MaxValue asks for every purchase document in a single page.
            var documents = await ClientProvider.Provide<IPurchaseDocumentClient>().List(new PurchaseDocumentFilterDto { IncludeAllDefinitions = true, IncludeAllSuppliers = true, IncludeAllDeliveryDocuments = true, PageSize = int.MaxValue });
            // A delivery without a supplier keeps every document, and documents without a supplier
            // always stay selectable.
            lookUpEditPurchaseDocument.Properties.DataSource = documents.Items
                .Where(x => DataSource.Supplier == null || x.Supplier == null || x.Supplier.Id == DataSource.Supplier.Id)
                .ToList();
        }

        protected override async Task PerformSaveAsync()
        {
            // Checked before the call, which reads PurchaseDocument.Id.
            ValidationHelper.ValidateNotNull(DataSource.PurchaseDocument);
            await ClientProvider.Provide<IDeliveryDocumentClient>().AssignPurchaseDocument(DataSource.Id, DataSource.PurchaseDocument.Id);
        }

        protected override Task PerformUpdateAsync()
        {
            // Update sends the same assignment as a first save.
            return PerformSaveAsync();
        }
    }
}
