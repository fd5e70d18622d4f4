using MediatR;
using ZalmeMex.DataModel.ServiceItems;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Logic.Commands.ServiceItems
{
    /// <summary>
    /// Command to update an existing <see cref="ServiceItem"/>.
    /// </summary>
    public class UpdateServiceItemCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Gets or sets the identifier of the <see cref="ServiceItem"/>.
        /// </summary>
        /// <value>The instance of the <see cref="ServiceItem"/>.</value>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the <see cref="ServiceItemDto"/>.
        /// </summary>
        /// <value>The instance of the <see cref="ServiceItemDto"/>.</value>
        // ReSharper disable once MemberCanBePrivate.Global
        public ServiceItemDto ServiceItemDto { get; set; }

        /// <summary>
        /// Initialises a new instance of the <see cref="UpdateServiceItemCommand"/> class.
        /// </summary>
        /// <param name="id">The identifier of the <see cref="ServiceItem"/></param>
        /// <param name="serviceItemDto">The instance of the <see cref="ServiceItemDto"/> class.</param>
        public UpdateServiceItemCommand(long id, ServiceItemDto serviceItemDto)
        {
            // Id selects the stored item, and the DTO supplies every field that gets overwritten.
            Id = id;
            ServiceItemDto = serviceItemDto;
        }
    }
}
