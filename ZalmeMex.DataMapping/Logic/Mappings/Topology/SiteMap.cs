/*
 * Maps sites to the Sites table: a unique required first name line, optional contact, bank and tax
 * fields with short length limits, a required address, an optional single place, and logo and
 * licence columns requested at the largest length.
 */
using ZalmeMex.DataModel.Common;
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Topology;
using System;

namespace ZalmeMex.Logic.Mappings.Topology
{
    public class SiteMap : ClassMap<Site>
    {
        public SiteMap()
        {
            Table("Sites");
            Id(s => s.Id);
            Map(s => s.NameLine1).Not.Nullable().Length(255).Unique();
            Map(s => s.NameLine2).Nullable().Length(255);


            Map(s => s.BankAccount).Nullable().Length(50);
            Map(s => s.BankName).Nullable().Length(50);
            Map(s => s.WebsiteAddress).Nullable().Length(50);
            Map(s => s.EmailAddress).Nullable().Length(50);
            Map(s => s.Fax).Nullable().Length(20);
            Map(s => s.Nip).Nullable().Length(20);
            Map(s => s.Phone).Nullable().Length(20);

            References(s => s.Address).Column("Address").ForeignKey("FKSiteAddress").Not.Nullable().LazyLoad();
            References(s => s.OnlyPlace).Column("OnlyPlace").ForeignKey("FKSitePlace").Nullable().LazyLoad();
            // Both collections find their rows through the child tables' Site column, matching
            // WarehouseMap and SiteBankAccountMap. Being inverse with no cascade, their children
            // must be saved separately with Site set.
            HasMany(s => s.Warehouses).KeyColumn("Site").Cascade.None().LazyLoad().Inverse();
            HasMany(s => s.BackAccounts).KeyColumn("Site").Cascade.None().LazyLoad().Inverse();
            Map(x => x.GiosNumber).Nullable();
            Map(x => x.Logo).Nullable().Length(Int32.MaxValue);
            Map(x => x.Licence).Nullable().Length(Int32.MaxValue);
        }
    }
}
