using System;
using System.Diagnostics;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Settings
{
    /// <summary>
    /// Shows the installed and the published version with the change notes of the published one.
    /// Update, allowed only when a newer version exists, opens the download place of the
    /// application, where the version file is read from.
    /// </summary>
    public partial class ApplicationUpdateDialogView : BaseDialogView
    {
        private static string DownloadAddress => LocalSettings.Read().UpdateServerAddress;

        public ApplicationUpdateDialogView()
        {
            InitializeComponent();
        }

        public string LocalVersion { get; set; }

        public string ServerVersion { get; set; }

        public bool CanUpdate { get; set; }

        public string Changes { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            labelControlLocalVersion.Text = Captions.Version + ": " + LocalVersion;
            labelControlServerVersion.Text = Captions.Update + ": " + ServerVersion;
            memoEditChanges.Text = Changes;
            simpleButtonUpdate.Enabled = CanUpdate;
        }

        private void SimpleButtonUpdateOnClick(object sender, EventArgs e)
        {
            Process.Start(DownloadAddress);
            Close();
        }
    }
}
