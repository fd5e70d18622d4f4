/*
 * Maps the DeliveryDocument entity to the DeliveryDocuments table through FluentNHibernate,
 * declaring its scalar columns, foreign-key references and two inverse one-to-many collections.
 * The constructor only registers mapping rules; NHibernate reads them when its configuration is
 * built, and any schema it generates takes the lengths, nullability, column defaults and
 * foreign-key names declared here. The Positions collection pairs with the DeliveryDocument
 * reference in DeliveryDocumentPositionMap, which is the side that writes their shared key column.
 */
using System;
using System.Globalization;
using System.Linq;
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Audit;
using ZalmeMex.DataModel.Purchase;

namespace ZalmeMex.Logic.Mappings.Deliveries
{
    public class DeliveryDocumentMap : ClassMap<DeliveryDocument>
    {
        public DeliveryDocumentMap()
        {
            Table("DeliveryDocuments");
            // Id generation is handed to HiLoMap.HiLoOwn with the id part's generator builder,
            // this table's name and 100; the other three maps call it the same way with their own
            // table names.
            HiLoMap.HiLoOwn<IdentityPart>(Id(d => d.Id).GeneratedBy, "DeliveryDocuments", 100L);
            // Number carries a unique constraint, so inserting or flushing a second document with
            // an equal Number fails at the database.
            Map(d => d.Number).Unique().Length(255).Not.Nullable();
            Map(x => x.CreateDate).Nullable();
            Map(x => x.IssueDate).Nullable();
            Map(d => d.PlannedDate);
            Map(d => d.ClosureDate);
            // Default sets only the column default in generated schema; the value the entity holds
            // is still written on insert. The same holds for every other Not.Nullable column with
            // a Default below.
            Map(d => d.Status).Not.Nullable().Default(0.ToString());
            // Inverse means this collection never writes the DeliveryDocument key column; a
            // position is linked only through its own DeliveryDocument reference. Cascade.None
            // means saving a document does not save its positions, and LazyLoad defers loading
            // them until first access.
            HasMany(d => d.Positions).LazyLoad().Cascade.None().KeyColumn("DeliveryDocument").Inverse();
            Map(d => d.UserComment).Nullable().Length(1000);
            References(d => d.Supplier).Column("Supplier").ForeignKey("FKDeliveryDocumentSupplier").Nullable();
            // Order and the DeliveryDocuments collection below are both keyed on OrderId; since
            // the collection is inverse, only a reference on the many side writes that column.
            References(d => d.Order).Column("OrderId").ForeignKey("FKDeliveryDocumentDeliveryDocument").LazyLoad().Cascade.None().Nullable();
            HasMany(d => d.DeliveryDocuments).LazyLoad().Cascade.None().KeyColumn("OrderId").Inverse();
            Map(d => d.LastOperationDate).Nullable();
            Map(x => x.NetValue);
            Map(x => x.GrossValue);
            Map(x => x.PlannedNetValue);
            Map(x => x.PlannedGrossValue);
            Map(x => x.NetValueInCurrency).Nullable();
            Map(x => x.GrossValueInCurrency).Nullable();
            Map(x => x.PlannedNetValueInCurrency).Nullable();
            Map(x => x.PlannedGrossValueInCurrency).Nullable();
            References(x => x.Currency).Nullable().Column("Currency").ForeignKey("FKDeliveryDocumentCurrency").Cascade.None();
            // The exchange rate is required and defaults to 1 in the schema, while the currency
            // reference and all four in-currency amounts may stay null.
            Map(x => x.CurrencyExchangeRate).Not.Nullable().Default(1.ToString());
            Map(x => x.CurrencyExchangeRateDate).Nullable();
            References(x => x.ProductionDocumentPosition).Nullable().Column("ProductionDocumentPosition").ForeignKey("FKDeliveryDocumentProductionDocumentPosition").LazyLoad().Cascade.None();
            Map(x => x.InvoiceNumber).Nullable();
            // CorrectionDocument, like the other references with Cascade.None, is not saved with
            // the document, so a new referenced entity must be persisted separately before flush.
            References(x => x.CorrectionDocument).Nullable().Column("CorrectionDocument").ForeignKey("FKDeliveryDocumentCorrectionDocument").LazyLoad().Cascade.None();
            Map(x => x.QualityCheck).Nullable();
            References(lu => lu.Owner).Column("Owner").ForeignKey("FKDeliveryDocumentOwner").LazyLoad().Nullable();
            Map(x => x.QuantityFail).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(d => d.DeliveryDocumentKind).Not.Nullable().Default(0.ToString());
            Map(x => x.AvailableOnMobileDevices).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.AvailableOnMobileDevicesDate).Nullable();
            Map(x => x.ErrorMessage).Nullable().Length(2000);
            Map(x => x.Source).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            References(x => x.Creator).Column("Creator").ForeignKey("FKDeliveryDocumentCreator").LazyLoad().Nullable();
            Map(x => x.OrderConfirmed).Not.Nullable().Default(0.ToString());
            Map(x => x.ExternalDocumentNumber).Nullable();
            References(x => x.Project).Nullable().Column("Project").ForeignKey("FKDeliveryDocumentProject").LazyLoad().Cascade.None();
            References(x => x.AuditDocument).Nullable().Column("AuditDocument").ForeignKey("FKDeliveryDocumentAuditDocument").LazyLoad().Cascade.None();
            Map(x => x.CarNumber).Nullable();
            Map(x => x.TrailerNumber).Nullable();
            References(p => p.DeliveryDocumentExport).Column("DeliveryDocumentExport").ForeignKey("FKDeliveryDocumentExportDeliveryDocument").LazyLoad().Nullable();
            References(p => p.AdvisedWarehouse).Column("AdvisedWarehouse").ForeignKey("FKDeliveryDocumentAdvisedWarehouse").LazyLoad().Nullable();
            References(x => x.DocumentNumber).Column("DocumentNumber").ForeignKey("FKDeliveryDocumentDocumentNumber").Nullable();
            Map(x => x.DocumentType).Not.Nullable().Default(0.ToString());
            Map(x => x.DocumentStatus).Not.Nullable().Default(0.ToString());
            Map(x => x.InOrder).Not.Nullable().Default(0.ToString());
            Map(x => x.IsCorrected).Not.Nullable().Default(0.ToString());
            References(x => x.PurchaseDocument).Column("PurchaseDocument").ForeignKey("FKDeliveryDocumentPurchaseDocument").Nullable();
            // LastNumber is required with no column default, so each insert must carry a value for
            // it.
            Map(d => d.LastNumber).Not.Nullable();
            Map(d => d.IntegrationDocumentJson).Nullable().Length(5000);
        }
    }
}
