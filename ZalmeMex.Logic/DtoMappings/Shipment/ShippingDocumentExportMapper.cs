/*
 * Builds the DTO for a shipping document export record, copying its status, flags, error text and
 * external number as they stand and mapping the optional forced recipient.
 */
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.DtoMappings.Shipment
{
    public static class ShippingDocumentExportMapper
    {
        public static ShippingDocumentExportDto MapToDto(this ShippingDocumentExport document)
        {
            // A missing forced recipient stays null; when present it is mapped with a recipient
            // filter that has FetchAll turned off and no other fetch flag set.
            return new ShippingDocumentExportDto()
            {
                Id = document.Id,
                Comment = document.Comment,
                DoExportPrice = document.DoExportPrice,
                ErrorMessage = document.ErrorMessage,
                Status = document.Status,
                ExternalDocumentNumber = document.ExternalDocumentNumber,
                SalesChannel = document.SalesChannel,
                DoCreateContractor = document.DoCreateContractor,
                DoCreateRecipient = document.DoCreateRecipient,
                ForcedRecipient = document.ForcedRecipient?.MapToDto(new RecipientFilterDto() { FetchAll = false })
            };
        }
    }
}
