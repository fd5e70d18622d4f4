using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.ShippingAddresses
{
    /// <summary>
    /// Command to create a new <see cref="ShippingAddress"/>
    /// </summary>
    public class CreateShippingAddressCommand  : UserRequest<long>
    {
        /// <summary>
        /// Gets or sets the <see cref="ShippingAddress"/>.
        /// </summary>
        /// <value>The instance of the <see cref="ShippingAddress"/>.</value>
        // ReSharper disable once MemberCanBePrivate.Global
        public ShippingAddressDto ShippingAddressDto { get; set; }

        /// <summary>
        /// Initialises a new instance of the <see cref="CreateShippingAddressCommand"/> class.
        /// </summary>
        /// <param name="shippingAddressDto">The instance of the <see cref="ShippingAddress"/> class.</param>
        public CreateShippingAddressCommand(ShippingAddressDto shippingAddressDto)
        {
            // The DTO is kept as given; the handler maps it onto a new address and resolves region
            // and country from it.
            ShippingAddressDto = shippingAddressDto;
        }
    }
}
