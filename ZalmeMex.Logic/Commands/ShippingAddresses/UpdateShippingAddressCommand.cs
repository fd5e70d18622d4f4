using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.ShippingAddresses
{
    /// <summary>
    /// Command to update an existing <see cref="ShippingAddress"/>.
    /// </summary>
    public class UpdateShippingAddressCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Gets or sets the identifier of the <see cref="ShippingAddress"/>.
        /// </summary>
        /// <value>The instance of the <see cref="ShippingAddress"/>.</value>
        public long Id { get; set; }
        /// <summary>
        /// Gets or sets the <see cref="ShippingAddress"/>.
        /// </summary>
        /// <value>The instance of the <see cref="ShippingAddress"/>.</value>
        // ReSharper disable once MemberCanBePrivate.Global
        public ShippingAddressDto ShippingAddressDto { get; set; }

        /// <summary>
        /// Initialises a new instance of the <see cref="UpdateShippingAddressCommand"/> class.
        /// </summary>
        /// <param name="id">The identifier of the <see cref="ShippingAddress"/></param>
        /// <param name="shippingAddressDto">The instance of the <see cref="ShippingAddress"/> class.</param>
        public UpdateShippingAddressCommand(long id, ShippingAddressDto shippingAddressDto)
        {
            // Id selects the stored address, and the DTO carries the values that overwrite it.
            Id = id;
            ShippingAddressDto = shippingAddressDto;
        }
    }
}
