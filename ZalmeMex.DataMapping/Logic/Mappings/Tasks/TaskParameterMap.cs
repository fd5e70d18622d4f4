/*
 * Maps task parameters to TaskParameters; each row needs a task in the Task column, the key of
 * TaskMap's Parameters collection, plus a required text value and an optional decimal.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Tasks;
using System;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Mappings.Tasks
{
    public class TaskParameterMap : ClassMap<TaskParameter>
    {
        public TaskParameterMap()
        {
            Id(tp => tp.Id);
            Table("TaskParameters");
            Map(tp => tp.Type).Not.Nullable().Default(0.ToString());
            Map(tp => tp.Value).Not.Nullable().Length(255);
            References(tp => tp.Task).Not.Nullable().Column("Task").ForeignKey("FKTaskParameterTask");
            Map(x => x.ValueDecimal).Nullable();
        }
    }
}
