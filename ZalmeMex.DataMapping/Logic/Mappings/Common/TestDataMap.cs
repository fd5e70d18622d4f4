/*
 * Maps TestData rows to the TestData table, with an Id and one nullable Value column.
 */
using FluentNHibernate.Mapping;

using ZalmeMex.DataModel.Common;

namespace ZalmeMex.Logic.Mappings.Common
{
    public class TestDataMap : ClassMap<TestData>
    {
        public TestDataMap()
        {
            Table("TestData");

            Id(a => a.Id);

            Map(a => a.Value).Nullable();
        }
    }
}
