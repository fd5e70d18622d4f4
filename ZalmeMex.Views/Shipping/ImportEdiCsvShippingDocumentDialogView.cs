using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Imports a shipping document from an EDI CSV file. The lines of the file are sent to the server with the number of the new document (taken from the user's default numbering, or the external number of the file) and the owner.
    /// </summary>
    public partial class ImportEdiCsvShippingDocumentDialogView : BaseEditView<ShippingDocumentDto>
    {
        public ImportEdiCsvShippingDocumentDialogView()
        {
            InitializeComponent();
        }

        protected override async Task InitializeViewAsync()
        {
            lookUpEditOwner.Properties.DisplayMember = nameof(SupplierDto.Name);
            lookUpEditOwner.Properties.DataSource = await ViewCache.GetOwnersAsync();
            textEditDocumentNumber.EditValue = (await NumberClientHelper.GetUserBaseType(DocumentType.ShippingDocument))?.Next;
        }

        private void ButtonEditFileOnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = ZalmeMex.Resources.Captions.CSVFiles })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    buttonEditFile.EditValue = dialog.FileName;
                }
            }
        }

        protected override async Task PerformSaveAsync()
        {
            if (string.IsNullOrEmpty(buttonEditFile.Text))
            {
                return;
            }

            await ClientProvider.Provide<IShippingDocumentClient>().ImportEdiCsv(
                textEditDocumentNumber.Text,
                (lookUpEditOwner.EditValue as SupplierDto)?.Reference,
                checkEditUseExternalNumber.Checked,
                File.ReadAllLines(buttonEditFile.Text));
            Log(ZalmeMex.Resources.Messages.OperationSucceeded);
        }

        private void Log(string message)
        {
            memoEditLog.Text += message + Environment.NewLine;
        }
    }
}
