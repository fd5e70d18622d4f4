/*
 * Edits a DpdConfigDto through eight text boxes bound to its properties, one per row.
 */
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Courier
{
    public partial class DpdConfigEditView : BaseEditView<DpdConfigDto>
    {
        public DpdConfigEditView( )
        {
            // Creates the editors and binds each one to defaultBindingSource; until this runs, the
            // editor fields are null.
            InitializeComponent( );
        }
    }
}
