/*
 * Converts courier shipment documents between entity and transfer object. MapToDto copies all
 * scalar fields, then attaches each related object only when its filter flag is set and the
 * relation is non-null. The document number is attached whenever present. MapToDomain copies back
 * a subset and leaves carrier identifiers, tracking data, statuses, closure dates, averaged
 * dimensions and relations as stored.
 */
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Recipients;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Logic.DtoMappings.Invoices;

namespace ZalmeMex.Logic.DtoMappings.Courier
{
    public static class CourierDocumentMapper
    {
        /// <summary>
        /// Both model and filter must be non-null. Apart from the recipient, nested objects are
        /// mapped through parameterless mappers, so the filter only decides whether each one
        /// appears, not what it contains.
        /// </summary>
        public static CourierDocumentDto MapToDto(this CourierDocument model, CourierDocumentFilterDto filter)
        {
            var result = new CourierDocumentDto()
            {
                Id = model.Id,
                DateAdded = model.DateAdded,
                CodValue = model.CodValue,
                Cod = model.Cod,
                CourierType = model.CourierType,
                Number = model.Number,
                GlsId = model.GlsId,
                TrackingNumbers = model.TrackingNumbers,
                Statuses = model.Statuses,
                Comment = model.Comment,
                Rod = model.Rod,
                DpdId = model.DpdId,
                InPostId = model.InPostId,
                CustomSettingJson = model.CustomSettingJson,
                MailSent = model.MailSent,
                DocumentType = model.DocumentType,
                UpsId = model.UpsId,
                IncomeStatus = model.IncomeStatus,
                ShippingStatus = model.ShippingStatus,
                DatePackageShipping = model.DatePackageShipping,
                PlannedDeliveryDate = model.PlannedDeliveryDate,
                Exc = model.Exc,
                ParentNumber = model.ParentNumber,
                IncomeClosureDate = model.IncomeClosureDate,
                ShippingClosureDate = model.ShippingClosureDate,
                AdvicedLogisticUnits = model.AdvicedLogisticUnits,
                DatePrintOutcomeLabel = model.DatePrintOutcomeLabel,
                CourierTypeName = model.CourierTypeName,
                Blocked = model.Blocked,
                CustomDate1 = model.CustomDate1,
                CustomDate2 = model.CustomDate2,
                AvgHeight = model.AvgHeight,
                AvgWidth = model.AvgWidth,
                AvgLength = model.AvgLength,
                AvgWeight = model.AvgWeight,
                AdditionalServices = model.AdditionalServices,
            };

            if (filter.FetchShippingAddress && model.ShippingAddress != null)
            {
                result.ShippingAddress = model.ShippingAddress.MapToDto();
            }

            if (filter.FetchRecipient && model.Recipient != null)
            {
                // The recipient is requested with FetchAll false and no further flags, unlike the
                // correction mapper, which also asks for address and details.
                result.Recipient = model.Recipient.MapToDto(new RecipientFilterDto { FetchAll = false });
            }

            if (filter.FetchCreator && model.Creator != null)
            {
                result.Creator = model.Creator.MapToDto();
            }

            if (filter.FetchCodCurrency && model.CodCurrency != null)
            {
                result.CodCurrency = model.CodCurrency.MapToDto();
            }

            if (filter.FetchClaim && model.CourierDocumentClaim != null)
            {
                result.CourierDocumentClaim = model.CourierDocumentClaim.MapToDto();
            }

            if (filter.FetchInfo && model.CourierDocumentInfo != null)
            {
                result.CourierDocumentInfo = model.CourierDocumentInfo.MapToDto();
            }

            // The document number is not gated by any filter flag; a null DocumentNumber leaves
            // the DTO property at its default.
            if (model.DocumentNumber != null)
            {
                result.DocumentNumber = DocumentNumberMapper.MapToDto(model.DocumentNumber);
            }

            return result;
        }

        /// <summary>
        /// Writes seventeen fields onto an existing entity. Id, GlsId, DpdId, InPostId, UpsId,
        /// TrackingNumbers, Statuses, MailSent, the income and shipping statuses and closure dates,
        /// ParentNumber, AdvicedLogisticUnits, DatePrintOutcomeLabel and the Avg dimensions are not
        /// written, so a DTO edit to any of them has no effect on the entity.
        /// </summary>
        public static void MapToDomain(this CourierDocumentDto dto, CourierDocument model)
        {
            model.DateAdded = dto.DateAdded;
            model.CodValue = dto.CodValue;
            model.Cod = dto.Cod;
            model.Number = dto.Number;
            model.Comment = dto.Comment;
            model.Rod = dto.Rod;
            model.DocumentType = dto.DocumentType;
            model.CourierType = dto.CourierType;
            model.DatePackageShipping = dto.DatePackageShipping;
            model.PlannedDeliveryDate = dto.PlannedDeliveryDate;
            model.Exc = dto.Exc;
            model.CourierTypeName = dto.CourierTypeName;
            model.Blocked = dto.Blocked;
            model.CustomDate1 = dto.CustomDate1;
            model.CustomDate2 = dto.CustomDate2;
            model.AdditionalServices = dto.AdditionalServices;
            model.CustomSettingJson = dto.CustomSettingJson;
        }
    }
}
