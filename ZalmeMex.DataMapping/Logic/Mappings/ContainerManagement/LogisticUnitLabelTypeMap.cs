/*
 * Maps LogisticUnitLabelType to the LogisticUnitLabelTypes table. Every column besides Id is
 * required and capped at 255 characters, and Reference must be unique.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.ContainerManagement;

namespace ZalmeMex.Logic.Mappings.ContainerManagement
{
    public class LogisticUnitLabelTypeMap : ClassMap<LogisticUnitLabelType>
    {
        public LogisticUnitLabelTypeMap()
        {
            Table("LogisticUnitLabelTypes");

            Id(t => t.Id);

            Map(t => t.LabelReportType).Not.Nullable().Length(255);
            Map(t => t.Name).Not.Nullable().Length(255);
            Map(t => t.Reference).Not.Nullable().Unique().Length(255);
        }
    }
}
