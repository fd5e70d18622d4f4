/*
 * Maps MovementDocument, a header with a unique Number, date, type, status and optional source and
 * destination warehouses, to the MovementDocuments table. Its Positions collection is the inverse
 * side of the MovementDocument reference in MovementDocumentPositionMap, so positions are linked
 * to a document only through that map's column. A document may also point to a document number, a
 * production document position and a shipping document, all optional.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Movement;

namespace ZalmeMex.Logic.Mappings.Movement {
    #region MovementDocumentMap
    public class MovementDocumentMap : ClassMap<MovementDocument> {

        public MovementDocumentMap() {
            this.Table("MovementDocuments");
            // The identity generator is configured by HiLoMap.HiLoOwn, which receives this table's
            // name and 100L; the position and production maps use the same call with their own
            // table names.
            HiLoMap.HiLoOwn(this.Id(m => m.Id).GeneratedBy, "MovementDocuments", 100L);
            this.Map(d => d.Number).Unique().Length(255).Not.Nullable();
            this.Map(d => d.DocumentDate).Not.Nullable();
            // Inverse means the document never writes the MovementDocument key column; it is set
            // only when each position's own MovementDocument reference is saved. Cascade.None
            // means positions are not saved or deleted along with the document.
            this.HasMany(d => d.Positions)
                .LazyLoad()
                .Cascade.None()
                .KeyColumn("MovementDocument")
                .Inverse();
            this.Map(d => d.MovementDocumentType).Not.Nullable();
            this.Map(d => d.UserComment);
            // The default is formatted with the invariant culture, so the schema literal is the
            // plain digit 0.
            this.Map(d => d.Status).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            this.Map(x => x.ExternalDocumentNumber).Nullable().Length(5000);
            this.Map(x => x.ErrorMessage).Nullable().Length(5000);

            // Both warehouse references are nullable, so a document may lack a source or a
            // destination; Cascade.None leaves the warehouse rows untouched on save or delete.
            this.References(m => m.SourceWarehouse)
                .Column("SourceWarehouse")
                .ForeignKey("FKMovementDocumentSourceWarehouse")
                .Cascade.None()
                .Nullable();

            this.References(m => m.DestinationWarehouse)
                .Column("DestinationWarehouse")
                .ForeignKey("FKMovementDocumentDestinationWarehouse")
                .Cascade.None()
                .Nullable();
            this.Map(x => x.AvailableOnMobileDevices).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            this.Map(x => x.AvailableOnMobileDevicesDate).Nullable();
            this.Map(x => x.NetValue).Nullable();
            // The document number, production position and shipping document references declare no
            // cascade or lazy setting here, and all their columns accept null.
            this.References(x => x.DocumentNumber)
                .Column("DocumentNumber")
                .ForeignKey("FKMovementDocumentDocumentNumber")
                .Nullable();

            this.References(x => x.ProductionDocumentPosition)
                .Column("ProductionDocumentPosition")
                .ForeignKey("FKMovementDocumentProductionDocumentPosition")
                .Nullable();

            // Domyślnie priorytet zero
            this.Map(x => x.Priority).Not.Nullable().Default(0.ToString());

            this.References(x => x.ShippingDocument)
                .Column("ShippingDocument")
                .ForeignKey("FKMovementDocumentShippingDocument")
                .Nullable();

            this.Map(d => d.LastNumber).Not.Nullable();
        }
    }
    #endregion
}
