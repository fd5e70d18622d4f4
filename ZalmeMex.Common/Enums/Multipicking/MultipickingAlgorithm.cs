namespace ZalmeMex.Common.Enums.Multipicking
{
    /// <summary>
    /// None alone, value 0, is also the default.
    /// </summary>
    public enum MultipickingAlgorithm
    {
        None
    }
}
