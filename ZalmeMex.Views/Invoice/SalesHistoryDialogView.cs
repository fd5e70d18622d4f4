/*
 * Shows, read-only, the sales history the server returns for a filter given at construction. The
 * data is fetched only once the dialog is shown, so the grid stays empty until the call returns.
 */
using System;
using System.Linq;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Invoice
{
    /// <summary>
    /// The sales history matching the given filter.
    /// </summary>
    public partial class SalesHistoryDialogView : BaseDialogView
    {
        private readonly SalesHistoryFilterDto _filter;

        public SalesHistoryDialogView(SalesHistoryFilterDto filter)
        {
            InitializeComponent();
            _filter = filter;
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                // The result's items are copied into a list and bound to the grid columns set in
                // the designer; if the call fails, the error is shown and the grid stays empty.
                bindingSourceItems.DataSource = (await ClientProvider.Provide<IInvoiceClient>().SalesHistory(_filter)).Items.ToList();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }
    }
}
