using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Shipment;

/// <summary>
/// Mapped aktywna plomba wydania użytkownika
/// </summary>
public class UserActiveShippingPackageMap : ClassMap<UserActiveShippingPackage>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="UserActiveShippingPackageMap"/> class.
    /// </summary>
    public UserActiveShippingPackageMap()
    {
        // Records which shipping package a user is currently working on.
        Table("UserActiveShippingPackages");
        // The id has no generator option, so its strategy comes from the conventions rather than
        // HiLoOwn.
        Id(r => r.Id);
        // Both user and package are required; the row means nothing without either.
        References(p => p.UserItem).Column("UserItem").ForeignKey("FKUserActiveShippingPackagesUser").Not.Nullable().LazyLoad();
        References(p => p.ShippingPackage).Column("ShippingPackage").ForeignKey("FKUserActiveShippingPackagesShippingPackage").Not.Nullable().LazyLoad();
    }
}
