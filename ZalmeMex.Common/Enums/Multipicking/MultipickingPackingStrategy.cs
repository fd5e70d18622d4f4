namespace ZalmeMex.Common.Enums.Multipicking
{
    /// <summary>
    /// The sole member is None, the default value 0.
    /// </summary>
    public enum MultipickingPackingStrategy
    {
        None
    }
}
