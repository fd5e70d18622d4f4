/*
 * Lists every numbering once the dialog is shown and binds the list to the grid, sorted by
 * document type text and then by name. The numbering passed to the constructor is used only to
 * choose the initially focused row, matched by Id. The Settings button and a grid double-click
 * share one handler. That handler loads the focused row's setting and opens it in an edit view as
 * a modal dialog. Both steps catch any exception and show it in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Settings.Documents
{
    /// <summary>
    /// The numberings of the documents, with the one given focused. The settings of the focused numbering are edited in their own dialog.
    /// </summary>
    public partial class DocumentNumberTabList : BaseDialogView
    {

        private readonly DocumentNumberDto _documentNumber;

        public DocumentNumberTabList(DocumentNumberDto documentNumber)
        {
            InitializeComponent();
            _documentNumber = documentNumber;
            gridViewItems.DoubleClick += SimpleButtonSettingsOnClick;
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                // Sorting by the enum's string puts types in alphabetical order, not numeric
                // order. This order fixes each row's index for the focus step below.
                var documentNumbers = (await ClientProvider.Provide<IDocumentNumberClient>().List(new DocumentNumberFilterDto { IncludeAllTypes = true }))
                    .OrderBy(x => x.DocumentType.ToString())
                    .ThenBy(x => x.DocumentName)
                    .ToList();
                bindingSourceItems.DataSource = documentNumbers;

                // With a null argument the Id is compared to null, so no row with a non-null Id
                // matches. The index is then -1 and focus stays where it was.
                var index = documentNumbers.FindIndex(x => x.Id == _documentNumber?.Id);
                if (index >= 0)
                {
                    // The list is neither sorted nor grouped in the grid, so the row handle is the index.
                    gridViewItems.FocusedRowHandle = index;
                }
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        private async void SimpleButtonSettingsOnClick(object sender, EventArgs e)
        {
            if (!(gridViewItems.GetFocusedRow() is DocumentNumberDto documentNumber))
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.ErrorMessages.NoItemSelected);
                return;
            }

            try
            {
                // A numbering without a stored setting gets a new empty one. The next line links
                // it to the focused row, so the edit view always receives a numbering.
                var setting = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(documentNumber.Id)
                              ?? new DocumentNumberSettingDto();
                setting.DocumentNumber = setting.DocumentNumber ?? documentNumber;

                // The edit form is disposed once the awaited dialog closes, and its dialog result
                // is not read here.
                using (var form = EditViewProvider<DocumentNumberSettingDto>.Provide(typeof(DocumentNumberSettingEditView)))
                {
                    form.DataSource = setting;
                    await form.ShowDialogAsync();
                }
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }
    }
}
