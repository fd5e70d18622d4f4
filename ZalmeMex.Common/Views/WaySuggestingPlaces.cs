namespace ZalmeMex.Common.Views
{
    /// <summary>
    /// How places are suggested for a document numbering. No caller names a value yet, so the
    /// setting keeps its default.
    /// </summary>
    public enum WaySuggestingPlaces
    {
        None
    }
}
