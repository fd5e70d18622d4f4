using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Resources;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shared
{
    /// <summary>
    /// Export options of a grid: the target file, and for spreadsheets whether the data or the
    /// on-screen layout is written, and whether detail rows are written. The caller sets FileType
    /// first; it decides the file extension offered.
    /// </summary>
    public partial class ExportOptionsEditView : BaseEditView<EmptyEntityDto>
    {
        public ExportOptionsEditView()
        {
            InitializeComponent();
        }

        public GridViewExportFileType FileType { get; set; }

        public string FileName => buttonEditFileName.Text;

        public bool DataAware => checkEditDataAware.Checked;

        public bool PrintDetails => checkEditPrintDetails.Checked;

        protected override Task InitializeViewAsync()
        {
            Text = Captions.DataExport;
            checkEditDataAware.Enabled = FileType == GridViewExportFileType.Xls || FileType == GridViewExportFileType.Xlsx;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Without a file name the file dialog is shown; the export goes on only once a file is chosen.
        /// </summary>
        protected override Task<bool> CanBeSaved()
        {
            if (string.IsNullOrEmpty(FileName))
            {
                ChooseFile();
            }

            return Task.FromResult(!string.IsNullOrEmpty(FileName));
        }

        private void ButtonEditFileNameOnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ChooseFile();
        }

        private void ChooseFile()
        {
            var extension = FileType == GridViewExportFileType.Text ? "txt" : FileType.ToString().ToLower();
            using (var dialog = new SaveFileDialog { DefaultExt = extension, Filter = $"*.{extension}|*.{extension}" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    buttonEditFileName.Text = dialog.FileName;
                }
            }
        }
    }
}
