/*
 * Converts production documents to DTOs and copies the client-editable fields back. MapToDto
 * copies every scalar field and the document number unconditionally. It then adds each related
 * object only when its filter flag is set and, for most of them, only when the relation is
 * non-null. Nested mappers receive their own new filters rather than this one. MapToDomain updates
 * an existing entity in place and skips computed, status and integration fields as well as every
 * relation.
 */
using ZalmeMex.DataModel.Production;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.DtoMappings.Production
{
    public static class ProductionDocumentMapper
    {
        public static ProductionDocumentDto MapToDto(this ProductionDocument document, ProductionDocumentFilterDto filter)
        {
            // DocumentNumber is mapped whatever the filter says; the null-conditional leaves it
            // null when the document has none.
            var dto = new ProductionDocumentDto
            {
                Id = document.Id,
                Number = document.Number,
                IssueDate = document.IssueDate,
                PlannedDate = document.PlannedDate,
                ClosureDate = document.ClosureDate,
                UserComment = document.UserComment,
                CustomerNumber = document.CustomerNumber,
                GrossValue = document.GrossValue,
                NetValue = document.NetValue,
                ShippedUnitsValue = document.ShippedUnitsValue,
                CreateDate = document.CreateDate,
                CustomerDate = document.CustomerDate,
                AvailableOnMobileDevices = document.AvailableOnMobileDevices,
                AvailableOnMobileDevicesDate = document.AvailableOnMobileDevicesDate,
                CurrentMachineReference = document.CurrentMachineReference,
                LastMachineReference = document.LastMachineReference,
                ExternalDeliveryNumbers = document.ExternalDeliveryNumbers,
                ExternalShippingNumbers = document.ExternalShippingNumbers,
                ExternalIntegrationError = document.ExternalIntegrationError,
                SimplifiedProduction = document.SimplifiedProduction,
                Kind = document.Kind,
                Status = document.Status,
                ExportToExternal = document.ExportToExternal,
                ExternalProductionPriceStrategy = document.ExternalProductionPriceStrategy,
                ExternalConfirmInDocument = document.ExternalConfirmInDocument,
                ExternalConfirmOutDocument = document.ExternalConfirmOutDocument,
                ExternalInDocumentDefinition = document.ExternalInDocumentDefinition,
                ExternalOutDocumentDefinition = document.ExternalOutDocumentDefinition,
                ExternalPriceGroup = document.ExternalPriceGroup,
                DocumentType = document.DocumentType,
                PriorityEnum = document.PriorityEnum,
                Priority = document.Priority,
                DocumentNumber = document.DocumentNumber?.MapToDto(false),
                CreateMovementOnMobileVisible = document.CreateMovementOnMobileVisible,
                CreateIncomeOnMobileVisible = document.CreateIncomeOnMobileVisible,
                CreateOutcomeOnMobileVisible = document.CreateOutcomeOnMobileVisible,
                CreateOutcomeOrderOnMobileVisible = document.CreateOutcomeOrderOnMobileVisible
            };

            // Each optional relation needs both its flag and a non-null value; if either is
            // missing, the DTO property keeps its default.
            if (filter.FetchExternalWarehouseOut && document.ExternalWarehouseOut != null)
            {
                dto.ExternalWarehouseOut = document.ExternalWarehouseOut.MapToDto();
            }

            if (filter.FetchExternalWarehouseIn && document.ExternalWarehouseIn != null)
            {
                dto.ExternalWarehouseIn = document.ExternalWarehouseIn.MapToDto();
            }
            if (filter.FetchRecipient && document.Recipient != null)
            {
                // The recipient gets a new filter with FetchAll false instead of this one, so its
                // own relations are decided by that fresh filter and not by the caller's flags.
                dto.Recipient = document.Recipient.MapToDto(new RecipientFilterDto {FetchAll = false});
            }

            if (filter.FetchOwner && document.Owner != null)
            {
                dto.Owner = document.Owner.MapToDto();
            }

            if (filter.FetchCurrency && document.Currency != null)
            {
                dto.Currency = document.Currency.MapToDto();
            }

            if (filter.FetchOrder && document.Order != null)
            {
                // The order is mapped with a new ProductionDocumentFilterDto rather than the
                // current filter, so the flags the caller set for this document do not carry over
                // to the order's own relations.
                dto.Order = document.Order.MapToDto(new ProductionDocumentFilterDto {FetchAll = false});
            }

            // One flag controls all five document definitions, and this branch has no null check.
            // A missing definition maps to null through the null-conditional while the others are
            // still filled.
            if (filter.FetchChildDefinition)
            {
                dto.ChildDefinition = document.ChildDefinition?.MapToDto(false);
                dto.OutcomeOrderDocumentDefinition = document.OutcomeOrderDocumentDefinition?.MapToDto(false);
                dto.OutcomeDocumentDefinition = document.OutcomeDocumentDefinition?.MapToDto(false);
                dto.MovementDocumentDefinition = document.MovementDocumentDefinition?.MapToDto(false);
                dto.IncomeDocumentDefinition = document.IncomeDocumentDefinition?.MapToDto(false);
            }

            // The shipping document follows the same flag-and-null rule, with a fresh filter whose
            // FetchAll is false.
            if(filter.FetchShippingDocument && document.ShippingDocument != null)
            {
                dto.ShippingDocument = document.ShippingDocument.MapToDto(new ShippingDocumentFilterDto {FetchAll = false});
            }
            return dto;
        }

        /// <summary>
        /// Writes onto an existing entity without creating one or touching Id. The DTO also carries
        /// GrossValue, NetValue, ShippedUnitsValue, CreateDate, Status, the mobile availability
        /// pair, the machine references, the external numbers, the integration error,
        /// DocumentNumber and every relation. This method does not copy any of those, so changes to
        /// them in the DTO have no effect here.
        /// </summary>
        public static void MapToDomain(this ProductionDocumentDto dto, ProductionDocument productionDocument)
        {
            productionDocument.IssueDate = dto.IssueDate;
            productionDocument.ClosureDate = dto.ClosureDate;
            productionDocument.Number = dto.Number;
            productionDocument.PlannedDate = dto.PlannedDate;
            productionDocument.UserComment = dto.UserComment;
            productionDocument.Kind = dto.Kind;
            productionDocument.SimplifiedProduction = dto.SimplifiedProduction;
            productionDocument.CustomerNumber = dto.CustomerNumber;
            productionDocument.CustomerDate = dto.CustomerDate;
            productionDocument.ExportToExternal = dto.ExportToExternal;
            productionDocument.ExternalProductionPriceStrategy = dto.ExternalProductionPriceStrategy;
            productionDocument.ExternalConfirmInDocument = dto.ExternalConfirmInDocument;
            productionDocument.ExternalConfirmOutDocument = dto.ExternalConfirmOutDocument;
            productionDocument.ExternalInDocumentDefinition = dto.ExternalInDocumentDefinition;
            productionDocument.ExternalOutDocumentDefinition = dto.ExternalOutDocumentDefinition;
            productionDocument.ExternalPriceGroup = dto.ExternalPriceGroup;
            productionDocument.DocumentType = dto.DocumentType;
            productionDocument.PriorityEnum = dto.PriorityEnum;
            productionDocument.Priority = dto.Priority;
            productionDocument.CreateMovementOnMobileVisible = dto.CreateMovementOnMobileVisible;
            productionDocument.CreateIncomeOnMobileVisible = dto.CreateIncomeOnMobileVisible;
            productionDocument.CreateOutcomeOnMobileVisible = dto.CreateOutcomeOnMobileVisible;
            productionDocument.CreateOutcomeOrderOnMobileVisible = dto.CreateOutcomeOrderOnMobileVisible;
        }
    }
}
