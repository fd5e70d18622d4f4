/*
 * Loads the closed shipping documents into a grid when the dialog is first shown, lets the user
 * tick rows, and hands the ticked ones back through CheckedDocuments. The loaded list is kept only
 * as the grid's data source, so the ticks are read from the same objects the grid edits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Invoice
{
    /// <summary>
    /// The closed (released) shipping documents that have no sales document yet; the checked ones become one sales document.
    /// </summary>
    public partial class FinishedShippingListDialogView : BaseDialogView
    {

        public FinishedShippingListDialogView()
        {
            InitializeComponent();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridViewItems.Columns)
            {
                // Only the Selected column stays editable; every other column is read-only.
                column.OptionsColumn.AllowEdit = column == gridColumnSelected;
            }
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                // Status is narrowed to Closed, and a PageSize of int.MaxValue asks for every
                // match in one page.
                var documents = await ClientProvider.Provide<IShippingDocumentClient>().FindAll(new ShippingDocumentFilterDto
                {
                    IncludeAllStatuses = false,
                    Statuses = new List<DocumentStatus> { DocumentStatus.Closed },
                    IncludeOnlyInvoiced = false,
                    IncludeAllTypes = true,
                    IncludeAllDefinitions = true,
                    IncludeAllRecipients = true,
                    IncludeAllOwners = true,
                    IncludeAllOrders = true,
                    IncludeAllOffers = true,
                    IncludeAllProductionDocumentPositions = true,
                    IncludeAllAdvisedUsers = true,
                    FetchRecipient = true,
                    PageSize = int.MaxValue
                });
                bindingSourceItems.DataSource = documents.Items.ToList();
            }
            catch (Exception exception)
            {
                // OnShown is async void, so a failure must be shown here; the grid then keeps no
                // rows.
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        /// <summary>
        /// The documents checked in the list.
        /// </summary>
        public ICollection<ShippingDocumentDto> CheckedDocuments
        {
            // Until the load succeeds, the data source is still a Type and not a list, so this
            // yields an empty list.
            get => (bindingSourceItems.DataSource as IEnumerable<ShippingDocumentDto> ?? Enumerable.Empty<ShippingDocumentDto>())
                .Where(x => x.Selected)
                .ToList();
        }
    }
}
