/*
 * Shows a saved outcome-order analysis document as a grid of positions and drives its ribbon
 * commands: choose a document, edit its parameters, save edited positions, and pass selected
 * positions on to delivery-order or movement document views. The chosen document lives in
 * _analysisDocument, which every document command checks before calling the analysis client.
 * LoadDataAsync either fetches that document's positions into the binding source or clears it,
 * then refreshes the status bar title. Position commands read the grid selection through Current
 * and CurrentList, show the target collection view, and then invoke a named action on that view
 * with the selection.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Movement;

namespace ZalmeMex.Views.Analysis
{
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Positions)]
    [RibbonGridCommand]
    [MainView(RightEnum.Capacity16, "Capacity16", 20, "OutcomeOrderAnalysis")]
    [MainViewGroup(Group.Analysis)]
    [RequiredLicence(LicenceType.Base, "AnalysisOutcomeOrder")]
    public partial class OutcomeOrderAnalysisView : BaseView
    {
        /// <summary>
        /// Holds the chosen analysis document; null means none is chosen, and the parameter and
        /// save commands then return without doing anything.
        /// </summary>
        AnalysisDocumentDto _analysisDocument;
        /// <summary>
        /// Supplies the single selected position; the position commands use it as their null check
        /// and as the source of the supplier reference.
        /// </summary>
        private OutcomeOrderAnalysisPositionDto Current => GridViewHelper.GetSelectedItem<OutcomeOrderAnalysisPositionDto>(gridView);

        /// <summary>
        /// Supplies every selected row, since the grid allows multi-select; this whole set is what
        /// the position commands pass on.
        /// </summary>
        private System.Collections.Generic.IEnumerable<OutcomeOrderAnalysisPositionDto> CurrentList => GridViewHelper.GetSelectedItems<OutcomeOrderAnalysisPositionDto>(gridView);

        public OutcomeOrderAnalysisView()
        {
            InitializeComponent();
            DefaultGridView = gridView;
        }

        protected override async Task OnOpeningAsync()
        {
            // The selection dialog opens only when no document is set yet.
            if (_analysisDocument == null)
            {
                await ChooseAnalysisCommand();
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, "ChooseAnalysis", "Analysis48")]
        private async Task ChooseAnalysisCommand()
        {
            using (var dialog = new ChooseAnalysisDialogView())
            {
                // Pre-selects the current document in the dialog, if there is one.
                dialog.Result = _analysisDocument;
                dialog.DocumentType = AnalysisDocumentTypeEnum.OutcomeOrder;
                dialog.StartPosition = FormStartPosition.CenterScreen;
                // Cancelling discards the previous choice as well, so LoadDataAsync below empties
                // the grid and resets the title to the bare caption.
                _analysisDocument = dialog.ShowDialog() == DialogResult.OK ? dialog.Result : null;
            }

            await LoadDataAsync();
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, "AnalysisParamters", "Parameters48")]
        private async Task ShowParametersCommand()
        {
            if (_analysisDocument == null)
            {
                return;
            }

            var form = EditViewProvider<OutcomeOrderAnalysisParametersDto>.Provide(typeof(OutcomeOrderAnalysisParametersEditView));

            // Editing works on a fresh server copy of the parameters, not on any cached values.
            form.DataSource = await ClientProvider.Provide<IAnalysisClient>().GetOutcomeOrderAnalysisParameters(_analysisDocument.Id);
            form.EditingMode = true;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await ClientProvider.Provide<IAnalysisClient>()
                    .UpdateOutcomeOrderAnalysisParameters(_analysisDocument.Id, form.DataSource);

                // Reloads the grid only after the update call has finished, so the rows come from
                // the server's state after the parameter change.
                await RaiseLoadDataAsync(null);
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Analysis, "SaveAnalysis", "Save48")]
        private async Task SaveAnalysisCommand()
        {
            if (_analysisDocument == null)
            {
                return;
            }

            // Sends the whole bound list, including the two editable columns QuantityToOrder and
            // QuantityToMove, back under the same document id.
            await ClientProvider.Provide<IAnalysisClient>().UpdateOutcomeOrderAnalysis(
                _analysisDocument.Id,
                bindingSourceOutcomeOrderAnalysisPositions.DataSource as System.Collections.Generic.IList<OutcomeOrderAnalysisPositionDto>);
            PushToastMessage(Messages.OperationSucceeded);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Positions, "AddDeliveryOrder", "Add")]
        private async Task AddDeliveryOrderDocumentCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);

                return;
            }

            // The supplier is looked up from the focused row only, while all selected rows are
            // handed on below.
            var suppliers = await ClientProvider.Provide<ISupplierClient>().List(new SupplierFilterDto { ReferenceFilter = Current.SupplierReference });

            if (suppliers.Count == 0)
            {
                // Zero matches aborts before any view is opened, with the missing reference
                // formatted into the message.
                throw new WmsException(ErrorMessages.SupplierWithReference0DoesNotExist, Current.SupplierReference);
            }

            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(DeliveryOrderDocumentCollectionView)));

            // When several suppliers match the reference, the first one returned is used.
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(DeliveryOrderDocumentCollectionView), "AddDeliveryOrderDocumentFromOutcomeAnalysis", suppliers.Items.First(), CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Positions, "AddWarehouseMovement", "Add")]
        private async Task AddExteriorMovementDocumentCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);

                return;
            }

            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(MovementDocumentCollectionView)));

            // This command checks no supplier; only the selection is passed to the movement view.
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(MovementDocumentCollectionView), "AddExteriorMovementDocumentFromOutcomeAnalysis", CurrentList));
        }

        protected override async Task LoadDataAsync()
        {
            if (_analysisDocument != null)
            {
                bindingSourceOutcomeOrderAnalysisPositions.DataSource = await ClientProvider.Provide<IAnalysisClient>().GetOutcomeOrderAnalysis(_analysisDocument.Id);
            }
            else
            {
                // With no document, the binding source is set to null and the grid is left empty.
                bindingSourceOutcomeOrderAnalysisPositions.DataSource = null;
            }

            SetStatusBarTitle();
        }

        private void SetStatusBarTitle()
        {
            if (_analysisDocument == null)
            {
                StatusBarMediator.SetText(Captions.OutcomeOrderAnalysis);
            }
            else
            {
                // The title shows the caption, the document's friendly name, and its creation date
                // formatted as yyyy-MM-dd in square brackets.
                StatusBarMediator.SetText($"{Captions.OutcomeOrderAnalysis}: {_analysisDocument.FriendlyName} [{_analysisDocument.CreateDate:yyyy-MM-dd}]");
            }
        }
    }
}
