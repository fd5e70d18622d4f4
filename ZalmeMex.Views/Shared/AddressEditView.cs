using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Address part of the recipient and supplier editors, bound to their AddressDto. The address
    /// is saved with its owner.
    /// </summary>
    public partial class AddressEditView : BaseEditView<AddressDto>
    {
        public AddressEditView()
        {
            InitializeComponent();
            defaultBindingSource = addressBindingSource;
        }

        public override void ResetAllBindingSources()
        {
            addressBindingSource.ResetBindings(false);
        }
    }
}
