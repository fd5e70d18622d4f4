using System.Threading.Tasks;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Edits the filter of the material list in place: the list's filter helper passes its live filter
    /// and, after OK, saves it and reloads the list. The fetch options say which related data the
    /// list loads; with automatic fetching the visible columns decide it.
    /// </summary>
    public partial class MaterialFilterEditView : BaseEditView<MaterialFilterDto>
    {
        public MaterialFilterEditView()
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
