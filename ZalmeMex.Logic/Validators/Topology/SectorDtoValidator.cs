/*
 * Requires a sector DTO to have a non-empty reference, a non-empty name and a warehouse, throwing
 * WmsException for the first missing one in that order.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Validators.Topology
{
    public static class SectorDtoValidator
    {
        public static void Validate(SectorDto dto)
        {
            if (string.IsNullOrEmpty(dto.Reference))
            {
                throw new WmsException(ErrorMessages.CannotCreateWarehouseWithEmptyReference);
            }

            if (string.IsNullOrEmpty(dto.Name))
            {
                throw new WmsException(ErrorMessages.CannotCreateWarehouseWithEmptyName);
            }

            // Only the presence of the warehouse is checked, not any of its fields.
            if (dto.Warehouse == null)
            {
                throw new WmsException(ErrorMessages.CannotCreateWarehouseWithoutSite);
            }
        }
    }
}
