using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Views.Helpers
{
    public sealed partial class FilterHelper<TFilterDto, TDto> where TFilterDto : FilterDto<TFilterDto>, new()
    {
        /// <summary>
        /// The file name of the saved filter: the list kind, followed by the context when one was
        /// given, so lists of the same kind in different places keep their own filters.
        /// </summary>
        private string FilterName => $"{_filterType}{_context}";

        /// <summary>
        /// The filter is read from its file on first use, and the presets of the list kind are
        /// applied once; on every call the fetch flags follow the visible columns.
        /// </summary>
        private TFilterDto GetFilter()
        {
            if (_filter == null)
            {
                EnsureFolderExist();
                _filter = FilterHelperOld.GetFilter<TFilterDto>(FilterName);
                SetSpecificFilterValues();
            }

            SetAutomaticFilterValues();
            return _filter;
        }

        private void SaveFilter()
        {
            FilterHelperOld.SaveFilter(FilterName, _filter);
        }
    }
}
