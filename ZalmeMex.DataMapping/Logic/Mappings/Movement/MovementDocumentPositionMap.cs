/*
 * Maps MovementDocumentPosition, one material line of a movement document, to the
 * MovementDocumentPositions table. Each row requires its MovementDocument and Material, may point
 * back to a BasePosition row of the same table, and may name source and destination places. The
 * MovementDocument column is the key read by MovementDocumentMap's inverse Positions collection,
 * so setting and saving this reference is what attaches a position to its document.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Movement;

namespace ZalmeMex.Logic.Mappings.Movement {
    #region MovementDocumentPositionMap
    public class MovementDocumentPositionMap : ClassMap<MovementDocumentPosition> {

        public MovementDocumentPositionMap() {
            this.Table("MovementDocumentPositions");
            // Ids come from HiLoMap.HiLoOwn with this table's name and 100L, as for the document
            // header.
            HiLoMap.HiLoOwn(this.Id(p => p.Id).GeneratedBy, "MovementDocumentPositions", 100L);
            // BasePosition refers to another row of this same table, so positions can chain to an
            // earlier one; being nullable, a position need not have a base.
            this.References(p => p.BasePosition)
                .Column("BasePosition")
                .ForeignKey("FKMovementDocumentPositionBasePosition")
                .LazyLoad()
                .Nullable();
            // This reference is the only writer of the key behind the document's inverse Positions
            // collection, and it is required, so NHibernate rejects a position whose
            // MovementDocument is null.
            this.References(p => p.MovementDocument)
                .Column("MovementDocument")
                .ForeignKey("FKMovementDocumentPositionMovementDocument")
                .LazyLoad()
                .Not.Nullable();
            // PlannedQuantity gets a schema default of 0, while Quantity is required with no
            // default and must be supplied.
            this.Map(p => p.PlannedQuantity).Not.Nullable().Default(0.ToString());
            this.Map(p => p.Quantity).Not.Nullable();
            this.References(p => p.Material)
                .Column("Material")
                .ForeignKey("FKMovementDocumentPositionMaterial")
                .Not.Nullable()
                .LazyLoad();
            this.Map(p => p.UserComment).Nullable().Length(1000);
            // These two place columns use explicit _id-suffixed names and FKMaterial-prefixed
            // foreign key names, unlike the other references here; renaming them would no longer
            // match schemas created from this mapping.
            this.References(m => m.SourcePlace)
                .Column("SourcePlace_id")
                .ForeignKey("FKMaterialSourcePlace")
                .LazyLoad()
                .Cascade
                .None()
                .Nullable();
            this.References(m => m.DestinationPlace)
                .Column("DestinationPlace_id")
                .ForeignKey("FKMaterialDestinationPlace")
                .LazyLoad()
                .Cascade.None()
                .Nullable();
            this.Map(d => d.Status).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            this.Map(d => d.Orgin).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            this.Map(x => x.LogisticUnitReference).Nullable();
            this.Map(x => x.LotNumber).Nullable();
            this.Map(x => x.LotTime).Nullable();
            // The nested place values are required with a schema default of 0, unlike the optional
            // place references above.
            this.Map(x => x.SourceNestedPlace).Not.Nullable().Default(0.ToString());
            this.Map(x => x.DestinationNestedPlace).Not.Nullable().Default(0.ToString());
            this.Map(x => x.DestinationLogisticUnitReference).Length(255).Nullable();
            this.Map(d => d.PositionType).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            this.Map(x => x.WeightNet).Nullable();
            this.Map(x => x.WeightTara).Nullable();
            this.Map(x => x.FeatureReference).Nullable();
            this.Map(x => x.PackageReference).Nullable();
            this.Map(x => x.Length).Nullable();
            this.Map(x => x.NetUnitPrice).Nullable();
        }
    }
    #endregion
}
