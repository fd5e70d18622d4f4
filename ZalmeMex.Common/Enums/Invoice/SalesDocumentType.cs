namespace ZalmeMex.Common.Enums.Invoice
{
    /// <summary>
    /// Correction is the only member, so default(SalesDocumentType) equals it.
    /// </summary>
    public enum SalesDocumentType
    {
        Correction
    }
}
