using System.Threading.Tasks;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Regions
{
    /// <summary>
    /// Edits the filter of the region list in place: the list's filter helper passes its live filter
    /// and, after OK, saves it and reloads the list. The fetch options say which related data the
    /// list loads; with automatic fetching the visible columns decide it.
    /// </summary>
    public partial class RegionFilterEditView : BaseEditView<RegionFilterDto>
    {
        public RegionFilterEditView()
        {
            InitializeComponent();
        }

        protected override Task InitializeViewAsync()
        {
            Text = Captions.Filter;
            return Task.CompletedTask;
        }
    }
}
