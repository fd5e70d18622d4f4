/*
 * Maps the MaterialMachine entity to the MaterialMachines table. Each row holds a material, a
 * machine, a required quantity, an optional comment of up to 1000 characters and an OrderItem
 * column whose schema default is 0.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Materials;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Mappings.Materials
{
    public class MaterialMachineMap : ClassMap<MaterialMachine>
    {
        public MaterialMachineMap()
        {
            Table("MaterialMachines");
            Id(m => m.Id);
            // Cascade.None means saving this row never saves the linked material or machine.
            // Neither reference calls Not.Nullable, so both columns accept NULL.
            References(m => m.Material).Column("Material").ForeignKey("FKMaterialMachineMaterial").LazyLoad().Cascade.None();
            References(m => m.Machine).Column("Machine").ForeignKey("FKMaterialMachineMachine").LazyLoad().Cascade.None();
            Map(x => x.Quantity).Not.Nullable();
            Map(x => x.UserComment).Nullable().Length(1000);
            Map(x => x.OrderItem).Not.Nullable().Default("0");
        }
    }
}
