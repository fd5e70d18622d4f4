/*
 * Stores an archived stock-taking line as a flat before-and-after record: quantities, prices,
 * places, materials, nested places and dimensions are each held twice. Material and place are
 * captured as reference, external reference and name strings instead of entity links. The only
 * real reference is the back link to ArchivalStockTakingDocument, so the row reads the same on its
 * own.
 */
using System;

namespace ZalmeMex.DataModel.StockTaking.Archive
{
    public class ArchivalStockTakingDocumentPosition
    {
        public virtual long Id { get; set; }

        public virtual DateTime? StockTakingDate { get; set; }

        public virtual DateTime? BookingDate { get; set; }

        public virtual string StockTakingUserName { get; set; }

        /// <summary>
        /// QuantityBefore and NestedPlaceBefore are non-nullable, while every After value is
        /// nullable. A missing value after the check therefore shows up as null, not as zero.
        /// </summary>
        public virtual decimal QuantityBefore { get; set; }

        public virtual decimal? QuantityAfter { get; set; }

        public virtual decimal? PriceBefore { get; set; }

        public virtual decimal? PriceAfter { get; set; }

        public virtual string PlaceBeforeReference { get; set; }

        public virtual string PlaceAfterReference { get; set; }

        public virtual string MaterialBeforeReference { get; set; }

        public virtual string MaterialBeforeExternalReference { get; set; }

        public virtual string MaterialAfterReference { get; set; }

        public virtual string MaterialAfterExternalReference { get; set; }

        public virtual string MaterialBeforeName { get; set; }

        public virtual string MaterialAfterName { get; set; }

        public virtual string LogisticUnitReferece { get; set; }

        /// <summary>
        /// Status and Unit are plain text here, whereas StockTakingDocumentPosition keeps Status as
        /// a StockTakingElementStatus enum.
        /// </summary>
        public virtual string Status { get; set; }

        public virtual ArchivalStockTakingDocument ArchivalStockTakingDocument { get; set; }

        public virtual string Unit { get; set; }

        public virtual int NestedPlaceBefore { get; set; }

        public virtual int? NestedPlaceAfter { get; set; }

        public virtual decimal? LengthBefore { get; set; }

        public virtual decimal? LengthAfter { get; set; }

        public virtual decimal? WidthBefore { get; set; }

        public virtual decimal? WidthAfter { get; set; }

        public virtual decimal? HeightBefore { get; set; }

        public virtual decimal? HeightAfter { get; set; }
    }
}
