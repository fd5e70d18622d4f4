namespace ZalmeMex.Common.Enums.Multipicking
{
    /// <summary>
    /// Holds just None, 0, what default gives.
    /// </summary>
    public enum MultipickingLogisticUnitSort
    {
        None
    }
}
