namespace ZalmeMex.Common.Enums.Document
{
    /// <summary>
    /// Position origins, FromStock (0) through System (4); FromStock is the default.
    /// </summary>
    public enum PositionOrigin
    {
        FromStock,
        User,
        DocumentPosition,
        Manual,
        System
    }
}
