/*
 * Rejects a warehouse DTO whose name is null or empty by throwing WmsException; no other field is
 * checked.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Validators.Topology
{
    public static class WarehouseDtoValidator
    {
        public static void Validate(WarehouseDto dto)
        {
            if (string.IsNullOrEmpty(dto.Name))
            {
                throw new WmsException(ErrorMessages.CannotCreateSiteWithEmptyName);
            }
        }
    }
}
