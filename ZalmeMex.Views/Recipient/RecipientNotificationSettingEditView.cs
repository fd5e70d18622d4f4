using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Recipient
{
    /// <summary>
    /// Notification part of the recipient editor, bound to its RecipientNotificationSettingDto; the
    /// settings are saved with the recipient. The template list holds the active mail templates.
    /// </summary>
    public partial class RecipientNotificationSettingEditView : BaseEditView<RecipientNotificationSettingDto>
    {
        public RecipientNotificationSettingEditView()
        {
            InitializeComponent();
            defaultBindingSource = recipientNotificationSettingBindingSource;
        }

        protected override async Task InitializeViewAsync()
        {
            lookUpEditNewOrderEmailTemplate.Properties.DataSource = await ClientProvider.Provide<IMailTemplateClient>().List();
        }
    }
}
