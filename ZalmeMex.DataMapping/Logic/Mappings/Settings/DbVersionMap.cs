using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Settings;

namespace ZalmeMex.Logic.Mappings.Settings;

/// <summary>
/// Mapped wersja bazy danych
/// </summary>
public class DbVersionMap : ClassMap<DbVersion>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DbVersionMap"/> class.
    /// </summary>
    public DbVersionMap()
    {
        Table("DbVersion");
        // Holds the schema and data versions of the database as two separate numbers.
        Id(u => u.Id);
        // Both versions are required so the stored state is never partly unknown.
        Map(r => r.SchemaVersion).Not.Nullable();
        Map(r => r.DataVersion).Not.Nullable();
    }
}
