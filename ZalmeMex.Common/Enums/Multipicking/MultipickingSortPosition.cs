namespace ZalmeMex.Common.Enums.Multipicking
{
    /// <summary>
    /// Only None exists here, value 0, the default.
    /// </summary>
    public enum MultipickingSortPosition
    {
        None
    }
}
