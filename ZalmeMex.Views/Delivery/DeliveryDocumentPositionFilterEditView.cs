using System.Threading.Tasks;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Delivery
{
    /// <summary>
    /// Edits the filter of the delivery position list in place: the list's filter helper passes its live filter
    /// and, after OK, saves it and reloads the list. The fetch options say which related data the
    /// list loads; with automatic fetching the visible columns decide it.
    /// </summary>
    public partial class DeliveryDocumentPositionFilterEditView : BaseEditView<DeliveryDocumentPositionFilterDto>
    {
        public DeliveryDocumentPositionFilterEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.Common.DateRangeEnum>.BindToLookup(lookUpEditIssueDateFilterDateRange);
        }

        protected override Task InitializeViewAsync()
        {
            Text = Captions.Filter;
            return Task.CompletedTask;
        }
    }
}
