using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Audit
{
    /// <summary>
    /// An audit document: its number (taken by the list view before the dialog opens), dates and
    /// comment. A new document is created on the server, an existing one updated.
    /// </summary>
    public partial class AuditDocumentEditView : BaseEditView<AuditDocumentDto>
    {
        public AuditDocumentEditView()
        {
            InitializeComponent();
        }

        protected override async Task PerformSaveAsync()
        {
            DataSource.Id = await ClientProvider.Provide<IAuditDocumentClient>().Create(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            await ClientProvider.Provide<IAuditDocumentClient>().Update(DataSource.Id, DataSource);
        }
    }
}
