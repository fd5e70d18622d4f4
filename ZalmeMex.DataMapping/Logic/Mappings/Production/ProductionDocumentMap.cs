/*
 * Tells Fluent NHibernate how a ProductionDocument is stored in the ProductionDocuments table.
 * Scalar properties become columns. References become many-to-one foreign key columns with named
 * constraints. Positions is a one-to-many collection keyed on the child rows. The constructor only
 * records mapping settings, and NHibernate reads them when it builds its configuration. Many
 * required flag and enum columns carry a schema default of "0" in the generated column definition.
 */
using System;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Production;

namespace ZalmeMex.Logic.Mappings.Production
{
    public class ProductionDocumentMap : ClassMap<ProductionDocument>
    {
        public ProductionDocumentMap()
        {
            Table("ProductionDocuments");
            // Ids come from the HiLoOwn generator, called with this table's name and 100, not from
            // the plain Id mapping that RecipientMap and the report maps use.
            Id(d => d.Id).GeneratedBy.HiLoOwn("ProductionDocuments", 100);
            // Number is required and must be distinct across all documents, so saving a second
            // document with an existing Number fails on the unique constraint.
            Map(d => d.Number).Unique().Length(255).Not.Nullable();
            Map(d => d.CustomerNumber).Length(255).Nullable();
            Map(x => x.NetValue).Nullable();
            Map(x => x.GrossValue).Nullable();
            Map(d => d.IssueDate).Nullable();
            // PlannedDate and the three dates after it set no nullability, so they keep whatever
            // the mapping defaults give them.
            Map(d => d.PlannedDate);

            Map(d => d.ClosureDate);
            Map(x => x.CustomerDate);
            Map(x => x.CreateDate);

            // The named column holds the related recipient's id, and the ForeignKey text names the
            // constraint in the generated schema. Nullable lets a document exist without a
            // recipient.
            References(d => d.Recipient).Column("Recipient").ForeignKey("FKProductionDocumentRecipient").Nullable();
            // Status and Kind default to "0". Formatting zero with the invariant culture gives the
            // same "0" as the plain ToString() used further down.
            Map(d => d.Status).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Map(d => d.Kind).Not.Nullable().Default(0.ToString(System.Globalization.CultureInfo.InvariantCulture));
            Map(x => x.SimplifiedProduction).Not.Nullable();
            // Inverse means each position's own reference fills the ProductionDocument key column,
            // so adding a position to this list alone writes nothing. Cascade.None means saving or
            // deleting a document leaves its positions untouched. LazyLoad defers loading them
            // until the collection is first used.
            HasMany(d => d.Positions).LazyLoad().Cascade.None().KeyColumn("ProductionDocument").Inverse();
            Map(d => d.UserComment).Nullable().Length(1000);
            References(d => d.Owner).Column("Owner").ForeignKey("FKProductionDocumentOwner").Nullable();
            References(d => d.Currency).Column("Currency").ForeignKey("FKProductionDocumentCurrency").Nullable();
            Map(x => x.AvailableOnMobileDevices).Not.Nullable().Default(0.ToString());
            Map(x => x.AvailableOnMobileDevicesDate).Nullable();
            Map(x => x.CurrentMachineReference).Nullable();
            Map(x => x.LastMachineReference).Nullable();
            Map(x => x.ExternalDeliveryNumbers).Nullable();
            Map(x => x.ExternalShippingNumbers).Nullable();
            References(d => d.ExternalWarehouseIn).Column("ExternalWarehouseIn").ForeignKey("FKProductionDocumentExternalWarehouseIn").Nullable();
            References(d => d.ExternalWarehouseOut).Column("ExternalWarehouseOut").ForeignKey("FKProductionDocumentExternalWarehouseOut").Nullable();
            // This column allows up to 10000 characters, far more than the 255 or 1000 used
            // elsewhere in this mapping.
            Map(x => x.ExternalIntegrationError).Length(10000).Nullable();
            References(x => x.DocumentNumber).Column("DocumentNumber").ForeignKey("FKProductionDocumentDocumentNumber").Nullable();
            Map(x => x.ExportToExternal).Not.Nullable().Default(0.ToString());
            Map(x => x.ExternalProductionPriceStrategy).Not.Nullable().Default(0.ToString());
            Map(x => x.ExternalPriceGroup).Nullable().Length(255);
            Map(x => x.ExternalInDocumentDefinition).Nullable().Length(255);
            Map(x => x.ExternalOutDocumentDefinition).Nullable().Length(255);
            Map(x => x.ExternalConfirmInDocument).Not.Nullable().Default(0.ToString());
            Map(x => x.ExternalConfirmOutDocument).Not.Nullable().Default(0.ToString());
            Map(x => x.DocumentType).Not.Nullable().Default(0.ToString());
            // The Order reference is stored in a column named OrderId, while every other reference
            // here uses its property name as the column name.
            References(x => x.Order).Column("OrderId").ForeignKey("FKProductionDocumentOrder").Nullable();
            References(d => d.ChildDefinition).Column("ChildDefinition")
                .ForeignKey("FKProductionDocumentChildDocumentDefinition").Nullable();
            Map(x => x.PriorityEnum).Not.Nullable().Default(0.ToString());
            Map(x => x.Priority).Not.Nullable().Default(0.ToString());
            // The outcome-order, outcome, movement and income definitions each pair a nullable
            // document definition reference with a required Create...OnMobileVisible flag that
            // defaults to 0.
            References(d => d.OutcomeOrderDocumentDefinition).Column("OutcomeOrderDocumentDefinition")
                .ForeignKey("FKProductionDocumentOutcomeOrderDocumentDefinition").Nullable();
            Map(x => x.CreateOutcomeOrderOnMobileVisible).Not.Nullable().Default(0.ToString());
            References(d => d.OutcomeDocumentDefinition).Column("OutcomeDocumentDefinition")
                .ForeignKey("FKProductionDocumentOutcomeDocumentDefinition").Nullable();
            Map(x => x.CreateOutcomeOnMobileVisible).Not.Nullable().Default(0.ToString());
            References(d => d.MovementDocumentDefinition).Column("MovementDocumentDefinition")
                .ForeignKey("FKProductionDocumentMovementDocumentDefinition").Nullable();
            Map(x => x.CreateMovementOnMobileVisible).Not.Nullable().Default(0.ToString());
            References(d => d.IncomeDocumentDefinition).Column("IncomeDocumentDefinition")
                .ForeignKey("FKProductionDocumentIncomeDocumentDefinition").Nullable();
            Map(x => x.CreateIncomeOnMobileVisible).Not.Nullable().Default(0.ToString());
            Map(x => x.ShippedUnitsValue).Nullable();
            References(d => d.ShippingDocument).Column("ShippingDocument").ForeignKey("FKProductionDocumentShippingDocument").Nullable();
            // LastNumber is required and has no default, so every saved document must set it.
            Map(d => d.LastNumber).Not.Nullable();
        }
    }
}
