using System.Threading.Tasks;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Movement
{
    /// <summary>
    /// Edits the filter of the warehouse movement list in place: the list's filter helper passes its live filter
    /// and, after OK, saves it and reloads the list. The fetch options say which related data the
    /// list loads; with automatic fetching the visible columns decide it.
    /// </summary>
    public partial class MovementDocumentFilterEditView : BaseEditView<MovementDocumentFilterDto>
    {
        public MovementDocumentFilterEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.Common.DateRangeEnum>.BindToLookup(lookUpEditIssueDateDateRange);
        }

        protected override Task InitializeViewAsync()
        {
            Text = Captions.Filter;
            return Task.CompletedTask;
        }
    }
}
