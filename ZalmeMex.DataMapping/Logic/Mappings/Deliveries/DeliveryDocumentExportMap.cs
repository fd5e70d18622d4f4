/*
 * NHibernate mapping of delivery document exports onto the DeliveryDocumentExports table, with
 * nullability, string lengths and a schema default of 0 for Status.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Deliveries;

namespace ZalmeMex.Logic.Mappings.Deliveries
{
    public class DeliveryDocumentExportMap : ClassMap<DeliveryDocumentExport>
    {
        public DeliveryDocumentExportMap()
        {
            Table("DeliveryDocumentExports");
            Id(d => d.Id);
            Map(x => x.DoExportPrice).Not.Nullable();
            Map(x => x.Comment).Nullable().Length(2000);
            // Inverse with no cascade means each document's own DeliveryDocumentExport column
            // holds the link, and documents must be saved on their own.
            HasMany(d => d.Documents).Cascade.None().KeyColumn("DeliveryDocumentExport").Inverse();
            Map(x => x.Status).Not.Nullable().Default(0.ToString());
            Map(x => x.ErrorMessage).Nullable().Length(2000);
            Map(x => x.ExternalDocumentNumber).Nullable();
        }
    }
}
