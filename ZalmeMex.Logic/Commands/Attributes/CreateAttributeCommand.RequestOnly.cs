/*
 * Carries the attribute DTO to the mediator for creating an attribute, with a long as response
 * type.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AttributeService;

namespace ZalmeMex.Logic.Commands.Attributes
{
  public class CreateAttributeCommand : UserRequest<long>
  {
    public AttributeDto AttributeDto { get; set; }

    public CreateAttributeCommand(AttributeDto attributeDto)
    {
      AttributeDto = attributeDto;
    }
  }
}
