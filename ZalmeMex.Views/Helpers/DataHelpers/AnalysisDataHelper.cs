/*
 * Adapts an analysis screen to IDataHelper. ShowCustomizationForm lets the user edit one
 * long-lived filter in a dialog, and on OK passes that filter to the filter callback. Loading and
 * refreshing both run the load delegate supplied at construction. Opening and adding items
 * complete at once without doing anything.
 */
using System;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.Views.Analysis;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    public class AnalysisDataHelper : IDataHelper
    {
        private event Action<AnalysisFilterDto> FilterActionEvent;
        private readonly Func<Task> _loadDataAsync;
        /// <summary>
        /// This filter is created once, edited in place by the dialog and handed to the filter
        /// action.
        /// </summary>
        private AnalysisFilterDto _filter { get; set; } = new AnalysisFilterDto();

        public AnalysisDataHelper(Action<AnalysisFilterDto> filterActionEvent, Func<Task> loadDataAsync)
        {
            _loadDataAsync = loadDataAsync;
            FilterActionEvent = filterActionEvent;
        }

        public async Task ShowCustomizationForm()
        {
            // The dialog is bound to _filter itself rather than a copy. The callback runs only
            // when the dialog returns OK.
            var editView = EditViewProvider<AnalysisFilterDto>.Provide(typeof(AnalysisFilterEditView));
            editView.DataSource = _filter;
            var result = await editView.ShowDialogAsync();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                FilterActionEvent?.Invoke(_filter);
            }
        }

        public Task LoadDataAsync()
        {
            return _loadDataAsync.Invoke();
        }

        public Task OnOpeningAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Refresh reloads through the same delegate that LoadDataAsync uses.
        /// </summary>
        public Task RefreshCurrentList(bool fetchAll = false)
        {
            return LoadDataAsync();
        }

        public Task AddItem(object item)
        {
            return Task.CompletedTask;
        }
    }
}
