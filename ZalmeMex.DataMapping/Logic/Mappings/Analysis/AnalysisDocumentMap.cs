/*
 * Maps analysis documents to AnalysisDocuments, each with a unique number, a creation date, a type
 * and optional parameters, report text and friendly name.
 */
using FluentNHibernate.Mapping;

using System.Globalization;

using ZalmeMex.DataModel.Analysis;

namespace ZalmeMex.Logic.Mappings.Analysis
{
    public class AnalysisDocumentMap : ClassMap<AnalysisDocument>
    {
        public AnalysisDocumentMap()
        {
            Table("AnalysisDocuments");

            Id(d => d.Id);

            Map(d => d.Number).Unique().Length(255).Not.Nullable();
            Map(x => x.CreateDate).Not.Nullable();

            Map(d => d.Type).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            // Parameters and Report are lazy properties. They are fetched only when first read, so
            // listing documents skips these columns of up to 10000 characters.
            Map(r => r.Parameters).LazyLoad().Nullable().Length(10000);
            Map(r => r.Report).LazyLoad().Nullable().Length(10000);
            Map(x => x.FriendlyName).Nullable();
        }
    }
}
