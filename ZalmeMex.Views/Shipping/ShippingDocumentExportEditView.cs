/*
 * Edits a shipping document export in a form bound to the export DTO, with a read-only grid of its
 * shipping documents. InitializeViewAsync fills the grid from the DTO's own document list and
 * hides the id, error and external number rows. InitializeEditingViewAsync instead fetches the
 * list from the export client and shows those rows only when they hold values. An export with
 * status Success disables the form, and save and update then return without calling the client. A
 * button fills the remarks with one line per document, built from its address and connected
 * services.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Views.Shipping
{
    public partial class ShippingDocumentExportEditView : BaseEditView<ShippingDocumentExportDto>
    {
        /// <summary>
        /// Set only when a loaded export has status Success; save and update check it first.
        /// </summary>
        private bool _readonly;

        public ShippingDocumentExportEditView()
        {
            InitializeComponent();

            defaultBindingSource = this.bindingSourceShippingDocumentExport;
            this.Text = Resources.Captions.ExportDocument;
        }

        protected override async Task InitializeViewAsync()
        {
            Context = GetType()
                .ToString();

            this.InitRecipientList();
            EnumBinder<DocumentExportStatus>.BindToLookup(this.lookUpEditExportStatus);

            bindingSourceShippingDocument.DataSource = DataSource.Documents;

            layoutControlItemId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemError.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemExtNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // Called directly so the sales channel field's enabled state matches the bound
            // checkboxes before the user touches either one.
            checkEditCreateContractorRecipient_CheckedChanged(this, new System.EventArgs());
        }

        protected override async Task InitializeEditingViewAsync()
        {
            // Replaces the grid's list with the documents the export client returns for this
            // export id.
            bindingSourceShippingDocument.DataSource = await ClientProvider.Provide<IShippingDocumentExportClient>().ShippingDocuments(this.DataSource.Id);

            layoutControlItemId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The error and external number rows appear only when their text is non-empty.
            layoutControlItemError.Visibility = string.IsNullOrEmpty(DataSource.ErrorMessage) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            layoutControlItemExtNumber.Visibility = string.IsNullOrEmpty(DataSource.ExternalDocumentNumber) ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            if(DataSource.Status == DocumentExportStatus.Success)
            {
                this.Enabled = false;
                this._readonly = true;
            }
        }

        protected override async Task PerformSaveAsync()
        {
            if (this._readonly)
            {
                this.Enabled = false;
                return;
            }

            // The grid's binding source holds either the DTO's own list or the fetched one, and
            // that list is what gets sent.
            DataSource.Documents = bindingSourceShippingDocument.DataSource as ICollection<ShippingDocumentDto>;

            // Each document's link back to the export is cleared, so the DTO sent to the client
            // carries no document-to-export references.
            DataSource.Documents.ForEach(x => x.ShippingDocumentExport = null);

            // Create returns the new export's id, which is stored on the DTO.
            DataSource.Id = await ClientProvider.Provide<IShippingDocumentExportClient>().Create(DataSource);
        }

        protected override async Task PerformUpdateAsync()
        {
            if (this._readonly)
            {
                return;
            }

            DataSource.Documents = bindingSourceShippingDocument.DataSource as ICollection<ShippingDocumentDto>;
            DataSource.Documents.ForEach(x => x.ShippingDocumentExport = null);


            await ClientProvider.Provide<IShippingDocumentExportClient>().Update(DataSource.Id, DataSource);
        }

        private async void buttonEditRecipient_Click(object sender, System.EventArgs e)
        {
            // The chosen recipient is stored on the DTO and shown in the editor in one assignment.
            buttonEditRecipient.EditValue = DataSource.ForcedRecipient = await GetRecipient();
        }

        private void checkEditCreateContractorRecipient_CheckedChanged(object sender, System.EventArgs e)
        {
            // Sales channel is editable only while the create-contractor box, the create-recipient
            // box or both are checked.
            if (checkEditCreateRecipient.Checked || checkEditCreateContractor.Checked)
            {
                this.textEditSalesChanel.Enabled = true;
                return;
            }

            this.textEditSalesChanel.Enabled = false;
        }

        private async void simpleButtonDownloadFromDocument_Click(object sender, System.EventArgs e)
        {
            var documents = bindingSourceShippingDocument.DataSource as ICollection<ShippingDocumentDto>;

            foreach (var d in documents)
            {
                // Services are fetched only for documents that lack them and cached on the
                // document, so a later click skips the request.
                if(d.ConnectedServices == null)
                {
                    d.ConnectedServices = (await ClientProvider.Provide<IShippingDocumentClient>().DocumentConnectedServices(d.Id)).OrderBy(p => p.PositionOrder).ToList();
                }
            }

            // Lines are joined with "\n", and the text goes to both the DTO comment and the memo
            // editor.
            DataSource.Comment = memoEditRemarks.Text = string.Join("\n", documents.Select(CreateTextFromDocument));
        }

        private string CreateTextFromDocument(ShippingDocumentDto shippingDocument)
        {
            string addressName = shippingDocument.ShippingAddress.Name;
            string address = $"{shippingDocument.ShippingAddress.Street};{shippingDocument.ShippingAddress.PostalCode};{shippingDocument.ShippingAddress.City}";
            string services = shippingDocument.ConnectedServices == null ? null : string.Join("|", shippingDocument.ConnectedServices.Select(x => x.ServiceItem.Name));
            // Each service contributes price × quantity × (1 + tax rate); for example, 10 × 2 × (1
            // + 0.2) = 24, formatted N2 as "24.00".
            string sum = shippingDocument.ConnectedServices?.Select(x => (x.SingleUnitPrice * x.Quantity) * (1 + x.TaxRate.Value)).Sum().ToString("N2");

            // With no connected services the sum is null, so it becomes zero formatted N2.
            sum = string.IsNullOrEmpty(sum) ? (0).ToString("N2") : sum;

            // Produces name;street;postal code;city;serviceA|serviceB;sum.
            return $"{addressName};{address};{services};{sum}";
        }
    }
}
