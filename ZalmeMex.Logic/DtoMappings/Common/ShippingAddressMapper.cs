/*
 * Copies a shipping address between entity and DTO, including the nested country and region
 * through their own mappers.
 */
using ZalmeMex.DataModel.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.DtoMappings.Common
{
    public static class ShippingAddressMapper
    {
        /// <summary>
        /// Country and Region are mapped only when present, so a missing one gives null on the DTO
        /// instead of throwing.
        /// </summary>
        public static ShippingAddressDto MapToDto(this ShippingAddress address)
        {
            return new ShippingAddressDto
            {
                Id = address.Id,
                City = address.City,
                ContactPerson = address.ContactPerson,
                Country = address.Country?.MapToDto(),
                Email = address.Email,
                Name = address.Name,
                PhoneNumber = address.PhoneNumber,
                PostalCode = address.PostalCode,
                Reference = address.Reference,
                Region = address.Region?.MapToDto(),
                Street = address.Street,
                UserComment = address.UserComment,
                GlnIln = address.GlnIln,
                ExternalReference = address.ExternalReference
            };
        }

        /// <summary>
        /// Copies the scalar fields. Id and Region on the entity keep their current values.
        /// </summary>
        public static void MapToDomain(this ShippingAddressDto addressDto, ShippingAddress address)
        {
            address.Street = addressDto.Street;
            address.PostalCode = addressDto.PostalCode;
            address.City = addressDto.City;
            address.Name = addressDto.Name;
            address.ContactPerson = addressDto.ContactPerson;
            address.Email = addressDto.Email;
            address.PhoneNumber = addressDto.PhoneNumber;
            address.Reference = addressDto.Reference;
            address.UserComment = addressDto.UserComment;
            address.GlnIln = addressDto.GlnIln;
            address.ExternalReference = addressDto.ExternalReference;

            // The entity always gets a new Country object, filled from the DTO when one is
            // present. With no DTO country, the entity still gets a blank Country rather than
            // null.
            address.Country = new Country();
            addressDto.Country?.MapToDomain(address.Country);
        }
    }
}
