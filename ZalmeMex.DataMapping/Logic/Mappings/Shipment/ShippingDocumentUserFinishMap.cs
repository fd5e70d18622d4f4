/*
 * Maps records linking a shipping document to the user who finished it, with an optional warehouse
 * and finish date, to the ShippingDocumentUserFinish table.
 */
using FluentNHibernate.Mapping;
using ZalmeMex.DataMapping.Conventions;
using ZalmeMex.DataModel.Shipment;

namespace ZalmeMex.Logic.Mappings.Shipment;

/// <summary>
/// Mapped dokument wydania zakończony przez użytkownika
/// </summary>
public class ShippingDocumentUserFinishMap : ClassMap<ShippingDocumentUserFinish>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ShippingDocumentUserFinishMap"/> class.
    /// </summary>
    public ShippingDocumentUserFinishMap()
    {
        Table("ShippingDocumentUserFinish");
        Id(d => d.Id).GeneratedBy.HiLoOwn("ShippingDocumentUserFinish", 100);

        // Document and user are both required and never cascade, so the referenced rows must
        // already exist when this record is saved.
        References(p => p.ShippingDocument).Column("ShippingDocument").ForeignKey("FKShippingDocumentUserFinishShippingDocument").LazyLoad().Not.Nullable().Cascade.None();
        References(p => p.UserItem).Column("UserItem").ForeignKey("FKShippingDocumentUserFinishUserItem").LazyLoad().Not.Nullable().Cascade.None();

        References(p => p.Warehouse).Column("Warehouse").ForeignKey("FKShippingDocumentUserFinishWarehouse").LazyLoad().Nullable().Cascade.None();

        Map(x => x.FinishDate).Nullable();
    }
}
