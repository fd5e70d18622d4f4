using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Settings;

namespace ZalmeMex.Logic.Mappings.Settings;

/// <summary>
/// Mapped launch aplikacji
/// </summary>
public class LaunchMap : ClassMap<Launch>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="LaunchMap"/> class.
    /// </summary>
    public LaunchMap()
    {
        // Each row records one application launch.
        Table("Launches");
        Id(u => u.Id);
        // The launch time is required.
        Map(u => u.DateTime).Not.Nullable();
    }
}
