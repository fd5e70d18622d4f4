namespace ZalmeMex.Common.Enums.Attribute
{
    /// <summary>
    /// Nine attribute value types, Int (0) to Bool (8); the values are all distinct.
    /// </summary>
    public enum AttributeType
    {
        Int,
        String,
        Date,
        Boolean,
        Decimal,
        DateTime,
        Numeric,
        Text,
        Bool
    }
}
