using System.Threading.Tasks;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Production
{
    /// <summary>
    /// Edits the filter of the production document list in place: the list's filter helper passes its live filter
    /// and, after OK, saves it and reloads the list. The fetch options say which related data the
    /// list loads; with automatic fetching the visible columns decide it.
    /// </summary>
    public partial class ProductionDocumentFilterEditView : BaseEditView<ProductionDocumentFilterDto>
    {
        public ProductionDocumentFilterEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.Common.DateRangeEnum>.BindToLookup(lookUpEditPlannedDateFilterDateRange);
            EnumBinder<ZalmeMex.ServiceInterfaces.Common.DateRangeEnum>.BindToLookup(lookUpEditIssueDateFilterDateRange);
            EnumBinder<ZalmeMex.ServiceInterfaces.Common.DateRangeEnum>.BindToLookup(lookUpEditClosureDateFilterDateRange);
            EnumBinder<ZalmeMex.ServiceInterfaces.Common.DateRangeEnum>.BindToLookup(lookUpEditCreateDateFilterDateRange);
        }

        protected override Task InitializeViewAsync()
        {
            Text = Captions.Filter;
            return Task.CompletedTask;
        }
    }
}
