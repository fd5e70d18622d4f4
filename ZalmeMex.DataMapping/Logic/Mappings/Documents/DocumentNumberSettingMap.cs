/*
 * Maps per-document-number settings onto the DocumentNumberSettings table for NHibernate, as
 * scalar flag and strategy columns plus references to other entities through named foreign-key
 * columns. Most flags and strategies are not nullable and carry a schema default of 0, which gives
 * rows stored without a value a valid column. DocumentNumber is the only required reference; all
 * the others may be null.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataModel.Documents;

namespace ZalmeMex.Logic.Mappings.Documents
{
    public class DocumentNumberSettingMap : ClassMap<DocumentNumberSetting>
    {
        public DocumentNumberSettingMap()
        {
            Table("DocumentNumberSettings");
            Id(d => d.Id);

            Map(x => x.ExportToExternal).Not.Nullable().Default(0.ToString());
            // Not.LazyLoad makes NHibernate load the document number together with the setting
            // instead of as an uninitialized proxy. Each ForeignKey call names the constraint
            // created in the generated schema, so these names must stay unique across the
            // database.
            References(p => p.DocumentNumber).Column("DocumentNumber").ForeignKey("FKDocumentNumberSettingDocumentNumber").Not.Nullable().Not.LazyLoad();
            Map(x => x.ExternalProductionPriceStrategy).Not.Nullable().Default(0.ToString());
            // The two external warehouses are explicitly lazy, so they are fetched only on first
            // access, which needs the session to still be open.
            References(p => p.ExternalWarehouseIn).Column("ExternalWarehouseIn").ForeignKey("FKDocumentNumberSettingExternalWarehouseIn").Nullable().LazyLoad();
            References(p => p.ExternalWarehouseOut).Column("ExternalWarehouseOut").ForeignKey("FKDocumentNumberSettingExternalWarehouseOut").Nullable().LazyLoad();
            // These three external strings are limited to 255 characters each.
            Map(x => x.ExternalPriceGroup).Nullable().Length(255);
            Map(x => x.ExternalInDocumentDefinition).Nullable().Length(255);
            Map(x => x.ExternalOutDocumentDefinition).Nullable().Length(255);
            Map(x => x.ExternalConfirmInDocument).Not.Nullable().Default(0.ToString());
            Map(x => x.ExternalConfirmOutDocument).Not.Nullable().Default(0.ToString());
            References(d => d.ChildDefinition).Column("ChildDefinition").ForeignKey("FKDocumentNumberSettingChildDefinition").Nullable();
            // This is the largest text limit in this mapping, at 10000 characters.
            Map(x => x.HostButtons).Nullable().Length(10000);
            References(d => d.Currency).Column("Currency").ForeignKey("FKDocumentNumberSettingCurrency").Nullable();
            Map(x => x.ProductionPriceStrategy).Not.Nullable().Default(0.ToString());
            References(d => d.SourceWarehouse).Column("SourceWarehouse").ForeignKey("FKDocumentNumberSettingSourceWarehouse").Nullable();
            References(d => d.DestinationWarehouse).Column("DestinationWarehouse").ForeignKey("FKDocumentNumberSettingDestinationWarehouse").Nullable();
            // Outcome order, outcome, movement and income each pair a nullable document definition
            // reference with a not-null visibility flag that defaults to 0.
            References(d => d.OutcomeOrderDocumentDefinition).Column("OutcomeOrderDocumentDefinition").ForeignKey("FKDocumentNumberSettingOutcomeOrderDocumentDefinition").Nullable();
            Map(x => x.CreateOutcomeOrderOnMobileVisible).Not.Nullable().Default(0.ToString());
            References(d => d.OutcomeDocumentDefinition).Column("OutcomeDocumentDefinition").ForeignKey("FKDocumentNumberSettingOutcomeDocumentDefinition").Nullable();
            Map(x => x.CreateOutcomeOnMobileVisible).Not.Nullable().Default(0.ToString());
            References(d => d.MovementDocumentDefinition).Column("MovementDocumentDefinition").ForeignKey("FKDocumentNumberSettingMovementDocumentDefinition").Nullable();
            Map(x => x.CreateMovementOnMobileVisible).Not.Nullable().Default(0.ToString());
            References(d => d.IncomeDocumentDefinition).Column("IncomeDocumentDefinition").ForeignKey("FKDocumentNumberSettingIncomeDocumentDefinition").Nullable();
            Map(x => x.CreateIncomeOnMobileVisible).Not.Nullable().Default(0.ToString());
            // Unlike the flags around them, these two columns set neither nullability nor a
            // default, so their schema follows the property types and any mapping conventions.
            Map(x => x.ProductionKind);
            Map(x => x.SimplifiedProduction);
            Map(x => x.AllowEditingIfFromExternalSystem).Not.Nullable().Default(0.ToString());
            Map(x => x.CloseParentDocumentAfterClosing).Not.Nullable().Default(0.ToString());
            Map(x => x.SetParentInProgressAfterCreating).Not.Nullable().Default(0.ToString());
            Map(x => x.CopyDocumentRemarksToDerivedDocumentPositionRemarks).Not.Nullable().Default(0.ToString());
            Map(x => x.RequireByproduct).Not.Nullable().Default(0.ToString());
            Map(x => x.RequireProductionTimes).Not.Nullable().Default(0.ToString());
            Map(x => x.RequireRecipe).Not.Nullable().Default(0.ToString());
            // The production price group is optional, while both production price strategy columns
            // are required and default to 0.
            References(x => x.ProductionPriceGroup).Column("ProductionPriceGroup").ForeignKey("FKDocumentNumberSettingProductionPriceGroup").Nullable();
            Map(x => x.UpdatePricesWithShippedUnitsValue).Not.Nullable().Default(0.ToString());
            Map(x => x.DocumentSumCalculationType).Not.Nullable().Default(0.ToString());
            Map(x => x.PositionAmountCalculationType).Not.Nullable().Default(0.ToString());
            Map(x => x.OverrideIssueDateWithClosingDate).Not.Nullable().Default(0.ToString());
            Map(x => x.AutomaticallySelectMpp).Not.Nullable().Default(0.ToString());
            References(d => d.DefaultReportTemplate).Column("DefaultReportTemplate").ForeignKey("FKDefaultReportTemplate").Nullable();
            // Of the accountant fields only the two flags are required; description, dimension,
            // symbol and forced recipient are nullable and set no length.
            Map(x => x.AccountantExportToExternal).Not.Nullable().Default(0.ToString());
            Map(x => x.AccountantDescription).Nullable();
            Map(x => x.AccountantDimension).Nullable();
            Map(x => x.AccountantSymbol).Nullable();
            Map(x => x.AccountantExternalCreateRecipient).Not.Nullable().Default(0.ToString());
            Map(x => x.AccountantExternalForcedRecipient).Nullable();
            Map(x => x.DiscrepancyReportMailAddress).Nullable();
            // The invoice mail template is optional, while SendMailWithDelay below is required and
            // defaults to 0.
            References(d => d.InvoiceMailTemplate).Column("InvoiceMailTemplate").ForeignKey("FKDocumentNumberSettingInvoiceMailTemplate").Nullable();
            Map(x => x.SendMailWithDelay).Not.Nullable().Default(0.ToString());
            Map(x => x.RemovePositionIfHasNoValue).Not.Nullable().Default(0.ToString());
        }
    }
}
