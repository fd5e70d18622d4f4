using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Settings;

namespace ZalmeMex.Logic.Mappings.Settings;

/// <summary>
/// Mapped ustawienie wpisane do bazy danych.
/// </summary>
public class DbDynamicSettingMap : ClassMap<DbDynamicSetting>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DbDynamicSettingMap"/> class.
    /// </summary>
    public DbDynamicSettingMap()
    {
        Table("DbDynamicSettings");
        Id(u => u.Id);
        // Names are unique, so each setting has at most one row and a duplicate insert fails.
        Map(x => x.Name).Not.Nullable().Unique();
        // Only one of the text, decimal and int columns is expected to be filled, so all three are
        // nullable.
        Map(x => x.ValueText).Nullable().Length(2000);
        Map(x => x.ValueDecimal).Nullable();
        Map(x => x.ValueInt).Nullable();
    }
}
