/*
 * A picker only fills the path box; on save, the whole file text goes to the courier client in one
 * call, then one log line per returned document, in returned order, is added to the memo log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Courier
{
    /// <summary>
    /// Imports courier documents from a CSV file: the file is sent to the server as it is, and the created documents are listed in the log.
    /// </summary>
    public partial class ImportCourierDocumentsEditView : BaseEditView<EmptyEntityDto>
    {
        public ImportCourierDocumentsEditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only sets the path; nothing is read until save.
        /// </summary>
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
            // An empty path makes save a silent no-op.
            if (string.IsNullOrEmpty(buttonEditFile.Text))
            {
                return;
            }

            // A missing or unreadable file throws here, before any server call.
            var documents = await ClientProvider.Provide<ICourierClient>().ImportCsv(File.ReadAllText(buttonEditFile.Text));
            foreach (var document in documents)
            {
                Log(ZalmeMex.Resources.Messages.ImportedCorrectly_ + document.Number);
            }
        }

        private void Log(string message)
        {
            // Appends rather than replaces, so lines from earlier saves stay in the log.
            memoEditLog.Text += message + Environment.NewLine;
        }
    }
}
