// Stand-in for Npoi.Mapper (not served on NuGet): one row read by Mapper.Take.
namespace Npoi.Mapper
{
    /// <summary>
    /// A row read from a sheet: its index, the object made from it and, when a cell did not fit
    /// its property, the column and message of that error (ErrorColumnIndex -1 when none).
    /// </summary>
    public class RowInfo<T>
    {
        public RowInfo(int rowNumber, T value, int errorColumnIndex, string errorMessage)
        {
            RowNumber = rowNumber;
            Value = value;
            ErrorColumnIndex = errorColumnIndex;
            ErrorMessage = errorMessage;
        }

        public int RowNumber { get; }

        public T Value { get; }

        public int ErrorColumnIndex { get; set; }

        public string ErrorMessage { get; set; }
    }
}
