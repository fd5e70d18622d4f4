/*
 * Copies the document settings between entity and DTO. On the way out, nested entities go through
 * their own mappers and the host buttons are read from a JSON string. On the way in, only plain
 * values and the re-serialized buttons are written back, so references on the entity are left
 * untouched.
 */
using ZalmeMex.Common.Views;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Mail;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.ServiceInterfaces.SequenceService;
using PriceGroup = ZalmeMex.DataModel.Materials.PriceGroup;

namespace ZalmeMex.Logic.DtoMappings.Documents
{
    public static class DocumentNumberSettingMapper
    {
        /// <summary>
        /// Optional references use ?. and come out null when absent. DocumentNumber is dereferenced
        /// directly, so it must not be null or the call throws NullReferenceException.
        /// </summary>
        public static DocumentNumberSettingDto MapToDto(this DocumentNumberSetting model)
        {
            // The document number, the child definition and the other definitions are mapped with
            // includeParent false, so their parents are not copied. HostButtons is stored as JSON
            // text: a null column gives an empty list, while the text null deserializes to null.
            // Each warehouse is mapped with its own new default WarehouseFilterDto.
            return new DocumentNumberSettingDto
            {
                Id = model.Id,
                ExportToExternal = model.ExportToExternal,
                ExternalProductionPriceStrategy = model.ExternalProductionPriceStrategy,
                ExternalPriceGroup = model.ExternalPriceGroup,
                ExternalConfirmInDocument = model.ExternalConfirmInDocument,
                ExternalConfirmOutDocument = model.ExternalConfirmOutDocument,
                ExternalInDocumentDefinition = model.ExternalInDocumentDefinition,
                ExternalOutDocumentDefinition = model.ExternalOutDocumentDefinition,
                ProductionPriceStrategy = model.ProductionPriceStrategy,
                ProductionPriceGroup = model.ProductionPriceGroup?.MapToDto(),
                ProductionKind = model.ProductionKind,
                SimplifiedProduction = model.SimplifiedProduction,
                HostButtons = model.HostButtons == null ? new System.Collections.Generic.List<EditViewHostButton>() : Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.ICollection<EditViewHostButton>>(model.HostButtons),
                ExternalWarehouseIn = model.ExternalWarehouseIn?.MapToDto(),
                ExternalWarehouseOut = model.ExternalWarehouseOut?.MapToDto(),
                DocumentNumber = model.DocumentNumber.MapToDto(false),
                ChildDefinition = model.ChildDefinition?.MapToDto(false),
                Currency = model.Currency?.MapToDto(),
                SourceWarehouse = model.SourceWarehouse?.MapToDto(new ServiceInterfaces.TopologyService.WarehouseFilterDto()),
                DestinationWarehouse = model.DestinationWarehouse?.MapToDto(new ServiceInterfaces.TopologyService.WarehouseFilterDto()),
                MovementDocumentDefinition = model.MovementDocumentDefinition?.MapToDto(false),
                CreateMovementOnMobileVisible = model.CreateMovementOnMobileVisible,
                OutcomeOrderDocumentDefinition = model.OutcomeOrderDocumentDefinition?.MapToDto(false),
                CreateOutcomeOrderOnMobileVisible = model.CreateOutcomeOrderOnMobileVisible,
                OutcomeDocumentDefinition = model.OutcomeDocumentDefinition?.MapToDto(false),
                CreateOutcomeOnMobileVisible = model.CreateOutcomeOnMobileVisible,
                IncomeDocumentDefinition = model.IncomeDocumentDefinition?.MapToDto(false),
                CreateIncomeOnMobileVisible = model.CreateIncomeOnMobileVisible,
                AllowEditingIfFromExternalSystem = model.AllowEditingIfFromExternalSystem,
                CloseParentDocumentAfterClosing = model.CloseParentDocumentAfterClosing,
                SetParentInProgressAfterCreating = model.SetParentInProgressAfterCreating,
                CopyDocumentRemarksToDerivedDocumentPositionRemarks = model.CopyDocumentRemarksToDerivedDocumentPositionRemarks,
                RequireByproduct = model.RequireByproduct,
                RequireProductionTimes = model.RequireProductionTimes,
                RequireRecipe = model.RequireRecipe,
                UpdatePricesWithShippedUnitsValue = model.UpdatePricesWithShippedUnitsValue,
                PositionAmountCalculationType = model.PositionAmountCalculationType,
                DocumentSumCalculationType = model.DocumentSumCalculationType,
                OverrideIssueDateWithClosingDate = model.OverrideIssueDateWithClosingDate,
                AutomaticallySelectMpp = model.AutomaticallySelectMpp,
                DefaultReportTemplate = model.DefaultReportTemplate?.MapToDto(),
                AccountantDescription = model.AccountantDescription,
                AccountantDimension = model.AccountantDimension,
                AccountantExportToExternal = model.AccountantExportToExternal,
                AccountantExternalCreateRecipient = model.AccountantExternalCreateRecipient,
                AccountantSymbol = model.AccountantSymbol,
                AccountantExternalForcedRecipient = model.AccountantExternalForcedRecipient,
                DiscrepancyReportMailAddress = model.DiscrepancyReportMailAddress,
                SendMailWithDelay = model.SendMailWithDelay,
                InvoiceMailTemplate = model.InvoiceMailTemplate?.MapToDto(),
                RemovePositionIfHasNoValue = model.RemovePositionIfHasNoValue
            };
        }

