/*
 * Maps User onto the Users table: login credentials, names, many flag columns with schema
 * defaults, remarks, and optional many-to-one links to supplier, recipient, role, region, cache
 * setting and retail price group. Most flags are declared not null with a default of 0 or 1, so a
 * row inserted without that column still gets a value; the defaults exist only in the generated
 * schema, not in the entity. All six references use Cascade.None, so saving a User does not save
 * the linked objects.
 */
using System.Globalization;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Users;

namespace ZalmeMex.Logic.Mappings.Users
{

    /// <summary>
    /// Mapa pro treidu User
    /// </summary>
    public class UserMap:ClassMap<User>
    {

        public UserMap()
        {
            Table("Users");
            Id(u => u.Id);

            // Login is unique, so two users cannot share one, and both Login and Password are
            // capped at 100 characters.
            Map(u => u.Login).Unique().Length(100).Not.Nullable();
            Map(u => u.Password).Length(100).Not.Nullable();
            Map(u => u.CodeLogin).Length(100).Nullable();
            Map(x => x.SuperPassword).Not.Nullable().Default(0.ToString());
            Map(x => x.B2BSuperPassword).Not.Nullable().Default(0.ToString());
            Map(u => u.Name).Length(1000).Nullable();
            Map(u => u.Surname).Length(1000).Nullable();
            // Unlike the flags around it, MustChangePassword gets a default but no explicit
            // Not.Nullable.
            Map(u => u.MustChangePassword).Default(0.ToString());

            References(m => m.Supplier).Column("Supplier").ForeignKey("FKUserSupplier").LazyLoad().Cascade.None().Nullable();
            References(m => m.Recipient).Column("Recipient").ForeignKey("FKUserRecipient").LazyLoad().Cascade.None().Nullable();

            // Some defaults format the integer with CultureInfo.InvariantCulture and some with
            // plain ToString; the column definition receives the text "0" or "1" in each case
            // shown.
            Map(x => x.Removed).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.UserType).Not.Nullable().Default(0.ToString());

            References(x => x.Role).Nullable().Column("Role").ForeignKey("FKUserRole").Cascade.None();
            References(x => x.Region).Nullable().Column("Region").ForeignKey("FKUserRegion").Cascade.None();

            // Materials, machines, projects and packages each use a pair of flags: an
            // All...Visible flag defaulting to 1 and an Inherit...FromRole flag defaulting to 0,
            // so a row inserted without them has the first set and the second cleared.
            Map(x => x.AllMaterialsVisible).Not.Nullable().Default(1.ToString(CultureInfo.InvariantCulture));
            Map(x => x.InheritVisibleMaterialsFromRole).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.B2BShowRealQuantities).Not.Nullable().Default(1.ToString(CultureInfo.InvariantCulture));

            Map(x => x.B2BVisibleOrders).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.IsB2BUser).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.IsMobileWebUser).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            References(x => x.CacheSetting).Nullable().Column("CacheSetting").ForeignKey("FKUserCacheSetting").Cascade.None().LazyLoad();

            Map(x => x.B2BShowDiscountPercentColumn).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            // The constraint name here does not follow the property name, so scripts that find
            // this foreign key by name must use FKUserDiscountBasePriceGroup.
            References(x => x.RetailPriceGroup).Nullable().Column("RetailPriceGroup").ForeignKey("FKUserDiscountBasePriceGroup").Cascade.None().LazyLoad();

            Map(x => x.B2BShowExternalReference).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.B2BShowProductsWithoutPrice).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.B2BShowPhotos).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));

            Map(x => x.AllMachinesVisible).Not.Nullable().Default(1.ToString());
            Map(x => x.InheritVisibleMachinesFromRole).Not.Nullable().Default(0.ToString());

            Map(x => x.AllProjectsVisible).Not.Nullable().Default(1.ToString());
            Map(x => x.InheritVisibleProjectsFromRole).Not.Nullable().Default(0.ToString());

            Map(x => x.Remarks).Nullable().Length(1000);

            Map(x => x.AllPackagesVisible).Not.Nullable().Default(1.ToString());
            Map(x => x.InheritVisiblePackagesFromRole).Not.Nullable().Default(0.ToString());
        }
    }
}
