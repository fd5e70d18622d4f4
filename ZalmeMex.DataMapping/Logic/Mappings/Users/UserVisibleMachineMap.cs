/*
 * Maps UserVisibleMachine onto UserVisibleMachines, linking one user item to one machine; both
 * columns are required, so a row cannot be saved without either, and the foreign key constraints
 * take the names given here.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{

    /// <summary>
    /// Mapa pro treidu UserVisibleMachine
    /// </summary>
    public class UserVisibleMachineMap:ClassMap<UserVisibleMachine>
    {

        public UserVisibleMachineMap()
        {
            Table("UserVisibleMachines");
            Id(d => d.Id);
            References(d => d.UserItem).Column("UserItem").ForeignKey("FKserVisibleMachineUserItem").Not.Nullable();
            References(d => d.Machine).Column("Machine").ForeignKey("FKserVisibleMachineMachine").Not.Nullable();
        }
    }
}
