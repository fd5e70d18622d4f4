using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Logic.Commands.ServiceItems
{
    /// <summary>
    /// Command to create a new <see cref="T:ZalmeMex.DataModel.ServiceItems.ServiceItem" />.
    /// </summary>
    public class CreateServiceItemCommand : UserRequest<long>
    {
        /// <summary>
        /// Gets or sets the <see cref="T:ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto" />.
        /// </summary>
        /// <value>The instance of the <see cref="T:ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto" />.</value>
        // ReSharper disable once MemberCanBePrivate.Global
        public ServiceItemDto ServiceItemDto { get; set; }

        /// <summary>
        /// Initialises a new instance of the <see cref="T:CreateServiceItemCommand" /> class.
        /// </summary>
        /// <param name="serviceItemDto">The instance of the <see cref="T:ZalmeMex.ServiceInterfaces.ServiceItemService.ServiceItemDto" /> class.</param>
        public CreateServiceItemCommand(ServiceItemDto serviceItemDto)
        {
            // The reference in this DTO decides whether an existing removed item is revived or a
            // new item is created.
            ServiceItemDto = serviceItemDto;
        }
    }
}
