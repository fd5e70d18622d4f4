/*
 * Finds one shipping address of a recipient by fetching all of that recipient's addresses through
 * IRecipientClient and matching them in memory with exact, case-sensitive equality. When nothing
 * matches, it throws WmsException with a message naming the searched value and the recipient's
 * reference.
 */
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Views.Helpers
{
    public class ShippingAddressHelper
    {
        #region FindShippingAddress

        public static async Task<ShippingAddressDto> FindByGlnIln(RecipientDto recipientDto, string gln)
        {
            // Only the first address with that GLN/ILN is returned.
            var shippingAddress = (await ClientProvider.Provide<IRecipientClient>().ShippingAddresses(recipientDto.Id)).FirstOrDefault(x => x.GlnIln == gln);

            if (shippingAddress == null)
            {
                throw new WmsException(string.Format(ErrorMessages.ThereIsNoDeliveryAddressWithGLNILN0ForTheRecipientWithTheReference1,
                    gln, recipientDto.Reference));
            }

            return shippingAddress;
        }

        public static async Task<ShippingAddressDto> FindByReference(RecipientDto recipientDto, string shippingAddressReference)
        {
            var shippingAddresses = await ClientProvider.Provide<IRecipientClient>().ShippingAddresses(recipientDto.Id);
            // GLN/ILN is tried across all addresses first, and ExternalReference only when no
            // GLN/ILN matches. A GLN/ILN hit therefore wins even if another address has that
            // external reference.
            var shippingAddress = shippingAddresses.FirstOrDefault(x => x.GlnIln == shippingAddressReference);

            if (shippingAddress == null)
            {
                shippingAddress = shippingAddresses.FirstOrDefault(x => x.ExternalReference == shippingAddressReference);
            }

            if (shippingAddress == null)
            {
                throw new WmsException(string.Format(ErrorMessages.ThereIsNoDeliveryAddressWithTheReference0ForTheRecipientWithTheReference1,
                    shippingAddressReference, recipientDto.Reference));
            }

            return shippingAddress;
        }
        
        #endregion
    }
}
