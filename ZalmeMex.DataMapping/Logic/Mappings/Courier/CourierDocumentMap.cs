/*
 * Maps courier documents to the CourierDocuments table, which links an address, recipient, region,
 * creator, claim and info entry and holds lists of shipping documents and packages. Ids come from
 * HiLoMap.HiLoOwn rather than the plain Id call that the lookup maps use. Both collections are
 * inverse, so the child rows hold the foreign keys and must be saved on their own.
 */
using FluentNHibernate.Mapping;
using System;
using ZalmeMex.DataModel.Users;
using ZalmeMex.DataMapping.Conventions;

namespace ZalmeMex.Logic.Mappings.Courier
{
    public class CourierDocumentMap : ClassMap<DataModel.Courier.CourierDocument>
    {
        public CourierDocumentMap()
        {
            Table("CourierDocuments");
            // HiLoMap.HiLoOwn receives the id's generator builder, the table name and 100L, and it
            // configures how new ids are produced.
            HiLoMap.HiLoOwn(Id(d => d.Id).GeneratedBy, "CourierDocuments", 100L);
            Map(x => x.CourierType).Not.Nullable().Default(0.ToString());
            Map(x => x.CourierTypeName).Nullable();
            Map(x => x.Blocked).Not.Nullable().Default(0.ToString());
            Map(x => x.DocumentType).Not.Nullable().Default(0.ToString());
            // Number is unique across all courier documents, so inserting a duplicate number fails
            // under the generated constraint.
            Map(d => d.Number).Unique().Length(255).Not.Nullable();
            Map(x => x.DateAdded).Not.Nullable();
            Map(x => x.DatePackageShipping).Nullable();
            Map(x => x.Cod).Not.Nullable();
            Map(x => x.CodValue).Not.Nullable();
            References(d => d.CodCurrency).Column("CodCurrency").ForeignKey("FKCourierDocumentCodCurrency").Nullable();
            // Inverse with Cascade.None means adding to this collection writes nothing. The
            // CourierDocumentItem key column in the child table is set from the child side, and
            // each child is saved on its own.
            HasMany(d => d.ShippingDocuments).LazyLoad().Cascade.None().Inverse().KeyColumn("CourierDocumentItem");
            References(d => d.ShippingAddress).Column("ShippingAddress").ForeignKey("FKCourierDocumentShippingAddress").Not.Nullable();
            References(d => d.Recipient).Column("Recipient").ForeignKey("FKCourierDocumentRecipient").Nullable();
            // The key column CourierDocument matches the column CourierPackageMap uses for its
            // CourierDocument reference, so this list reads the packages whose reference points at
            // this document.
            HasMany(d => d.Packages).LazyLoad().Cascade.None().Inverse().KeyColumn("CourierDocument");
            References(d => d.Region).Column("Region").ForeignKey("FKCourierDocumentRegion").Nullable();
            References(d => d.Creator).Column("Creator").ForeignKey("FKCourierDocumentCreator").Nullable();
            Map(x => x.GlsId).Nullable();
            Map(x => x.TrackingNumbers).Length(1000).Nullable();
            Map(x => x.Statuses).Length(1000).Nullable();
            Map(x => x.Comment).Length(2000).Nullable();
            Map(x => x.Rod).Not.Nullable().Default(0.ToString());
            Map(x => x.DpdId).Nullable();
            Map(x => x.MailSent).Not.Nullable().Default(0.ToString());
            Map(x => x.UpsId).Nullable();
            Map(x => x.InPostId).Nullable();
            Map(x => x.CustomSettingJson).Nullable().Length(5000);
            Map(x => x.IncomeStatus).Nullable();
            Map(x => x.ShippingStatus).Nullable();

            Map(x => x.PlannedDeliveryDate).Nullable();
            Map(x => x.Exc).Not.Nullable().Default(0.ToString());
            Map(x => x.ParentNumber).Nullable();
            Map(x => x.ShippingClosureDate).Nullable();
            Map(x => x.IncomeClosureDate).Nullable();
            Map(x => x.AdvicedLogisticUnits).Length(1000).Nullable();
            Map(x => x.DatePrintOutcomeLabel).Length(1000).Nullable();
            References(x => x.DocumentNumber).Column("DocumentNumber").ForeignKey("FKCourierDocumentDocumentNumber").Nullable();
            Map(x => x.CustomDate1).Nullable();
            Map(x => x.CustomDate2).Nullable();

            References(d => d.CourierDocumentClaim).Column("CourierDocumentClaim").ForeignKey("FKCourierDocumentCourierDocumentClaim").Nullable();
            References(d => d.CourierDocumentInfo).Column("CourierDocumentInfo").ForeignKey("FKCourierDocumentCourierDocumentInfo").Nullable();
            // The average dimensions are required but carry a column default of 0, so inserts that
            // omit them still succeed.
            Map(x => x.AvgWeight).Not.Nullable().Default(0.ToString());
            Map(x => x.AvgWidth).Not.Nullable().Default(0.ToString());
            Map(x => x.AvgHeight).Not.Nullable().Default(0.ToString());
            Map(x => x.AvgLength).Not.Nullable().Default(0.ToString());
            Map(x => x.AdditionalServices).Nullable().Length(1000);
            Map(d => d.LastNumber).Not.Nullable();

        }
    }
}
