/*
 * Maps recipients between the data model and the recipient service DTO. Reading copies the scalar
 * fields first and then adds each related object only when the matching Fetch flag on the filter
 * is set, passing it to that object's own mapper. Writing back copies the scalar fields and then
 * updates the address, company detail and notification setting in place on the recipient's
 * existing objects.
 */
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Crm;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.ServiceInterfaces.CrmService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.DtoMappings.Recipients
{
    public static class RecipientMapper
    {
        /// <summary>
        /// Relations the filter does not ask for stay null on the returned DTO, so a caller must
        /// set every Fetch flag it needs.
        /// </summary>
        public static RecipientDto MapToDto(this DataModel.Recipients.Recipient recipient, RecipientFilterDto filterDto)
        {
            RecipientDto retDto = new RecipientDto()
            {
                Id = recipient.Id,
                NameLine1 = recipient.NameLine1,
                NameLine2 = recipient.NameLine2,
                Reference = recipient.Reference,
                ExternalReference = recipient.ExternalReference,
                Removed = recipient.Removed,
                PersonOnDocuments = recipient.PersonOnDocuments,
                Mail = recipient.Mail,
                Login = recipient.Login,
                GlnIln = recipient.GlnIln,
                UserComment = recipient.UserComment,
                MultiplyQuantityWhileImportEdi = recipient.MultiplyQuantityWhileImportEdi,
                ShippingAddressesCount = recipient.ShippingAddressCount,
                PaymentWay = recipient.PaymentWay,
                PaymentDays = recipient.PaymentDays,
                SalesBlockade = recipient.SalesBlockade,
                CreditLimit = recipient.CreditLimit,
                CreditLimitAmout = recipient.CreditLimitAmout,
                TaxProcedures = recipient.TaxProcedures,
                AllowMailing = recipient.AllowMailing,
                PrestaB2BId = recipient.PrestaB2BId
            };

            // Country, price group, notification setting, currency, region, type, status, owner
            // and last CRM entry are null-conditional, so a missing relation maps to null; address
            // and company detail are dereferenced directly and must exist when requested.
            if (filterDto.FetchCountry)
                retDto.Country = recipient.Country?.MapToDto();
            if (filterDto.FetchAddress)
                retDto.Address = recipient.Address.MapToDto();
            if (filterDto.FetchDetails)
                retDto.CompanyDetail = recipient.CompanyDetail.MapToDto();
            if (filterDto.FetchPriceGroup)
                retDto.PriceGroup = recipient.PriceGroup?.MapToDto();
            if (filterDto.FetchNotificationSetting)
                retDto.NotificationSetting = recipient.NotificationSetting?.MapToDto();
            if (filterDto.FetchCurrency)
                retDto.Currency = recipient.Currency?.MapToDto();
            if (filterDto.FetchRegion)
                retDto.Region = recipient.Region?.MapToDto();
            if (filterDto.FetchType)
                retDto.Type = recipient.Type?.MapToDto();
            if (filterDto.FetchStatus)
                retDto.Status = recipient.Status?.MapToDto();
            // The owner and the last CRM entry get their own filters with FetchAll false, and the
            // CRM entry also asks for its creator, so their nesting is fixed here rather than
            // taken from filterDto.
            if (filterDto.FetchOwner)
                retDto.Owner = recipient.Owner?.MapToDto(new SupplierFilterDto { FetchAll = false });
            if (filterDto.FetchLastCrm)
                retDto.LastCrmEntry = recipient.LastCrmEntry?.MapToDto(new CrmEntryFilterDto() { FetchAll = false, FetchCreator = true});

            return retDto;
        }

        /// <summary>
        /// Updates an existing recipient in place; Id, ShippingAddressCount and relations such as
        /// country, currency, region or owner are not touched.
        /// </summary>
        public static void MapToRecipient(this RecipientDto dto, Recipient recipient)
        {
            recipient.Reference = dto.Reference;
            recipient.ExternalReference = dto.ExternalReference;
            recipient.NameLine1 = dto.NameLine1;
            recipient.NameLine2 = dto.NameLine2;
            recipient.Removed = dto.Removed;
            recipient.PersonOnDocuments = dto.PersonOnDocuments;
            recipient.Mail = dto.Mail;
            recipient.Login = dto.Login;
            recipient.GlnIln = dto.GlnIln;
            recipient.UserComment = dto.UserComment;
            recipient.MultiplyQuantityWhileImportEdi = dto.MultiplyQuantityWhileImportEdi;
            recipient.PaymentWay = dto.PaymentWay;
            recipient.PaymentDays = dto.PaymentDays;
            recipient.SalesBlockade = dto.SalesBlockade;
            recipient.CreditLimit = dto.CreditLimit;
            recipient.CreditLimitAmout = dto.CreditLimitAmout;
            recipient.TaxProcedures = dto.TaxProcedures;
            recipient.AllowMailing = dto.AllowMailing;
            recipient.PrestaB2BId = dto.PrestaB2BId;

            // A null address or company detail in the DTO leaves the stored one unchanged;
            // otherwise its fields are copied onto the recipient's existing object, which
            // therefore has to be present.
            var addressDto = dto.Address;
            if (addressDto != null)
                addressDto.MapToDomain(recipient.Address);

            var companyDetilDto = dto.CompanyDetail;
            if (companyDetilDto != null)
                companyDetilDto.MapToDomain(recipient.CompanyDetail);

            // The notification setting is only updated when the recipient already has one, so a
            // DTO setting never creates it, and a null DTO setting leaves the stored one as it is;
            // the return is safe because this is the last step.
            if (recipient.NotificationSetting != null)
            {
                var notificationSettingDto = dto.NotificationSetting;
                if (notificationSettingDto == null)
                    return;
                notificationSettingDto.MapToDomain(recipient.NotificationSetting);
            }
        }
    }
}
