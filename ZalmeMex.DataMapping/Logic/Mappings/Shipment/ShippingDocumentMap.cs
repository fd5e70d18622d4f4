/*
 * Maps the ShippingDocument entity to the ShippingDocuments table through a FluentNHibernate class
 * map, and NHibernate reads this constructor when it builds its configuration. It declares the
 * identifier generator, the scalar columns with their nullability, lengths and schema defaults,
 * the many-to-one references with their named foreign keys, and the one-to-many collections. Every
 * collection is inverse with no cascade, so the child rows own the link, and saving a document
 * leaves its children unsaved. The Order reference and the ShippingDocuments collection share the
 * OrderId column, which links documents to a parent document in the same table.
 */
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.DataModel.Users;

using ZalmeMex.DataModel.Audit;
using System.Globalization;

namespace ZalmeMex.Logic.Mappings.Shipment
{
    public class ShippingDocumentMap : FluentNHibernate.Mapping.ClassMap<ShippingDocument>
    {
        public ShippingDocumentMap()
        {
            Table("ShippingDocuments");

            // Identifiers come from the HiLoOwn generator, which is called with the table name and
            // 100 as its arguments.
            Id(d => d.Id).GeneratedBy.HiLoOwn("ShippingDocuments", 100);

            // The unique constraint makes the database reject a second document with the same
            // Number, and the value must fit in 255 characters.
            Map(d => d.Number).Unique().Length(255).Not.Nullable();
            Map(d => d.IssueDate);
            Map(d => d.PlannedDate);
            Map(d => d.ClosureDate);
            Map(d => d.LastOperationDate).Nullable();
            // Default strings only shape the column DEFAULT in generated schema, because
            // NHibernate still writes the property value on insert. Here ((byte)0).ToString()
            // yields "0".
            Map(d => d.Status).Not.Nullable().Default(((byte) 0).ToString());
            // Because the collection is inverse, the position side writes the ShippingDocument
            // key, so adding to this list alone stores no link. With Cascade.None, positions must
            // be saved on their own, and lazy loading needs an open session on first access.
            HasMany(d => d.Positions).LazyLoad().Cascade.None().KeyColumn("ShippingDocument").Inverse();
            HasMany(d => d.ConnectedServices).LazyLoad().Cascade.None().KeyColumn("ShippingDocument").Inverse();
            // The column holds up to 1000 characters, so longer comments exceed it.
            Map(d => d.UserComment).Nullable().Length(1000);
            References(d => d.Recipient).Column("Recipient").ForeignKey("FKShippingDocumentRecipient").Nullable();
            References(d => d.Invoice).Column("Invoice").ForeignKey("FKShippingDocumentInvoice").Nullable().LazyLoad();
            // The parent is stored in OrderId. Setting this reference on a child is what persists
            // the parent link, since the collection mapped on the same column is inverse.
            References(d => d.Order).Column("OrderId").ForeignKey("FKShippingDocumentShippingDocument").LazyLoad().Cascade.None().Nullable();
            References(d => d.Offer).Column("Offer").ForeignKey("FKShippingDocumentShippingDocumentOffer").LazyLoad().Cascade.None().Nullable();
            // This collection reads back the children whose OrderId points at this document, and
            // it mirrors the Order reference above.
            HasMany(d => d.ShippingDocuments).LazyLoad().Cascade.None().KeyColumn("OrderId").Inverse();
            Map(x => x.NetValue);
            Map(x => x.GrossValue);
            Map(x => x.PlannedNetValue);
            Map(x => x.PlannedGrossValue);
            Map(x => x.AmountPaid).Nullable();
            Map(x => x.NetValueInCurrency).Nullable();
            Map(x => x.GrossValueInCurrency).Nullable();
            Map(x => x.PlannedNetValueInCurrency).Nullable();
            Map(x => x.PlannedGrossValueInCurrency).Nullable();
            References(x => x.Currency).Nullable().Column("Currency").ForeignKey("FKShippingDocumentCurrency").Cascade.None();
            // The decimal 1 formats as "1" in any culture, since it has no fractional part, so the
            // default needs no culture argument.
            Map(x => x.CurrencyExchangeRate).Not.Nullable().Default(((decimal)1).ToString());
            Map(x => x.CurrencyExchangeRateDate).Nullable();
            Map(x => x.ShippingCompany);
            Map(x => x.Waybill);
            Map(x => x.SalesChannel);
            Map(x => x.ExternalOrder);
            Map(x => x.ExternalOrderId).Nullable();
            // InvariantCulture keeps the default text "0" regardless of the machine's locale.
            Map(x => x.Discounted).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.DocumentDiscount).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            // Lazy references are proxies. Reading anything beyond the id loads the row, which
            // needs the session to still be open.
            References(x => x.ProductionDocumentPosition).Nullable().Column("ProductionDocumentPosition").ForeignKey("FKShippingDocumentProductionDocumentPosition").LazyLoad().Cascade.None();
            References(x => x.CorrectionDocument).Nullable().Column("CorrectionDocument").ForeignKey("FKShippingDocumentCorrectionDocument").LazyLoad().Cascade.None();
            References(lu => lu.Owner).Column("Owner").ForeignKey("FKShippingDocumentOwner").LazyLoad().Nullable();
            Map(x => x.CustomTaskCount).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.ShippedUnitsValue).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.QuantityFail).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.AllowExpiredMaterials).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.DoubleChecked).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.DoubleCheckPerson).Nullable();
            Map(x => x.DoubleCheckDate).Nullable();
            Map(x => x.ExternalCorrectionNumber).Nullable();
            Map(x => x.Source).Not.Nullable().Default(((byte)0).ToString(CultureInfo.InvariantCulture));
            Map(x => x.SourceDetails).Nullable();
            Map(x => x.ExternalId).Nullable();
            Map(x => x.AvailableOnMobileDevices).Not.Nullable().Default(0.ToString(CultureInfo.InvariantCulture));
            Map(x => x.AvailableOnMobileDevicesDate).Nullable();
            Map(x => x.ExternalInvoiceNumber).Nullable();
            // ErrorMessage and ErrorMessageDetails each allow 2000 characters, which is wider than
            // most string columns here.
            Map(x => x.ErrorMessage).Nullable().Length(2000);
            Map(x => x.ErrorMessageDetails).Nullable().Length(2000);
            Map(x => x.GoodsOnStock).Not.Nullable().Default((0).ToString());
            Map(x => x.NotOnStockPositionCount).Nullable();
            Map(x => x.OrderConfirmed).Not.Nullable().Default((0).ToString());
            References(x => x.CourierDocumentItem).Nullable().Column("CourierDocumentItem").ForeignKey("FKShippingDocumentCourierDocumentItem").LazyLoad().Cascade.None();
            Map(x => x.ExternalDocumentNumber).Nullable();
            References(x => x.Project).Nullable().Column("Project").ForeignKey("FKShippingDocumentProject").LazyLoad().Cascade.None();
            References(x => x.AuditDocument).Nullable().Column("AuditDocument").ForeignKey("FKShippingDocumentAuditDocument").LazyLoad().Cascade.None();
            Map(x => x.CarNumber).Nullable();
            Map(x => x.TrailerNumber).Nullable();
            // Cod and CodValue are both non-null and default to "0" in the generated schema.
            Map(x => x.Cod).Not.Nullable().Default(((byte) 0).ToString());
            Map(x => x.CodValue).Not.Nullable().Default(0.ToString());

            // ShippingAddress uses its own column and foreign key, apart from the Recipient
            // reference.
            References(d => d.ShippingAddress).Column("ShippingAddress").ForeignKey("FKShippingDocumentShippingAddress").Nullable();
            References(p => p.ShippingDocumentExport).Column("ShippingDocumentExport").ForeignKey("FKSShippingDocumentExportShippingDocument").LazyLoad().Nullable();
            References(x => x.Region).Nullable().Column("Region").ForeignKey("FKShippingDocumentRegion").Cascade.None();
            Map(x => x.CreateDate).Nullable();
            Map(x => x.IsCorrected).Not.Nullable().Default(((byte) 0).ToString());
            Map(x => x.IncomeStatus).Nullable();
            Map(x => x.PositionCount).Nullable();
            References(x => x.Creator).Nullable().Column("Creator").ForeignKey("FKShippingDocumentCreator").Cascade.None();
            Map(x => x.CustomerDocumentNumber).Nullable();
            References(lu => lu.LogisticUnitFeature).Column("LogisticUnitFeature").ForeignKey("FKShippingDocumentLogisticUnitFeature").LazyLoad().Nullable();
            References(lu => lu.AdvisedWarehouse).Column("AdvisedWarehouse").ForeignKey("FKShippingDocumentAdvisedWarehouse").LazyLoad().Nullable();
            References(lu => lu.ReferenceType).Column("ReferenceType").ForeignKey("FKShippingDocumentReferenceType").LazyLoad().Nullable();
            // DocumentNumber is a reference to another entity. It is separate from the unique
            // Number string column mapped above.
            References(x => x.DocumentNumber).Column("DocumentNumber").ForeignKey("FKShippingDocumentDocumentNumber").Nullable();
            Map(x => x.DocumentType).Not.Nullable().Default(((byte) 0).ToString());
            // DocumentType and DocumentStatus are separate non-null columns from Status, and each
            // defaults to "0".
            Map(x => x.DocumentStatus).Not.Nullable().Default(((byte) 0).ToString());
            Map(x => x.ReservationCreateDate).Nullable();
            Map(x => x.ReservationRemoveDate).Nullable();
            Map(x => x.ExternalStatus).Nullable();
            // These non-null flags default to "0", so schema-created rows start with every one of
            // them off.
            Map(x => x.Reservation).Not.Nullable().Default(0.ToString());
            Map(x => x.AllowEditingIfFromExternalSystem).Not.Nullable().Default(0.ToString());
            Map(x => x.CloseParentDocumentAfterClosing).Not.Nullable().Default(0.ToString());
            Map(x => x.SetParentInProgressAfterCreating).Not.Nullable().Default(0.ToString());
            Map(x => x.ParentNumber).Nullable();
            Map(x => x.DateWarehouseLeave).Nullable();
            Map(x => x.ExternalTransactionId).Nullable();
            References(x => x.AdvisedUser).Column("AdvisedUser").ForeignKey("FKShippingDocumentAdvisedUser").Nullable();
            Map(x => x.UpdatePricesWithShippedUnitsValue).Not.Nullable().Default(0.ToString());
            References(x => x.LastDeliveryOrder).Nullable().Column("LastDeliveryOrder").ForeignKey("FKShippingDocumentLastDeliveryOrder").LazyLoad().Cascade.None();
            // LastNumber is non-null but declares no default, unlike its neighbours, so the
            // generated schema gives it no fallback value.
            Map(d => d.LastNumber).Not.Nullable();
            // Unlike the zero defaults elsewhere, PaymentWay's schema default is the text "999".
            Map(x => x.PaymentWay).Not.Nullable().Default(999.ToString());
            // No Length is set, so the string column takes NHibernate's default size of 255.
            Map(x => x.Email).Nullable();
        }
    }
}
