// Stand-in for DevExtreme.AspNet.Data (used by ZalmeMex.Web through DxDataGrid.CustomData): the
// load options the grid hands to a custom data source and the result it gets back.
using System.Collections;

namespace DevExtreme.AspNet.Data
{
    public class SortingInfo
    {
        public string Selector { get; set; }
        public bool Desc { get; set; }
    }

    public class DataSourceLoadOptionsBase
    {
        public int Skip { get; set; }
        public int Take { get; set; }
        public SortingInfo[] Sort { get; set; }
        /// <summary>
        /// The filter-row conditions, each an array [field, operation, value]; all must hold.
        /// </summary>
        public IList Filter { get; set; }
    }
}

namespace DevExtreme.AspNet.Data.ResponseModel
{
    public class LoadResult
    {
        public IEnumerable data { get; set; }
        public int totalCount { get; set; } = -1;
    }
}
