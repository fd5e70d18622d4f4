namespace ZalmeMex.Common.Enums.Movement
{
    /// <summary>
    /// One member, None, equal to default at 0.
    /// </summary>
    public enum OptimizationAlgorithmStrategy
    {
        None
    }
}
