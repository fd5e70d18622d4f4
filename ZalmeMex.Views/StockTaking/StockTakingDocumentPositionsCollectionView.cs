/*
 * A master-detail screen for stock-taking documents: the upper grid lists new and booked documents
 * fetched through the stock-taking client, and each focus change there loads that document's
 * positions into the lower grid. The focused document is held in one field that every command
 * reads; commands that need it either throw through CheckIfDocumentSelected or warn and return.
 * Ribbon commands open the opening, booking and closing wizards, delete a document under a
 * progress dialog, edit, add or import positions, and send the focused document to template
 * printing. After a dialog returns OK, the affected grid is reloaded: LoadDataAsync for
 * document-level changes, LoadChildData for position changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraWizard;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;
using ZalmeMex.Views.Common.WaitForm;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.ReportTemplates;
using DevExpress.XtraGrid.Columns;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.StockTaking
{
    /// <summary>
    /// Список позиций документа проведения инвентаризации
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.StockTaking)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.PerformStockTaking)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.StockTaking)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [MainView(RightEnum.SeeStocktakingDocumentPositions, "Inventory16", 50, "StocktakingDocument")]
    [MainViewGroup(Group.InteriorDocument, Group.StockTakingSub)]
    public class StockTakingDocumentPositionsCollectionView : BaseView
    {
        #region Private

        /// <summary>
        /// Focused document shared by all commands. It is set by the focus handler, the opening
        /// wizard and the booking command, and cleared after closing or cancelling; null means no
        /// document is selected.
        /// </summary>
        private StockTakingDocumentDto _currentDocument;
        /// <summary>
        /// Built once in the constructor for the stock-taking report data type and shared by the
        /// three print commands.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;

        /// <summary>
        /// Reads the focused row of the positions grid on every access; nothing is cached.
        /// </summary>
        private StockTakingDocumentPositionDto CurrentPosition
        {
            get
            {
                // Null when no position row is focused.
                return GridViewHelper.GetSelectedItem<StockTakingDocumentPositionDto>(gridViewPositions);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        ///  Конструктор формы
        /// </summary>
        public StockTakingDocumentPositionsCollectionView() : base()
        {
            // Must run first: the grids, views and binding sources used below are created here.
            InitializeComponent();

            // Registers the positions view, not the documents view, as the base view's default
            // grid.
            DefaultGridView = gridViewPositions;

            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.StockTakingDocument);

            // Every focus change reloads the positions of the newly focused row, and the loaded
            // list is also stored on that document; a null focus clears the positions grid.
            gridViewDocuments.FocusedRowChanged += async (sender, args) =>
            {
                // The field is overwritten before the load starts, so a later focus change
                // replaces it while an earlier request is still in flight; LoadChildData compares
                // against it to drop stale responses.
                _currentDocument = GridViewHelper.GetSelectedItem<StockTakingDocumentDto>(gridViewDocuments);
                try
                {
                    await LoadChildData();
                }
                catch (Exception ex)
                {
                    // The async lambda is an event handler, so an exception escaping it would
                    // reach no caller; every load failure is shown here as a message box with the
                    // exception text.
                    MessageBoxHelper.Error(ex.Message);
                }
            };
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Загрузка всех данных на форме
        /// </summary>
        protected override async System.Threading.Tasks.Task LoadDataAsync()
        {
            // Only new and booked documents are listed; documents in any other status never appear
            // on this screen.
            bindingSourceDocuments.DataSource = (await ClientProvider.Provide<IStockTakingClient>()
                .List(new StockTakingDocumentFilterDto {
                    FetchAutomatically = false,
                    IncludeAllStatuses = false,
                    StatusesList = new List<StockTakingElementStatus> {
                        StockTakingElementStatus.New,
                        StockTakingElementStatus.Booked
                    }
                })).Items;
        }

        /// <summary>
        /// Fills the positions grid for _currentDocument and updates the status bar and group
        /// caption. It is called on each focus change and after each position edit, add or import.
        /// </summary>
        private async Task LoadChildData()
        {
            // With no document focused the positions grid gets an empty list, not null, so the
            // grid shows no rows.
            if (_currentDocument == null)
            {
                // A new empty list each time, so no rows from the previous document stay bound.
                gridControlPositions.DataSource = new List<StockTakingDocumentPositionDto>();
            }
            else
            {
                // The loading panel is hidden when the request completes or fails.
                var document = _currentDocument;
                gridViewPositions.ShowLoadingPanel();
                // The finally block also runs on the stale-response return below, so the panel is
                // hidden on that path too.
                try
                {
                    // Each call re-reads all positions of the document from the server rather than
                    // patching the rows already in the grid.
                    var positions = await ClientProvider.Provide<IStockTakingClient>().Positions(document.Id);
                    // A response for a document that is no longer focused is ignored.
                    if (document != _currentDocument)
                    {
                        // Returning here also skips SetStatusBarTitle; the load started for the
                        // newer document sets the captions instead.
                        return;
                    }
                    // Binds the returned collection directly, replacing the designer binding
                    // source as the grid's data source.
                    gridControlPositions.DataSource = positions;
                    // The grid's data source is reused as the document's position list, so the cast
                    // assumes the client returns an ICollection; the booking and closing wizards later
                    // read the same collection.
                    document.Positions = (ICollection<StockTakingDocumentPositionDto>)gridControlPositions.DataSource;
                }
                finally
                {
                    gridViewPositions.HideLoadingPanel();
                }
            }
            // Runs on both branches, so with no document the captions switch to the
            // select-a-document prompt.
            SetStatusBarTitle();
        }

        /// <summary>
        /// Writes the same document state to two places: the status bar through the mediator and
        /// the positions group caption.
        /// </summary>
        private void SetStatusBarTitle()
        {
            if (_currentDocument == null)
            {
                // With no document the status bar shows only the base caption, with nothing
                // appended.
                StatusBarMediator.SetText(Captions.StocktakingDocument);
                groupControlPositions.Text = ErrorMessages.DocumentItemsSelectDocument;
                return;
            }
            // The document name is appended directly to the caption with no separator.
            StatusBarMediator.SetText(Captions.StocktakingDocument + _currentDocument.Name);
            // Example: a document named "INV-7" gives a group caption made of the DocumentItems
            // caption followed by ": INV-7".
            groupControlPositions.Text = Captions.DocumentItems + ": " + _currentDocument.Name;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Добавить новый документ проведения инвентаризации
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StockTaking, "AddStocktaking", "Add", Shortcut.None, Right = RightEnum.AddStocktaking)]
        private async Task OpenStockTakingCommand()
        {
            // The using block disposes the wizard after the dialog closes, whatever the result.
            using (StockTakingOpeningWizard form = new StockTakingOpeningWizard { StartPosition = FormStartPosition.CenterParent })
            {
                // Both an OK result and a created document are required; an OK with a null
                // document changes nothing.
                if (form.ShowDialog() == DialogResult.OK && form.StockTakingDocument != null)
                {
                    // The new document is kept as current, but reloading the list can fire a focus
                    // change that replaces it with the focused row.
                    _currentDocument = form.StockTakingDocument;
                    await LoadDataAsync();
                }
            }
        }

        /// <summary>
        /// Выполнить проведение документа иниентаризации
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StockTaking, "BookStocktaking", "GoldLock", Shortcut.None, Right = RightEnum.BookStocktaking)]
        private async Task BookStockTakingCommand()
        {
            // Throws when no document is focused, so nothing below runs with a null
            // _currentDocument.
            CheckIfDocumentSelected();
            // The cast yields null while the grid is still bound to its designer binding source
            // rather than a loaded list, because a BindingSource is not an ICollection of position
            // DTOs.
            var positions = gridControlPositions.DataSource as ICollection<StockTakingDocumentPositionDto>;
            // A null data source (not a position list) passes this check and the wizard opens;
            // only a loaded list with zero rows stops the booking.
            if (positions != null && positions.Count == 0)
            {
                MessageBoxHelper.Warning(ErrorMessages.TheDocumentDoesNotContainItemsPostingIsNotPossible);
                return;
            }
            using (StockTakingBookingWizard form = new StockTakingBookingWizard { StartPosition = FormStartPosition.CenterParent })
            {
                // The wizard's own title is used as a format string, with the document name
                // filling its {0} placeholder.
                form.Text = string.Format(form.Text, _currentDocument.Name);
                form.StockTakingDocument = _currentDocument;
                form.StockTakingDocumentPositions = positions;

                // The document is re-read from the focused row after the wizard was given the old
                // reference, so the wizard keeps the instance whose positions were loaded.
                _currentDocument = GridViewHelper.GetSelectedItem<StockTakingDocumentDto>(gridViewDocuments);

                if (form.ShowDialog() == DialogResult.OK)
                {
                    // After booking, the document list is reloaded and the field is re-read from
                    // the focused row, so it points to an instance from the reloaded list.
                    await LoadDataAsync();
                    _currentDocument = GridViewHelper.GetSelectedItem<StockTakingDocumentDto>(gridViewDocuments);
                }
            }
        }

        /// <summary>
        /// Открыть окно закрытия документа проведения инвентаризации
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StockTaking, "MoveStocktakingToArchive", "ArrowRightGreen48", Shortcut.None, Right = RightEnum.MoveStocktakingToArchive)]
        private async Task CloseStockTakingCommand()
        {
            // Must come before the status check, which dereferences _currentDocument.
            CheckIfDocumentSelected();
            // Closing is allowed only for a booked document; new documents are rejected here
            // before the position count is checked.
            if (_currentDocument.Status != StockTakingElementStatus.Booked)
            {
                MessageBoxHelper.Error(ErrorMessages.DocumentHasNotBeenBooked);
                return;
            }
            // Same rule as booking: only a loaded, empty list blocks the wizard; a null cast
            // result lets it open with null positions.
            var positions = gridControlPositions.DataSource as ICollection<StockTakingDocumentPositionDto>;
            if (positions != null && positions.Count == 0)
            {
                // The message joins two resource strings with ". " and ends with a period.
                MessageBoxHelper.Warning(Captions.DocumentDoesNotContainItems + ". " + ErrorMessages.ItIsNotPossibleToCloseTheDocument + ".");
                return;
            }
            using (StockTakingClosingWizard form = new StockTakingClosingWizard {StartPosition = FormStartPosition.CenterParent})
            {
                // Title formatting and hand-over match the booking wizard, but here the field is
                // not re-read from the grid before the dialog.
                form.Text = string.Format(form.Text, _currentDocument.Name);
                form.StockTakingDocument = _currentDocument;
                form.StockTakingDocumentPositions = positions;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // After a successful close the document is dropped and the status bar reset
                    // before reloading, so no command keeps acting on a document that no longer
                    // appears in the open list.
                    _currentDocument = null;
                    stockTakingDocumentPositionDtoBindingSource.DataSource = null;
                    // Passing false tells bound controls to refresh their values only, because the
                    // schema of the data has not changed.
                    stockTakingDocumentPositionDtoBindingSource.ResetBindings(false);
                    StatusBarMediator.ResetText();
                    await LoadDataAsync();
                }
            }
        }

        /// <summary>
        /// Открыть окно отмены документа проведения инвентаризации
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StockTaking, "CancelStocktaking", "cancel", Shortcut.None, Right = RightEnum.MoveStocktakingToArchive)]
        private async Task CancelStockTakingCommand()
        {
            // Checked before the confirmation question, so the user is never asked about a missing
            // document.
            CheckIfDocumentSelected();
            // Only an explicit Yes goes on; any other answer leaves the document untouched.
            if (MessageBoxHelper.Question(Messages.CancelingTheDocumentWillAbandonTheChangesMadeAndUnblockTheStorageUnitsDoYouWantToDoThis) == DialogResult.Yes)
            {
                // The delegate reads _currentDocument when the progress dialog runs it, not when
                // the delegate is created.
                using (ProgressView form = new ProgressView(Captions.Cancel, Captions.Ok, async (setProgress, cancellationToken) =>
                {
                    // Deletion runs inside the progress dialog with a 30-minute client timeout and
                    // the dialog's cancellation token, because cancelling a large count can take
                    // long.
                    await ClientProvider.Provide<IStockTakingClient>(TimeSpan.FromMinutes(30), cancellationToken)
                        .Delete(_currentDocument.Id);
                }, true, true))
                {
                    form.Text = Captions.Delete;
                    // An OK result counts as a finished deletion; on any other result the list and
                    // the selection stay as they were.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // Same reset as after closing: the cancelled document leaves the list, so
                        // the selection and status text are cleared first.
                        _currentDocument = null;
                        stockTakingDocumentPositionDtoBindingSource.DataSource = null;
                        stockTakingDocumentPositionDtoBindingSource.ResetBindings(false);
                        StatusBarMediator.ResetText();
                        await LoadDataAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Выполние проведения позиции документа проведения инвентаризации
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.PerformStockTaking, "PerformsStocktakingOnPosition", "Pen48", Shortcut.None, Right = RightEnum.PerformsStocktakingOnPosition)]
        private async Task DoStockTakingForPositionCommand()
        {
            // The focused position is read twice here; both reads return the same row because
            // nothing in between changes focus.
            if (CurrentPosition == null)
            {
                // Unlike the document commands, a missing position gives a warning instead of an
                // exception.
                MessageBoxHelper.Warning(ErrorMessages.NoPositionSelected);
                return;
            }
            // The edit view is obtained from the provider by view type and is typed to the
            // position DTO.
            var editForm = EditViewProvider<StockTakingDocumentPositionDto>.Provide(typeof(StockTakingDocumentPositionEditView));
            // Passes the grid's row object as it is.
            editForm.DataSource = CurrentPosition;
            // Editing mode marks an existing position, unlike the add command, which passes a
            // fresh one.
            editForm.EditingMode = true;
            if (await editForm.ShowDialogAsync() == DialogResult.OK)
            {
                // Reloads the positions from the server rather than relying on the edited row
                // object.
                await LoadChildData();
            }
        }

        /// <summary>
        /// Добавить позицию документа проведения инвентаризации
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.PerformStockTaking, "Add", "Add", Shortcut.None, Right = RightEnum.PerformsStocktakingOnPosition)]
        private async Task AddStockTakingPositionCommand()
        {
            // Throws before the DTO is built, because the DTO reads _currentDocument.Id.
            CheckIfDocumentSelected();
            // A new line is tied to the current document and starts in the positional status; the
            // edit form fills in the rest.
            var dto = new StockTakingDocumentPositionDto
            {
                StockTakingDocumentId = _currentDocument.Id,
                Status = StockTakingElementStatus.Positional
            };
            var editForm = EditViewProvider<StockTakingDocumentPositionDto>.Provide(typeof(StockTakingDocumentPositionEditView));
            editForm.DataSource = dto;
            // A cancelled dialog leaves the grid untouched, and the new DTO is dropped.
            if (await editForm.ShowDialogAsync() == DialogResult.OK)
            {
                await LoadChildData();
            }
        }

        /// <summary>
        /// Импортировать позиции документа проведения инвентаризации
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.PerformStockTaking, "ImportPositions", "ArrowDownOrange48", Shortcut.None, Right = RightEnum.PerformsStocktakingOnPosition)]
        private async Task ImportTakingPositionCommand()
        {
            CheckIfDocumentSelected();
            // Column field names map to their captions so the import form can match file columns
            // to the grid; field names must be unique or ToDictionary throws.
            Dictionary<string, string> displayColumns = gridViewPositions.Columns.ToDictionary(x => x.FieldName, x => x.Caption);
            // The import view gets the focused document instance and the column map. It is
            // centered on the screen, while the wizards are centered on the parent.
            using (StockTakingDocumentPositionImportView form = new StockTakingDocumentPositionImportView(_currentDocument, displayColumns) { StartPosition = FormStartPosition.CenterScreen })
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    await LoadChildData();
                }
            }
        }

        /// <summary>
        /// Проверяет выбран ли документ
        /// </summary>
        private void CheckIfDocumentSelected()
        {
            // Commands that need a document throw instead of warning, so the ribbon command
            // handler shows the message.
            if (_currentDocument == null)
            {
                // Uses the NoItemSelected resource, the same text the print commands show as a
                // warning.
                throw new InvalidOperationException(ErrorMessages.NoItemSelected);
            }
        }

        /// <summary>
        /// Команда предварительного просмотра печатной формы
        /// </summary>
        /// <returns></returns>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48", Shortcut.None)]
        private async Task TemplatePrintPreviewCommand()
        {
            // The print commands warn and return instead of calling CheckIfDocumentSelected, so
            // they raise no exception.
            if (_currentDocument == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }
            // A one-element list is passed, so the helper gets exactly one printing model.
            await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(new List<StockTakingDocumentDto> { _currentDocument }));
        }

        /// <summary>
        /// Команда печати печатной формы
        /// </summary>
        /// <returns></returns>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            if (_currentDocument == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }
            // Same single-document model as the preview; only the helper method differs.
            await _reportTemplateHelper.Print(GetUnifiedPrintingModels(new List<StockTakingDocumentDto> { _currentDocument }));
        }

        /// <summary>
        /// Команда тихой печати печатной формы
        /// </summary>
        /// <returns></returns>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            if (_currentDocument == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }
            // Same model again, handed to the helper's fast-print path.
            await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(new List<StockTakingDocumentDto> { _currentDocument }));
        }

        #endregion

        #region GetUnifiedPrintingModels

        /// <summary>
        /// Подготовка однотипных моделей для печати в печатной форме документа
        /// </summary>
        /// <param name="doc">Документ проведения инвентаризации</param>
        /// <returns>Однотипные модели для печати</returns>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<StockTakingDocumentDto> doc)
        {
            // The result keeps the input order; an empty input gives an empty list.
            var helpers = new List<TemplatePrintingDocument>();
            // Each document must have a document number; a null DocumentNumber throws here.
            doc.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                DocumentNumberId = x.DocumentNumber.Id,
                ReportDataType = ReportDataType.StockTakingDocument
            }));
            return helpers;
        }

        #endregion

        #region Designer

        /// <summary>
        /// Designer component container; both binding sources are created with it, so disposing it
        /// releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lower grid; its DataSource starts as the designer binding source and is replaced by a
        /// plain position list on each load.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlPositions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPositions;
        private System.Windows.Forms.BindingSource stockTakingDocumentPositionDtoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colStockTakingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBookingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceAfterReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialAfterReference;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colLotDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialAfterName;
        private DevExpress.XtraGrid.Columns.GridColumn colLogisticUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaceBeforeReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialBeforeReference;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialBeforeName;
        private DevExpress.XtraGrid.Columns.GridColumn colNestedPlaceBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colNestedPlaceAfter;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControlPositions;
        private DevExpress.XtraEditors.GroupControl groupControlDocuments;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Upper grid, bound through bindingSourceDocuments, whose DataSource LoadDataAsync
        /// replaces with the fetched items.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlDocuments;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDocuments;
        private System.Windows.Forms.BindingSource bindingSourceDocuments;
        private DevExpress.XtraGrid.Columns.GridColumn colOpeningDate;
        private DevExpress.XtraGrid.Columns.GridColumn colClosingDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBookingStartDate;
        /// <summary>
        /// Status column of the documents view; the positions view has its own colStatus, and both
        /// are bound to a field named Status.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colStatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colLengthBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colLengthAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colHeightBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colHeightAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colWidthBefore;
        private DevExpress.XtraGrid.Columns.GridColumn colWidthAfter;
        private DevExpress.XtraGrid.Columns.GridColumn colStockTakingUserName;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, then
        /// lets the base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the documents group sits on top at 208 px and the positions group below
        /// it at 553 px, inside a 1038 by 761 root. Eight expression rules paint a before/after
        /// column pair AntiqueWhite with a red border when the two values differ. For example,
        /// QuantityBefore 5 and QuantityAfter 3 highlight both quantity cells of that row. Both
        /// views are read-only, with an auto-filter row and no group panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockTakingDocumentPositionsCollectionView));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression7 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule8 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression8 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colQuantityAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialBeforeReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialAfterReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceBeforeReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlaceAfterReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlPositions = new DevExpress.XtraGrid.GridControl();
            this.stockTakingDocumentPositionDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPositions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLogisticUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLotDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialBeforeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialAfterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockTakingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNestedPlaceBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNestedPlaceAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengthBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLengthAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeightBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeightAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidthBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidthAfter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockTakingUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControlPositions = new DevExpress.XtraEditors.GroupControl();
            this.groupControlDocuments = new DevExpress.XtraEditors.GroupControl();
            this.gridControlDocuments = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceDocuments = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewDocuments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOpeningDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookingStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockTakingDocumentPositionDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositions)).BeginInit();
            this.groupControlPositions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDocuments)).BeginInit();
            this.groupControlDocuments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // colQuantityAfter
            // 
            resources.ApplyResources(this.colQuantityAfter, "colQuantityAfter");
            this.colQuantityAfter.DisplayFormat.FormatString = "0.00";
            this.colQuantityAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityAfter.FieldName = "QuantityAfter";
            this.colQuantityAfter.MinWidth = 10;
            this.colQuantityAfter.Name = "colQuantityAfter";
            this.colQuantityAfter.OptionsColumn.AllowEdit = false;
            this.colQuantityAfter.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityBefore
            // 
            resources.ApplyResources(this.colQuantityBefore, "colQuantityBefore");
            this.colQuantityBefore.DisplayFormat.FormatString = "0.00";
            this.colQuantityBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantityBefore.FieldName = "QuantityBefore";
            this.colQuantityBefore.MinWidth = 10;
            this.colQuantityBefore.Name = "colQuantityBefore";
            this.colQuantityBefore.OptionsColumn.AllowEdit = false;
            this.colQuantityBefore.OptionsColumn.ReadOnly = true;
            // 
            // colPriceBefore
            // 
            resources.ApplyResources(this.colPriceBefore, "colPriceBefore");
            this.colPriceBefore.DisplayFormat.FormatString = "0.00";
            this.colPriceBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceBefore.FieldName = "PriceBefore";
            this.colPriceBefore.MinWidth = 10;
            this.colPriceBefore.Name = "colPriceBefore";
            // 
            // colPriceAfter
            // 
            resources.ApplyResources(this.colPriceAfter, "colPriceAfter");
            this.colPriceAfter.DisplayFormat.FormatString = "0.00";
            this.colPriceAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPriceAfter.FieldName = "PriceAfter";
            this.colPriceAfter.MinWidth = 10;
            this.colPriceAfter.Name = "colPriceAfter";
            // 
            // colMaterialBeforeReference
            // 
            resources.ApplyResources(this.colMaterialBeforeReference, "colMaterialBeforeReference");
            this.colMaterialBeforeReference.FieldName = "MaterialBeforeReference";
            this.colMaterialBeforeReference.MinWidth = 10;
            this.colMaterialBeforeReference.Name = "colMaterialBeforeReference";
            // 
            // colMaterialAfterReference
            // 
            resources.ApplyResources(this.colMaterialAfterReference, "colMaterialAfterReference");
            this.colMaterialAfterReference.FieldName = "MaterialAfterReference";
            this.colMaterialAfterReference.MinWidth = 10;
            this.colMaterialAfterReference.Name = "colMaterialAfterReference";
            this.colMaterialAfterReference.OptionsColumn.AllowEdit = false;
            this.colMaterialAfterReference.OptionsColumn.ReadOnly = true;
            // 
            // colPlaceBeforeReference
            // 
            resources.ApplyResources(this.colPlaceBeforeReference, "colPlaceBeforeReference");
            this.colPlaceBeforeReference.FieldName = "PlaceBeforeReference";
            this.colPlaceBeforeReference.MinWidth = 10;
            this.colPlaceBeforeReference.Name = "colPlaceBeforeReference";
            // 
            // colPlaceAfterReference
            // 
            resources.ApplyResources(this.colPlaceAfterReference, "colPlaceAfterReference");
            this.colPlaceAfterReference.FieldName = "PlaceAfterReference";
            this.colPlaceAfterReference.MinWidth = 10;
            this.colPlaceAfterReference.Name = "colPlaceAfterReference";
            this.colPlaceAfterReference.OptionsColumn.AllowEdit = false;
            this.colPlaceAfterReference.OptionsColumn.ReadOnly = true;
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 10;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            // 
            // gridControlPositions
            // 
            resources.ApplyResources(this.gridControlPositions, "gridControlPositions");
            this.gridControlPositions.DataSource = this.stockTakingDocumentPositionDtoBindingSource;
            this.gridControlPositions.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlPositions.EmbeddedNavigator.AccessibleDescription");
            this.gridControlPositions.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlPositions.EmbeddedNavigator.AccessibleName");
            this.gridControlPositions.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlPositions.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlPositions.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlPositions.EmbeddedNavigator.Anchor")));
            this.gridControlPositions.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlPositions.EmbeddedNavigator.BackgroundImage")));
            this.gridControlPositions.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlPositions.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlPositions.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlPositions.EmbeddedNavigator.ImeMode")));
            this.gridControlPositions.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlPositions.EmbeddedNavigator.MaximumSize")));
            this.gridControlPositions.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlPositions.EmbeddedNavigator.TextLocation")));
            this.gridControlPositions.EmbeddedNavigator.ToolTip = resources.GetString("gridControlPositions.EmbeddedNavigator.ToolTip");
            this.gridControlPositions.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlPositions.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlPositions.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlPositions.EmbeddedNavigator.ToolTipTitle");
            this.gridControlPositions.MainView = this.gridViewPositions;
            this.gridControlPositions.Name = "gridControlPositions";
            this.gridControlPositions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPositions});
            // 
            // stockTakingDocumentPositionDtoBindingSource
            // 
            this.stockTakingDocumentPositionDtoBindingSource.DataSource = typeof(StockTakingDocumentPositionDto);
            // 
            // gridViewPositions
            // 
            this.gridViewPositions.Appearance.Row.Options.UseBorderColor = true;
            resources.ApplyResources(this.gridViewPositions, "gridViewPositions");
            this.gridViewPositions.ColumnPanelRowHeight = 0;
            this.gridViewPositions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLogisticUnit,
            this.colLotDate,
            this.colMaterialBeforeReference,
            this.colMaterialBeforeName,
            this.colMaterialAfterReference,
            this.colMaterialAfterName,
            this.colPlaceBeforeReference,
            this.colPlaceAfterReference,
            this.colQuantityBefore,
            this.colQuantityAfter,
            this.colPriceBefore,
            this.colPriceAfter,
            this.colStockTakingDate,
            this.colBookingDate,
            this.colStatus,
            this.colNestedPlaceBefore,
            this.colNestedPlaceAfter,
            this.colLengthBefore,
            this.colLengthAfter,
            this.colHeightBefore,
            this.colHeightAfter,
            this.colWidthBefore,
            this.colWidthAfter,
            this.colStockTakingUserName});
            this.gridViewPositions.DetailHeight = 138;
            this.gridViewPositions.FixedLineWidth = 1;
            this.gridViewPositions.FooterPanelHeight = 0;
            gridFormatRule1.Column = this.colQuantityAfter;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression1.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression1.Expression = "[QuantityBefore] != [QuantityAfter]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Column = this.colQuantityBefore;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleExpression2.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression2.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression2.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression2.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression2.Expression = "[QuantityBefore] != [QuantityAfter]";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Column = this.colPriceBefore;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleExpression3.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression3.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression3.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression3.Expression = "[PriceBefore] != [PriceAfter]";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Column = this.colPriceAfter;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleExpression4.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression4.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression4.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression4.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression4.Expression = "[PriceBefore] != [PriceAfter]";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.Column = this.colMaterialBeforeReference;
            gridFormatRule5.Name = "Format4";
            formatConditionRuleExpression5.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression5.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression5.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression5.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression5.Expression = "[MaterialBeforeReference] != [MaterialAfterReference]";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            gridFormatRule6.Column = this.colMaterialAfterReference;
            gridFormatRule6.Name = "Format5";
            formatConditionRuleExpression6.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression6.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression6.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression6.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression6.Expression = "[MaterialBeforeReference] != [MaterialAfterReference]";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            gridFormatRule7.Column = this.colPlaceBeforeReference;
            gridFormatRule7.Name = "Format6";
            formatConditionRuleExpression7.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression7.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression7.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression7.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression7.Expression = "[PlaceBeforeReference] != [PlaceAfterReference]";
            gridFormatRule7.Rule = formatConditionRuleExpression7;
            gridFormatRule8.Column = this.colPlaceAfterReference;
            gridFormatRule8.Name = "Format7";
            formatConditionRuleExpression8.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            formatConditionRuleExpression8.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression8.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression8.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression8.Expression = "[PlaceBeforeReference] != [PlaceAfterReference]";
            gridFormatRule8.Rule = formatConditionRuleExpression8;
            this.gridViewPositions.FormatRules.Add(gridFormatRule1);
            this.gridViewPositions.FormatRules.Add(gridFormatRule2);
            this.gridViewPositions.FormatRules.Add(gridFormatRule3);
            this.gridViewPositions.FormatRules.Add(gridFormatRule4);
            this.gridViewPositions.FormatRules.Add(gridFormatRule5);
            this.gridViewPositions.FormatRules.Add(gridFormatRule6);
            this.gridViewPositions.FormatRules.Add(gridFormatRule7);
            this.gridViewPositions.FormatRules.Add(gridFormatRule8);
            this.gridViewPositions.GridControl = this.gridControlPositions;
            this.gridViewPositions.GroupRowHeight = 0;
            this.gridViewPositions.LevelIndent = 0;
            this.gridViewPositions.Name = "gridViewPositions";
            this.gridViewPositions.OptionsBehavior.Editable = false;
            this.gridViewPositions.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPositions.OptionsView.ShowGroupPanel = false;
            this.gridViewPositions.PreviewIndent = 0;
            this.gridViewPositions.RowHeight = 0;
            this.gridViewPositions.ViewCaptionHeight = 0;
            // 
            // colLogisticUnit
            // 
            resources.ApplyResources(this.colLogisticUnit, "colLogisticUnit");
            this.colLogisticUnit.FieldName = "LogisticUnitReference";
            this.colLogisticUnit.MinWidth = 10;
            this.colLogisticUnit.Name = "colLogisticUnit";
            this.colLogisticUnit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colLotDate
            // 
            resources.ApplyResources(this.colLotDate, "colLotDate");
            this.colLotDate.FieldName = "LotDate";
            this.colLotDate.MinWidth = 10;
            this.colLotDate.Name = "colLotDate";
            // 
            // colMaterialBeforeName
            // 
            resources.ApplyResources(this.colMaterialBeforeName, "colMaterialBeforeName");
            this.colMaterialBeforeName.FieldName = "MaterialBeforeName";
            this.colMaterialBeforeName.MinWidth = 10;
            this.colMaterialBeforeName.Name = "colMaterialBeforeName";
            // 
            // colMaterialAfterName
            // 
            resources.ApplyResources(this.colMaterialAfterName, "colMaterialAfterName");
            this.colMaterialAfterName.FieldName = "MaterialAfterName";
            this.colMaterialAfterName.MinWidth = 10;
            this.colMaterialAfterName.Name = "colMaterialAfterName";
            // 
            // colStockTakingDate
            // 
            resources.ApplyResources(this.colStockTakingDate, "colStockTakingDate");
            this.colStockTakingDate.FieldName = "StockTakingDate";
            this.colStockTakingDate.MinWidth = 10;
            this.colStockTakingDate.Name = "colStockTakingDate";
            this.colStockTakingDate.OptionsColumn.AllowEdit = false;
            this.colStockTakingDate.OptionsColumn.ReadOnly = true;
            // 
            // colBookingDate
            // 
            resources.ApplyResources(this.colBookingDate, "colBookingDate");
            this.colBookingDate.FieldName = "BookingDate";
            this.colBookingDate.MinWidth = 10;
            this.colBookingDate.Name = "colBookingDate";
            this.colBookingDate.OptionsColumn.AllowEdit = false;
            this.colBookingDate.OptionsColumn.ReadOnly = true;
            // 
            // colNestedPlaceBefore
            // 
            resources.ApplyResources(this.colNestedPlaceBefore, "colNestedPlaceBefore");
            this.colNestedPlaceBefore.FieldName = "NestedPlaceBefore";
            this.colNestedPlaceBefore.MinWidth = 10;
            this.colNestedPlaceBefore.Name = "colNestedPlaceBefore";
            // 
            // colNestedPlaceAfter
            // 
            resources.ApplyResources(this.colNestedPlaceAfter, "colNestedPlaceAfter");
            this.colNestedPlaceAfter.FieldName = "NestedPlaceAfter";
            this.colNestedPlaceAfter.MinWidth = 10;
            this.colNestedPlaceAfter.Name = "colNestedPlaceAfter";
            // 
            // colLengthBefore
            // 
            resources.ApplyResources(this.colLengthBefore, "colLengthBefore");
            this.colLengthBefore.DisplayFormat.FormatString = "n4";
            this.colLengthBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLengthBefore.FieldName = "LengthBefore";
            this.colLengthBefore.MinWidth = 25;
            this.colLengthBefore.Name = "colLengthBefore";
            // 
            // colLengthAfter
            // 
            resources.ApplyResources(this.colLengthAfter, "colLengthAfter");
            this.colLengthAfter.DisplayFormat.FormatString = "n4";
            this.colLengthAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLengthAfter.FieldName = "LengthAfter";
            this.colLengthAfter.MinWidth = 25;
            this.colLengthAfter.Name = "colLengthAfter";
            // 
            // colHeightBefore
            // 
            resources.ApplyResources(this.colHeightBefore, "colHeightBefore");
            this.colHeightBefore.DisplayFormat.FormatString = "n4";
            this.colHeightBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeightBefore.FieldName = "HeightBefore";
            this.colHeightBefore.MinWidth = 25;
            this.colHeightBefore.Name = "colHeightBefore";
            // 
            // colHeightAfter
            // 
            resources.ApplyResources(this.colHeightAfter, "colHeightAfter");
            this.colHeightAfter.DisplayFormat.FormatString = "n4";
            this.colHeightAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colHeightAfter.FieldName = "HeightAfter";
            this.colHeightAfter.MinWidth = 25;
            this.colHeightAfter.Name = "colHeightAfter";
            // 
            // colWidthBefore
            // 
            resources.ApplyResources(this.colWidthBefore, "colWidthBefore");
            this.colWidthBefore.DisplayFormat.FormatString = "n4";
            this.colWidthBefore.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidthBefore.FieldName = "WidthBefore";
            this.colWidthBefore.MinWidth = 25;
            this.colWidthBefore.Name = "colWidthBefore";
            // 
            // colWidthAfter
            // 
            resources.ApplyResources(this.colWidthAfter, "colWidthAfter");
            this.colWidthAfter.DisplayFormat.FormatString = "n4";
            this.colWidthAfter.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWidthAfter.FieldName = "WidthAfter";
            this.colWidthAfter.MinWidth = 25;
            this.colWidthAfter.Name = "colWidthAfter";
            // 
            // colStockTakingUserName
            // 
            resources.ApplyResources(this.colStockTakingUserName, "colStockTakingUserName");
            this.colStockTakingUserName.FieldName = "StockTakingUserName";
            this.colStockTakingUserName.MinWidth = 25;
            this.colStockTakingUserName.Name = "colStockTakingUserName";
            this.colStockTakingUserName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.groupControlPositions);
            this.layoutControl1.Controls.Add(this.groupControlDocuments);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // groupControlPositions
            // 
            resources.ApplyResources(this.groupControlPositions, "groupControlPositions");
            this.groupControlPositions.Controls.Add(this.gridControlPositions);
            this.groupControlPositions.Name = "groupControlPositions";
            // 
            // groupControlDocuments
            // 
            resources.ApplyResources(this.groupControlDocuments, "groupControlDocuments");
            this.groupControlDocuments.Controls.Add(this.gridControlDocuments);
            this.groupControlDocuments.Name = "groupControlDocuments";
            // 
            // gridControlDocuments
            // 
            resources.ApplyResources(this.gridControlDocuments, "gridControlDocuments");
            this.gridControlDocuments.DataSource = this.bindingSourceDocuments;
            this.gridControlDocuments.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlDocuments.EmbeddedNavigator.AccessibleDescription");
            this.gridControlDocuments.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlDocuments.EmbeddedNavigator.AccessibleName");
            this.gridControlDocuments.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlDocuments.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.Anchor")));
            this.gridControlDocuments.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.BackgroundImage")));
            this.gridControlDocuments.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlDocuments.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.ImeMode")));
            this.gridControlDocuments.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.Margin")));
            this.gridControlDocuments.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.MaximumSize")));
            this.gridControlDocuments.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.TextLocation")));
            this.gridControlDocuments.EmbeddedNavigator.ToolTip = resources.GetString("gridControlDocuments.EmbeddedNavigator.ToolTip");
            this.gridControlDocuments.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlDocuments.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlDocuments.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlDocuments.EmbeddedNavigator.ToolTipTitle");
            this.gridControlDocuments.MainView = this.gridViewDocuments;
            this.gridControlDocuments.Name = "gridControlDocuments";
            this.gridControlDocuments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDocuments});
            // 
            // bindingSourceDocuments
            // 
            this.bindingSourceDocuments.DataSource = typeof(StockTakingDocumentDto);
            // 
            // gridViewDocuments
            // 
            resources.ApplyResources(this.gridViewDocuments, "gridViewDocuments");
            this.gridViewDocuments.ColumnPanelRowHeight = 0;
            this.gridViewDocuments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOpeningDate,
            this.colClosingDate,
            this.colBookingStartDate,
            this.colStatus1,
            this.colName,
            this.colExternalWarehouse,
            this.colComment,
            this.colDocumentNumber,
            this.colOwner});
            this.gridViewDocuments.DetailHeight = 138;
            this.gridViewDocuments.FixedLineWidth = 1;
            this.gridViewDocuments.FooterPanelHeight = 0;
            this.gridViewDocuments.GridControl = this.gridControlDocuments;
            this.gridViewDocuments.GroupRowHeight = 0;
            this.gridViewDocuments.LevelIndent = 0;
            this.gridViewDocuments.Name = "gridViewDocuments";
            this.gridViewDocuments.OptionsBehavior.Editable = false;
            this.gridViewDocuments.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDocuments.OptionsView.ShowGroupPanel = false;
            this.gridViewDocuments.PreviewIndent = 0;
            this.gridViewDocuments.RowHeight = 0;
            this.gridViewDocuments.ViewCaptionHeight = 0;
            // 
            // colOpeningDate
            // 
            resources.ApplyResources(this.colOpeningDate, "colOpeningDate");
            this.colOpeningDate.DisplayFormat.FormatString = "g";
            this.colOpeningDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colOpeningDate.FieldName = "OpeningDate";
            this.colOpeningDate.MinWidth = 10;
            this.colOpeningDate.Name = "colOpeningDate";
            // 
            // colClosingDate
            // 
            resources.ApplyResources(this.colClosingDate, "colClosingDate");
            this.colClosingDate.DisplayFormat.FormatString = "g";
            this.colClosingDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colClosingDate.FieldName = "ClosingDate";
            this.colClosingDate.MinWidth = 10;
            this.colClosingDate.Name = "colClosingDate";
            // 
            // colBookingStartDate
            // 
            resources.ApplyResources(this.colBookingStartDate, "colBookingStartDate");
            this.colBookingStartDate.DisplayFormat.FormatString = "g";
            this.colBookingStartDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colBookingStartDate.FieldName = "BookingStartDate";
            this.colBookingStartDate.MinWidth = 10;
            this.colBookingStartDate.Name = "colBookingStartDate";
            // 
            // colStatus1
            // 
            resources.ApplyResources(this.colStatus1, "colStatus1");
            this.colStatus1.FieldName = "Status";
            this.colStatus1.MinWidth = 10;
            this.colStatus1.Name = "colStatus1";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 10;
            this.colName.Name = "colName";
            // 
            // colExternalWarehouse
            // 
            resources.ApplyResources(this.colExternalWarehouse, "colExternalWarehouse");
            this.colExternalWarehouse.FieldName = "ExternalWarehouse.Reference";
            this.colExternalWarehouse.MinWidth = 10;
            this.colExternalWarehouse.Name = "colExternalWarehouse";
            // 
            // colComment
            // 
            resources.ApplyResources(this.colComment, "colComment");
            this.colComment.FieldName = "Comment";
            this.colComment.MinWidth = 17;
            this.colComment.Name = "colComment";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Reference";
            this.colOwner.MinWidth = 17;
            this.colOwner.Name = "colOwner";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1038, 761);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.groupControlDocuments;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1038, 208);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.groupControlPositions;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1038, 553);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // StockTakingDocumentPositionsCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "StockTakingDocumentPositionsCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockTakingDocumentPositionDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositions)).EndInit();
            this.groupControlPositions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDocuments)).EndInit();
            this.groupControlDocuments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
