/*
 * Checks, row by row, that each material in a production document grid has a recipe for the
 * version held in a given column, asking the material client for that material's recipe list.
 * GetErrorInCustomReadOnlyGridColumnAfterLoad stops at the first failing row, marks its cell and
 * the column with the error text, sets CustomError and returns false. It returns true only after
 * every row is checked without failure. GetErrorInMaterial is the static single-row check that the
 * loop calls.
 */
using DevExpress.XtraEditors;
using System;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using System.Threading.Tasks;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using System.Linq;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Production
{
   
    public partial class ProductionDocumentEditView : BaseEditView<ProductionDocumentDto>
    {
        async Task<bool> GetErrorInCustomReadOnlyGridColumnAfterLoad(
                DevExpress.XtraGrid.GridControl grid,
                DevExpress.XtraGrid.Columns.GridColumn column,
                string messageError)

        {
            GridView gv = grid.MainView as GridView;
            // A column that is not in this grid yields false without setting any error.
            if (!gv.Columns.Contains(column)) { return false; }

            //Check for errors
            for (int i = 0; i < gv.DataRowCount; i++)
            {
                gridView.MakeRowVisible(i, true);
                gridView.RefreshRow(i);
                // A hidden column is made visible and flagged on the current row, and the check
                // ends with false before any server call.
                if (!column.Visible)
                {
                    
                    column.Visible = true;
                    gv.FocusedRowHandle = i;
                    gv.SetColumnError(column, messageError);
                    grid.RefreshDataSource();
                    CustomError = true;

                    return false;
                }
                // The material is read from the colMaterial cell of the same row, the version from
                // the checked column.
                var dtoMaterial = (MaterialDto)gv.GetRowCellValue(i, colMaterial);
                var version = (string)gv.GetRowCellValue(i, column);

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo vi = gv.GetViewInfo() as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo ci = vi.GetGridCellInfo(i, column);

                // Rows whose cell has no view info are skipped without a server check and count as
                // passing.
                if (ci.ViewInfo != null)
                {
                    ci.ViewInfo.ShowErrorIcon = false;

                    // On the first failing row the icon text is set, the row focused and the
                    // column error raised, and the loop stops.
                    if (await GetErrorInMaterial(dtoMaterial, version))
                    {
                        ci.ViewInfo.ErrorIconText = messageError;
                        ci.ViewInfo.ShowErrorIcon = true;
                        gv.FocusedRowHandle = i;
                        gv.SetColumnError(column, messageError);
                        grid.RefreshDataSource();
                        CustomError = true;

                        return false;
                    }

                    // A passing row clears its icon and the column error before the next row.
                    ci.ViewInfo.ShowErrorIcon = false;
                    gv.SetColumnError(column, null);
                    grid.RefreshDataSource();
                }
                

            }

            // Reached only when no row failed.
            return true;

        }

        internal static async Task<bool> GetErrorInMaterial(MaterialDto material, string version)
        {
            // A missing material counts as an error without calling the server.
            if (material == null) { return true; }
            // An empty version is sent as null; for example, version "" and material Id 7 query
            // RecipeList(7, null).
            var x = await ClientProvider.Provide<IMaterialClient>().RecipeList(material.Id, (string.IsNullOrEmpty(version) ? null : version));
            // True means error: a null or empty recipe list; any recipe makes the pair valid.
            return (x == null || x.Count <= 0);
            
            
        }
    }
}
