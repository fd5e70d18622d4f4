namespace ZalmeMex.Common.Enums.LogisticUnits
{
    /// <summary>
    /// Holds only None, 0, which is also the default.
    /// </summary>
    public enum LogisticUnitPlaceSuggestStrategy
    {
        None
    }
}
