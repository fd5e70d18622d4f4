/*
 * Runs the closing of a stock-taking document as a two-page wizard. Moving to the second page
 * starts a server-side close through the stock-taking client, while progress notifications drive a
 * progress bar and a message log. When the close call returns, the document is fetched again and
 * stored in StockTakingDocument, so callers should read that property after the dialog ends. While
 * the operation runs, a flag blocks the form from closing; the Report methods clear it on finish
 * or error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Communication;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.StockTaking
{
    public partial class StockTakingClosingWizard : BaseDialogView
    {
        /// <summary>
        /// Set when the close operation starts and cleared only by ReportFinish or ReportException;
        /// OnFormClosing refuses to close while it is true.
        /// </summary>
        private bool _backgroundOperationActive;
        /// <summary>
        /// Replaced on each run; cancelling it aborts the client calls created with its token.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        public StockTakingDocumentDto StockTakingDocument { get; set; }
        public ICollection<StockTakingDocumentPositionDto> StockTakingDocumentPositions { get; set; }

        public StockTakingClosingWizard()
        {
            InitializeComponent();
        }


        #region Wizard events

        private async void OnSelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            if (e.Page == WizardPage2Closing)
            {
                await OnWizardPage2ClosingShown();
            }

            // Runs only after the awaited close operation has finished or failed, because the
            // await comes first.
            e.Page.Tag = true;
        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // Checked after the base handler, so this cancellation overrides whatever the base
            // set.
            if (_backgroundOperationActive)
            {
                MessageBoxHelper.Error(Messages.BackgroundOperationInProgressWindowCanNotBeClosed);
                e.Cancel = true;
            }
        }
        private void OnFinishClick(object sender, CancelEventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        private void OnCancelClick(object sender, CancelEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Cancels any close still running, so its client calls do not outlive the form.
            DisposeServiceProxy();
            base.Dispose(disposing);
        }

        #endregion Wizard events

        #region Event handlers

        private async Task OnWizardPage2ClosingShown()
        {
            // Set before any await, so the form cannot be closed once the run begins.
            _backgroundOperationActive = true;

            // If the page is shown again, the token of the earlier run is cancelled before a new
            // one replaces it.
            _cancellationTokenSource?.Cancel();

            _cancellationTokenSource = new CancellationTokenSource();

            // Client calls time out after 20 minutes and also stop when the token is cancelled.
            var client = ClientProvider.Provide<IStockTakingClient>(TimeSpan.FromMinutes(20), _cancellationTokenSource.Token);

            try
            {
                // The subscription is made before Close is called, so progress from the start of
                // the operation reaches the UI.
                using (var withNotifications = ClientProvider.Client.GetNotificationProxy<BaseProgressNotification>())
                {
                    withNotifications.Select(x => x).Subscribe(x =>
                    {
                        // Every notification moves the bar, but only one with text adds a line to
                        // the log.
                        ReportProgress(x.Percent);
                        if (!string.IsNullOrEmpty(x.Text))
                        {
                            ReportMessage(x.Text);
                        }
                    });

                    await client.Close(StockTakingDocument.Id);

                    var documentDto = await client.Get(StockTakingDocument.Id);

                    ReportFinish(documentDto);
                }
            }
            catch (OperationCanceledException e)
            {
                // Clears the flag so the window can be closed after a timeout or cancellation.
                ReportException(e.Message);
            }
            catch (Exception e)
            {
                // The flag is cleared first, so the Close below is not blocked by OnFormClosing.
                ReportException(e.Message);
                this.Close();
            }
        }

        #endregion Event handlers

        #region Report methods

        public void ReportProgress(int progress)
        {
            progressBarControl.EditValue = progress;
        }
        public void ReportMessage(string message)
        {
            // Newest line goes on top: after messages A then B, the label reads B, newline, A.
            consoleLabelControl.Text = message + Environment.NewLine + consoleLabelControl.Text;
        }
        public void ReportFinish(StockTakingDocumentDto documentDto)
        {
            // Culture is set from the stored locale before the completion message is looked up and
            // shown.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(SettingHolder.Locale);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo(SettingHolder.Locale);

            MessageBoxHelper.Info(Messages.StockTakingClosingCompleted);
            ReportMessage(Messages.StockTakingClosingCompleted);

            _backgroundOperationActive = false;
            // Replaces the input document with the re-fetched state after closing.
            StockTakingDocument = documentDto;
        }
        public void ReportException(string exceptionMessage)
        {
            MessageBoxHelper.Error(exceptionMessage);
            _backgroundOperationActive = false;
        }

        #endregion Report methods

        #region Private methods
        private void DisposeServiceProxy()
        {
            _cancellationTokenSource?.Cancel();
        }

        #endregion Private methods
    }
}
