/*
 * Copies a tax rate between entity and DTO in both directions. Id goes only from entity to DTO.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.DtoMappings.Common
{
    public static class TaxRateMapper
    {
        public static TaxRateDto MapToDto(this TaxRate taxRate)
        {
            return new TaxRateDto
            {
                Id = taxRate.Id,
                Name = taxRate.Name,
                Value = taxRate.Value,
                ExternalReference = taxRate.ExternalReference,
                IsDefault = taxRate.IsDefault,
                TaxRateLegalType = taxRate.TaxRateLegalType,
                LegalDescription = taxRate.LegalDescription
            };
        }

        /// <summary>
        /// Writes back every field MapToDto reads except Id. IsDefault is set on this rate alone,
        /// whatever other rates hold.
        /// </summary>
        public static void MapToDomain(this TaxRateDto dto, TaxRate taxRate)
        {
            taxRate.Name = dto.Name;
            taxRate.Value = dto.Value;
            taxRate.ExternalReference = dto.ExternalReference;
            taxRate.IsDefault = dto.IsDefault;
            taxRate.TaxRateLegalType = dto.TaxRateLegalType;
            taxRate.LegalDescription = dto.LegalDescription;
        }
    }
}
