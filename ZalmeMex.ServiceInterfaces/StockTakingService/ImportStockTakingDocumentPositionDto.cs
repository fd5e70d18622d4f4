/*
 * Plain import row without data-contract attributes, holding only the After-side values of a
 * stock-taking position plus a logistic unit reference and an int No, the one field that cannot be
 * null.
 */
namespace ZalmeMex.ServiceInterfaces.StockTakingService
{
    public class ImportStockTakingDocumentPositionDto
    {
        public int No { get; set; }
        public decimal? QuantityAfter { get; set; }
        public decimal? PriceAfter { get; set; }
        public string PlaceAfterReference { get; set; }
        public string MaterialAfterReference { get; set; }
        public string LogisticUnitReference { get; set; }
        public int? NestedPlaceAfter { get; set; }
        public decimal? LengthAfter { get; set; }
        public decimal? WidthAfter { get; set; }
        public decimal? HeightAfter { get; set; }
    }
}
