using System;
using System.Linq;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.ServiceItems
{
    /// <summary>
    /// The sales history rows of one service item, newest first. The title names the service by
    /// its reference.
    /// </summary>
    public partial class ServiceItemTransactionsDialogView : BaseDialogView
    {
        private readonly long _serviceItemId;

        public ServiceItemTransactionsDialogView(string reference, long serviceItemId)
        {
            InitializeComponent();
            _serviceItemId = serviceItemId;
            Text = Text + ": " + reference;
        }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                // The sales history filter has no service item criterion, so the rows of this
                // service are picked from the whole history.
                var history = await ClientProvider.Provide<IInvoiceClient>().SalesHistory(new SalesHistoryFilterDto { PageSize = int.MaxValue });
                invoiceHistoryBindingSource.DataSource = history.Items
                    .Where(x => x.ServiceItem != null && x.ServiceItem.Id == _serviceItemId)
                    .OrderByDescending(x => x.DocumentDate)
                    .ToList();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }
    }
}
