/*
 * Id convention letting NHibernate choose the id generator native to the configured database
 * dialect.
 */
using FluentNHibernate.Conventions;
using FluentNHibernate.Conventions.Instances;

namespace ZalmeMex.DataMapping.Conventions
{
    public class PrimaryKeyNativeConvention : IIdConvention
    {
        public void Apply(IIdentityInstance instance)
        {
            instance.GeneratedBy.Native();
        }
    }
}
