/*
 * Maps CompanyDetail to the CompanyDetails table. All text columns are short and nullable, and
 * UeVatPayer is the only required value.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Common;

namespace ZalmeMex.Logic.Mappings.Common
{
    public class CompanyDetailMap : ClassMap<CompanyDetail>
    {
        public CompanyDetailMap()
            : base()
        {
            Table("CompanyDetails");
            // No generator is named, so Id generation falls to Fluent NHibernate's default for the
            // property type.
            Id(s => s.Id);
            Map(s => s.BankAccount).Nullable().Length(50);
            Map(s => s.Fax).Nullable().Length(20);
            Map(s => s.NipPrefix).Nullable().Length(20);
            Map(s => s.Nip).Nullable().Length(20);
            Map(s => s.NipCleaned).Nullable().Length(20);
            Map(s => s.Phone).Nullable().Length(20);
            // "0" goes into the generated schema as the column default, so inserts that omit this
            // non-null column still get a value.
            Map(x => x.UeVatPayer).Not.Nullable().Default(0.ToString());
        }
    }
}
