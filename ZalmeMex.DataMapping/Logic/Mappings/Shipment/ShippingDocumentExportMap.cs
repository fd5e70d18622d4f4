/*
 * Maps ShippingDocumentExport, an export record grouping shipping documents with a status, error
 * message, export flags, an optional forced recipient and a sales channel, using HiLoMap.HiLoOwn
 * ids.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataMapping.Conventions;

namespace ZalmeMex.Logic.Mappings.Shipment
{
    /// <summary>
    ///     Database mapping class for <see cref="ShippingDocumentExport"/>.
    /// </summary>
    public class ShippingDocumentExportMap: ClassMap<ShippingDocumentExport>
    {
        public ShippingDocumentExportMap()
        {
            Table("ShippingDocumentExports");

            HiLoMap.HiLoOwn(Id(d => d.Id).GeneratedBy, "ShippingDocumentExports", 100L);
            Map(x => x.DoExportPrice).Not.Nullable();
            Map(x => x.Comment).Nullable().Length(2000);
            // Because the collection is inverse, each document's ShippingDocumentExport column is
            // written from the document side, and adding to this collection alone changes no rows.
            HasMany(d => d.Documents).Cascade.None().KeyColumn("ShippingDocumentExport").Inverse();
            Map(x => x.Status).Not.Nullable().Default(0.ToString());
            Map(x => x.ErrorMessage).Nullable().Length(2000);
            Map(x => x.ExternalDocumentNumber).Nullable();
            // Optional and loaded lazily, so exports without a forced recipient store null here.
            References(d => d.ForcedRecipient).Column("ForcedRecipient").ForeignKey("FKShippingDocumentForcedRecipient").Nullable().LazyLoad();
            Map(x => x.DoCreateRecipient).Not.Nullable().Default(0.ToString());
            Map(x => x.DoCreateContractor).Not.Nullable().Default(0.ToString());
            Map(x => x.SalesChannel).Nullable();

        }
    }
}
