namespace ZalmeMex.Common.Enums
{
    /// <summary>
    /// None is the only member and equals default(Direction).
    /// </summary>
    public enum Direction
    {
        None
    }
}
