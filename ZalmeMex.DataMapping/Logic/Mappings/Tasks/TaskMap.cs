/*
 * Maps tasks to the Tasks table: a required description and start date, optional end, download,
 * completion and run times, numeric fields defaulting to 0, lazily loaded worker and owner users,
 * and a parameter collection.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Tasks;
using System;

namespace ZalmeMex.Logic.Mappings.Tasks
{
    public class TaskMap : ClassMap<Task>
    {
        public TaskMap()
        {
            Table("Tasks");
            Id(t => t.Id);
            Map(t => t.Description).Not.Nullable().Length(255);
            Map(t => t.Comment).Nullable().Length(255);
            Map(t => t.StartDate).Not.Nullable();
            Map(t => t.EndDate).Nullable();
            Map(t => t.DownloadedTime).Nullable();
            Map(t => t.CompletionDate).Nullable();
            Map(t => t.Mode).Default(0.ToString()).Not.Nullable();
            Map(t => t.Type).Default(0.ToString()).Not.Nullable();
            References(t => t.Worker).Column("Worker").ForeignKey("FKTaskUserAsWorker").LazyLoad().Nullable();
            References(t => t.Owner).Column("Owner").ForeignKey("FKTaskUserAsOwner").LazyLoad().Nullable();
            // Parameters are tied to a task through the Task column that TaskParameterMap writes.
            // Because the collection is inverse with no cascade, each parameter must be saved on
            // its own with its Task set.
            HasMany(t => t.Parameters).KeyColumn("Task").Cascade.None().LazyLoad().Inverse();
            Map(t => t.TaskStatus).Default(0.ToString()).Not.Nullable();
            Map(t => t.Priority).Default(0.ToString()).Not.Nullable();
            Map(x => x.RunDate).Nullable();
        }
    }
}
