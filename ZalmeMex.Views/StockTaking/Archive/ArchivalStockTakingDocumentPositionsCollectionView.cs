/*
 * Lists archived stock-taking documents in the upper grid and the positions of the focused
 * document in the lower grid. LoadDataAsync fills only the document list; each focus change in the
 * document grid stores the focused document in _currentDocument and starts LoadChildData, which
 * fetches that document's positions and then updates the caption and status bar. The three print
 * commands each wrap _currentDocument in a printing model and pass it to one shared report
 * template helper. _currentDocument is the state that ties selection, position loading, captions
 * and printing together.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Resources;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Views.ReportTemplates;
using System;
using System.Threading.Tasks;
using ZalmeMex.Common;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Views.StockTaking.Archive
{
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [MainView(RightEnum.ArchivalStockTakingDocumentPositionsCollectionView, "InventoryBlack16", 51, "StocktakingArchive")]
    [MainViewGroup(Group.InteriorDocument, Group.StockTakingSub)]
    public partial class ArchivalStockTakingDocumentPositionsCollectionView : BaseView
    {
        /// <summary>
        /// Written only by the document grid's focus handler; null when no row is focused, which
        /// empties the positions grid and makes every print command stop with a warning.
        /// </summary>
        private ArchivalStockTakingDocumentDto _currentDocument;
        private ReportTemplateHelper _reportTemplateHelper;

        public ArchivalStockTakingDocumentPositionsCollectionView()
        {
            // Bound to the same report data type that GetUnifiedPrintingModels writes into each
            // model.
            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.ArchivalStockTakingDocument);
            InitializeComponent();
            DefaultGridView = gridViewPositions;

            // Fires on every focus change and starts a new load without waiting for an earlier
            // one, so several loads can overlap.
            gridViewDocument.FocusedRowChanged += (sender, args) =>
            {
                _currentDocument = GridViewHelper.GetSelectedItem<ArchivalStockTakingDocumentDto>(gridViewDocument);
                LoadChildData();
            };
        }

        protected override async Task LoadDataAsync()
        {
            // Positions are not loaded here; they are fetched per document when a row gets focus.
            documentBindingSource.DataSource = await ClientProvider.Provide<IArchivalStockTakingClient>().List();
        }

        /// <summary>
        /// Runs as async void from the event handler, so its exceptions are caught inside rather
        /// than passed to a caller.
        /// </summary>
        private async void LoadChildData()
        {
            if (_currentDocument == null)
            {
                gridControlPositions.DataSource = new List<ArchivalStockTakingDocumentPositionDto>();
            }
            else
            {
                // The local copy lets the code detect after the await whether focus moved: focus
                // A, then B before A's positions arrive, and A's call ends with document A and
                // _currentDocument B, so it returns without overwriting B's grid.
                var document = _currentDocument;
                gridViewPositions.ShowLoadingPanel();
                try
                {
                    var positions = await ClientProvider.Provide<IArchivalStockTakingClient>().Positions(document.Id);
                    // Positions are stored on the DTO before the staleness check, so even a result
                    // that is no longer shown is kept on its document.
                    document.Positions = positions;
                    if (document != _currentDocument)
                        return;
                    gridViewPositions.GridControl.DataSource = positions;
                }
                catch (Exception ex)
                {
                    // The focused document's positions are cleared, so the grid shows no other
                    // document's positions under its caption.
                    if (document == _currentDocument)
                        gridControlPositions.DataSource = new List<ArchivalStockTakingDocumentPositionDto>();
                    // The warning is shown even when the failing document is no longer focused.
                    MessageBoxHelper.Warning(ex.Message);
                }
                finally
                {
                    // Hides the panel only when no newer load owns it; a stale call also reaches
                    // this finally after its early return, but skips SetStatusBarTitle.
                    if (_currentDocument == null || _currentDocument == document)
                        gridViewPositions.HideLoadingPanel();
                }
            }

            // This runs in both branches and after the await for the still focused document, so the
            // caption only shows a document name once its positions have arrived.
            SetStatusBarTitle();
        }

        /// <summary>
        /// Shows either a prompt to select a document or the focused document's name in both the
        /// status bar and the positions group caption.
        /// </summary>
        private void SetStatusBarTitle()
        {
            if (_currentDocument == null)
            {
                StatusBarMediator.SetText(Captions.ArchivalStockTakingDocument);
                groupControlPositions.Text = $"{Captions.DocumentItems}: ({ErrorMessages.YouMustSelectADocument.ToLower()})";
            }
            else
            {
                // The name is appended to the caption with no separator between them.
                StatusBarMediator.SetText(Captions.ArchivalStockTakingDocument + _currentDocument.Name);
                groupControlPositions.Text = $"{Captions.DocumentItems}: {_currentDocument.Name}";
            }

        }

        #region Print outs

        /// <summary>
        /// All three print commands follow one pattern: warn and stop when nothing is focused,
        /// otherwise print only the focused document.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommand()
        {
            if (_currentDocument == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(new List<ArchivalStockTakingDocumentDto>() { _currentDocument }));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            if (_currentDocument == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            await _reportTemplateHelper.Print(GetUnifiedPrintingModels(new List<ArchivalStockTakingDocumentDto>() { _currentDocument }));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            if (_currentDocument == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(new List<ArchivalStockTakingDocumentDto>() { _currentDocument }));
        }

        /// <summary>
        /// Produces one model per document, so the single-document lists above yield one model
        /// each; DocumentNumber is dereferenced and must be set.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<ArchivalStockTakingDocumentDto> doc)
        {
            var helpers = new List<TemplatePrintingDocument>();
            doc.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                DocumentNumberId = x.DocumentNumber.Id,
                ReportDataType = ReportDataType.ArchivalStockTakingDocument
            }));

            return helpers;
        }

        #endregion
    }
}
