using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Settings;

namespace ZalmeMex.Logic.Mappings.Settings;

/// <summary>
/// Mapped ustawienie bazy danych.
/// </summary>
public class DbSettingMap : ClassMap<DbSetting>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DbSettingMap"/> class.
    /// </summary>
    public DbSettingMap()
    {
        Table("DbSettings");
        Id(u => u.Id);
        // A unique name makes the name the lookup key for a setting.
        Map(r => r.Name).Unique().Not.Nullable();
        Map(u => u.DisplayName).Nullable();
        // The value is required and limited to 2000 characters.
        Map(u => u.Value).Length(2000).Not.Nullable();
    }
}
