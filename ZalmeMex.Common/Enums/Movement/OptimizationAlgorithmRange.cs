namespace ZalmeMex.Common.Enums.Movement
{
    /// <summary>
    /// Only None is defined, value 0, the default.
    /// </summary>
    public enum OptimizationAlgorithmRange
    {
        None
    }
}
