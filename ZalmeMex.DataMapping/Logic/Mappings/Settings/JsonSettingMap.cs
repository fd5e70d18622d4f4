using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Settings;

namespace ZalmeMex.Logic.Mappings.Settings;

/// <summary>
/// Mapped ustawienie typu JSON.
/// </summary>
public class JsonSettingMap : ClassMap<JsonSetting>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="JsonSettingMap"/> class.
    /// </summary>
    public JsonSettingMap()
    {
        Table("JsonSettings");
        Id(u => u.Id);
        // The setting type is required; the name may be absent.
        Map(u => u.SettingType).Not.Nullable();
        Map(r => r.Name).Nullable().Length(255);
        // JSON values up to 10000 characters, far longer than plain settings.
        Map(u => u.Value).Length(10000).Not.Nullable();
    }
}
