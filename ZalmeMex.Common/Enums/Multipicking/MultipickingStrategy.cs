namespace ZalmeMex.Common.Enums.Multipicking
{
    /// <summary>
    /// None is the single strategy and default, 0.
    /// </summary>
    public enum MultipickingStrategy
    {
        None
    }
}
