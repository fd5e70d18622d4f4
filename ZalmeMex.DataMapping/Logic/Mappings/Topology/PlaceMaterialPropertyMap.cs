/*
 * Maps PlaceMaterialProperty onto PlaceMaterialProperties, linking one PlaceProperties row to one
 * Material with optional minimum and optimal quantities; both links are required, so neither may
 * be null when the row is saved.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.Logic.Mappings.Topology
{
    public class PlaceMaterialPropertyMap:ClassMap<PlaceMaterialProperty>
    {
        public PlaceMaterialPropertyMap()

        {
            Table("PlaceMaterialProperties");

            Id(x => x.Id);
            References(p => p.PlaceProperties).Column("PlaceProperties").ForeignKey("FPlaceMaterialPropertiesPlaceProperties").Not.Nullable();
            References(s => s.Material).Column("Material").ForeignKey("FPlaceMaterialPropertiesMaterialUpd").Not.Nullable();

            Map(x => x.MinQuantity).Nullable();
            Map(x => x.OptimalQuantity).Nullable();
        }
    }
}
