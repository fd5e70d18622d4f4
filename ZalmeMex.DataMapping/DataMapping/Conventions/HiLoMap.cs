/*
 * Extension giving a HiLo id generator its own table named "_HiLo" plus tableName, with a NextHi
 * column and loValue as max-lo.
 */
using FluentNHibernate.Mapping;

namespace ZalmeMex.DataMapping.Conventions
{
    public static class HiLoMap
    {
        public static T HiLoOwn<T>(this IdentityGenerationStrategyBuilder<T> parent, string tableName, long loValue = 100)
        {
            return parent.HiLo("_HiLo" + tableName, "NextHi", loValue.ToString());
        }
    }
}
