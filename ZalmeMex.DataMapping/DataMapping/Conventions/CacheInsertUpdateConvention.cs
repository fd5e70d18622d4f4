/*
 * Fluent NHibernate class convention giving each mapped entity a non-strict read-write cache, and
 * INSERT and UPDATE statements listing only non-null or changed columns.
 */
using FluentNHibernate.Conventions;
using FluentNHibernate.Conventions.Inspections;
using FluentNHibernate.Conventions.Instances;

namespace ZalmeMex.DataMapping.Conventions
{
    public class CacheInsertUpdateConvention : IClassConvention
    {
        public void Apply(IClassInstance instance)
        {
            instance.Cache.NonStrictReadWrite();
            instance.DynamicUpdate();
            instance.DynamicInsert();
        }
    }
}
