/*
 * Maps ShippingDocumentConnectedService to its own table as a priced service line on a shipping
 * document. Each line has a position order, a quantity and a unit price, plus required links to
 * the document, measurement unit, tax rate and service item. Ids come from HiLoMap.HiLoOwn keyed
 * on the table name.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataMapping.Conventions;

namespace ZalmeMex.Logic.Mappings.Shipment
{
    /// <summary>
    ///     Database mapping class for <see cref="ShippingDocumentConnectedService"/>.
    /// </summary>
    public class ShippingDocumentConnectedServiceMap: ClassMap<ShippingDocumentConnectedService>
    {
        public ShippingDocumentConnectedServiceMap()
        {
            Table("ShippingDocumentConnectedServices");

            HiLoMap.HiLoOwn(Id(p => p.Id).GeneratedBy, "ShippingDocumentConnectedServices", 100L);
            // Default takes a string, so 0.ToString() gives generated schema a column default of
            // "0".
            Map(x => x.PositionOrder).Not.Nullable().Default(0.ToString());
            Map(x => x.Quantity).Not.Nullable();
            Map(x => x.SingleUnitPrice).Not.Nullable();
            // Only the owning document loads lazily; the other three references are fetched
            // together with the line.
            References(p => p.ShippingDocument).Column("ShippingDocument").ForeignKey("FKShippingDocumentConnectedServiceShippingDocument").LazyLoad().Not.Nullable();
            References(p => p.MeasurementUnit).Column("MeasurementUnit").ForeignKey("FKShippingDocumentConnectedServiceMeasurementUnit").Not.LazyLoad().Not.Nullable();
            References(p => p.TaxRate).Column("TaxRate").ForeignKey("FKShippingDocumentConnectedServiceTaxRate").Not.LazyLoad().Not.Nullable();
            References(p => p.ServiceItem).Column("ServiceItem").ForeignKey("FKShippingDocumentConnectedServiceServiceItem").Not.LazyLoad().Not.Nullable();

        }
    }
}
