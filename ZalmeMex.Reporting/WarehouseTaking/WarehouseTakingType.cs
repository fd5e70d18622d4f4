/*
 * Two warehouse taking kinds are defined: Interior and Exterior.
 */
namespace ZalmeMex.Reporting.WarehouseTaking
{
    public enum WarehouseTakingType
    {
        Interior,
        Exterior
    }
}
