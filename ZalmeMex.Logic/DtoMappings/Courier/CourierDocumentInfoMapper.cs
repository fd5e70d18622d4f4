/*
 * Maps courier document info records to and from their transfer object. The forward direction
 * copies Id plus Name, Description and Reference; the reverse writes only those three onto an
 * existing entity, so its Id is left unchanged.
 */
using ZalmeMex.DataModel.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.DtoMappings.Courier
{
    public static class CourierDocumentInfoMapper
    {
        public static CourierDocumentInfoDto MapToDto(this CourierDocumentInfo model)
        {
            return new CourierDocumentInfoDto()
            {
                Id = model.Id,
                Name = model.Name,
                Description = model.Description,
                Reference =  model.Reference,
            };
        }

        public static void MapToDomain(this CourierDocumentInfoDto dto, CourierDocumentInfo model)
        {
            model.Name = dto.Name;
            model.Description = dto.Description;
            model.Reference = dto.Reference;
        }
    }
}
