namespace ZalmeMex.Common.Enums.Production
{
    /// <summary>
    /// Production document types, Production (0) to ProductionOrder (6); Production is default.
    /// </summary>
    public enum ProductionDocumentType
    {
        Production,
        Disassembly,
        External,
        Order,
        Service,
        SemiRawMaterial,
        ProductionOrder
    }
}
