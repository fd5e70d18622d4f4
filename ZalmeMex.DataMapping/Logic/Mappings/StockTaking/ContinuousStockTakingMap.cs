/*
 * Maps continuous stock-taking records to ContinuousStockTakings. Each record is one before/after
 * quantity for a material on a logistic unit. The quantities and the logistic-unit and material
 * references are required. The user, date, place, shipping document and link to a continuous
 * stock-taking position are optional.
 */
using FluentNHibernate.Mapping;
using System;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.Logic.Mappings.StockTaking
{
    public class ContinuousStockTakingMap : ClassMap<ContinuousStockTaking>
    {
        public ContinuousStockTakingMap()
        {
            Table("ContinuousStockTakings");

            Id(d => d.Id);

            Map(x => x.UserLogin)
                .Nullable();

            Map(x => x.OperationDate)
                .Nullable();

            Map(x => x.LogisticUnitReference)
                .Not.Nullable();

            Map(x => x.MaterialReference)
              .Not.Nullable();

            Map(x => x.MaterialExternalReference)
               .Nullable();

            Map(x => x.MaterialName)
                .Nullable();

            Map(x => x.QuantityBefore)
                .Not.Nullable();

            Map(x => x.QuantityAfter)
                .Not.Nullable();

            Map(x => x.ShippingDocumentNumber)
                .Nullable();

            Map(x => x.PlaceReference)
              .Nullable();

            // This link is nullable, so a record can be saved without being attached to a
            // position.
            References(x => x.ContinuousStockTakingPosition)
               .Column("ContinuousStockTakingPosition").ForeignKey("FKContinuousStockTakingContinuousStockTakingPosition").Nullable();

            // 1.ToString() and 0.ToString() give the literal schema defaults "1" for Status and
            // "0" for Rechecked.
            Map(x => x.Status)
                .Not.Nullable().Default(1.ToString());

            Map(x => x.Rechecked)
                .Not.Nullable().Default(0.ToString());

        }
    }
}
