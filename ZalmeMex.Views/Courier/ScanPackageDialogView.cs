/*
 * Handles barcode scans in a dialog. Pressing Enter sends the trimmed text to the shipping package
 * client as a single-reference filter. The documents of the matching packages are reduced to one
 * per Id and passed to subscribers through the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// The shipping document a scanned package belongs to.
    /// </summary>
    public class ShippingDocumentFoundEventArgs : EventArgs
    {
        public ShippingDocumentDto ShippingDocumentDto { get; set; }
    }

    /// <summary>
    /// Reads package barcodes one after another. For each scanned barcode the packages with that
    /// reference are looked up and ShippingDocumentFound is raised once for every shipping
    /// document they belong to; the dialog stays open for the next scan.
    /// </summary>
    public partial class ScanPackageDialogView : BaseDialogView
    {
        public ScanPackageDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With no handler attached, the found documents are dropped without notice.
        /// </summary>
        public event EventHandler<ShippingDocumentFoundEventArgs> ShippingDocumentFound;

        private async void TextEditBarcodeOnKeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter with non-blank text starts a lookup; other keys pass through untouched.
            if (e.KeyCode != Keys.Enter || string.IsNullOrWhiteSpace(textEditBarcode.Text))
            {
                return;
            }

            var barcode = textEditBarcode.Text.Trim();
            // The editor is cleared before the await, so the next scan starts empty even while
            // this lookup runs or if it fails.
            textEditBarcode.Text = string.Empty;

            try
            {
                // Only the reference is restricted. The include-all flags leave status, type and
                // document Id open, and the fetch flag asks for the related document.
                var packages = await ClientProvider.Provide<IShippingPackageClient>().List(new ShippingPackageFilterDto
                {
                    IncludeAllReferences = false,
                    References = new List<string> { barcode },
                    IncludeAllShippingDocumentStatuses = true,
                    IncludeAllShippingDocumentTypes = true,
                    IncludeAllShippingDocumentIds = true,
                    FetchShippingDocument = true
                });

                // Packages without a document are skipped, and duplicates by Id keep the first.
                // Example: packages on documents 7, 7 and 9 give two events.
                var documents = packages.Items.Where(x => x.ShippingDocument != null).Select(x => x.ShippingDocument).GroupBy(x => x.Id).Select(x => x.First()).ToList();
                if (!documents.Any())
                {
                    MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                    return;
                }

                foreach (var document in documents)
                {
                    ShippingDocumentFound?.Invoke(this, new ShippingDocumentFoundEventArgs { ShippingDocumentDto = document });
                }
            }
            catch (Exception exception)
            {
                // A failed lookup is only reported, and the dialog stays open for the next scan.
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private void SimpleButtonCloseOnClick(object sender, EventArgs e)
        {
            Close();
        }
    }
}
