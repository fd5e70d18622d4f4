/*
 * Maps Recipient onto the Recipients table. It holds a unique Reference, name and contact columns,
 * and required lazy references to Address and CompanyDetail. It also holds optional lookups such
 * as country, price group, region and currency, plus a many-to-many set of shipping addresses kept
 * in a join table. The id uses the plain Id mapping, not the HiLoOwn generator used for production
 * documents.
 */
using System;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Recipients;

namespace ZalmeMex.Logic.Mappings.Recipient
{
    public class RecipientMap : ClassMap<DataModel.Recipients.Recipient>
    {
        public RecipientMap()
        {
            Table("Recipients");
            Id(r => r.Id);
            // Reference is required and unique, so no two recipients may share it. This includes
            // rows flagged Removed, since they stay in the table.
            Map(r => r.Reference).Unique().Not.Nullable().Length(255);
            Map(s => s.ExternalReference).Length(255);
            Map(x => x.GlnIln).Nullable().Length(255);
            Map(x => x.MultiplyQuantityWhileImportEdi).Not.Nullable().Default(0.ToString());
            Map(r => r.NameLine1).Length(1000);
            Map(r => r.NameLine2).Length(1000);
            Map(r => r.Removed).Not.Nullable().Default(0.ToString());
            // Address and CompanyDetail are not nullable, so a recipient cannot be saved without
            // both. LazyLoad leaves them unloaded until first accessed.
            References(r => r.Address).Column("Address").ForeignKey("FKRecipientAddress").LazyLoad().Not.Nullable();
            References(r => r.CompanyDetail).Column("CompanyDetails").ForeignKey("FKRecipientCompanyDetails").LazyLoad().Not.Nullable();
            Map(x => x.PersonOnDocuments);
            Map(x => x.Mail);
            Map(x => x.Login);
            Map(x => x.UserComment).Nullable().Length(2000);
            // This side is not marked Inverse, so the recipient writes and removes the rows in
            // RecipientShippingAddresses. The first constraint name applies to RecipientId and the
            // second to ShippingAddressesId.
            HasManyToMany(c => c.ShippingAddresses)
                    .Table("RecipientShippingAddresses")
                    .ParentKeyColumn("RecipientId")
                    .ChildKeyColumn("ShippingAddressesId")
                    .ForeignKeyConstraintNames("FKRecipientShippingAddressesRecipient",
                        "FKRecipientShippingAddressesShippingAddresses");
            References(r => r.Country).Column("Country").ForeignKey("FKRecipientCountry").LazyLoad().Nullable();
            References(r => r.PriceGroup).Column("PriceGroup").ForeignKey("FKRecipientPriceGroup").LazyLoad().Nullable();
            References(r => r.NotificationSetting).Column("NotificationSetting").ForeignKey("FKRecipientRecipientNotificationSetting").LazyLoad().Nullable();
            References(x => x.Currency).Column("Currency").ForeignKey("FKRecipientCurrency").Nullable();
            Map(x => x.ShippingAddressCount).Nullable();
            References(x => x.Region).Column("Region").ForeignKey("FKRecipientRegion").Nullable();
            Map(x => x.PaymentWay).Not.Nullable().Default(0.ToString());
            Map(x => x.PaymentDays).Not.Nullable().Default(0.ToString());
            Map(x => x.SalesBlockade).Not.Nullable().Default(0.ToString());
            Map(x => x.CreditLimit).Not.Nullable().Default(0.ToString());
            Map(x => x.CreditLimitAmout).Not.Nullable().Default(0.ToString());
            Map(x => x.TaxProcedures).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            References(x => x.Type).Column("Type").ForeignKey("FKRecipientRecipientType").Nullable();
            References(x => x.Status).Column("Status").ForeignKey("FKRecipientRecipientStatus").Nullable();
            References(x => x.Owner).Column("Owner").ForeignKey("FKRecipientOwner").Nullable();
            References(x => x.LastCrmEntry).Column("LastCrmEntry").ForeignKey("FKRecipientLastCrmEntry").Nullable();
            // AllowMailing sets a default but, unlike the flags above, no Not.Nullable.
            Map(x => x.AllowMailing).Default(0.ToString());
            // LastNumber is required with no default, so every saved recipient must set it.
            Map(d => d.LastNumber).Not.Nullable();
            Map(x => x.PrestaB2BId).Not.Nullable().Default(0.ToString());
        }
    }
}
