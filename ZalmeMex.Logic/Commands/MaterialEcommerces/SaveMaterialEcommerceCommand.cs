/*
 * Request wrapping a MaterialEcommerceDto to save. The property is get-only, so the DTO reference
 * can only be set through the constructor.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialEcommerces
{
    public class SaveMaterialEcommerceCommand : UserRequest<long>
    {
        public SaveMaterialEcommerceCommand(MaterialEcommerceDto materialEcommerce)
        {
            MaterialEcommerce = materialEcommerce;
        }

        public MaterialEcommerceDto MaterialEcommerce { get;}
    }
}
