/*
 * Extension methods for DevExpress grid views that expand and inspect master-detail rows, read
 * rows as typed objects, select, refresh and delete rows by item, and export a view through an
 * options dialog. Most methods walk row handles from 0 to DataRowCount and cast each GetRow result
 * to the caller's type. The child-row helpers reach the detail view of the first selected row
 * under relation 0 and reuse the selection methods on it. Export shows ExportOptionsEditView,
 * applies its choices and opens the written file.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using ZalmeMex.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Shared;

// ReSharper disable LoopCanBeConvertedToQuery
// ReSharper disable ForCanBeConvertedToForeach

namespace ZalmeMex.Views.Helpers
{
    public static class GridViewHelper
    {
        public static void ExpandAllRows(this GridView view)
        {
            // BeginUpdate holds repainting until EndUpdate in the finally block, so many
            // expansions redraw once and the view is unlocked even if an expansion throws.
            view.BeginUpdate();

            try
            {
                // Only top-level master rows are expanded here; ExpandAllRowsWithChild also opens
                // the nested details.
                var rowCount = view.DataRowCount;
                for (var rowHandle = 0; rowHandle < rowCount; rowHandle++)
                {
                    view.SetMasterRowExpanded(rowHandle, true);
                }
            }
            finally
            {
                view.EndUpdate();
            }
        }

        public static bool AllCollapsed(this GridView view)
        {
            // Stops at the first expanded row; a view with no rows counts as all collapsed.
            bool allCollapsed=true;
            for (var rowHandle = 0; rowHandle < view.DataRowCount; rowHandle++)
            {
                if (view.GetMasterRowExpanded(rowHandle))
                {
                    allCollapsed = false;
                    break;
                }
            }
            return allCollapsed;
        }

        public static void ExpandAllRowsWithChild(this GridView view)
        {
            view.BeginUpdate();

            try
            {
                int rowCount = view.DataRowCount;
                for (int rowHandle = 0; rowHandle < rowCount; rowHandle++)
                {
                    RecursiveExpand(view, rowHandle);
                }
            }
            finally
            {
                view.EndUpdate();
            }
        }

        public static void RecursiveExpand(GridView masterView, int masterRowHandle)
        {
            // Exceptions anywhere under this row are swallowed, so an error ends the remaining
            // relations of this row without reaching the caller.
            try
            {
                // Every relation of the row is expanded, from the last index down to 0, and each
                // detail GridView is then walked so its rows and their own details open too.
                for (var i = masterView.GetRelationCount(masterRowHandle) - 1; i >= 0; i--)
                {
                    masterView.ExpandMasterRow(masterRowHandle, i);
                    var detail = masterView.GetDetailView(masterRowHandle, i) as GridView;
                    if (detail != null)
                    {
                        var rowCount = detail.DataRowCount;
                        for (var relChildRowHandle = 0; relChildRowHandle < rowCount; relChildRowHandle++)
                        {
                            RecursiveExpand(detail, relChildRowHandle); //recurencja
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        public static List<T> GetFilteredData<T>(this ColumnView view)
        {
            List<T> data = new List<T>();
            // Handles 0 to DataRowCount-1 are the data rows left after filtering, in current view
            // order.
            for (int visibleLoop = 0; visibleLoop < view.DataRowCount; visibleLoop++)
            {                
                data.Add((T)view.GetRow(visibleLoop));   
            }            
            return data;
        }
        
        public static T GetChildSelectedItem<T>(this GridView gridView) where T: EntityDto<T>
        {
            var selectedRows = gridView.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                return null;
            }
            // Only the first selected row and its relation 0 are used; the direct cast throws if
            // that detail view is not a GridView.
            GridView childDataView = (GridView)gridView.GetDetailView(selectedRows[0], 0);

            if (childDataView == null)
                return null;
            // The detail's first selected row is read with GetSelectedItem, so the result is that
            // row or null.
            return childDataView.GetSelectedItem<T>();
        }

        public static IEnumerable<T> GetChildSelectedItems<T>(this GridView gridView) where T : EntityDto<T>
        {
            var selectedRows = gridView.GetSelectedRows();
            if (selectedRows.Length == 0)
            {
                // No selection gives null here rather than an empty sequence, so callers must
                // check for null.
                return null;
            }

            GridView childDataView = (GridView)gridView.GetDetailView(selectedRows[0], 0);
            if (childDataView == null)
                return null;
            return childDataView.GetSelectedItems<T>();
        }

        public static T GetSelectedItem<T>(this GridView gridView) where T : class
        {
            int[] selectedRowHandle = gridView.GetSelectedRows();
            if (selectedRowHandle.Length == 0)
                return null;
        
            // With several rows selected, only the first handle from GetSelectedRows is used.
            return (T)gridView.GetRow(selectedRowHandle[0]);
        }

        public static T GetNextSelectedItem<T>(this GridView gridView) where T : EntityDto<T>
        {
            int[] selectedRowHandle = gridView.GetSelectedRows();
            if (selectedRowHandle.Length == 0)
                return null;
            // Reads the row one handle after the first selected one; for selected handle 4 this
            // returns the row at handle 5.
            return (T)gridView.GetRow(selectedRowHandle[0] +1);
        }

        public static T GetPrevSelectedItem<T>(this GridView gridView) where T : EntityDto<T>
        {
            int[] selectedRowHandle = gridView.GetSelectedRows();
            if (selectedRowHandle.Length == 0)
                return null;
            return (T)gridView.GetRow(selectedRowHandle[0] - 1);
        }

       
        public static IEnumerable<T> GetSelectedItems<T>(this GridView gridView) where T : EntityDto<T>
        {
            int[] selectedRowHandle = gridView.GetSelectedRows();
            for (int i = 0; i < selectedRowHandle.Count(); i++)
            {
                // The iterator runs lazily, so the selection is read when enumeration starts, not
                // when the method is called.
                yield return (T)gridView.GetRow(selectedRowHandle[i]);
            }
        }

        public static void SetSelectedItems<T>(this GridView gridView, IEnumerable<T> items) where T : EntityDto<T>
        {
            // Matching rows are added to the current selection, which is not cleared first;
            // Contains compares with the items' Equals.
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                if (items.Contains((T)gridView.GetRow(i)))
                    gridView.SelectRow(i);
            }
        }

        public static void SetSelectedItem<T>(this GridView gridView, T item) where T : EntityDto<T>
        {
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                // Each matching row is scrolled into view and becomes the only selected row, so if
                // several rows match, the last one stays selected.
                if ((T)gridView.GetRow(i) == item)
                {
                    gridView.MakeRowVisible(i);
                    gridView.ClearSelection();
                    gridView.SelectRow(i);
                }
            }
        }

        public static int? ExpandSelectedMasterRow(this GridView gridView)
        {
            int[] selectedRowHandle = gridView.GetSelectedRows();
            if (selectedRowHandle.Length==0)
                return null;
            // Only the first selected row is considered; its handle is returned when it could be
            // expanded, otherwise null.
            var selectedHandle = selectedRowHandle[0];
            if (gridView.CanExpandMasterRow(selectedHandle))
            {
                gridView.ExpandMasterRow(selectedHandle);
                return selectedHandle;
            }

            return null;
        }

        public static void CollapsExpandItems<T>(this GridView gridView, IEnumerable<T> items) where T : EntityDto<T>
        {
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                var item = (T)gridView.GetRow(i);
                if (items.Contains(item))
                {
                    // Each matching row is collapsed and expanded again, leaving it expanded
                    // whatever its prior state.
                    gridView.CollapseMasterRow(i);
                    gridView.ExpandMasterRow(i);
                }
            }
        }

        public static T GetRow<T>(this GridView gridView, int rowHandle) where T : class
        {
            // Unlike the direct casts elsewhere, as gives null for a row of another type instead
            // of throwing.
            return gridView.GetRow(rowHandle) as T;
        }

        public static void RefreshRow<T>(this GridView gridView, T refreshItem) where T : EntityDto<T>
        {
            for (int i = 0; i < gridView.DataRowCount; i++)
            {
                // Every row equal to the item is redrawn, not just the first.
                if ((T)gridView.GetRow(i) == refreshItem)
                    gridView.RefreshRow(i);
            }
        }

        public static void DeleteRow<T>(this GridView gridView, T deleteItem) where T : EntityDto<T>
        {
            var rowCount = gridView.DataRowCount;
            for (int i = 0; i < rowCount; i++)
            {
                if ((T)gridView.GetRow(i) == deleteItem)
                    gridView.DeleteRow(i);
            }
        }


        public static async System.Threading.Tasks.Task Export(this GridView gridView,GridViewExportFileType fileType)
        {
            // The dialog host is disposed when the using block ends, whether or not the user
            // confirmed.
            using (EditViewHost<EmptyEntityDto> form = EditViewProvider<EmptyEntityDto>.Provide(typeof(ExportOptionsEditView)))
            {
                var exportEditView = ((ExportOptionsEditView)form.EditView);
                exportEditView.FileType = fileType;
                if (await form.ShowDialogAsync() == System.Windows.Forms.DialogResult.OK)
                {
                    // The dialog's PrintDetails choice decides whether detail views go into the
                    // export.
                    gridView.OptionsPrint.PrintDetails = exportEditView.PrintDetails;
                    switch (fileType)
                    {
                        case GridViewExportFileType.Html:
                            gridView.ExportToHtml(exportEditView.FileName);
                            break;
                        case GridViewExportFileType.Xls:
                            // The dialog's DataAware flag picks between the DataAware and WYSIWYG
                            // export types for the Excel formats.
                            gridView.ExportToXls(exportEditView.FileName, new XlsExportOptionsEx() { ExportType = exportEditView.DataAware ? DevExpress.Export.ExportType.DataAware : DevExpress.Export.ExportType.WYSIWYG });
                            break;
                        case GridViewExportFileType.Xlsx:
                            gridView.ExportToXlsx(exportEditView.FileName, new XlsxExportOptionsEx() { ExportType = exportEditView.DataAware ? DevExpress.Export.ExportType.DataAware : DevExpress.Export.ExportType.WYSIWYG });
                            break;
                        case GridViewExportFileType.Pdf:
                            gridView.ExportToPdf(exportEditView.FileName);
                            break;
                        case GridViewExportFileType.Rtf:
                            gridView.ExportToRtf(exportEditView.FileName);
                            break;
                        case GridViewExportFileType.Csv:
                            gridView.ExportToCsv(exportEditView.FileName);
                            break;
                        case GridViewExportFileType.Text:
                            gridView.ExportToText(exportEditView.FileName);
                            break;
                        default:
                            // A value outside the seven enum members throws before any file is
                            // written or opened.
                            throw new System.ArgumentOutOfRangeException(nameof(fileType));
                    }
                    // Process.Start hands the exported file to the program the system associates
                    // with its extension.
                    Process.Start(exportEditView.FileName);
                }
            }

            
        }
    }


    /// <summary>
    /// Selects the format Export writes; each member maps to one DevExpress export call.
    /// </summary>
    public enum GridViewExportFileType
    {
        Html,
        Xls,
        Xlsx,
        Pdf,
        Rtf,
        Csv,
        Text
    }
}
