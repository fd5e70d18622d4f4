/*
 * Maps suppliers to the Suppliers table. Each supplier has a required unique Reference and
 * required address and company detail rows that are loaded lazily on first access. Removed,
 * IsOwner and PurchaseTaxProcedures are required columns with a default of 0.
 */
using FluentNHibernate.Mapping;
using System;
using ZalmeMex.DataModel.Users;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Logic.Mappings;

namespace ZalmeMex.Logic.Mappings.Deliveries
{
    public class SupplierMap : ClassMap<Supplier>
    {
        public SupplierMap()
        {
            Table("Suppliers");
            Id(s => s.Id);
            Map(s => s.Reference).Unique().Not.Nullable().Length(255);
            Map(x => x.GlnIln).Nullable().Length(255);
            // There is no Nullable call here, so nullability is left to NHibernate's default or to
            // any conventions, as it is for the name lines and PersonOnDocuments.
            Map(s => s.ExternalReference).Length(255);
            Map(s => s.NameLine1).Length(1000);
            Map(s => s.NameLine2).Length(1000);
            Map(s => s.Removed).Not.Nullable().Default(0.ToString());
            References(s => s.Address).Column("Address").ForeignKey("FKSupplierAddress").LazyLoad().Not.Nullable();
            // The column is named CompanyDetails while the property is CompanyDetail, so SQL
            // written against the table must use the column name.
            References(s => s.CompanyDetail).Column("CompanyDetails").ForeignKey("FKSupplieCompanyDetails").LazyLoad().Not.Nullable();
            Map(x => x.PersonOnDocuments);
            Map(x => x.IsOwner).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Map(x => x.Mail).Nullable();
            Map(x => x.Login).Nullable().Length(255);
            Map(x => x.UserComment).Nullable().Length(2000);
            Map(x => x.PurchaseTaxProcedures).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Map(d => d.LastNumber).Not.Nullable();
        }
    }
}
