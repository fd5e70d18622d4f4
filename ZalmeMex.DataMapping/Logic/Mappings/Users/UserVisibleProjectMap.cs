/*
 * Maps UserVisibleProject onto UserVisibleProjects, linking one user item to one project; both
 * columns are required, so a row cannot be saved without either, and the foreign key constraints
 * take the names given here.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{

    /// <summary>
    /// Mapa pro treidu UserVisibleProject
    /// </summary>
    public class UserVisibleProjectMap:ClassMap<UserVisibleProject>
    {

        public UserVisibleProjectMap()
        {
            Table("UserVisibleProjects");
            Id(d => d.Id);
            References(d => d.UserItem).Column("UserItem").ForeignKey("FKserVisibleProjectUserItem").Not.Nullable();
            References(d => d.Project).Column("Project").ForeignKey("FKserVisibleProjectProject").Not.Nullable();
        }
    }
}
