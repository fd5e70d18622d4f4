/*
 * Maps courier packages between entity and transfer object, optionally embedding the owning
 * courier document through CourierDocumentMapper. MapToDomain writes dimensions, weight, package
 * type, pallet places, reference and order, but not Id, TrackingNumber or Status.
 */
using ZalmeMex.DataModel.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.DtoMappings.Courier
{
    public static class CourierPackageMapper
    {
        public static CourierPackageDto MapToDto(this CourierPackage model, CourierPackageFilterDto filter)
        {
            var result = new CourierPackageDto()
            {
                Id = model.Id,
                Reference = model.Reference,
                Weight = model.Weight,
                Length = model.Length,
                Height = model.Height,
                TrackingNumber = model.TrackingNumber,
                Width = model.Width,
                Status = model.Status,
                PositionOrder = model.PositionOrder,
                PackageType = model.PackageType,
                PalettePlaces = model.PalettePlaces
            };

            if (filter.FetchDocument)
            {
                // When FetchDocument is set, model.CourierDocument must be non-null because it is
                // dereferenced directly. The parent document is requested with FetchAll true.
                result.CourierDocument = model.CourierDocument.MapToDto(new CourierDocumentFilterDto { FetchAll = true });
            }

            return result;
        }

        public static void MapToDomain(this CourierPackageDto dto, CourierPackage model)
        {
            model.PositionOrder = dto.PositionOrder;
            model.Reference = dto.Reference;
            model.Weight = dto.Weight;
            model.Length = dto.Length;
            model.Height = dto.Height;
            model.Width = dto.Width;
            model.PackageType = dto.PackageType;
            model.PalettePlaces = dto.PalettePlaces;
        }
    }
}
