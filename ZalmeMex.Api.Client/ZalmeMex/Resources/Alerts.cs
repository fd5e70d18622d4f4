/*
 * String constants for alerts: error codes, names of the data entries an alert carries, translated
 * message texts and difference labels. Codes and data names are compile-time constants. The
 * message texts and difference labels are static fields copied from Texts and Constants when each
 * class is initialized.
 */
namespace ZalmeMex.Resources
{
    public static class AlertErrorCode
    {
        /// <summary>
        /// Each code equals its own name, and each has a field of the same name in AlertMessageKey
        /// that holds the translated text.
        /// </summary>
        public const string WeightCheckError = "WeightCheckError";
        public const string StockCheckError = "StockCheckError";
        public const string PrintLabelError = "PrintLabelError";
        public const string StateCheckError = "StateCheckError";
        public const string PathCheckError = "PathCheckError";
    }

    public static class AlertMessageData
    {
        /// <summary>
        /// Names of the data entries an alert can carry, each equal to its field name.
        /// </summary>
        public const string DocumentReference = "DocumentReference";
        public const string DifferenceQuantity = "DifferenceQuantity";
        public const string DifferenceWeight = "DifferenceWeight";
        public const string ScannedQuantity = "ScannedQuantity";
        public const string TotalWeight = "TotalWeight";
        public const string ErrorDescription = "ErrorDescription";
        public const string SupplierCode = "SupplierCode";
        public const string ErrorName = "ErrorName";
        public const string PackageCode = "PackageCode";
    }

    /// <summary>
    /// List of keys used for the error messages
    /// all these values are retrieved from the tranlsations.
    /// </summary>
    public static class AlertMessageKey
    {
        /// <summary>
        /// These are not const: each initializer reads Texts once, when the class is first used, so
        /// a later change in what Texts returns is not reflected here.
        /// </summary>
        public static string WeightCheckError = Texts.Alert_WeightCheckError;
        public static string StockCheckError = Texts.Alert_StockCheckError;
        public static string PrintLabelError = Texts.Alert_PrintLabelError;
        public static string DifferenceErrorTitle = Texts.Alert_DifferenceErrorTitle;
        public static string DifferenceErrorItem = Texts.Alert_DifferenceErrorItem;
        public static string NotAllItemCheckedError = Texts.Alert_NotAllItemCheckedError;
        public static string StateCheckError = Texts.Alert_StateCheckError;
        public static string StateCheckErrorGeneric = Texts.Alert_StateCheckErrorGeneric;
        public static string PathCheckError = Texts.Alert_PathCheckError;
        public static string CarrierSelectionError = Texts.Alert_CarrierSelectionError;
        public static string PackageGenerationError = Texts.Alert_PackageGenerationError;
        public static string PackageGenerationStockError = Texts.Alert_PackageGenerationStockError;
        public static string PackageGenerationDefaultError = Texts.Alert_PackageGenerationDefaultError;
        public static string PackageCheckError = Texts.Alert_PackageCheckError;
        public static string PackageCheckStockError = Texts.Alert_PackageCheckStockError;
        public static string PackageCheckDefaultError = Texts.Alert_PackageCheckDefaultError;
        public static string WeightConformityCheckError = Texts.Alert_WeightConformityCheckError;
        public static string PackageListGenericError = Texts.Alert_PackageListGenericError;
    }

    public static class AlertMessageConstants
    {
        /// <summary>
        /// Values are copied from Constants; DifferenceBox and DifferenceBoxes hold the same text,
        /// so they cannot be told apart by value.
        /// </summary>
        public static string DifferenceItem = Constants.DifferenceItem;
        public static string DifferenceBox = Constants.DifferenceBox;
        public static string DifferenceQuantities = Constants.DifferenceQuantities;
        public static string DifferenceWeight = Constants.DifferenceWeight;
        public static string DifferenceBoxes = Constants.DifferenceBoxes;
    }

}
