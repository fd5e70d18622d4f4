/*
 * Two movement document kinds are defined: Interior and Exterior.
 */
namespace ZalmeMex.Reporting.Movement
{
    public enum MovementDocumentType
    {
        Interior,
        Exterior
    }
}
