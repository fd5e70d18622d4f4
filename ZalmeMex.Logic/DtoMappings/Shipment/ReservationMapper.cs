/*
 * Converts a shipment reservation entity into its DTO, nesting the mapped shipping document
 * position and, when one is present, the mapped logistic unit; each nested mapping gets its own
 * filter that limits which related data it requests.
 */
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.DtoMappings.Shipment
{
    public static class ReservationMapper
    {
        public static ReservationDto MapToDto(this Reservation reservation)
        {
            // The position is mapped without a null guard, unlike LogisticUnit, and it requests
            // its document, material and measurement unit but not everything; a reservation with
            // no logistic unit gets a null LogisticUnit.
            return new ReservationDto()
            {
                Id = reservation.Id,
                Quantity = reservation.Quantity,
                ShippingDocumentPosition = reservation.ShippingDocumentPosition.MapToDto(new ShippingDocumentPositionFilterDto()
                {
                    FetchAll = false,
                    FetchDocument = true,
                    FetchMaterial = true,
                    FetchMeasurementUnit = true
                }),
                LogisticUnit = reservation.LogisticUnit?.MapToDto(new ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto() { FetchAll = false, FetchOwner = true, FetchLot = true })
            };
        }
    }
}
