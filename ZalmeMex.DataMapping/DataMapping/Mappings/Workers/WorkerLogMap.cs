/*
 * Maps worker log entries to WorkerLogs: a timestamp, a level, a log type and a message, with an
 * optional material reference and document number.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Workers;

namespace ZalmeMex.DataMapping.Mappings.Workers
{
    public class WorkerLogMap : ClassMap<WorkerLog>
    {
        public WorkerLogMap()
        {
            Table("WorkerLogs");

            // Id generation is configured by HiLoMap.HiLoOwn, which receives the id's GeneratedBy
            // part, this table name and 100.
            HiLoMap.HiLoOwn(Id(u => u.Id).GeneratedBy,"WorkerLogs",100);

            Map(x => x.DateAdded).Not.Nullable();
            Map(x => x.Level).Not.Nullable();
            Map(x => x.LogType).Not.Nullable();

            Map(x => x.Message).Nullable().Length(20000);
            Map(x => x.MaterialReference).Nullable().Length(255);
            Map(x => x.DocumentNumber).Nullable().Length(255);
        }
    }
}
