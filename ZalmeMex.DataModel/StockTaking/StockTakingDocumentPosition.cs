/*
 * Represents one line of a StockTakingDocument as before-and-after pairs: quantity, price, Place,
 * nested place, Material and dimensions each have a Before and an After value. The line is tied to
 * a LogisticUnit and carries a StockTakingElementStatus, a user name, a comment, and stock-taking
 * and booking dates.
 */
using System;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Common.Enums.StockTaking;

namespace ZalmeMex.DataModel.StockTaking
{
    public class StockTakingDocumentPosition
    {
        public virtual long Id { get; set; }

        public virtual DateTime? StockTakingDate { get; set; }

        public virtual DateTime? BookingDate { get; set; }

        public virtual string StockTakingUserName { get; set; }

        /// <summary>
        /// QuantityBefore and NestedPlaceBefore are non-nullable, while their After partners are
        /// nullable. A null After means no new value has been set, which keeps it distinct from a
        /// counted zero.
        /// </summary>
        public virtual decimal QuantityBefore { get; set; }

        public virtual decimal? QuantityAfter { get; set; }

        public virtual decimal? PriceBefore { get; set; }

        public virtual decimal? PriceAfter { get; set; }

        public virtual Place PlaceBefore { get; set; }

        public virtual Place PlaceAfter { get; set; }

        public virtual int NestedPlaceBefore { get; set; }

        public virtual int? NestedPlaceAfter { get; set; }

        public virtual Material MaterialBefore { get; set; }

        public virtual Material MaterialAfter { get; set; }

        public virtual LogisticUnit LogisticUnit { get; set; }

        public virtual StockTakingElementStatus Status { get; set; }

        public virtual StockTakingDocument StockTakingDocument { get; set; }

        public virtual string Comment { get; set; }

        public virtual decimal? LengthBefore { get; set; }

        public virtual decimal? LengthAfter  { get; set; }

        public virtual decimal? WidthBefore { get; set; }

        public virtual decimal? WidthAfter { get; set; }

        public virtual decimal? HeightBefore { get; set; }

        public virtual decimal? HeightAfter { get; set; }
    }
}
