using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// Wizard page of the recipients: lists the recipients entered so far; the button asks the
    /// wizard to open the recipient list, after which the list is loaded again.
    /// </summary>
    public partial class RecipientWizardView : XtraUserControl
    {
        public RecipientWizardView()
        {
            InitializeComponent();
        }

        public event EventHandler RecipientViewRequested;

        public async Task LoadData()
        {
            gridControlItems.DataSource = (await ClientProvider.Provide<IRecipientClient>().List(new RecipientFilterDto())).Items;
        }

        private void SimpleButtonOpenOnClick(object sender, EventArgs e)
        {
            RecipientViewRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
