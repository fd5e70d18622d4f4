/*
 * Maps Reservation to the Reservations table: a quantity, a required shipping document position
 * and an optional logistic unit, with ids from HiLoMap.HiLoOwn for "Reservations" and 100L.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataMapping.Conventions;

namespace ZalmeMex.Logic.Mappings.Shipment
{
    /// <summary>
    ///     Database mapping class for <see cref="Reservation"/>.
    /// </summary>
    public class ReservationMap: ClassMap<Reservation>
    {
        public ReservationMap()
        {
            Table("Reservations");

            HiLoMap.HiLoOwn(Id(p => p.Id).GeneratedBy, "Reservations", 100L);
            // Both references load eagerly, and with Cascade.None, saving a reservation never
            // writes the referenced rows.
            References(p => p.LogisticUnit).Column("LogisticUnit").ForeignKey("FKReservationLogisticUnit").Nullable().Not.LazyLoad().Cascade.None();
            References(p => p.ShippingDocumentPosition).Column("ShippingDocumentPosition").ForeignKey("FKReservationShippingDocumentPosition").Not.LazyLoad().Not.Nullable().Cascade.None();
            Map(p => p.Quantity);

        }
    }
}
