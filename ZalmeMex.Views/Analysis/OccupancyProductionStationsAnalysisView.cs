/*
 * Shows a three-level grid of the analysis results for one chosen analysis document: machines at
 * the top, their Items as positions below, and each position's UserProductions below that. Opening
 * with no document set shows the choose dialog. The chosen document's Id is used to fetch the
 * data, which is kept unfiltered in _data. SetFilter then binds either that list or the machines
 * matching a document-number filter. The position rows whose number matches the same filter text
 * are highlighted by gridViewPosition_RowStyle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.OccupancyProductionStations;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;

namespace ZalmeMex.Views.Analysis
{
    /// <summary>
    /// Occupancy analysis of production stations
    /// </summary>
    [MainView(RightEnum.OccupancyOfProductionStations, "Analisys16", 100, "OccupancyOfProductionStations")]
    [MainViewGroup(Group.Analysis)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.ShowFilter |
                            StandardRibbonCommand.ShowColumnChooser)]
    [RibbonGridCommand]
    [RequiredLicence(LicenceType.Module, "AnalysisOccupancyProductionStations")]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis)]
    public partial class OccupancyProductionStationsAnalysisView : BaseView
    {
        /// <summary>
        /// Full result for the current document. SetFilter only reads it and binds either this list
        /// or a filtered copy of it.
        /// </summary>
        private IList<OccupancyProductionStationsDto> _data;
        private AnalysisDocumentDto _analysisDocument;
        /// <summary>
        /// Both SetFilter and the row highlighting read this object. It is replaced on every load,
        /// so loading data clears any document-number filter.
        /// </summary>
        private AnalysisFilterDto _analysisFilter = new AnalysisFilterDto();

        /// <summary>
        /// Constructor
        /// </summary>
        public OccupancyProductionStationsAnalysisView()
        {
            InitializeComponent();
            this.DefaultGridView = this.gridViewMachine;
        }

        protected override async Task OnOpeningAsync()
        {
            // The dialog appears only while no document is chosen, so opening again keeps the
            // current analysis.
            if (_analysisDocument == null)
            {
                await ChooseAnalysisCommand();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, "ChooseAnalysis", "Analysis48")]
        private async Task ChooseAnalysisCommand()
        {
            using (var view = new ChooseAnalysisDialogView())
            {
                // Preselects the current document in the dialog.
                view.Result = _analysisDocument;
                view.ShowCloneButton = true;
                view.DocumentType = AnalysisDocumentTypeEnum.DocumentAnalysis;
                view.StartPosition = FormStartPosition.CenterScreen;

                // Cancelling clears the document rather than keeping the previous one, so the
                // following load binds null and empties the grid.
                _analysisDocument = view.ShowDialog() == DialogResult.OK ? view.Result : null;
            }

            await LoadDataAsync();
        }

        protected override async Task LoadDataAsync()
        {
            if (this._analysisDocument != null)
            {
                var client = ClientProvider.Provide<Api.Client.Interfaces.IAnalysisClient>();
                var analysis =
                    await client.GetOccupancyProductionStationsAnalysis(this._analysisDocument.Id);
                this._data = analysis;
            }
            else
            {
                // With no document chosen, null is bound and the grid shows no rows.
                this._data = null;
            }

            this._analysisFilter = new AnalysisFilterDto();

            await SetFilter();

            SetStatusBarTitle();
        }

        private void SetStatusBarTitle()
        {
            if (this._analysisDocument == null)
            {
                StatusBarMediator.SetText(Captions.OccupancyAnalysisOfProductionStations);
            }
            else
            {
                // Produces the caption, a colon, the document's friendly name, and then its
                // creation date in brackets as year-month-day.
                StatusBarMediator.SetText(string.Format("{0}: {1} [{2:yyyy-MM-dd}]",
                    Captions.OccupancyAnalysisOfProductionStations, _analysisDocument.FriendlyName,
                    _analysisDocument.CreateDate));
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CommonOperations, "OrganizeView", "Grid48", Shortcut.F11)]
        private async Task OrganizationViewCommand()
        {
            using (var form = EditViewProvider<AnalysisFilterDto>.Provide(typeof(AnalysisFilterEditView)))
            {
                // The form edits this same filter instance, and SetFilter reads it after OK.
                form.DataSource = this._analysisFilter;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await SetFilter();
                }
            }
        }

        private Task SetFilter()
        {
            IList<OccupancyProductionStationsDto>
                data;

            if (!string.IsNullOrEmpty(_analysisFilter.NameDocument) && _data != null)
            {
                // Keeps a machine when any of its positions has a Number containing the filter
                // text, ignoring case through ToUpper. For example, the filter "ab" keeps a
                // machine with position "ZAB-1". The machine keeps all its positions, including
                // those that don't match, so RowStyle marks the matching ones.
                data = _data.Where(x => x.Items.Any(y => y.Number.ToUpper().Contains(_analysisFilter.NameDocument.ToUpper()))).ToList();

            }
            else
            {
                data = _data;
            }

            this.OccupancyProductionStationsBindingSource.DataSource = data;

            // Redraws the position rows so RowStyle reapplies the highlight for the new filter
            // text.
            gridViewPosition.RefreshData();
            return Task.CompletedTask;
        }

        private void gridViewPosition_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only data rows are styled. Negative handles, such as the auto-filter row, are
            // skipped.
            if (e.RowHandle >= 0)
            {
                if (!string.IsNullOrEmpty(_analysisFilter.NameDocument))
                {
                    // The check uses the displayed order number, with the same case-insensitive
                    // substring test as SetFilter.
                    if (grid.GetRowCellDisplayText(e.RowHandle, colOrderNumber).ToUpper().Contains(_analysisFilter.NameDocument.ToUpper()))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Bisque;
                        e.Appearance.BackColor2 = System.Drawing.Color.SeaShell;
                        // Makes this highlight take precedence over the grid's other row
                        // appearances.
                        e.HighPriority = true;
                    }
                }
            }
        }
    }
}
