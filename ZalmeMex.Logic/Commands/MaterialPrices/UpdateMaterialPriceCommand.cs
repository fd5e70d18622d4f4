/*
 * Request to update the material price named by Id from MaterialPriceDto, whose Material,
 * Currency, TaxRate and PriceGroup are referenced by their Id values.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialPrices
{
    public class UpdateMaterialPriceCommand : UserRequest<Unit>
    {
        public UpdateMaterialPriceCommand(long id, MaterialPriceDto materialPriceDto)
        {
            MaterialPriceDto = materialPriceDto;
            Id = id;
        }

        public long Id { get; set; }
        public MaterialPriceDto MaterialPriceDto { get; set; }
    }
}
