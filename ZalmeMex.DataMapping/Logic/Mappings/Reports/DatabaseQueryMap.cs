using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Reports;

namespace ZalmeMex.Logic.Mappings.Reports;

/// <summary>
/// Mapped zapytanie bazodanowe.
/// </summary>
public class DatabaseQueryMap : ClassMap<DatabaseQuery>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DatabaseQueryMap"/> class.
    /// </summary>
    public DatabaseQueryMap()
    {
        // Stores report queries as text to be run later.
        Table("DatabaseQueries");
        Id(r => r.Id);
        // Source defaults to 0 for rows that do not set it.
        Map(x => x.Source).Not.Nullable().Default(0.ToString());
        Map(x => x.Reference).Not.Nullable();
        Map(x => x.Name).Nullable();
        Map(x => x.Description).Nullable().Length(5000);
        // The query text is required and limited to 5000 characters.
        Map(x => x.Query).Not.Nullable().Length(5000);
    }
}
