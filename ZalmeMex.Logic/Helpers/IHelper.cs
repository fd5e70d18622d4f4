namespace ZalmeMex.Logic.Helpers
{
    /// <summary>
    /// Marks the helper classes that the API registers in the container by assembly scan.
    /// </summary>
    public interface IHelper
    {
    }
}