        /// <summary>
        /// Writes only plain values and the button list. Id and every reference (document number,
        /// definitions, warehouses, currency, production price group, report and mail templates)
        /// keep their current values on the entity, whatever the DTO holds.
        /// </summary>
        public static void MapToDomain(this DocumentNumberSettingDto dto, DocumentNumberSetting documentNumber)
        {
            documentNumber.ExportToExternal = dto.ExportToExternal;
            documentNumber.ExternalProductionPriceStrategy = dto.ExternalProductionPriceStrategy;
            // ExternalPriceGroup is a plain value assigned in both directions.
            // ProductionPriceGroup is a reference that MapToDto converts and that this method does
            // not write back.
            documentNumber.ExternalPriceGroup = dto.ExternalPriceGroup;
            documentNumber.ExternalConfirmInDocument = dto.ExternalConfirmInDocument;
            documentNumber.ExternalConfirmOutDocument = dto.ExternalConfirmOutDocument;
            documentNumber.ExternalInDocumentDefinition = dto.ExternalInDocumentDefinition;
            documentNumber.ExternalOutDocumentDefinition = dto.ExternalOutDocumentDefinition;
            documentNumber.ProductionPriceStrategy = dto.ProductionPriceStrategy;
            // SerializeObject turns a null list into the text null rather than a null column, so
            // such a DTO reads back through MapToDto with HostButtons null instead of an empty
            // list. An empty list is stored as [].
            documentNumber.HostButtons = Newtonsoft.Json.JsonConvert.SerializeObject(dto.HostButtons);
            documentNumber.ProductionKind = dto.ProductionKind;
            documentNumber.SimplifiedProduction = dto.SimplifiedProduction;
            // In MapToDto each of these visibility flags sits beside a definition reference that
            // is not written back here, so setting a flag does not attach a definition.
            documentNumber.CreateMovementOnMobileVisible = dto.CreateMovementOnMobileVisible;
            documentNumber.CreateOutcomeOrderOnMobileVisible = dto.CreateOutcomeOrderOnMobileVisible;
            documentNumber.CreateOutcomeOnMobileVisible = dto.CreateOutcomeOnMobileVisible;
            documentNumber.CreateIncomeOnMobileVisible = dto.CreateIncomeOnMobileVisible;
            // From here on, settings are copied one to one under the same names. A new setting has
            // to be added to both methods and to the DTO, or it will not travel in one direction.
            documentNumber.AllowEditingIfFromExternalSystem = dto.AllowEditingIfFromExternalSystem;
            documentNumber.CloseParentDocumentAfterClosing = dto.CloseParentDocumentAfterClosing;
            documentNumber.SetParentInProgressAfterCreating = dto.SetParentInProgressAfterCreating;
            documentNumber.CopyDocumentRemarksToDerivedDocumentPositionRemarks = dto.CopyDocumentRemarksToDerivedDocumentPositionRemarks;
            documentNumber.RequireByproduct = dto.RequireByproduct;
            documentNumber.RequireProductionTimes = dto.RequireProductionTimes;
            documentNumber.RequireRecipe = dto.RequireRecipe;
            documentNumber.UpdatePricesWithShippedUnitsValue = dto.UpdatePricesWithShippedUnitsValue;
            documentNumber.PositionAmountCalculationType = dto.PositionAmountCalculationType;
            documentNumber.DocumentSumCalculationType = dto.DocumentSumCalculationType;
            documentNumber.OverrideIssueDateWithClosingDate = dto.OverrideIssueDateWithClosingDate;
            documentNumber.AutomaticallySelectMpp = dto.AutomaticallySelectMpp;
            // The accounting export fields are copied as raw values; this method makes no check on
            // symbol, dimension or recipient.
            documentNumber.AccountantDescription = dto.AccountantDescription;
            documentNumber.AccountantDimension = dto.AccountantDimension;
            documentNumber.AccountantExportToExternal = dto.AccountantExportToExternal;
            documentNumber.AccountantExternalCreateRecipient = dto.AccountantExternalCreateRecipient;
            documentNumber.AccountantSymbol = dto.AccountantSymbol;
            documentNumber.AccountantExternalForcedRecipient = dto.AccountantExternalForcedRecipient;
            // The mail address is stored as given. InvoiceMailTemplate, which MapToDto maps out,
            // is not written back.
            documentNumber.DiscrepancyReportMailAddress = dto.DiscrepancyReportMailAddress;
            documentNumber.SendMailWithDelay = dto.SendMailWithDelay;
            documentNumber.RemovePositionIfHasNoValue = dto.RemovePositionIfHasNoValue;
        }
    }
}
