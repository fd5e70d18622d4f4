/*
 * Lets the user pick languages and run report template synchronization, streaming progress
 * messages into the read-only log. Checking languages enables the button. A click disables it,
 * marks the dialog as synchronized, gathers the checked languages and listens for progress
 * notifications while the synchronize call runs. Errors are written to the log as well, and the
 * button is re-enabled afterwards.
 */
using DevExpress.XtraEditors.Controls;

using System;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Forms;

using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;

using Captions = ZalmeMex.Resources.Captions;
using Language = ZalmeMex.Common.Enums.Language;

namespace ZalmeMex.Views.ReportTemplates
{
    public partial class ReportTemplateSynchronizeDialogView : Views.BaseViews.BaseDialogView
    {
        public bool Synchronized { get; private set; }

        public ReportTemplateSynchronizeDialogView()
        {
            InitializeComponent();
            Text = Captions.ReportTemplateSynchronization;
            checkedComboBoxEditLanguage.Properties.AddEnum(typeof(Language));
        }

        private void checkedComboBoxEditLanguage_EditValueChanged(object sender, EventArgs e)
        {
            // A null or empty edit value disables the button, so synchronization cannot start with
            // no languages chosen.
            simpleButtonSynchronization.Enabled = !string.IsNullOrEmpty(checkedComboBoxEditLanguage.EditValue?.ToString());
        }

        private async void simpleButtonSynchronization_Click(object sender, EventArgs e)
        {
            simpleButtonSynchronization.Enabled = false;
            // Set before the call, so it stays true even when synchronization throws.
            Synchronized = true;
            var languageList = checkedComboBoxEditLanguage.Properties.Items.Where(x => x.CheckState == CheckState.Checked).Select(x => (Language)x.Value).ToList();
            // Disposing the proxy at the end of the using block ends the notification stream once
            // the call completes or fails.
            using (var notifications = ClientProvider.Client.GetNotificationProxy<ServiceInterfaces.Common.BaseProgressNotification>())
            {
                notifications.Select(x => x).Subscribe(notification => 
                {
                    // Each new message is prepended, so the newest line is always at the top.
                    memoEditLog.Text = notification.Text + Environment.NewLine + memoEditLog.Text;
                });
                try
                {
                    await ClientProvider.Provide<IReportTemplateClient>().Synchronize(languageList);
                }
                catch (Exception ex)
                {
                    memoEditLog.Text = ex.Message + Environment.NewLine + memoEditLog.Text;
                }
            }
            simpleButtonSynchronization.Enabled = true;
        }
    }
}
