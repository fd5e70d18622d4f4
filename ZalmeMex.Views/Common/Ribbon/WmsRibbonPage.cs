/*
 * Lists six ribbon pages, valued by position from Operations = 0 to DataImport = 5.
 */
namespace ZalmeMex.Views.Common.Ribbon
{
    public enum WmsRibbonPage
    {
        Operations,
        PrintOuts,
        DataExport,
        Help,
        Settings,
        DataImport
    }
}
