/*
 * Lists movement documents in a three-level grid: each document expands to its Base positions, and
 * each Base position expands to its Derived positions. Children are fetched from the server only
 * when a row is expanded. Ribbon commands create, edit, delete and execute documents, switch their
 * visibility on mobile devices, open the warehouse JPK export and print documents through report
 * templates. Loading and refreshing of the document list go through MovementDataHelper, and every
 * command that changes data reloads through it afterwards. DoAutoMovement is shared: the add
 * dialogs offer it as their AcceptAndRun button, and the MoveGoods command calls it directly on
 * the selected document.
 */
using ZalmeMex.Api.Client.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.DataExchange;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Movement
{
    /// <summary>
    /// Each RibbonCommand attribute below names one of these four page and group pairs.
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Jpk)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.WarehouseMovements)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [MainView(RightEnum.MovementShow, "ArrowRightGreen16", 30, nameof(Captions.WarehouseMovements))]
    [MainViewGroup(Group.InteriorDocument, Group.None)]
    [RequiredLicence(ZalmeMex.Common.License.LicenceType.Standard)]
    public class MovementDocumentCollectionView : BaseView
    {
        /// <summary>
        /// Set once in the constructor with MovementExternal. Each print model still carries its
        /// own ReportDataType, taken from GetUnifiedPrintingModels.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;

        /// <summary>
        /// Holds movementDocumentBindingSource and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GridControl gridControl;
        private BindingSource movementDocumentBindingSource;
        /// <summary>
        /// The grid's main view and this view's DefaultGridView. It has MultiSelect on, so several
        /// documents can be selected at once.
        /// </summary>
        private GridView documentsGridView;
        /// <summary>
        /// Level-one template that shows the Base positions of an expanded document.
        /// </summary>
        private GridView positionsGridView;
        private GridColumn colMaterialReference;
        private GridColumn colSourcePlace;
        private GridColumn colQuantity;
        private GridColumn colNumber;
        private GridColumn colIssueTime;
        private GridColumn colUserComment;
        private GridColumn colDestinationPlace;
        private GridColumn colStatus;
        private GridColumn colOrgin;
        private GridColumn colPositionStaus;
        /// <summary>
        /// gridColumn1 to gridColumn5, gridColumn17 and gridColumn18 are columns of
        /// positionsGridView. gridColumn6 to gridColumn16, gridColumn19 and gridColumn20 are
        /// columns of gridViewDerived.
        /// </summary>
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn colExternalDocumentNumber;
        private GridColumn colErrorMessage;
        private GridColumn colSourceWarehouse;
        private GridColumn colDestinationWarehouse;
        private GridColumn colAvailableOnMobileDevices;
        private GridColumn colAvailableOnMobileDevicesDate;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        /// <summary>
        /// Level-two template that shows the Derived positions of an expanded Base position.
        /// </summary>
        private GridView gridViewDerived;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private GridColumn gridColumn20;
        /// <summary>
        /// Bound to NetValue. Its column summary is read from resources.
        /// </summary>
        private GridColumn colSumNetto;
        private GridColumn colDocumentNumber;
        private GridColumn colProductionDocumentPosition;
        private GridColumn colShippingDocument;
        private GridColumn colMovementDocumentType;
        /// <summary>
        /// Has no resource caption. It sorts the documents descending, so the highest Id is listed
        /// first.
        /// </summary>
        private GridColumn colId;

        public MovementDocumentCollectionView()
        {
            // Creates every grid, view and column, so the handler wiring below needs it to run
            // first.
            InitializeComponent();
            // Must be set before MovementDataHelper is built, because that helper is given
            // DefaultGridView.
            DefaultGridView = documentsGridView;
            // The positions level gets its master-detail handlers here. The documents level is
            // wired in InitializeComponent, so both sets must stay in step when levels change.
            positionsGridView.MasterRowGetChildList += PositionsGridViewOnMasterRowGetChildList;
            positionsGridView.MasterRowEmpty += PositionsGridViewOnMasterRowEmpty;
            positionsGridView.MasterRowGetRelationCount += PositionsGridViewOnMasterRowGetRelationCount;
            positionsGridView.MasterRowGetRelationName += PositionsGridViewOnMasterRowGetRelationName;
            positionsGridView.MasterRowGetLevelDefaultView += PositionsGridViewOnMasterRowGetLevelDefaultView;
            // The constructor is the only place this field is assigned, as it is readonly.
            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.MovementExternal);
            // DataHelper owns loading, filtering and refreshing of the top-level list. Every
            // command below reloads through it rather than editing the binding source directly.
            DataHelper = new MovementDataHelper(this, FilterType.MovementDocumentList, DefaultGridView, movementDocumentBindingSource, SetPositionCount);
        }

        //-------MovementDocument-------

        private MovementDocumentDto Current => documentsGridView.GetSelectedItem<MovementDocumentDto>();
        /// <summary>
        /// Holds every selected document, where Current holds a single one. The print and mobile
        /// commands work on this list.
        /// </summary>
        private IEnumerable<MovementDocumentDto> CurrentList => documentsGridView.GetSelectedItems<MovementDocumentDto>();

        /// <summary>
        /// Loads the positions of an expanded document only when the row is expanded. Only Base
        /// positions are requested here; their Derived positions are fetched one level deeper by
        /// PositionsGridViewOnMasterRowGetChildList.
        /// </summary>
        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // A negative handle is not a data row, such as a group row or the auto filter row, so
            // there is no document to load children for.
            if (e.RowHandle < 0) return;
            // Without the right, the detail stays unfilled rather than raising an error.
            if (!DoesUserHaveRight(RightEnum.MovementShow)) return;
            // The handle has already been checked to be non-negative, so it points at a document
            // row of the main view.
            var parent = documentsGridView.GetRow<MovementDocumentDto>(e.RowHandle);
            // Each list is paired with its Include flag set to false. The filter names only this
            // document's Id and only the Base position type.
            var filter = new MovementDocumentPositionFilterDto() { IncludeAlDocuments = false, Documents = new List<long> { parent.Id }, IncludeAllPositionTypes = false, PositionTypes = new List<MovementDocumentPositionType>() { MovementDocumentPositionType.Base } };

            // The client call starts here, and the call's result goes to FetchMasterRowChildren
            // together with the event args.
            FetchMasterRowChildren(e, ClientProvider.Provide<IMovementDocumentClient>().Positions(filter));
        }
        //-------MovementDocumentPosition-------

        private void PositionsGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // As at the top level, a negative handle has no position behind it.
            if (e.RowHandle < 0) return;
            // The row is read from the sending view and not from positionsGridView, because the
            // detail views shown under each document are clones of that template.
            var parent = (sender as GridView)?.GetRow<MovementDocumentPositionDto>(e.RowHandle);
            // Narrows the request the same way one level down: only this Base position's Id and
            // only the Derived type.
            var filter = new MovementDocumentPositionFilterDto() { IncludeAllBasePositions = false, BasePositions = new List<long> { parent.Id }, IncludeAllPositionTypes = false, PositionTypes = new List<MovementDocumentPositionType>() { MovementDocumentPositionType.Derived } };

            // The derived rows go into the clone of gridViewDerived that opens under the expanded
            // position.
            FetchMasterRowChildren(e, ClientProvider.Provide<IMovementDocumentClient>().Positions(filter));
        }

        #region MasterRowOverrride
        /// <summary>
        /// Every data row reports non-empty, so the expand button shows before any child is
        /// fetched. Children load lazily on expand, and a document with no positions simply opens
        /// an empty detail.
        /// </summary>
        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = e.RowHandle < 0;
        }

        /// <summary>
        /// The same rule applies one level down. Every position row can be expanded to load its
        /// derived positions even when it has none, and AllowExpandEmptyDetails on
        /// positionsGridView lets such a row open.
        /// </summary>
        private void PositionsGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = e.RowHandle < 0;
        }

        /// <summary>
        /// Each level exposes exactly one relation, so index 0 is the only relation the handlers
        /// above are asked for.
        /// </summary>
        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// Position rows also have a single relation, the derived positions.
        /// </summary>
        private void PositionsGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // Sets the caption of the detail tab under each document.
            e.RelationName = Captions.DocumentItems;
        }

        private void PositionsGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // This tab caption is a literal and not a Captions resource, so it is not localized
            // together with the other captions.
            e.RelationName = "Przesunięte elementy";
        }

        /// <summary>
        /// Pairs with PositionsGridViewOnMasterRowGetLevelDefaultView: documents show
        /// positionsGridView, and positions show gridViewDerived. Adding a third level needs a
        /// handler on gridViewDerived as well.
        /// </summary>
        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = positionsGridView;
        }

        private void PositionsGridViewOnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = gridViewDerived;
        }
        #endregion

        #region MovementDocumentRibbonCommand

        /// <summary>
        /// Creates a new LocationBound document in the edit dialog. The dialog also offers a second
        /// button that saves and then executes the movement.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.WarehouseMovements, "Add", "Add", Shortcut.None, Right = RightEnum.MovementShow)]
        private async Task AddExteriorMovementDocumentCommand()
        {
            // Every creating command builds its dialog this way, with the same DoAutoMovement
            // button at Order 1.
            EditViewHost<MovementDocumentDto> form = EditViewProvider<MovementDocumentDto>.Provide(typeof(MovementDocumentEditView));
            form.Buttons.Add(new EditViewHostActionButton<MovementDocumentDto>()
            {
                Action = DoAutoMovement,
                Order = 1,
                Checked = false,
                EditViewHostAction = EditViewHostAction.AcceptAndRun
            });
            // The form is disposed when the block ends, whichever way the dialog was closed.
            using (form)
            {
                // A new document starts dated now and of type LocationBound. The user can change
                // both in the dialog.
                form.DataSource = new MovementDocumentDto()
                {
                    DocumentDate = DateTime.Now,
                    MovementDocumentType = MovementDocumentType.LocationBound
                };
                // Only an OK result hands the accepted document to DataHelper.AddItem. Cancel
                // discards it.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.AddItem(form.DataSource);
            }
        }

        /// <summary>
        /// Builds an unsaved document prefilled from outcome analysis rows and lets the user review
        /// it before saving.
        /// </summary>
        private async Task AddExteriorMovementDocumentFromOutcomeAnalysis(IEnumerable<OutcomeOrderAnalysisPositionDto> positions)
        {
            EditViewHost<MovementDocumentDto> form = EditViewProvider<MovementDocumentDto>.Provide(typeof(MovementDocumentEditView));
            form.Buttons.Add(new EditViewHostActionButton<MovementDocumentDto>()
            {
                Action = DoAutoMovement,
                Order = 1,
                Checked = false,
                EditViewHostAction = EditViewHostAction.AcceptAndRun
            });
            using (form)
            {
                // Positions must be an empty list, not null, because the loop below adds to it.
                form.DataSource = new MovementDocumentDto
                {
                    DocumentDate = DateTime.Now,
                    MovementDocumentType = MovementDocumentType.LocationBound,
                    Positions = new List<MovementDocumentPositionDto>()
                };
                // Positions get temporary ids 1, 2, 3… so they can be told apart in the edit view
                // before the document is saved. For three analysis rows the ids are 1, 2 and 3.
                int i = 1;
                foreach (var analysisPosition in positions)
                {
                    var position = new MovementDocumentPositionDto { Id = i++ };
                    // Materials are looked up one at a time by external reference. ThrowException
                    // makes an unknown reference abort the whole method before the dialog is
                    // shown.
                    position.Material = await ClientProvider.Provide<IMaterialClient>()
                        .Single(new SingleMaterialFilterDto()
                        {
                            ThrowException = true,
                            Filter = analysisPosition.MaterialReference,
                            SearchExternalReference = true,
                            IncludeQuantity = true
                        });
                    // The planned quantity comes straight from the analysis row's QuantityToMove.
                    position.PlannedQuantity = analysisPosition.QuantityToMove;
                    // A length of 2.5 is formatted through Captions.Length0M. Rows without a
                    // length get an empty comment, never null.
                    position.UserComment = analysisPosition.Lenght.HasValue ? string.Format(Captions.Length0M, analysisPosition.Lenght.Value) : string.Empty;
                    // Rows are added in the order the analysis supplies them, which matches the
                    // order of the temporary ids.
                    form.DataSource.Positions.Add(position);
                }

                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.AddItem(form.DataSource);
            }
        }
        //-------new MovementDocument-------

        public async Task<bool> AddMovementFromShippingDocument(ShippingDocumentDto shippingDocumentDto)
        {
            // The first preview passes false. Any result with Id > 0 is taken as already saved,
            // and the user must confirm before more are created.
            var movements = await ClientProvider.Provide<IMovementDocumentClient>().PreviewShippingDocumentMovement(shippingDocumentDto.Id, false);
            if (movements.Any(x => x.Id > 0))
            {
                // The numbers of every previewed movement are listed, separated by spaces.
                if (MessageBoxHelper.Question(string.Format(Messages.Documents0HaveBeenAlreadyCreatedCreateAgain, string.Join(" ", movements.Select(x => x.Number)))) == DialogResult.No) return false;
            }
            // The preview is requested again with true, and that result replaces the first one.
            // Cancelling one dialog only skips that document; the loop continues with the next.
            movements = await ClientProvider.Provide<IMovementDocumentClient>().PreviewShippingDocumentMovement(shippingDocumentDto.Id, true);
            // Stays false when the user cancels every dialog or when the preview returns no
            // movements.
            var added = false;
            foreach (var item in movements)
            {
                // Each previewed movement gets its own dialog, shown one after another.
                EditViewHost<MovementDocumentDto> form = EditViewProvider<MovementDocumentDto>.Provide(typeof(MovementDocumentEditView));
                form.Buttons.Add(new EditViewHostActionButton<MovementDocumentDto>()
                {
                    Action = DoAutoMovement,
                    Order = 1,
                    Checked = false,
                    EditViewHostAction = EditViewHostAction.AcceptAndRun
                });
                using (form)
                {
                    // The server's previewed document is edited in place and is not copied first.
                    form.DataSource = item;
                    if (await form.ShowDialogAsync() == DialogResult.OK)
                    {
                        await DataHelper.AddItem(form.DataSource);
                        // A single accepted dialog is enough to make the method return true.
                        added = true;
                    }
                }
            }
            // True when at least one movement was saved.
            return added;
        }

        /// <summary>
        /// Executes a saved document on the server by its Id. As the AcceptAndRun button it runs
        /// after the edit view accepts, so the document is expected to have an Id by then.
        /// </summary>
        private async Task DoAutoMovement(MovementDocumentDto movementDocumentDto, Control invoker)
        {
            // Only the document's Id is sent, so any unsaved changes on the object play no part in
            // the execution.
            await ClientProvider.Provide<IMovementDocumentClient>().ExecuteMove(movementDocumentDto.Id);
            // The toast appears only if ExecuteMove returned without throwing.
            PushToastMessage(Messages.OperationSucceeded);
            // Reloads the list so the new status of the executed document shows.
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Double-clicking a document row runs this edit command.
        /// </summary>
        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.WarehouseMovements, "Edit", "Edit", Shortcut.None, Right = RightEnum.MovementShow)]
        private async Task EditExteriorMovementDocumentCommand()
        {
            // Edit and delete act on the focused row only, even when several rows are selected.
            ValidationHelper.ValidateNotNull(Current);
            using (var form = EditViewProvider<MovementDocumentDto>.Provide(typeof(MovementDocumentEditView)))
            {
                // The dialog edits the same object that the grid row shows.
                form.DataSource = Current;
                // Opens the dialog on an existing document instead of a new one.
                form.EditingMode = true;
                // Only an OK result triggers the reload. Cancel leaves the list as it is.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.RefreshCurrentList(false);
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.WarehouseMovements, "Delete", "Remove", Shortcut.None, Right = RightEnum.MovementShow)]
        private async Task RemoveExteriorMovementDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // The question warns that deleting a document does not move the goods back to their
            // previous places.
            if (MessageBoxHelper.Question(Messages.DeletingADocumentWillNotMoveTheItemBackToPreviousPositionsDoYouWantToContinue) == DialogResult.Yes)
            {
                // Current is read from the grid again after the question is answered, and its Id
                // picks the document to delete.
                await ClientProvider.Provide<IMovementDocumentClient>().Delete(Current.Id);
                // The toast and the refresh come only after the delete call has returned.
                PushToastMessage(Captions.ItemRemovedProperly);
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// Executes the selected document directly, without opening the edit dialog first.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.WarehouseMovements, "MoveGoods", "SendMaterial48", Shortcut.None, Right = RightEnum.MovementShow)]
        private async Task DoAutoMovementCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // The view itself is passed as the invoker, where the dialog button would pass its own
            // control.
            await DoAutoMovement(Current, this);
        }


        #endregion

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, "SetAsInvisible", "Pause48", Shortcut.None, Right = RightEnum.MovementShow)]
        private async Task SetMovementNotAvailableOnMobileCommand()
        {
            // CurrentList is read from the grid again on each access, so the check and the calls
            // below use the selection as it is at that moment.
            if (!CurrentList.Any()) { MessageBoxHelper.Warning(ErrorMessages.NoItemSelected); return; }
            // All selected documents are updated in parallel. If any call fails, WhenAll throws
            // after the others have finished, and the refresh below is skipped.
            await Task.WhenAll(CurrentList.Select(movementDocumentDto => ClientProvider.Provide<IMovementDocumentClient>().MobileDevicesAvailable(movementDocumentDto.Id, false)).ToList());
            // Turning visibility off needs no confirmation, and the grid is reloaded afterwards to
            // show the new flags.
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Mirrors SetMovementNotAvailableOnMobileCommand with true. The empty-selection check and
        /// the parallel calls work the same way.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, "SetAsVisible", "Play48", Shortcut.None, Right = RightEnum.MovementShow)]
        private async Task SetMovementAvailableOnMobileCommand()
        {
            if (!CurrentList.Any()) { MessageBoxHelper.Warning(ErrorMessages.NoItemSelected); return; }
            await Task.WhenAll(CurrentList.Select(movementDocumentDto => ClientProvider.Provide<IMovementDocumentClient>().MobileDevicesAvailable(movementDocumentDto.Id, true)).ToList());
            await DataHelper.RefreshCurrentList(false);
        }


        /// <summary>
        /// No Right is set on this command, unlike the movement commands.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Jpk, "ExportToWarehouseJpk", "ArrowUpOrange48")]
        private void ExportWarehouseJpkCommand()
        {
            // Opens the wizard as a modal dialog, synchronously, and disposes it once it closes.
            using (var dialog = new WarehouseJpkWizardView())
                dialog.ShowDialog();
        }

        /// <summary>
        /// With no document given, the command prints the grid selection, which must contain at
        /// least one row. A document passed in prints only that document, ignoring the selection.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommand(MovementDocumentDto movementDocument = null, Control invoker = null)
        {
            // The ribbon passes no document, so this branch covers the ribbon click.
            if (movementDocument == null)
            {
                // With an empty selection this throws before any report work begins.
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
            }
            else
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(new List<MovementDocumentDto>() { movementDocument }));
        }

        /// <summary>
        /// Prints through the template flow, which differs from FastPrint only in the
        /// _reportTemplateHelper method it calls.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand(MovementDocumentDto movementDocument = null, Control invoker = null)
        {
            if (movementDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
            }
            else
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(new List<MovementDocumentDto>() { movementDocument }));
        }

        /// <summary>
        /// Follows the same selection rules as PrintPreview and Print and calls FastPrint.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand(MovementDocumentDto movementDocument = null, Control invoker = null)
        {
            if (movementDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
            }
            else
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(new List<MovementDocumentDto>() { movementDocument }));
        }

        /// <summary>
        /// Each document picks its report data type from its own MovementDocumentType, so a mixed
        /// selection uses the matching template for each. DocumentNumber must be set on every
        /// document, or this throws.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<MovementDocumentDto> invoices)
        {
            // Each selected document adds exactly one entry, in selection order.
            var helpers = new List<TemplatePrintingDocument>();
            // The sequence is materialized first, so CurrentList is read from the grid only once
            // here.
            invoices.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                DocumentNumberId = x.DocumentNumber.Id,
                ReportDataType = x.MovementDocumentType.ToMovementReportDataType()
            }));
            return helpers;
        }

        /// <summary>
        /// components holds the binding source. The grids are child controls and are disposed by
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null if InitializeComponent did not run, so the check avoids disposing
            // nothing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class runs last and disposes the child controls, grids included.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both level nodes are added at the root of the level tree, while the
        /// MasterRowGetLevelDefaultView handlers pick the view used at each depth. Three format
        /// conditions tint a position row whose compared value equals one of three literal strings.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var styleFormatCondition1 = new StyleFormatCondition();
            var styleFormatCondition2 = new StyleFormatCondition();
            var styleFormatCondition3 = new StyleFormatCondition();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MovementDocumentCollectionView));
            var gridLevelNode1 = new GridLevelNode();
            var gridLevelNode2 = new GridLevelNode();
            positionsGridView = new GridView();
            colMaterialReference = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn17 = new GridColumn();
            colQuantity = new GridColumn();
            colSourcePlace = new GridColumn();
            colDestinationPlace = new GridColumn();
            gridColumn18 = new GridColumn();
            colOrgin = new GridColumn();
            colPositionStaus = new GridColumn();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridControl = new GridControl();
            movementDocumentBindingSource = new BindingSource(components);
            gridViewDerived = new GridView();
            gridColumn6 = new GridColumn();
            gridColumn7 = new GridColumn();
            gridColumn8 = new GridColumn();
            gridColumn19 = new GridColumn();
            gridColumn9 = new GridColumn();
            gridColumn20 = new GridColumn();
            gridColumn10 = new GridColumn();
            gridColumn11 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn13 = new GridColumn();
            gridColumn14 = new GridColumn();
            gridColumn15 = new GridColumn();
            gridColumn16 = new GridColumn();
            documentsGridView = new GridView();
            colNumber = new GridColumn();
            colIssueTime = new GridColumn();
            colUserComment = new GridColumn();
            colStatus = new GridColumn();
            colExternalDocumentNumber = new GridColumn();
            colErrorMessage = new GridColumn();
            colSourceWarehouse = new GridColumn();
            colDestinationWarehouse = new GridColumn();
            colAvailableOnMobileDevices = new GridColumn();
            colAvailableOnMobileDevicesDate = new GridColumn();
            colSumNetto = new GridColumn();
            colDocumentNumber = new GridColumn();
            colProductionDocumentPosition = new GridColumn();
            colShippingDocument = new GridColumn();
            colMovementDocumentType = new GridColumn();
            colId = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)positionsGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)movementDocumentBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDerived).BeginInit();
            ((System.ComponentModel.ISupportInitialize)documentsGridView).BeginInit();
            SuspendLayout();
            // 
            // positionsGridView
            // 
            positionsGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            positionsGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            positionsGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            positionsGridView.Appearance.Row.Options.UseBackColor = true;
            positionsGridView.Columns.AddRange(new GridColumn[] {
                colMaterialReference,
                gridColumn4,
                gridColumn17,
                colQuantity,
                colSourcePlace,
                colDestinationPlace,
                gridColumn18,
                colOrgin,
                colPositionStaus,
                gridColumn1,
                gridColumn2,
                gridColumn3,
                gridColumn5});
            positionsGridView.DetailHeight = 284;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            styleFormatCondition1.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("resource.BackColor2");
            styleFormatCondition1.Appearance.BorderColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseBorderColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Główna";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            styleFormatCondition2.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("resource.BackColor21");
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "Pochodna";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
            styleFormatCondition3.Appearance.BackColor2 = (System.Drawing.Color)resources.GetObject("resource.BackColor22");
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = "Zwrócona";
            positionsGridView.FormatConditions.AddRange(new StyleFormatCondition[] {
                styleFormatCondition1,
                styleFormatCondition2,
                styleFormatCondition3});
            positionsGridView.GridControl = gridControl;
            positionsGridView.Name = "positionsGridView";
            positionsGridView.OptionsBehavior.Editable = false;
            positionsGridView.OptionsCustomization.AllowFilter = false;
            positionsGridView.OptionsCustomization.AllowGroup = false;
            positionsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            positionsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(colMaterialReference, "colMaterialReference");
            colMaterialReference.FieldName = "Material";
            colMaterialReference.MinWidth = 17;
            colMaterialReference.Name = "colMaterialReference";
            colMaterialReference.OptionsColumn.AllowEdit = false;
            colMaterialReference.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(gridColumn4, "gridColumn4");
            gridColumn4.DisplayFormat.FormatString = "n2";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn4.FieldName = "PlannedQuantity";
            gridColumn4.MinWidth = 17;
            gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn17
            // 
            resources.ApplyResources(gridColumn17, "gridColumn17");
            gridColumn17.DisplayFormat.FormatString = "n2";
            gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn17.FieldName = "NetUnitPrice";
            gridColumn17.MinWidth = 17;
            gridColumn17.Name = "gridColumn17";
            // 
            // colQuantity
            // 
            resources.ApplyResources(colQuantity, "colQuantity");
            colQuantity.DisplayFormat.FormatString = "n2";
            colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colQuantity.FieldName = "Quantity";
            colQuantity.MinWidth = 17;
            colQuantity.Name = "colQuantity";
            // 
            // colSourcePlace
            // 
            resources.ApplyResources(colSourcePlace, "colSourcePlace");
            colSourcePlace.FieldName = "SourcePlace";
            colSourcePlace.MinWidth = 17;
            colSourcePlace.Name = "colSourcePlace";
            // 
            // colDestinationPlace
            // 
            resources.ApplyResources(colDestinationPlace, "colDestinationPlace");
            colDestinationPlace.FieldName = "DestinationPlace";
            colDestinationPlace.MinWidth = 17;
            colDestinationPlace.Name = "colDestinationPlace";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(gridColumn18, "gridColumn18");
            gridColumn18.DisplayFormat.FormatString = "n2";
            gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn18.FieldName = "gridColumn18";
            gridColumn18.MinWidth = 17;
            gridColumn18.Name = "gridColumn18";
            gridColumn18.UnboundExpression = "[NetUnitPrice] * [Quantity]";
            gridColumn18.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colOrgin
            // 
            resources.ApplyResources(colOrgin, "colOrgin");
            colOrgin.FieldName = "Orgin";
            colOrgin.MinWidth = 17;
            colOrgin.Name = "colOrgin";
            // 
            // colPositionStaus
            // 
            resources.ApplyResources(colPositionStaus, "colPositionStaus");
            colPositionStaus.FieldName = "Status";
            colPositionStaus.MinWidth = 17;
            colPositionStaus.Name = "colPositionStaus";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(gridColumn1, "gridColumn1");
            gridColumn1.FieldName = "LogisticUnitReference";
            gridColumn1.MinWidth = 17;
            gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(gridColumn2, "gridColumn2");
            gridColumn2.FieldName = "LotNumber";
            gridColumn2.MinWidth = 17;
            gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(gridColumn3, "gridColumn3");
            gridColumn3.FieldName = "LotTime";
            gridColumn3.MinWidth = 17;
            gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(gridColumn5, "gridColumn5");
            gridColumn5.FieldName = "PositionType";
            gridColumn5.MinWidth = 17;
            gridColumn5.Name = "gridColumn5";
            // 
            // gridControl
            // 
            gridControl.DataSource = movementDocumentBindingSource;
            resources.ApplyResources(gridControl, "gridControl");
            gridLevelNode1.LevelTemplate = positionsGridView;
            gridLevelNode1.RelationName = "Positions";
            gridLevelNode2.LevelTemplate = gridViewDerived;
            gridLevelNode2.RelationName = "DerivedPositions";
            gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] {
                gridLevelNode1,
                gridLevelNode2});
            gridControl.MainView = documentsGridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gridViewDerived,
                documentsGridView,
                positionsGridView});
            // 
            // movementDocumentBindingSource
            // 
            movementDocumentBindingSource.DataSource = typeof(MovementDocumentDto);
            // 
            // gridViewDerived
            // 
            gridViewDerived.Columns.AddRange(new GridColumn[] {
                gridColumn6,
                gridColumn7,
                gridColumn8,
                gridColumn19,
                gridColumn9,
                gridColumn20,
                gridColumn10,
                gridColumn11,
                gridColumn12,
                gridColumn13,
                gridColumn14,
                gridColumn15,
                gridColumn16});
            gridViewDerived.DetailHeight = 284;
            gridViewDerived.GridControl = gridControl;
            gridViewDerived.Name = "gridViewDerived";
            gridViewDerived.OptionsBehavior.Editable = false;
            gridViewDerived.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            resources.ApplyResources(gridColumn6, "gridColumn6");
            gridColumn6.FieldName = "LogisticUnitReference";
            gridColumn6.MinWidth = 17;
            gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(gridColumn7, "gridColumn7");
            gridColumn7.FieldName = "SourcePlace.Reference";
            gridColumn7.MinWidth = 17;
            gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(gridColumn8, "gridColumn8");
            gridColumn8.DisplayFormat.FormatString = "n4";
            gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn8.FieldName = "Quantity";
            gridColumn8.MinWidth = 17;
            gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn19
            // 
            resources.ApplyResources(gridColumn19, "gridColumn19");
            gridColumn19.DisplayFormat.FormatString = "n2";
            gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn19.FieldName = "SingleUnitPrice";
            gridColumn19.MinWidth = 17;
            gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(gridColumn9, "gridColumn9");
            gridColumn9.FieldName = "DestinationPlace.Reference";
            gridColumn9.MinWidth = 17;
            gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn20
            // 
            resources.ApplyResources(gridColumn20, "gridColumn20");
            gridColumn20.DisplayFormat.FormatString = "n2";
            gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn20.FieldName = "gridColumn20";
            gridColumn20.MinWidth = 17;
            gridColumn20.Name = "gridColumn20";
            gridColumn20.UnboundExpression = "[SingleUnitPrice] * [Quantity]";
            gridColumn20.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(gridColumn10, "gridColumn10");
            gridColumn10.FieldName = "PositionType";
            gridColumn10.MinWidth = 17;
            gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(gridColumn11, "gridColumn11");
            gridColumn11.FieldName = "Orgin";
            gridColumn11.MinWidth = 17;
            gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(gridColumn12, "gridColumn12");
            gridColumn12.FieldName = "UserComment";
            gridColumn12.MinWidth = 17;
            gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(gridColumn13, "gridColumn13");
            gridColumn13.FieldName = "Status";
            gridColumn13.MinWidth = 17;
            gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(gridColumn14, "gridColumn14");
            gridColumn14.FieldName = "LotNumber";
            gridColumn14.MinWidth = 17;
            gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(gridColumn15, "gridColumn15");
            gridColumn15.FieldName = "LotTime";
            gridColumn15.MinWidth = 17;
            gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(gridColumn16, "gridColumn16");
            gridColumn16.FieldName = "DestinationLogisticUnitReference";
            gridColumn16.MinWidth = 17;
            gridColumn16.Name = "gridColumn16";
            // 
            // documentsGridView
            // 
            documentsGridView.Columns.AddRange(new GridColumn[] {
                colNumber,
                colIssueTime,
                colUserComment,
                colStatus,
                colExternalDocumentNumber,
                colErrorMessage,
                colSourceWarehouse,
                colDestinationWarehouse,
                colAvailableOnMobileDevices,
                colAvailableOnMobileDevicesDate,
                colSumNetto,
                colDocumentNumber,
                colProductionDocumentPosition,
                colShippingDocument,
                colMovementDocumentType,
                colId});
            documentsGridView.DetailHeight = 284;
            documentsGridView.GridControl = gridControl;
            documentsGridView.Name = "documentsGridView";
            documentsGridView.OptionsBehavior.Editable = false;
            documentsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            documentsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            documentsGridView.OptionsSelection.MultiSelect = true;
            documentsGridView.OptionsView.ShowAutoFilterRow = true;
            documentsGridView.OptionsView.ShowGroupPanel = false;
            documentsGridView.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(colId, DevExpress.Data.ColumnSortOrder.Descending)});
            documentsGridView.MasterRowEmpty += OnMasterRowEmpty;
            documentsGridView.MasterRowGetLevelDefaultView += OnMasterRowGetLevelDefaultView;
            documentsGridView.MasterRowGetChildList += OnMasterRowGetChildList;
            documentsGridView.MasterRowGetRelationName += OnMasterRowGetRelationName;
            documentsGridView.MasterRowGetRelationCount += OnMasterRowGetRelationCount;
            // 
            // colNumber
            // 
            resources.ApplyResources(colNumber, "colNumber");
            colNumber.FieldName = "Number";
            colNumber.MinWidth = 17;
            colNumber.Name = "colNumber";
            // 
            // colIssueTime
            // 
            resources.ApplyResources(colIssueTime, "colIssueTime");
            colIssueTime.DisplayFormat.FormatString = "d";
            colIssueTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colIssueTime.FieldName = "DocumentDate";
            colIssueTime.MinWidth = 17;
            colIssueTime.Name = "colIssueTime";
            // 
            // colUserComment
            // 
            resources.ApplyResources(colUserComment, "colUserComment");
            colUserComment.FieldName = "UserComment";
            colUserComment.MinWidth = 17;
            colUserComment.Name = "colUserComment";
            // 
            // colStatus
            // 
            resources.ApplyResources(colStatus, "colStatus");
            colStatus.FieldName = "Status";
            colStatus.MinWidth = 17;
            colStatus.Name = "colStatus";
            // 
            // colExternalDocumentNumber
            // 
            resources.ApplyResources(colExternalDocumentNumber, "colExternalDocumentNumber");
            colExternalDocumentNumber.FieldName = "ExternalDocumentNumber";
            colExternalDocumentNumber.MinWidth = 17;
            colExternalDocumentNumber.Name = "colExternalDocumentNumber";
            // 
            // colErrorMessage
            // 
            resources.ApplyResources(colErrorMessage, "colErrorMessage");
            colErrorMessage.FieldName = "ErrorMessage";
            colErrorMessage.MinWidth = 17;
            colErrorMessage.Name = "colErrorMessage";
            // 
            // colSourceWarehouse
            // 
            resources.ApplyResources(colSourceWarehouse, "colSourceWarehouse");
            colSourceWarehouse.FieldName = "SourceWarehouse.Reference";
            colSourceWarehouse.MinWidth = 17;
            colSourceWarehouse.Name = "colSourceWarehouse";
            // 
            // colDestinationWarehouse
            // 
            resources.ApplyResources(colDestinationWarehouse, "colDestinationWarehouse");
            colDestinationWarehouse.FieldName = "DestinationWarehouse.Reference";
            colDestinationWarehouse.MinWidth = 17;
            colDestinationWarehouse.Name = "colDestinationWarehouse";
            // 
            // colAvailableOnMobileDevices
            // 
            resources.ApplyResources(colAvailableOnMobileDevices, "colAvailableOnMobileDevices");
            colAvailableOnMobileDevices.FieldName = "AvailableOnMobileDevices";
            colAvailableOnMobileDevices.MinWidth = 17;
            colAvailableOnMobileDevices.Name = "colAvailableOnMobileDevices";
            // 
            // colAvailableOnMobileDevicesDate
            // 
            resources.ApplyResources(colAvailableOnMobileDevicesDate, "colAvailableOnMobileDevicesDate");
            colAvailableOnMobileDevicesDate.DisplayFormat.FormatString = "g";
            colAvailableOnMobileDevicesDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colAvailableOnMobileDevicesDate.FieldName = "AvailableOnMobileDevicesDate";
            colAvailableOnMobileDevicesDate.MinWidth = 17;
            colAvailableOnMobileDevicesDate.Name = "colAvailableOnMobileDevicesDate";
            // 
            // colSumNetto
            // 
            resources.ApplyResources(colSumNetto, "colSumNetto");
            colSumNetto.DisplayFormat.FormatString = "n2";
            colSumNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSumNetto.FieldName = "NetValue";
            colSumNetto.MinWidth = 17;
            colSumNetto.Name = "colSumNetto";
            colSumNetto.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem((DevExpress.Data.SummaryItemType)resources.GetObject("colSumNetto.Summary"), resources.GetString("colSumNetto.Summary1"), resources.GetString("colSumNetto.Summary2"))});
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(colDocumentNumber, "colDocumentNumber");
            colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
            colDocumentNumber.MinWidth = 17;
            colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colProductionDocumentPosition
            // 
            resources.ApplyResources(colProductionDocumentPosition, "colProductionDocumentPosition");
            colProductionDocumentPosition.FieldName = "ProductionDocumentPosition.ProductionDocument.Number";
            colProductionDocumentPosition.MinWidth = 25;
            colProductionDocumentPosition.Name = "colProductionDocumentPosition";
            // 
            // colShippingDocument
            // 
            resources.ApplyResources(colShippingDocument, "colShippingDocument");
            colShippingDocument.FieldName = "ShippingDocument.Number";
            colShippingDocument.MinWidth = 25;
            colShippingDocument.Name = "colShippingDocument";
            // 
            // colMovementDocumentType
            // 
            resources.ApplyResources(colMovementDocumentType, "colMovementDocumentType");
            colMovementDocumentType.FieldName = "MovementDocumentType";
            colMovementDocumentType.MinWidth = 25;
            colMovementDocumentType.Name = "colMovementDocumentType";
            // 
            // colId
            // 
            colId.FieldName = "Id";
            colId.MinWidth = 25;
            colId.Name = "colId";
            // 
            // MovementDocumentCollectionView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl);
            Cursor = Cursors.Default;
            Name = "MovementDocumentCollectionView";
            ((System.ComponentModel.ISupportInitialize)positionsGridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)movementDocumentBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDerived).EndInit();
            ((System.ComponentModel.ISupportInitialize)documentsGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
