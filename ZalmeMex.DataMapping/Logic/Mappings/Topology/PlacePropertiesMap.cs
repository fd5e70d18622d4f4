/*
 * Maps per-place settings to the PlacesProperties table. The flags, picking order and package type
 * are required columns with a schema default of 0, while the size, weight, priority and quantity
 * limits are optional. Preferred and not-allowed materials are many-to-many links held in two join
 * tables, and place material properties form a one-to-many collection.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Topology;
using System;

namespace ZalmeMex.Logic.Mappings.Topology
{
  public class PlacePropertiesMap : ClassMap<PlaceProperties>
    {
        public PlacePropertiesMap()
        {
            Table("PlacesProperties");
            Id(x => x.Id);
            Map(p => p.BlockIncomingLogisticUnits).Not.Nullable().Default(0.ToString());
            Map(p => p.PurgeIncomingLogisticUnits).Not.Nullable().Default(0.ToString());
            Map(p => p.IsDeliveryBuffer).Not.Nullable().Default(0.ToString());
            Map(p => p.IsShipmentBuffer).Not.Nullable().Default(0.ToString());
            // Each join-table row pairs this row's id with a material id. The two names given to
            // ForeignKeyConstraintNames label the constraints on the parent key column and the
            // child key column, in that order.
            HasManyToMany(s => s.PreferedMaterials).Table("PlacePropertiesPreferedMaterials")
              .ParentKeyColumn("PlacerPropertiesId").ChildKeyColumn("MaterialId")
              .LazyLoad().ForeignKeyConstraintNames("FKPlacePropertiesPreferedMaterialss", "FKPreferedMaterialsPlaceProperties");
            HasManyToMany(s => s.NotAllowedMaterials).Table("PlacePropertiesNotAllowedMaterials")
             .ParentKeyColumn("PlacePropertiesId").ChildKeyColumn("MaterialId")
             .LazyLoad().ForeignKeyConstraintNames("FKPlacePropertiesNotAllowedMaterials", "FKNotAllowedMaterialsPlaceProperties");
            Map(p => p.MaxContainerHeight).Nullable();
            Map(p => p.MaxContainerLength).Nullable();
            Map(p => p.MaxContainerWidth).Nullable();
            Map(p => p.Priority).Nullable();
            Map(p => p.MaxQuantity).Nullable();
            // InvariantCulture is passed here while other defaults use the current culture; for
            // zero both produce "0".
            Map(x => x.IsPackageContainer).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));

            // The collection is inverse with no cascade, so membership is persisted only through
            // the child's PlaceProperties column, and children are saved separately.
            HasMany(u => u.PlaceMaterialProperties)
              .KeyColumn("PlaceProperties")
              .Inverse()
              .LazyLoad()
              .Cascade.None();
            Map(x => x.IsPickingPlace).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Map(x => x.PickingOrder).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Map(x => x.MaxWeight).Nullable();
            Map(x => x.PackageType).Not.Nullable().Default(0.ToString());
        }
    }
}
