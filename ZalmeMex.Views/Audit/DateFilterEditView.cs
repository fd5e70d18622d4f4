using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Audit
{
    /// <summary>
    /// A stored date filter. Saving writes it back under FilterName, where the list view reads it.
    /// </summary>
    public partial class DateFilterEditView : BaseEditView<DateFilterDto>
    {
        public DateFilterEditView()
        {
            InitializeComponent();
            EnumBinder<DateRangeEnum>.BindToLookup(lookUpEditDateRange);
        }

        /// <summary>
        /// The key under which the filter is stored.
        /// </summary>
        public string FilterName { get; set; }

        protected override Task PerformSaveAsync()
        {
            FilterHelperOld.SaveFilter(FilterName, DataSource);
            return Task.CompletedTask;
        }
    }
}
