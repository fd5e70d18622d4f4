/*
 * Turns a stored event occurrence into its DTO. Scalar fields, such as quantities, statuses, price
 * and document number, are copied every time. Materials, places, supplier and recipient are added
 * only when the filter asks for them and the relation is loaded. Materials, supplier and recipient
 * go through their own MapToDto extensions with FetchAll set to false, while places contribute
 * just their Reference string.
 */
using ZalmeMex.DataModel.Events;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.DtoMappings.Events
{
    public static class EventOccurrenceMapper
    {
        public static EventOccurrenceDto MapToDto(this EventOccurrence model, EventOccurrenceFilterDto filter)
        {
            EventOccurrenceDto dto = new EventOccurrenceDto();
            dto.Id = model.Id;
            dto.DateTime = model.DateTime;
            dto.EventType = model.EventType;
            dto.EventTransactionType = model.EventTransactionType;
            dto.EventSource = model.EventSource;
            dto.NetUnitPrice = model.NetUnitPrice;
            dto.QuantityBefore = model.QuantityBefore;
            dto.QuantityAfter = model.QuantityAfter;
            dto.Details = model.Details;
            dto.DocumentNumber = model.DocumentNumber;
            dto.StatusBefore = model.StatusBefore;
            dto.StatusAfter = model.StatusAfter;
            // Null when no logged user is loaded on the model, so the DTO simply has no login
            // instead of throwing.
            dto.UserLogin =  model.LoggedUser?.Login;
            dto.LogisticUnitReference = model.LogisticUnitReference;

            // Every optional part below needs both its filter flag and a non-null relation; a set
            // flag with an unloaded relation just leaves the DTO member at its default.
            if (filter.FetchMaterialBefore && model.MaterialBefore != null)
            {
                dto.MaterialBefore = model.MaterialBefore.MapToDto(new MaterialFilterDto() {FetchAll = false});
            }
            
            if (filter.FetchMaterialAfter && model.MaterialAfter != null)
            {
                dto.MaterialAfter = model.MaterialAfter.MapToDto(new MaterialFilterDto() {FetchAll = false});
            }
            
            if (filter.FetchPlaceBefore && model.PlaceBefore != null)
            {
                // Only the place's Reference is carried, not a nested place DTO, so PlaceBefore
                // must be loaded for this to be filled.
                dto.PlaceBeforeReference = model.PlaceBefore.Reference;
            }
            
            if (filter.FetchPlaceAfter && model.PlaceAfter != null)
            {
                dto.PlaceAfterReference = model.PlaceAfter.Reference;
            }
            
            if (filter.FetchSupplier && model.Supplier != null)
            {
                dto.Supplier = model.Supplier.MapToDto(new SupplierFilterDto() {FetchAll = false});
            }
            
            if (filter.FetchRecipient && model.Recipient != null)
            {
                dto.Recipient= model.Recipient.MapToDto(new RecipientFilterDto() {FetchAll = false});
            }

            return dto;

        }
    }
}
