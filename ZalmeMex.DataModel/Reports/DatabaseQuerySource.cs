/*
 * Tells whether a query is Predefined (0) or comes from a User (1).
 */
namespace ZalmeMex.DataModel.Reports
{
    public enum DatabaseQuerySource
    {
        Predefined = 0,
        User = 1
    }
}
