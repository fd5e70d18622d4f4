/*
 * Lists report templates in a read-only grid where several rows can be selected, and offers ribbon
 * commands to add, edit, remove, mark or unmark as default, duplicate, export, import and
 * synchronize them. The grid's binding source is filled by LoadDataAsync from ViewCache. Commands
 * that act on one template read Current. Export reads CurrentList. Add, edit, duplicate and import
 * open ReportTemplateEditView through EditViewProvider and hand it a ReportTemplateDto. Every
 * reload in this view comes right after ViewCache.ClearReportsTemplates, so the grid is refilled
 * only after the cached template list has been cleared.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.ReportTemplates
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.ReportTemplate)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.ReportTemplate)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataImport, WmsRibbonPageGroup.ReportTemplate)]
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [MainViewGroup(Group.Setting, Group.None)]
    [RibbonGridCommand]
    [MainView(RightEnum.ReportTemplatesViewEntry, "Html5_16", 130, nameof(Resources.Captions.ReportTemplates))]
    public partial class ReportTemplateCollectionView : BaseView
    {
        #region Contructor

        public ReportTemplateCollectionView()
        {
            InitializeComponent();
            // Hands the designer-built gridView to BaseView as its default grid; it must come
            // after InitializeComponent, because before that call gridView is still null.
            DefaultGridView = gridView;
        }

        #endregion

        #region Private helpers

        /// <summary>
        /// Both properties query the grid again on every read, so repeated uses of Current in one
        /// command each ask GridViewHelper for the selection anew.
        /// </summary>
        private ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto Current =>
            GridViewHelper.GetSelectedItem<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>(gridView);

        private IEnumerable<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto> CurrentList =>
            GridViewHelper.GetSelectedItems<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>(gridView);

        #endregion

        #region Base Method Overrides

        protected override async Task LoadDataAsync()
        {
            // Replacing DataSource rebinds the whole grid to the returned list. Callers clear the
            // report-template cache just before calling this.
            bindingSourceReportTemplate.DataSource = await ViewCache.GetReportTemplates();
        }

        #endregion

        #region Ribbon publisher

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ReportTemplate, "Add", "Add", Right = RightEnum.ReportTemplatesAdd)]
        private async Task AddReportTemplateCommand()
        {
            using (EditViewHost<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto> form =
                   EditViewProvider<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>.Provide(typeof(ReportTemplateEditView)))
            {
                // A fresh, empty DTO is passed, so the dialog starts blank. The grid is reloaded
                // only when the dialog closes with OK, and cancelling leaves both the cache and
                // the grid untouched.
                form.DataSource = new ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto();

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    ViewCache.ClearReportsTemplates();
                    await LoadDataAsync();
                }
            }
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ReportTemplate, "Edit", "Edit", Right = RightEnum.ReportTemplatesEdit)]
        private async Task EditReportTemplateCommand()
        {
            // With no selected row, the command shows a warning and stops before any dialog opens;
            // the remove and default commands below use the same guard.
            if (Current == null)
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            EditViewHost<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>
                      form = EditViewProvider<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>.Provide(typeof(ReportTemplateEditView));
            // EditingMode set to true is what tells the shared edit host that it is editing the
            // selected DTO, whereas add and duplicate leave it unset.
            form.DataSource = Current;
            form.EditingMode = true;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                ViewCache.ClearReportsTemplates();
                await LoadDataAsync();
            }

            form.Dispose();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ReportTemplate, "Remove", "Remove", Right = RightEnum.ReportTemplatesDelete)]
        private async Task DeleteReportTemplateCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            // Only the single row from Current is deleted, even though the grid allows
            // multi-select. If the awaited call throws, neither the toast nor the reload runs.
            await ClientProvider.Provide<IReportTemplateClient>().Delete(Current.Id);

            PushToastMessage(Resources.Captions.ItemRemovedProperly);

            ViewCache.ClearReportsTemplates();
            await LoadDataAsync();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ReportTemplate, "SetAsDefault", "Allowed48", Right = RightEnum.ReportTemplatesDelete)]
        private async Task SetDefaultReportTemplateCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            // The second argument chooses the state, so this command sends true and the next one
            // sends false for the same selected Id.
            await ClientProvider.Provide<IReportTemplateClient>().Default(Current.Id, true);

            ViewCache.ClearReportsTemplates();
            await LoadDataAsync();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ReportTemplate, "Uncheck_as_default", "NotAllowed48", Right = RightEnum.ReportTemplatesDelete)]
        private async Task SetNotDefaultReportTemplateCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            await ClientProvider.Provide<IReportTemplateClient>().Default(Current.Id, false);

            ViewCache.ClearReportsTemplates();
            await LoadDataAsync();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ReportTemplate, "Duplicate", "Copy48", Right = RightEnum.ReportTemplatesDelete)]
        private async Task CloneReportTemplateCommand()
        {
            // Unlike edit and remove, this command checks the selection through ValidationHelper
            // rather than a warning box.
            ValidationHelper.ValidateNotNull(Current);

            ReportTemplateDto newDto = Current.Clone();
            // The clone gets Id 0 and loses its IsDefault and Predefined flags, so the copy shown
            // in the dialog does not carry the original's identity or those flags, and the
            // original row is left unchanged.
            newDto.Id = 0;
            newDto.IsDefault = false;
            newDto.Predefined = false;

            using (EditViewHost<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>
                      form = EditViewProvider<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>.Provide(typeof(ReportTemplateEditView)))
            {
                form.DataSource = newDto;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    ViewCache.ClearReportsTemplates();
                    await LoadDataAsync();
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.ReportTemplate, "ExportReportTemplates", "ArrowUpOrange48", Right = RightEnum.DataImportExport)]
        private void ExportTemplate()
        {
            // Export needs at least one selected row; every selected row is exported, not only
            // Current.
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            string data;
            List<ReportTemplateDto> exportList = new List<ReportTemplateDto>();
            foreach (ReportTemplateDto reportTemplateDto in CurrentList)
            {
                // Predefined is cleared on copies of the selected rows before serialization, so the file
                // never carries that flag.
                ReportTemplateDto exportDto = reportTemplateDto.Clone();
                exportDto.Predefined = false;
                exportList.Add(exportDto);
            }

            // The copies are serialized, so the grid rows keep their own flags.
            data = JsonConvert.SerializeObject(exportList);

            using (XtraSaveFileDialog dialog = new XtraSaveFileDialog())
            {
                dialog.Filter = Resources.Captions.WtpFiles;
                dialog.RestoreDirectory = true;
                dialog.Title = Resources.Captions.SavePrintTemplateFile;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    var stream = dialog.OpenFile();
                    // Encoding.UTF8 makes StreamWriter write a byte-order mark at the start of the
                    // file. The StreamReader in ImportTemplate, also set to UTF-8, skips that mark
                    // again when reading.
                    using (var sw = new System.IO.StreamWriter(stream, System.Text.Encoding.UTF8))
                    {
                        sw.Write(data);
                        sw.Flush();

                        stream.Seek(0, System.IO.SeekOrigin.Begin);
                    }

                    stream.Close();
                    // The toast appears only after a file was chosen and written; cancelling the
                    // save dialog shows nothing.
                    PushToastMessage(Resources.Messages.BradezoTemplateExportFileSuccessfullySaved);
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.ReportTemplate, "ImportReportTemplates", "ArrowDownOrange48", Right = RightEnum.DataImportExport)]
        private async Task ImportTemplate()
        {
            using (XtraOpenFileDialog dialog = new XtraOpenFileDialog())
            {
                dialog.Filter = Resources.Captions.WtpFiles;
                dialog.RestoreDirectory = true;
                dialog.Title = Resources.Captions.LoadingPrintTemplateFile;

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fileContent;
                    using (var sr = new System.IO.StreamReader(dialog.OpenFile(), System.Text.Encoding.UTF8))
                    {
                        fileContent = sr.ReadToEnd();
                    }

                    // The file must hold a JSON array of template DTOs, which is the form
                    // ExportTemplate writes. For example, a file with three templates opens three
                    // edit dialogs one after another.
                    var data = JsonConvert.DeserializeObject<ICollection<ReportTemplateDto>>(fileContent);
                    foreach (var template in data)
                    {
                        using (EditViewHost<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto> form =
                               EditViewProvider<ZalmeMex.ServiceInterfaces.Common.Reports.ReportTemplateDto>.Provide(typeof(ReportTemplateEditView)))
                        {
                            // Both flags are cleared before each dialog opens, so an imported
                            // template never arrives marked as default or predefined.
                            template.IsDefault = false;
                            template.Predefined = false;

                            form.DataSource = template;

                            // The dialog result is ignored. Cancelling one template skips only
                            // that one, and the loop moves on to the next.
                            await form.ShowDialogAsync();
                        }
                    }
                    // The reload happens once, after all templates have been handled. It also runs
                    // when the array was empty or every dialog was cancelled.
                    ViewCache.ClearReportsTemplates();
                    await LoadDataAsync();
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.ReportTemplate, "ReportTemplateSynchronization", "Refresh48", Right = RightEnum.DataImportExport)]
        private async Task SynchronizationTemplate()
        {
            using (ReportTemplateSynchronizeDialogView templateSynchronizeDialogView = new ReportTemplateSynchronizeDialogView())
            {
                templateSynchronizeDialogView.StartPosition = FormStartPosition.CenterScreen;

                // ShowDialog blocks until the dialog closes. The grid reloads only if the dialog
                // reports that a synchronization took place.
                templateSynchronizeDialogView.ShowDialog();
                if (templateSynchronizeDialogView.Synchronized)
                {
                    ViewCache.ClearReportsTemplates();
                    await LoadDataAsync();
                }
            }
        }

        #endregion
    }
}
