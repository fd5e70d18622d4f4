/*
 * Maps courier document claims between entity and transfer object. MapToDto copies Id, Reference,
 * Name and Description into a new DTO; MapToDomain copies Reference, Name and Description onto an
 * existing entity and leaves its Id untouched. Both methods need non-null arguments.
 */
using ZalmeMex.DataModel.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.DtoMappings.Courier
{
    public static class CourierDocumentClaimMapper
    {
        public static CourierDocumentClaimDto MapToDto(this CourierDocumentClaim reportTemplate)
        {
            return new CourierDocumentClaimDto()
            {
                Id = reportTemplate.Id,
                Reference = reportTemplate.Reference,
                Name = reportTemplate.Name,
                Description = reportTemplate.Description,
            };
        }

        public static void MapToDomain(this CourierDocumentClaimDto reportTemplateDto, CourierDocumentClaim reportTemplate)
        {
            reportTemplate.Reference = reportTemplateDto.Reference;
            reportTemplate.Name = reportTemplateDto.Name;
            reportTemplate.Description = reportTemplateDto.Description;
        }
    }
}
