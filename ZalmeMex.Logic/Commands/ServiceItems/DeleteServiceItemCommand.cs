using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.ServiceItems
{
    /// <summary>
    /// Command to delete an existing <see cref="T:ZalmeMex.DataModel.ServiceItems.ServiceItem" />.
    /// </summary>
    public class DeleteServiceItemCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Gets or sets the identifier of the <see cref="T:ZalmeMex.DataModel.ServiceItems.ServiceItem" />.
        /// </summary>
        /// <value>The instance of the <see cref="T:ZalmeMex.DataModel.ServiceItems.ServiceItem" />.</value>
        public long Id { get; set; }

        /// <summary>
        /// Initialises a new instance of the <see cref="T:DeleteServiceItemCommand" /> class.
        /// </summary>
        /// <param name="id">The identifier of the <see cref="T:ZalmeMex.DataModel.ServiceItems.ServiceItem" /></param>
        public DeleteServiceItemCommand(long id)
        {
            // Id selects the item to mark as removed.
            Id = id;
        }
    }
}
