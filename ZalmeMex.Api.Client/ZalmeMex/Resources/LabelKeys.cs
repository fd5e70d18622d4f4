/*
 * Placeholder keys for label fields, grouped by prefix: DST_ for destination, PDT_ for product,
 * ORGN_ for source and CPMT_ for component. Most keys ending in TITLE pair by name with the value
 * key they extend, as PDT_LOTTITLE with PDT_LOT and DST_SHIPTITLE with DST_SHIP.
 */
namespace ZalmeMex.Resources
{
    /// <summary>
    /// A plain class that holds only constants, so members are read through the type name, as
    /// LabelKeys.Title.
    /// </summary>
    public class LabelKeys
    {
        public const string Title = "TITLE";
        /// <summary>
        /// DST_TITLE does not follow the DST_xxxTITLE pattern of the other title keys; it pairs
        /// with DST_MODE only through the field name.
        /// </summary>
        public const string DestinationModeTitle = "DST_TITLE";
        public const string DestinationQuantity = "DST_QTY";
        public const string DestinationContainer = "DST_CONTAINER";
        public const string DestinationCompanyName = "DST_CONAME";
        public const string DestinationAddressLine1 = "DST_ADDR";
        public const string DestinationAddressLine2 = "DST_ADDR2";
        public const string DestinationAddressLine3 = "DST_ADDR3";
        public const string DestinationAddressLine4 = "DST_ADDR4";
        public const string DestinationMode = "DST_MODE";
        public const string DestinationShipmentNumberTitle = "DST_SHIPTITLE";
        public const string DestinationShipmentNumber = "DST_SHIP";
        public const string ProductDescription = "PDT_DESC";
        public const string ProductReference = "PDT_REF";
        public const string ProductLot = "PDT_LOT";
        public const string ProductLotTitle = "PDT_LOTTITLE";
        public const string ProductQualification = "PDT_QLF";
        public const string ProductQualificationTitle = "PDT_QLFTITLE";
        public const string ProductExpirationDate = "PDT_BBDDLC";
        /// <summary>
        /// The field names spell Weigth while the keys read WEIGHT and WEIGTITLE, so match on the
        /// key string, not the field name.
        /// </summary>
        public const string ProductWeigth = "PDT_WEIGHT";
        public const string ProductWeigthTitle = "PDT_WEIGTITLE";
        public const string ProductQuantity = "PDT_QTY";
        public const string ProductQuantityTitle = "PDT_QTYTITLE";
        public const string ProductPackaging = "PDT_COND";
        public const string DestinationDate = "DST_DATE";
        public const string SourceDescription = "ORGN_DEST";
        public const string SourceReference = "ORGN_REFDOC";
        public const string ComponentPackaging = "CPMT_COND";
        public const string ComponentReference = "CPMT_REF";
        public const string Barcode = "BARCODE";
        public const string UserLabel = "USER_LABEL";
        /// <summary>
        /// The warehouse, document and salesman keys also use the DST_ prefix.
        /// </summary>
        public const string WarehouseLabel = "DST_WAREHOUSE";
        public const string WarehouseLabelTitle = "DST_WAREHOUSETITLE";
        public const string Document = "DST_DOC";
        public const string DocumentTitle = "DST_DOCTITLE";
        public const string Salesman = "DST_STM";
        public const string SalesmanTitle = "DST_STMTITLE";
    }
}
