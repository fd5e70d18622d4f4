// Stand-in for Npoi.Mapper (not served on NuGet): reads the rows of a sheet into objects, matching
// the columns to properties by their title in the first row. Only what ZalmeMex.Views and ZalmeMex.Web call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using NPOI.SS.UserModel;

namespace Npoi.Mapper
{
    /// <summary>
    /// Maps the rows of a workbook's sheets to objects. A column is bound to the property named by
    /// <see cref="Map{T}"/> for its title, or else to the property of the same name as its title.
    /// </summary>
    public class Mapper
    {
        private readonly Dictionary<Type, Dictionary<string, PropertyInfo>> _maps = new Dictionary<Type, Dictionary<string, PropertyInfo>>();

        public Mapper(IWorkbook workbook)
        {
            Workbook = workbook;
        }

        public Mapper(Stream stream)
            : this(WorkbookFactory.Create(stream))
        {
        }

        public Mapper(string filePath)
            : this(OpenWorkbook(filePath))
        {
        }

        public IWorkbook Workbook { get; }

        /// <summary>
        /// Binds the column titled columnName to the property picked by propertySelector.
        /// </summary>
        public Mapper Map<T>(string columnName, Expression<Func<T, object>> propertySelector)
        {
            if (!_maps.TryGetValue(typeof(T), out var map))
            {
                map = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
                _maps.Add(typeof(T), map);
            }

            map[columnName] = GetProperty(propertySelector);
            return this;
        }

        /// <summary>
        /// Reads the sheet at sheetIndex: the first row holds the titles, each later row that is not
        /// blank gives one object. A cell whose value does not fit its property marks the row with an
        /// error; reading stops after maxErrorRows such rows.
        /// </summary>
        public IEnumerable<RowInfo<T>> Take<T>(int sheetIndex = 0, int maxErrorRows = 10) where T : class, new()
        {
            // Titles bind only through Map or to a property of the same name, ignoring case; this
            // stub reads no Column or Ignore attributes on the properties, which Npoi.Mapper also
            // uses to bind or skip columns.
            var sheet = Workbook.GetSheetAt(sheetIndex);
            var result = new List<RowInfo<T>>();
            var header = sheet.GetRow(sheet.FirstRowNum);
            if (header == null)
            {
                return result;
            }

            var columns = new Dictionary<int, PropertyInfo>();
            foreach (var cell in header.Cells)
            {
                var title = GetCellValue(cell)?.ToString()?.Trim();
                var property = FindProperty(typeof(T), title);
                if (property != null)
                {
                    columns[cell.ColumnIndex] = property;
                }
            }

            var errorRows = 0;
            for (var rowIndex = sheet.FirstRowNum + 1; rowIndex <= sheet.LastRowNum; rowIndex++)
            {
                var row = sheet.GetRow(rowIndex);
                if (row == null || row.Cells.All(c => c.CellType == CellType.Blank || string.IsNullOrWhiteSpace(GetCellValue(c)?.ToString())))
                {
                    continue;
                }

                var value = new T();
                var rowInfo = new RowInfo<T>(rowIndex, value, -1, null);
                foreach (var column in columns)
                {
                    var cell = row.GetCell(column.Key);
                    if (cell == null)
                    {
                        continue;
                    }

                    try
                    {
                        column.Value.SetValue(value, ConvertValue(GetCellValue(cell), column.Value.PropertyType));
                    }
                    catch (Exception exception) when (exception is FormatException || exception is InvalidCastException || exception is OverflowException || exception is ArgumentException)
                    {
                        rowInfo.ErrorColumnIndex = column.Key;
                        rowInfo.ErrorMessage = exception.Message;
                    }
                }

                result.Add(rowInfo);
                if (rowInfo.ErrorMessage != null && ++errorRows >= maxErrorRows)
                {
                    break;
                }
            }

            return result;
        }

        private static IWorkbook OpenWorkbook(string filePath)
        {
            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return WorkbookFactory.Create(stream);
            }
        }

        private PropertyInfo FindProperty(Type type, string title)
        {
            if (string.IsNullOrEmpty(title))
            {
                return null;
            }

            if (_maps.TryGetValue(type, out var map) && map.TryGetValue(title, out var mapped))
            {
                return mapped;
            }

            return type.GetProperty(title, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        private static PropertyInfo GetProperty<T>(Expression<Func<T, object>> propertySelector)
        {
            var body = propertySelector.Body is UnaryExpression unary ? unary.Operand : propertySelector.Body;
            if (body is MemberExpression member && member.Member is PropertyInfo property)
            {
                return property;
            }

            throw new ArgumentException("The selector must pick a property.", nameof(propertySelector));
        }

        private static object GetCellValue(ICell cell)
        {
            var type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return DateUtil.IsCellDateFormatted(cell) ? (object) cell.DateCellValue : cell.NumericCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                default:
                    return null;
            }
        }

        private static object ConvertValue(object value, Type propertyType)
        {
            var targetType = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            if (value == null || value is string text && string.IsNullOrWhiteSpace(text) && targetType != typeof(string))
            {
                return propertyType.IsValueType && Nullable.GetUnderlyingType(propertyType) == null ? Activator.CreateInstance(propertyType) : null;
            }

            if (targetType == typeof(string))
            {
                return value is double number ? number.ToString(CultureInfo.CurrentCulture) : value.ToString();
            }

            if (targetType.IsEnum)
            {
                return value is string name ? Enum.Parse(targetType, name, true) : Enum.ToObject(targetType, Convert.ToInt32(value));
            }

            if (targetType == typeof(DateTime) && value is string date)
            {
                return DateTime.Parse(date, CultureInfo.CurrentCulture);
            }

            if (value is string numberText && targetType != typeof(bool))
            {
                return Convert.ChangeType(decimal.Parse(numberText.Replace(" ", ""), NumberStyles.Any, CultureInfo.CurrentCulture), targetType, CultureInfo.CurrentCulture);
            }

            return Convert.ChangeType(value, targetType, CultureInfo.CurrentCulture);
        }
    }
}
