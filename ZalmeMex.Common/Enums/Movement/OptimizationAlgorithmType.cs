namespace ZalmeMex.Common.Enums.Movement
{
    /// <summary>
    /// None is the only algorithm type, value 0.
    /// </summary>
    public enum OptimizationAlgorithmType
    {
        None
    }
}
