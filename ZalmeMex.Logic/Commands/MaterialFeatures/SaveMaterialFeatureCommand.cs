/*
 * Request to save a MaterialFeature. Id names the stored feature to update, and the handler reads
 * it only when MaterialFeatureDto.Id is not 0.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialFeatures
{
    public class SaveMaterialFeatureCommand : UserRequest<long>
    {
        public long Id { get; set; }
        public MaterialFeatureDto MaterialFeatureDto { get; set; }

        public SaveMaterialFeatureCommand(long id, MaterialFeatureDto materialFeatureDto)
        {
            Id = id;
            MaterialFeatureDto = materialFeatureDto;
        }
    }
}
