using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.AttachmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Attachment
{
    /// <summary>
    /// A new attachment: the chosen PDF file is read into the data source with its name, extension
    /// and size, and a comment can be added. Nothing is sent to the server here; the attachments
    /// view creates the attachment when its document is saved.
    /// </summary>
    public partial class AttachmentEditView : BaseEditView<AttachmentDto>
    {
        public AttachmentEditView()
        {
            InitializeComponent();
            Text = "Attachment";
        }

        protected override Task<bool> CanBeSaved()
        {
            if (DataSource.Content == null)
            {
                MessageBoxHelper.Warning("No file has been chosen.");
                return Task.FromResult(false);
            }

            return Task.FromResult(true);
        }

        private void ButtonEditFileOnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "PDF (*.pdf)|*.pdf" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                DataSource.Content = File.ReadAllBytes(dialog.FileName);
                DataSource.Name = Path.GetFileNameWithoutExtension(dialog.FileName);
                DataSource.Extension = Path.GetExtension(dialog.FileName);
                DataSource.Size = DataSource.Content.Length;
                DataSource.AttachmentType = AttachmentType.PDF;
                defaultBindingSource.ResetBindings(false);
            }
        }
    }
}
