/*
 * Carries a mix unit DTO as a user request that yields a long; the DTO is set by the constructor
 * but stays publicly settable.
 */
namespace ZalmeMex.Logic.Commands.MixUnits
{
    using Mediator;
    using MediatR;
    using ServiceInterfaces.LogisticUnitService;

    public class CreateMixUnitCommand : UserRequest<long>
    {
        public MixUnitDto MixUnitDto { get; set; }

        public CreateMixUnitCommand(MixUnitDto mixUnitDto)
        {
            MixUnitDto = mixUnitDto;
        }
    }
}
