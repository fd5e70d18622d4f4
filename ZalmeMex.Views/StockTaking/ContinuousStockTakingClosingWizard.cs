/*
 * Runs a two-page wizard that closes a continuous stock-taking document on the server and shows
 * its progress. Selecting the closing page subscribes to progress notifications, calls Close with
 * a 20-minute timeout and a cancellation token, then reloads the document into
 * StockTakingDocument. A flag set for the run makes OnFormClosing refuse to close the form, and
 * either the finish or the error report clears it. Dispose cancels the token.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using Messages = ZalmeMex.Resources.Messages;

namespace ZalmeMex.Views.StockTaking
{
    public partial class ContinuousStockTakingClosingWizard : BaseDialogView
    {
        /// <summary>
        /// Only ReportContinuousFinish and ReportException set this back to false.
        /// </summary>
        private bool _backgroundOperationActive = false;
        private CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// Must be set before the closing page is shown, because its Id is sent to Close; after a
        /// successful run it is replaced by the reloaded document.
        /// </summary>
        public ContinuousStockTakingDocumentDto StockTakingDocument { get; set; }

        public ContinuousStockTakingClosingWizard()
        {
            InitializeComponent();
        }

        private async Task OnWizardPage2ClosingShown()
        {
            _backgroundOperationActive = true;
            _cancellationTokenSource = new CancellationTokenSource();

            using (var withNotifications = ClientProvider
                .Client
                .GetNotificationProxy<BaseProgressNotification>())
            {
                // Each notification sets the bar and, when its text is non-empty, prepends that
                // text to the console; the proxy is disposed when the using block ends.
                withNotifications
                .Select(x => { return x; })
                .Subscribe(x =>
                {
                    ReportProgress(x.Percent);
                    if (!string.IsNullOrEmpty(x.Text))
                    {
                        ReportMessage(x.Text);
                    }
                });

                try
                {
                    await ClientProvider
                        .Provide<IContinuousStockTakingClient>(TimeSpan.FromMinutes(20), _cancellationTokenSource.Token)
                        .Close(StockTakingDocument.Id);

                    // Forces the bar to full even if the last notification reported less.
                    ReportProgress(100);

                    var documentDto = await ClientProvider
                        .Provide<IContinuousStockTakingClient>()
                        .Get(StockTakingDocument.Id);

                    ReportContinuousFinish(documentDto);
                }
                catch (Exception exception)
                {
                    // A failure from either Close or the reload lands here, so the flag is cleared
                    // and the form can be closed again.
                    ReportException(exception.Message);
                }
            }
        }

        public void ReportProgress(int progress)
        {
            progressBarControl.EditValue = progress;
        }

        public void ReportMessage(string message)
        {
            // Newest message goes on top: "A" then "B" gives "B", newline, "A", newline.
            consoleLabelControl.Text = message + Environment.NewLine + consoleLabelControl.Text;
        }

        public void ReportContinuousFinish(ContinuousStockTakingDocumentDto documentDto)
        {
            consoleLabelControl.Text =
                Messages.StockTakingClosingCompleted + Environment.NewLine + consoleLabelControl.Text;
            MessageBoxHelper.Info(Messages.StockTakingClosingCompleted);

            _backgroundOperationActive = false;
            StockTakingDocument = documentDto;
        }

        public void ReportException(string exceptionMessage)
        {
            MessageBoxHelper.Error(exceptionMessage);
            _backgroundOperationActive = false;
        }

        private void DisposeServiceProxy()
        {
            _cancellationTokenSource?.Cancel();
        }

        private async void OnSelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            if (e.Page == WizardPage2Closing)
            {
                await OnWizardPage2ClosingShown();
            }

            // For the closing page this runs only after the whole closing run has returned.
            e.Page.Tag = true;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Checked after the base handler, so this cancel overrides whatever it decided.
            if (_backgroundOperationActive)
            {
                MessageBoxHelper.Error(Messages.BackgroundOperationInProgressWindowCanNotBeClosed);
                e.Cancel = true;
            }
        }

        private void OnFinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void OnCancelClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Runs even when disposing is false, cancelling any Close call still in flight.
            DisposeServiceProxy();

            base.Dispose(disposing);

        }
    }
}
