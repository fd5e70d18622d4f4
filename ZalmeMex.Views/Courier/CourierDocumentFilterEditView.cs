using System.Threading.Tasks;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// Edits the filter of the courier document list in place: the list's filter helper passes its live filter
    /// and, after OK, saves it and reloads the list. The fetch options say which related data the
    /// list loads; with automatic fetching the visible columns decide it.
    /// </summary>
    public partial class CourierDocumentFilterEditView : BaseEditView<CourierDocumentFilterDto>
    {
        public CourierDocumentFilterEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.Common.DateRangeEnum>.BindToLookup(lookUpEditDateFilterDateRange);
        }

        protected override Task InitializeViewAsync()
        {
            Text = Captions.Filter;
            return Task.CompletedTask;
        }
    }
}
