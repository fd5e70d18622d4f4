/*
 * Three possible decisions; the zero default is WarehouseDesigner, not Cancel.
 */
namespace ZalmeMex.Views.Settings
{
    public enum ChooseWhenNoWarehouseDecision
    {
        WarehouseDesigner,
        AutoCreateWarehose,
        Cancel
    }
}
