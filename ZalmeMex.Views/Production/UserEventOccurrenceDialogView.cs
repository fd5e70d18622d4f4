/*
 * Loads the user event occurrences for one transaction into a read-only grid when the dialog is
 * first shown. The server filters by the transaction details text given to the constructor, the
 * type is then filtered locally, and any failure ends in an error message box.
 */
using System;
using System.Linq;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Production
{
    /// <summary>
    /// The user events registered for one transaction, e.g. the production document with the given number.
    /// </summary>
    public partial class UserEventOccurrenceDialogView : BaseDialogView
    {
        private readonly EventTransactionType _transactionType;
        private readonly string _transactionDetails;

        public UserEventOccurrenceDialogView(EventTransactionType transactionType, string transactionDetails)
        {
            InitializeComponent();
            _transactionType = transactionType;
            _transactionDetails = transactionDetails;
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                // PageSize is int.MaxValue so all matches come back in one page.
                var occurrences = await ClientProvider.Provide<IUserEventClient>().Occurrences(new UserEventOccurrenceFilterDto
                {
                    TransactionDetailsFilter = _transactionDetails,
                    PageSize = int.MaxValue
                });
                // Type filtering is done here, not on the server; ToList gives the binding source
                // a concrete list.
                bindingSourceItems.DataSource = occurrences.Items.Where(x => x.TransactionType == _transactionType).ToList();
            }
            catch (Exception exception)
            {
                // In an async void method no caller can catch the exception, so it is reported
                // here.
                MessageBoxHelper.ExceptionError(exception);
            }
        }
    }
}
