namespace ZalmeMex.Common.Enums.Purchase
{
    /// <summary>
    /// IssuedDocumentCorrection is 0 and the default; Proforma, Regular and Correction follow.
    /// </summary>
    public enum PurchaseDocumentType
    {
        IssuedDocumentCorrection,
        Proforma,
        Regular,
        Correction
    }
}
