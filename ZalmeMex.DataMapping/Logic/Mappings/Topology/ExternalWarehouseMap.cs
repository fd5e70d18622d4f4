/*
 * Maps the ExternalWarehouse entity onto the ExternalWarehouses table: an identifier plus Name and
 * Reference, each required, unique across rows and at most 255 characters long.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.Logic.Mappings.Topology
{

    /// <summary>
    /// Mapa pro treidu ExternalWarehouse
    /// </summary>
    public class ExternalWarehouseMap:ClassMap<ExternalWarehouse>
    {

        public ExternalWarehouseMap()
        {
            Table("ExternalWarehouses");
            Id(s => s.Id);
            Map(s => s.Name).Not.Nullable().Length(255).Unique();
            Map(s => s.Reference).Not.Nullable().Length(255).Unique();
        }
    }
}
