/*
 * Id convention making each mapped id an identity column, so the database assigns the value when
 * the row is inserted.
 */
using FluentNHibernate.Conventions;
using FluentNHibernate.Conventions.Instances;

namespace ZalmeMex.DataMapping.Conventions
{
    public class PrimaryKeyIdentityConvention : IIdConvention
    {
        public void Apply(IIdentityInstance instance)
        {
            instance.GeneratedBy.Identity();
        }
    }
}
