/*
 * Maps an archived stock-taking document entity to its DTO, copying its dates, name, status,
 * external references and comment directly and handing the document number and owner to their own
 * mappers.
 */
using ZalmeMex.DataModel.StockTaking.Archive;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Documents;

namespace ZalmeMex.Logic.DtoMappings.StockTaking.Archive
{
    public static class ArchivalStockTakingDocumentMapper
    {
        public static ArchivalStockTakingDocumentDto MapToDto(this ArchivalStockTakingDocument document)
        {
            // Both related objects are reached through null-conditional calls, so an archive with
            // no document number or owner yields null for that field; the owner goes through a
            // supplier filter with FetchAll off.
            return new ArchivalStockTakingDocumentDto()
            {
                Id = document.Id,
                BookingEndDate = document.BookingEndDate,
                BookingStartDate = document.BookingStartDate,
                ClosingDate = document.ClosingDate,
                OpeningDate = document.OpeningDate,
                Name = document.Name,
                Status = document.Status,
                ExternalDocumentNumber = document.ExternalDocumentNumber,
                ErrorMessage = document.ErrorMessage,
                ExternalWarehouseReference = document.ExternalWarehouseReference,
                Comment = document.Comment,
                DocumentNumber = document.DocumentNumber?.MapToDto(false),
                Owner = document.Owner?.MapToDto(new ServiceInterfaces.SupplierService.SupplierFilterDto() { FetchAll = false })
            };
        }
    }
}
