/*
 * Records audit events for documents, logistic units and master data. Each public Register method
 * picks a transaction type and an event type and forwards only the relevant values to
 * RegisterEventOccurrence. That method resolves the signed-in user from the current
 * OperationContext, builds one EventOccurrence stamped with local time and the EventSource
 * property, and saves it through the repository. When no user with a positive id is signed in,
 * nothing is saved and no error is raised. EventSource is a settable property rather than an
 * argument, so it must be set before the calls whose events should carry it.
 */
using System.Threading.Tasks;
using ZalmeMex.Common.Context;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Events;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Logic.Repositories.Events;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Helpers.Events
{
    public class EventRecorderOld : IHelper
    {
        private readonly EventOccurrenceRepository _eventOccurrenceRepository;
        private readonly UserRepository _userRepository;

        /// <summary>
        /// Copied into every saved event. It keeps its default value until a caller sets it.
        /// </summary>
        public EventSource EventSource { get; set; }
        
        public EventRecorderOld(EventOccurrenceRepository eventOccurrenceRepository,
           UserRepository userRepository)
        {
            _eventOccurrenceRepository = eventOccurrenceRepository;
            _userRepository = userRepository;
        }

        /// <summary>
        /// Every argument after eventType is optional and stays null unless a caller passes it, so
        /// each saved event carries only the values its Register method chose.
        /// </summary>
        public async Task RegisterEventOccurrence(EventTransactionType transactionType, EventType eventType, string details = null, decimal? quantity = null, Material material = null, decimal? unitPrice = null,
           Place placeBefore = null, Place placeAfter = null, Supplier supplier = null, Recipient recipient = null, string documentNumber = null, string statusBefore = null, string statusAfter = null)
        {
            User user = null;

            // The context is disposed right after the user lookup, before the event is built and
            // saved.
            using (OperationContext context = OperationContext.Get())
            {
                // The lifted comparison is false when there is no authenticated user, so the
                // lookup runs only for ids greater than zero.
                if (context.Data.AuthenticatedUser?.Id > 0)
                {
                    user = await _userRepository.FindByIdAsync(context.Data.AuthenticatedUser.Value.Id);
                }
            }


            // Without a resolved user, including when the lookup returns null, the event is
            // dropped silently rather than saved.
            if (user == null)
            {
                return;
            }

            // One quantity and one material fill both the before and after slots, so these events
            // never show a change in either. Only places and statuses get separate before and
            // after values. DateTime.Now stores local time.
            var eventOccurrence = new EventOccurrence
            {
                DateTime = System.DateTime.Now,
                LoggedUser = user,
                EventTransactionType = transactionType,
                EventType = eventType,
                QuantityBefore = quantity,
                QuantityAfter = quantity,
                MaterialBefore = material,
                MaterialAfter = material,
                NetUnitPrice = unitPrice,
                PlaceBefore = placeBefore,
                PlaceAfter = placeAfter,
                Supplier = supplier,
                Recipient = recipient,
                Details = details,
                DocumentNumber = documentNumber,
                EventSource = EventSource,
                StatusBefore = statusBefore,
                StatusAfter = statusAfter
            };

            await _eventOccurrenceRepository.SaveAsync(eventOccurrence);
        }


        /// <summary>
        /// Unlisted delivery document types fall back to RegularDeliveryReservation. For example,
        /// InterimDeliveryDocument maps to InterimDownloadReservation and ProformaPreReservation to
        /// ProformaDeliveryReservation.
        /// </summary>
        private static EventTransactionType GetTransactionType(DeliveryDocumentType documentType)
        {
            EventTransactionType eventTransactionType = EventTransactionType.RegularDeliveryReservation;
            switch (documentType)
            {
                case DeliveryDocumentType.RegularDeliveryDocument:
                    eventTransactionType = EventTransactionType.RegularDeliveryReservation;
                    break;
                case DeliveryDocumentType.InterimDeliveryDocument:
                    eventTransactionType = EventTransactionType.InterimDownloadReservation;
                    break;
                case DeliveryDocumentType.ProformaPreReservation:
                    eventTransactionType = EventTransactionType.ProformaDeliveryReservation;
                    break;
            }
            return eventTransactionType;
        }

        /// <summary>
        /// Same pattern for shipping: unlisted types fall back to RegularShippingReservation, and
        /// InterimShippingDocument maps to InterimShippingReservation.
        /// </summary>
        private static EventTransactionType GetTransactionType(ShippingDocumentType documentType)
        {
            EventTransactionType eventTransactionType = EventTransactionType.RegularShippingReservation;
            switch (documentType)
            {
                case ShippingDocumentType.RegularShippingDocument:
                    eventTransactionType = EventTransactionType.RegularShippingReservation;
                    break;
                case ShippingDocumentType.InterimShippingDocument:
                    eventTransactionType = EventTransactionType.InterimShippingReservation;
                    break;
                case ShippingDocumentType.ProformaPreReservation:
                    eventTransactionType = EventTransactionType.ProformaShippingReservation;
                    break;
            }
            return eventTransactionType;
        }
        #region delivery documents

        /// <summary>
        /// Whole-document removal records just the document number and supplier, with no quantity,
        /// material or place.
        /// </summary>
        public async Task RegisterDeliveryDocumentDelete(DeliveryDocument document)
        {
            EventTransactionType eventTransactionType = GetTransactionType(document. DocumentType);

            await RegisterEventOccurrence(eventTransactionType, EventType.Remove, documentNumber: document.Number, supplier: document.Supplier);
        }

        /// <summary>
        /// A removed position keeps its quantity, material and net unit price in the event, tied to
        /// its document by number and supplier.
        /// </summary>
        public async Task RegisterDeliveryDocumentPositionDelete(DeliveryDocument document, DeliveryDocumentPosition position)
        {
            EventTransactionType eventTransactionType = GetTransactionType(document.DocumentType);
            await RegisterEventOccurrence(eventTransactionType, EventType.PositionDelete, quantity: position.Quantity,
                material: position.Material, supplier: document.Supplier,
                unitPrice: position.NetUnitPrice, documentNumber: document.Number);
        }
        
        /// <summary>
        /// Performing a delivery is logged as a Reserve event, with the logistic unit's place
        /// recorded as placeAfter.
        /// </summary>
        public async Task RegisterDeliveryPerform(DeliveryDocument document, LogisticUnit logisticUnit)
        {
            EventTransactionType eventTransactionType = GetTransactionType(document.DocumentType);
            await RegisterEventOccurrence(eventTransactionType, EventType.Reserve, quantity: logisticUnit.Quantity,
                material: logisticUnit.Material, supplier: document.Supplier,
                unitPrice: logisticUnit.NetUnitPrice, placeAfter: logisticUnit.Place, documentNumber: document.Number);
        }
        #endregion delievry documents

        #region shipping documents
        /// <summary>
        /// Mirrors RegisterDeliveryDocumentDelete but names the recipient instead of a supplier.
        /// </summary>
        public async Task RegisterShippingDocumentDelete(ShippingDocument document)
        {
            EventTransactionType eventTransactionType = GetTransactionType(document.DocumentType);
            await RegisterEventOccurrence(eventTransactionType, EventType.Remove, documentNumber: document.Number, recipient: document.Recipient);
        }

        /// <summary>
        /// Mirrors the delivery position delete, with the document's recipient in place of a
        /// supplier.
        /// </summary>
        public async Task RegisterShippingDocumentPositionDelete(ShippingDocument document, ShippingDocumentPosition position)
        {
            EventTransactionType eventTransactionType = GetTransactionType(document.DocumentType);
            await RegisterEventOccurrence(eventTransactionType, EventType.PositionDelete, quantity: position.Quantity,
                material: position.Material, recipient: document.Recipient,
                unitPrice: position.NetUnitPrice, documentNumber: document.Number);
        }

        /// <summary>
        /// The recorded quantity is the correction amount, not the logistic unit's own quantity,
        /// and the unit's place goes in as placeBefore.
        /// </summary>
        public async Task RegisterShippingPerformCorrection(ShippingDocument document, LogisticUnit logisticUnit, decimal correctionQuantity)
        {
            EventTransactionType eventTransactionType = GetTransactionType(document.DocumentType);
            await RegisterEventOccurrence(eventTransactionType, EventType.ShippingPerformCorrection, quantity: correctionQuantity,
                material: logisticUnit.Material, unitPrice: logisticUnit.NetUnitPrice, placeBefore: logisticUnit.Place,
                recipient: document.Recipient, documentNumber: document.Number);
        }



        #endregion shipping documents


        /// <summary>
        /// Master-data deletions carry only the removed entity, with no document number, quantity
        /// or place.
        /// </summary>
        public async Task RegisterRecipientDelete(Recipient  recipient)
        {
            await RegisterEventOccurrence(EventTransactionType.RecipientRemove, EventType.Delete, recipient: recipient);
        }
        
        public async Task RegisterSupplierDelete(Supplier supplier)
        {
            await RegisterEventOccurrence(EventTransactionType.SupplierRemove, EventType.Delete, supplier: supplier);

        }

        public async Task RegisterMaterialDelete(Material material)
        {   
            await RegisterEventOccurrence(EventTransactionType.MaterialRemove, EventType.Delete, material: material);

        }

        /// <summary>
        /// Create and edit events for a material differ from RegisterMaterialDelete only in
        /// EventType; the transaction type passed is the same.
        /// </summary>
        public async Task RegisterMaterialCreate(Material material)
        {
            await RegisterEventOccurrence(EventTransactionType.MaterialRemove, EventType.Create, material: material);
        }
        public async Task RegisterMaterialEdit(Material material)
        {
            await RegisterEventOccurrence(EventTransactionType.MaterialRemove, EventType.Edit, material: material);
        }

        /// <summary>
        /// User events store only the affected user's login in Details. LoggedUser is still the
        /// signed-in user resolved in RegisterEventOccurrence, not the user passed here.
        /// </summary>
        public async Task RegisterUserDelete(User user)
        {
            await RegisterEventOccurrence(EventTransactionType.UserRemove, EventType.Delete, details: user.Login);
        }
        public async Task RegisterUserCreate(User user)
        {
            await RegisterEventOccurrence(EventTransactionType.UserRemove, EventType.Create, details: user.Login);
        }
        public async Task RegisterUserEdit(User user)
        {
            await RegisterEventOccurrence(EventTransactionType.UserRemove, EventType.Edit, details: user.Login);
        }


        /// <summary>
        /// Deleting a logistic unit records its place as placeBefore, while
        /// RegisterLogisticUnitCreate records it as placeAfter.
        /// </summary>
        public async Task RegisterLogisticUnitDelete(LogisticUnit lu)
        {
            await RegisterEventOccurrence(EventTransactionType.LogisticUnitDelete, EventType.Delete, quantity: lu.Quantity,
                material: lu.Material, unitPrice: lu.NetUnitPrice, placeBefore: lu.Place);
        }
        public async Task RegisterLogisticUnitCreate(LogisticUnit lu)
        {
            await RegisterEventOccurrence(EventTransactionType.LogisticUnitDelete, EventType.Create, quantity: lu.Quantity,
                material: lu.Material, unitPrice: lu.NetUnitPrice, placeAfter: lu.Place);
        }
    }
}
