/*
 * Exports a sequence of objects to an Excel workbook at a path the user picks in a save dialog.
 * The column mappings drive the whole export: they supply the header captions, the property path
 * to read for each cell and the type each cell is written as. A header row is written first, then
 * one row per object, with values read by reflection through GetPropertyValue. Finally the
 * workbook is written to the chosen file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace ZalmeMex.Views.Helpers
{
    public class CollectionExporter
    {
        private readonly IEnumerable<object> _objects;

        /// <summary>
        /// Key is the zero-based column index; Item1 is the header caption, Item2 a dot-separated
        /// property path passed to GetPropertyValue, and Item3 the type the cell is written as.
        /// </summary>
        private readonly Dictionary<int, Tuple<string, string, Type>> _columnMappings;

        public CollectionExporter(IEnumerable<object> objects, Dictionary<int, Tuple<string, string, Type>> columnMappings)
        {
            _objects = objects;
            _columnMappings = columnMappings;
        }

        public void ExcelExport()
        {
            XtraSaveFileDialog fsaveDialog = new XtraSaveFileDialog()
            {
                Filter = ZalmeMex.Resources.Captions.ExcelFiles,
                Title = ZalmeMex.Resources.Captions.Export_recipes,
                FileName = "export_" + DateTime.Today.ToString("ddMMyyyy") + ".xlsx"
            };

            if (fsaveDialog.ShowDialog() == DialogResult.OK)
            {
                int rowCounter = 0;
                IWorkbook wb;

                // Only an exact ".xls" extension selects the binary HSSF format; any other
                // extension, including the default ".xlsx" or ".XLS", gets an XSSF workbook.
                if (System.IO.Path.GetExtension(fsaveDialog.FileName) == ".xls")
                {
                    wb = new HSSFWorkbook();
                }
                else
                {
                    wb = new XSSFWorkbook();
                }

                // This one style, with thin borders on all sides and a solid 25% grey fill, is
                // applied only to header cells.
                ICellStyle style = wb.CreateCellStyle();

                style.BorderRight = style.BorderTop =  style.BorderLeft = style.BorderBottom  = NPOI.SS.UserModel.BorderStyle.Thin;
                style.FillForegroundColor = IndexedColors.Grey25Percent.Index;
                style.FillPattern = FillPattern.SolidForeground;

                ISheet sheet = wb.CreateSheet();

                // rowCounter post-increments, so the header is row 0 and the first object goes to
                // row 1.
                IRow row = sheet.CreateRow(rowCounter++);
                foreach (var column in _columnMappings)
                {
                    var cell = row.CreateCell(column.Key);
                    cell.SetCellValue(column.Value.Item1);
                    cell.CellStyle = style;
                }

                foreach (var obj in _objects)
                {
                    row = sheet.CreateRow(rowCounter++);
                    foreach (var column in _columnMappings)
                    {
                        var value = GetPropertyValue(obj, column.Value.Item2);

                        // A null value, including one from a null step in the property path,
                        // creates no cell, so that cell stays blank.
                        if (value != null)
                        {
                            // The three type checks are independent, and a column whose Item3 is
                            // any other type gets no cell.
                            if (column.Value.Item3 == typeof(string))
                            {
                                row.CreateCell(column.Key).SetCellValue(((string)(value)));
                            }

                            if (column.Value.Item3 == typeof(double))
                            {
                                // The value is turned into a string and parsed back under the
                                // current culture, so numeric property types other than double are
                                // also accepted.
                                row.CreateCell(column.Key).SetCellValue((double.Parse(value.ToString())));
                            }

                            if (column.Value.Item3 == typeof(DateTime))
                            {
                                row.CreateCell(column.Key).SetCellValue((DateTime.Parse(value.ToString())));
                            }
                        }
                    }
                }

                // Write the workbook to a file...
                using (var fs = new System.IO.FileStream(fsaveDialog.FileName, System.IO.FileMode.Create))
                {
                    wb.Write(fs);
                }
            }
        }

        /// <summary>
        /// Each segment of the dotted path is read in turn, e.g. "Customer.Name" reads obj.Customer
        /// and then its Name. Because Select is lazy, each GetType call sees the value from the
        /// previous step, and once that value is null the remaining steps yield null.
        /// </summary>
        public object GetPropertyValue(object obj, string propertyName)
        {
            foreach (var prop in propertyName.Split('.').Select(s => obj == null ? null : obj.GetType().GetProperty(s)))
                obj = obj == null ? null : prop.GetValue(obj, null);

            return obj;
        }
    }
}
