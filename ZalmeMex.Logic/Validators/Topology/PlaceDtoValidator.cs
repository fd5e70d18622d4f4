/*
 * Requires a place DTO to have a non-empty reference, a non-empty name and a sector, throwing
 * WmsException for the first missing one in that order.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Validators.Topology
{
    public static class PlaceDtoValidator
    {
        public static void Validate(PlaceDto dto)
        {
            if (string.IsNullOrEmpty(dto.Reference))
            {
                throw new WmsException(ErrorMessages.CannotCreatePlaceWithEmptyReference);
            }

            if (string.IsNullOrEmpty(dto.Name))
            {
                throw new WmsException(ErrorMessages.CannotCreatePlaceWithEmptyName);
            }

            // Only a null sector fails; the sector's own fields are not checked here.
            if (dto.Sector == null)
            {
                throw new WmsException(ErrorMessages.CannotCreatePlaceWithNoWarehouse);
            }
        }
    }
}
