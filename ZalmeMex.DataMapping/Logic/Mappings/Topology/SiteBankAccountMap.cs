/*
 * Maps a site's bank accounts to SiteBankAccounts, with a required account name, number and bank
 * name and an optional currency.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Topology;
using System;

namespace ZalmeMex.Logic.Mappings.Topology
{
    public class SiteBankAccountMap : ClassMap<SiteBankAccount>
    {
        public SiteBankAccountMap()
        {
            Table("SiteBankAccounts");
            Id(s => s.Id);
            // This reference is required and is the key read by SiteMap's inverse BackAccounts
            // collection, so an account cannot be saved without its site.
            References(x => x.Site).Column("Site").ForeignKey("FKSiteBankAccountSite").Not.Nullable();
            Map(x => x.AccountName).Not.Nullable();
            Map(x => x.BankAccount).Not.Nullable();
            Map(x => x.BankName).Not.Nullable();
            References(x => x.Currency).Column("Currency").ForeignKey("FKSiteBankAccountCurrency").Nullable();
        }
    }
}
