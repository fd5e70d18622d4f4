/*
 * Maps report templates onto the ReportTemplates table for NHibernate. Each template stores one
 * layout for single-page output and three for multi-page output (first, next and last page), and
 * each layout is paired with a not-null maximum item count. The layout text columns are nullable
 * and hold up to 20000 characters.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Documents;

namespace ZalmeMex.Logic.Mappings.Documents
{
    public class ReportTemplateMap : ClassMap<ReportTemplate>
    {
        public ReportTemplateMap()
        {
            Table("ReportTemplates");
            Id(x => x.Id);
            Map(x => x.ReportDataType).Not.Nullable();
            // Unique adds a constraint in the generated schema, so saving two templates with the
            // same name fails at the database.
            Map(x => x.Name).Not.Nullable().Unique();
            Map(x => x.ManyItemsOnePage).Not.Nullable();
            Map(x => x.SinglePageListItemsMaxCount).Not.Nullable();
            Map(x => x.SinglePageTemplate).Nullable().Length(20000);
            Map(x => x.MultiPageFirstListItemsMaxCount).Not.Nullable();
            Map(x => x.MultiPageFirstTemplate).Nullable().Length(20000);
            Map(x => x.MultiPageNextListItemsMaxCount).Not.Nullable();
            Map(x => x.MultiPageNextTemplate).Nullable().Length(20000);
            Map(x => x.MultiPageLastListItemsMaxCount).Not.Nullable();
            Map(x => x.MultiPageLastTemplate).Nullable().Length(20000);
            Map(x => x.PaperKind).Not.Nullable();
            // Width and height are nullable, while PaperKind is required.
            Map(x => x.PaperWidth).Nullable();
            Map(x => x.PaperHeight).Nullable();
            Map(x => x.IsDefault).Not.Nullable();
            Map(x => x.Removed).Not.Nullable();
            Map(x => x.Predefined).Not.Nullable();
            Map(x => x.Language).Not.Nullable().Default(0.ToString());
            Map(x => x.MarginTop).Not.Nullable().Default(0.ToString());
            Map(x => x.MarginBottom).Not.Nullable().Default(0.ToString());
            Map(x => x.MarginLeft).Not.Nullable().Default(0.ToString());
            Map(x => x.MarginRight).Not.Nullable().Default(0.ToString());
            Map(x => x.Publisher).Nullable();
            Map(x => x.PublishedDate).Not.Nullable();
            Map(x => x.SystemVersion).Nullable();
            // InvariantCulture keeps the default text "0" independent of the current culture,
            // whereas the earlier defaults use the current culture.
            Map(x => x.TemplateEngine).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.BarcodeEngine).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.Priority).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
        }
    }
}
