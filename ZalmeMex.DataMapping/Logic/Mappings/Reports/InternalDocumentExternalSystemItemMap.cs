/*
 * Maps InternalDocumentExternalSystemItem to flat columns that pair each income and outcome number
 * and value with its external counterpart and date. It has no references to other entities. Only
 * UserComment sets a length; the other columns keep default length and nullability.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Reports;

namespace ZalmeMex.Logic.Mappings.Reports
{
    public class InternalDocumentExternalSystemItemMap : ClassMap<InternalDocumentExternalSystemItem>
    {
        public InternalDocumentExternalSystemItemMap()
        {
            Table("InternalDocumentExternalSystemItems");
            Id(m => m.Id);
            Map(x => x.UserComment).Length(1000);
            Map(x => x.IncomeNumber);
            Map(x => x.IncomeValue);
            Map(x => x.ExternalIncomeNumber);
            Map(x => x.ExternalIncomeValue);
            Map(x => x.ExternalIncomeDate);
            Map(x => x.OutcomeNumber);
            Map(x => x.OutcomeValue);
            Map(x => x.ExternalOutcomeNumber);
            Map(x => x.ExternalOutcomeValue);
            Map(x => x.ExternalOutomeDate);
        }
    }
}
