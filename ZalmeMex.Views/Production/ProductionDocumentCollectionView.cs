/*
 * Shows production documents in one master-detail grid. Each document expands to its positions,
 * each position to its recipe and its machines, and each machine to its items. Every detail list
 * is fetched from the API clients only when a row is expanded, through master-row handlers whose
 * relation indexes, names and default views have to agree level by level. Ribbon commands act on
 * the focused document or position: they add, edit and delete, change status, toggle mobile
 * visibility, open reports, and pass work to the shipping, outcome, income and movement views
 * through action requests. Two flags set by row clicks decide whether template printing works on
 * documents or on positions. Commands that change server data finish by refreshing the list
 * through the data helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Reports.Events;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.ViewHelpers;
using ZalmeMex.Views.Movement;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Shipping;

namespace ZalmeMex.Views.Production
{
    /// <summary>
    /// The class attributes name the ribbon page groups that the RibbonCommand and RibbonSubcommand
    /// attributes on the methods below use. They also set the standard commands, the right, the
    /// main-view group and the licence attached to this view.
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocument)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocumentPosition)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Reports)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonGridCommand]
    [MainView(RightEnum.ProductionDocumentPreview, "Gear16", 20, "ProductionDocuments")]
    [MainViewGroup(Group.Production)]
    [RequiredLicence(LicenceType.WmsProduction, "Production")]
    public class ProductionDocumentCollectionView : BaseView
    {
        /// <summary>
        /// Together with _childSelected, this records which grid level was clicked last. The print
        /// commands use it to choose between document and position templates. It is set only by row
        /// clicks, so before any click neither print branch runs.
        /// </summary>
        private bool _rowSelected;
        /// <summary>
        /// The two flags are never true at the same time, because each row-click handler sets one
        /// and clears the other. Both start false.
        /// </summary>
        private bool _childSelected;

        #region Properties

        /// <summary>
        /// This is the focused or selected document in the master grid. It is null when nothing is
        /// selected.
        /// </summary>
        private ProductionDocumentDto Current => GridViewHelper.GetSelectedItem<ProductionDocumentDto>(documentsGridView);

        /// <summary>
        /// These are all documents selected in the master grid, since multi-select is enabled
        /// there.
        /// </summary>
        private IEnumerable<ProductionDocumentDto> CurrentList => GridViewHelper.GetSelectedItems<ProductionDocumentDto>(documentsGridView);

        /// <summary>
        /// This returns the position selected in any detail view. If there is none, it falls back
        /// to auto-selecting the only position of the focused document. Reading it can therefore
        /// expand a row and move grid focus, so each read may have side effects and may give a
        /// different answer once the grid state changes.
        /// </summary>
        private ProductionDocumentPositionDto CurrentChild
        {
            get
            {
                // The child-selection helper looks through the detail views under the documents
                // grid for a selected position row.
                ProductionDocumentPositionDto positionDto = GridViewHelper.GetChildSelectedItem<ProductionDocumentPositionDto>(documentsGridView);

                // Current is checked as well, so when no document is focused the fallback is
                // skipped and the result is null.
                if (positionDto == null && Current != null)
                {
                    // When no position is selected yet, expanding the focused document row and
                    // finding exactly one position lets that position count as selected without a
                    // second click. With zero or several positions nothing is chosen and the
                    // result stays null.
                    int? rowHandle = GridViewHelper.ExpandSelectedMasterRow(documentsGridView);
                    // A null handle means no master row was expanded. The getter then falls
                    // through and returns the null it started with.
                    if (rowHandle != null)
                    {
                        // Detail index 0 is the positions relation, which is the only relation the
                        // document level reports.
                        GridView childView = (GridView)documentsGridView.GetDetailView((int)rowHandle, 0);
                        if (childView.RowCount == 1)
                        {
                            // Focus moves to the detail view before the row is selected, so the
                            // selection helpers and later reads of the current position see the
                            // detail view rather than the master.
                            gridControl.FocusedView = childView;
                            // Handle 0 is the first data row, and here it is the only one.
                            childView.FocusedRowHandle = 0;
                            childView.SelectRow(0);
                            // The position is read back from the child view itself, because the
                            // helper call at the top ran before this row was selected and returned
                            // null.
                            return GridViewHelper.GetSelectedItem<ProductionDocumentPositionDto>(childView);
                        }
                    }
                }
                // This is either the position the helper found or null.
                return positionDto;
            }
        }

        /// <summary>
        /// These are the positions selected in the detail views. Unlike CurrentChild, this never
        /// auto-expands a row or auto-selects.
        /// </summary>
        private IEnumerable<ProductionDocumentPositionDto> CurrentChildList => GridViewHelper.GetChildSelectedItems<ProductionDocumentPositionDto>(documentsGridView);

        #endregion Properties

        /// <summary>
        /// This is the template helper used by the print commands. The document-level branches
        /// replace it with a fresh instance on every print, while the position-level branches reuse
        /// whatever instance is current, so a position print made after a document print uses the
        /// helper that the document print created.
        /// </summary>
        private ReportTemplateHelper _reportTemplateHelper;

        /// <summary>
        /// Every grid view field is null until InitializeComponent has run, and the data helper and
        /// the event wiring below both reference those fields, so the order here matters.
        /// </summary>
        public ProductionDocumentCollectionView()
        {
            InitializeComponent();

            // The data helper owns the load, refresh and add logic for the master grid.
            // SetPositionCount is passed in as its callback.
            DataHelper = new ProductionDataHelper(this, FilterType.ProdDocumentCollection, documentsGridView, productionDocumentDtoBindingSource, SetPositionCount);
            // The first helper covers both the document and the positions data types, the same
            // pair that the document print branches use when they recreate it.
            _reportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>
            {
                ReportDataType.ProductionDocument,
                ReportDataType.ProductionDocumentPositions
            });

            // The default grid view is the documents level, not one of the detail templates.
            DefaultGridView = documentsGridView;

            // The positions and machines levels are wired here in code, while the document level
            // is wired in InitializeComponent. All five master-row events are needed for each
            // level to show details.
            positionsGridView.MasterRowGetChildList += PositionsGridViewOnMasterRowGetChildList;
            positionsGridView.MasterRowEmpty += PositionsGridViewOnMasterRowEmpty;
            positionsGridView.MasterRowGetRelationCount += PositionsGridViewOnMasterRowGetRelationCount;
            positionsGridView.MasterRowGetRelationName += PositionsGridViewOnMasterRowGetRelationName;
            positionsGridView.MasterRowGetLevelDefaultView += PositionsGridViewOnMasterRowGetLevelDefaultView;

            // The machines level gets its own five handlers because it has its own single relation
            // to the machine items.
            positionMachinesGridView.MasterRowGetChildList += PositionMachinesGridViewOnMasterRowGetChildList;
            positionMachinesGridView.MasterRowEmpty += PositionMachinesGridViewOnMasterRowEmpty;
            positionMachinesGridView.MasterRowGetRelationCount += PositionMachinesGridViewOnMasterRowGetRelationCount;
            positionMachinesGridView.MasterRowGetRelationName += PositionMachinesGridViewOnMasterRowGetRelationName;
            positionMachinesGridView.MasterRowGetLevelDefaultView += PositionMachinesGridViewOnMasterRowGetLevelDefaultView;

            // Row numbers are shown in every detail level, but not in the document grid.
            SetGridRowNumber(positionsGridView);
            SetGridRowNumber(recipeGridView);
            SetGridRowNumber(positionMachinesGridView);
            SetGridRowNumber(positionMachineItemsGridView);
        }

        /// <summary>
        /// This supplies the positions of a document when its row is expanded. A user without the
        /// position preview right can still expand the row, but no list is supplied.
        /// </summary>
        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative row handles are group or special rows that carry no document, so no child
            // list is fetched for them.
            if (e.RowHandle < 0)
            {
                return;
            }

            // Without the position preview right the child list is never supplied, so the
            // positions level stays unpopulated.
            if (!DoesUserHaveRight(RightEnum.ProductionDocumentPositionPreview, true))
            {
                return;
            }

            // The handler is wired only on the documents grid, so reading from documentsGridView
            // reads the same view as sender.
            ProductionDocumentDto dto = GridViewHelper.GetRow<ProductionDocumentDto>(documentsGridView, e.RowHandle);
            FetchMasterRowChildren(e, ClientProvider.Provide<IProductionDocumentClient>().PositionsOfDocument(dto.Id));
        }

        /// <summary>
        /// This supplies the two child lists of a position row: its recipe, whose summary
        /// quantities are computed here, and its machines, taken as the client returns them.
        /// </summary>
        private void PositionsGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            // Detail levels are shown through clones of the positionsGridView template, one clone
            // per expanded document, and sender is the clone that raised the event. The row must
            // be read from the clone, because the template itself holds no rows.
            GridView view = sender as GridView;
            ProductionDocumentPositionDto position = GridViewHelper.GetRow<ProductionDocumentPositionDto>(view, e.RowHandle);

            // The recipe request and the quantity scaling are wrapped in one local async function,
            // so a single task can be handed to FetchMasterRowChildren just like the machines
            // request.
            async Task<IList<MaterialRecipeDto>> Recipe(ProductionDocumentPositionDto productionDocumentPositionDto)
            {
                // This local function captures the position from the enclosing handler. Its
                // parameter is used only for the material and recipe version.
                IList<MaterialRecipeDto> list = await ClientProvider.Provide<IMaterialClient>().RecipeList(productionDocumentPositionDto.Material.Id, productionDocumentPositionDto.RecipeVersion);
                foreach (MaterialRecipeDto recipeDto in list)
                {
                    // Each SummaryQuantity is the per-unit recipe quantity times the position's
                    // planned quantity. For example, 0.25 per unit with a planned quantity of 40
                    // gives 10. A missing planned quantity counts as 0, so every summary becomes
                    // 0.
                    recipeDto.SummaryQuantity = recipeDto.Quantity * position.PlannedQuantity.GetValueOrDefault();
                }
                // The list returned is the one the material client returned, with SummaryQuantity
                // filled in on each entry.
                return list;
            }

            // Relation index 0 is the recipe and index 1 is the machines. This mapping must stay
            // in step with the relation count of 2 and with the name and default-view handlers
            // below.
            if (e.RelationIndex == 0)
            {
                FetchMasterRowChildren(e, Recipe(position));
            }
            else if (e.RelationIndex == 1)
            {
                FetchMasterRowChildren(e, ClientProvider.Provide<IProductionDocumentClient>().MachinesOfPosition(position.Id));
            }
        }

        /// <summary>
        /// This supplies the items of an expanded machine row from the production client. The
        /// empty-row handler below blocks expansion for machines without a start time.
        /// </summary>
        private void PositionMachinesGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            // As with positions, sender is the machines clone for one expanded position, so the
            // machine row is read from it.
            ProductionPositionMachineDto machine = GridViewHelper.GetRow<ProductionPositionMachineDto>(sender as GridView, e.RowHandle);
            FetchMasterRowChildren(e, ClientProvider.Provide<IProductionDocumentClient>().ItemsOfMachine(machine.Id, false));
        }

        /// <summary>
        /// Every real document row is offered as expandable. The documents grid also sets
        /// AllowExpandEmptyDetails in InitializeComponent, so a document without positions still
        /// opens an empty positions detail.
        /// </summary>
        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Only real data rows (handle 0 or above) count as non-empty. Whether they actually
            // have children is decided when the list is fetched.
            e.IsEmpty = e.RowHandle < 0;
        }

        /// <summary>
        /// The positions level uses the same rule: every data row may open its recipe and machines,
        /// even if both turn out empty.
        /// </summary>
        private void PositionsGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = e.RowHandle < 0;
        }

        /// <summary>
        /// Unlike the other two levels, this level reads the row itself before allowing expansion.
        /// </summary>
        private void PositionMachinesGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                e.IsEmpty = true;
                return;
            }

            ProductionPositionMachineDto machine = GridViewHelper.GetRow<ProductionPositionMachineDto>(sender as GridView, e.RowHandle);
            // A machine row can be expanded only after it has a start time. Machines that have not
            // started show no items level.
            e.IsEmpty = !machine.StartTime.HasValue;
        }

        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // The document level has one relation, the positions.
            e.RelationCount = 1;
        }

        private void PositionsGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // The positions level has two relations, recipe and machines, in the order the index
            // checks expect.
            e.RelationCount = 2;
        }

        private void PositionMachinesGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // The machines level has one relation, the machine items.
            e.RelationCount = 1;
        }

        /// <summary>
        /// This is the caption of the single relation under each document.
        /// </summary>
        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = Resources.Captions.DocumentPositions;
        }

        private void PositionsGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // The relation name follows the same index order as the child list: 0 is the recipe,
            // and anything else is the machines.
            e.RelationName = e.RelationIndex == 0 ? Resources.Captions.Recipe : Resources.Captions.Machines;
        }

        private void PositionMachinesGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = Resources.Captions.Positions;
        }

        /// <summary>
        /// Every document detail is based on positionsGridView. This is why the handlers wired on
        /// that template in the constructor also fire on each clone it produces.
        /// </summary>
        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = positionsGridView;
        }

        private void PositionsGridViewOnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // The default view must match the relation index, or recipe rows would be bound to
            // machine columns and the other way round.
            e.DefaultView = e.RelationIndex == 0 ? recipeGridView : positionMachinesGridView;
        }

        /// <summary>
        /// The machine items level always uses positionMachineItemsGridView, which has no
        /// master-row handlers of its own and so is the deepest level.
        /// </summary>
        private void PositionMachinesGridViewOnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = positionMachineItemsGridView;
        }

        #region Commands

        /// <summary>
        /// This opens the document editor on a new document. Only when the dialog returns OK is the
        /// edited object handed to the data helper, which adds it to the list.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocument, "Add", "Add", Right = RightEnum.ProductionDocumentPositionAdd)]
        private async Task AddProductionDocumentCommand()
        {
            // The host is disposed when the using block ends, whether the dialog was accepted or
            // cancelled.
            using (EditViewHost<ProductionDocumentDto> form = GetEditViewHost())
            {
                // The default currency is awaited before the dialog opens, so the new document
                // already carries it when the editor shows.
                CurrencyDto currency = await ViewCache.GetDefaultCurrencyAsync();
                // New documents start as external furniture orders dated now, in the default
                // currency. The user can change these in the editor.
                form.DataSource = new ProductionDocumentDto
                {
                    PlannedDate = DateTime.Now,
                    IssueDate = DateTime.Now,
                    Kind = ProductionDocumentKind.Furniture,
                    Currency = currency,
                    DocumentType = ProductionDocumentType.External
                };

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // With any result other than OK, nothing is added to the list.
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocument, "Edit", "Edit", Right = RightEnum.ProductionDocumentEdit)]
        private async Task EditProductionDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // The list is refreshed first, so the editor opens on current server data rather than
            // on a stale row.
            await DataHelper.RefreshCurrentList(true);
            using (EditViewHost<ProductionDocumentDto> form = GetEditViewHost())
            {
                // Current is read again after the refresh because the refresh may have replaced
                // the row objects.
                form.DataSource = Current;
                // EditingMode is set here for an existing document. The Add command leaves it
                // unset.
                form.EditingMode = true;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // A refresh follows only an accepted edit. A cancelled dialog leaves the list
                    // as it was after the first refresh.
                    await DataHelper.RefreshCurrentList(false);
                }
            }
        }

        /// <summary>
        /// This deletes the focused document after one or two confirmations. The first test needs
        /// both a New status and no derived documents, so a New document that has derived documents
        /// also takes the second branch. For example, a Closed document with two derived documents
        /// shows the second prompt listing both numbers. A Closed document with none shows the risk
        /// prompt. Both of those paths call DeleteConfirmed.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocument, "Remove", "Remove", Right = RightEnum.ProductionDocumentRemove)]
        private async Task RemoveProductionDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // The helper is used only to read the derived document numbers and is not kept after
            // this method returns.
            ProductionViewHelper helper = new ProductionViewHelper();
            // Derived document numbers are read before the confirmation, so the decision below
            // rests on the state at that moment.
            List<string> documentNumbers = await helper.GetDerivedDocumentNumbersAsync(Current.Id);

            if (MessageBoxHelper.Question(Resources.Messages.AreYouSureYouWantToDeleteItem_) == DialogResult.Yes)
            {
                // Plain deletion is used only for a new document with no derived documents. Every
                // other case needs a second confirmation and goes through DeleteConfirmed.
                if (Current.Status == ProductionDocumentStatus.New && documentNumbers.Count == 0)
                {
                    // This is the only path that uses the plain Delete call. The other two use
                    // DeleteConfirmed.
                    await ClientProvider.Provide<IProductionDocumentClient>().Delete(Current.Id);
                    PushToastMessage(Resources.Messages.DocumentHasBeenDeleted);
                    await DataHelper.RefreshCurrentList(false);
                }
                else if (documentNumbers.Count > 0)
                {
                    // The second prompt lists the derived document numbers so the user sees what
                    // is linked before confirming.
                    if (MessageBoxHelper.Question(
                            $"{String.Format(Resources.ErrorMessages.ThereAreConnectedDerivedDocuments0, String.Join(", ", documentNumbers))} {Resources.Messages.AreYouSureYouWantToDeleteItem_}") == DialogResult
                        .Yes)
                    {
                        await ClientProvider.Provide<IProductionDocumentClient>().DeleteConfirmed(Current.Id);
                        PushToastMessage(Resources.Messages.DocumentHasBeenDeleted);
                        await DataHelper.RefreshCurrentList(false);
                    }
                }
                else
                {
                    // This branch covers documents without derived documents whose status is not
                    // New.
                    if (MessageBoxHelper.Question(Resources.Messages.TheStatusOfTheDocumentDoesNotAllowItsSafeDeletionAreYouSureYouWantToDeleteTheDocumentAtYourOwnRisk) ==
                        DialogResult.Yes)
                    {
                        await ClientProvider.Provide<IProductionDocumentClient>().DeleteConfirmed(Current.Id);
                        PushToastMessage(Resources.Messages.DocumentHasBeenDeleted);
                        await DataHelper.RefreshCurrentList(false);
                    }
                }
            }
        }

        /// <summary>
        /// This creates the editor host for ProductionDocumentEditView with the production document
        /// caption. Both Add and Edit call it and dispose the host when their dialog closes.
        /// </summary>
        private EditViewHost<ProductionDocumentDto> GetEditViewHost()
        {
            EditViewHost<ProductionDocumentDto> result = EditViewProvider<ProductionDocumentDto>.Provide(typeof(ProductionDocumentEditView));
            result.Text = Resources.Captions.ProductionDocument;
            return result;
        }

        /// <summary>
        /// This asks the shipping view to build a shipping document from all selected production
        /// documents. It then offers to switch to that view.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocument, "CreateShippingDocument", "Shipment48", Right = RightEnum.ProductionDocumentCreateShippingDocument)]
        private async Task CreateShippingDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // Throughout this view, RefreshCurrentList(true) comes before a command reads the
            // selected rows, and RefreshCurrentList(false) comes after the server data has
            // changed.
            await DataHelper.RefreshCurrentList(true);
            // The whole selection is passed, so a single shipping document can be built from
            // several production documents.
            bool added = await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(ShippingDocumentCollectionView), "AddShippingDocumentFromProductionDocuments"
                , new object[] { CurrentList }));
            // The follow-up prompt appears only when the action request returned true. A false
            // result skips both the prompt and the refresh.
            if (added && MessageBoxHelper.Question(Resources.Messages.OperationSucceeded + "\n" + Resources.Messages.ProceedToShippingDocuments) == DialogResult.Yes)
            {
                await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(ShippingDocumentCollectionView)));
            }
            // The list is refreshed only when a document was created, whether or not the user
            // chose to open the shipping view.
            if (added)
            {
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// This asks the outcome order view to build an order from the focused document and
        /// position. EnsureOutcomeOrderExist also calls it, so its prompt to switch views can
        /// appear partway through the reservation and movement flows.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocumentPosition, "CreateInteriorOutcomeOrder", "ArrowUpOrange48", Right = RightEnum.ProductionDocumentPositionCreateInteriorOutcomeOrder,
            WmsAction = WmsActions.ProductionDocumentPositionManageReservation)]
        private async Task CreateInteriorOutcomeOrderCommand()
        {
            ValidationHelper.ValidatePositionNotNull(CurrentChild);
            // The validation above may already have auto-selected a lone position. This second
            // read then returns that same position through the selection helper.
            if (await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(InteriorOutcomeOrderCollectionView), "AddInteriorOutcomeOrderFromProductionDocumentPosition"
                , new object[] { Current, CurrentChild })) && MessageBoxHelper.Question(Resources.Messages.OperationSucceeded + "\n" + Resources.Messages.ProceedToOutcomeOrderDocuments) == DialogResult.Yes)
            {
                await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(InteriorOutcomeOrderCollectionView)));
            }
        }

        /// <summary>
        /// This finds or creates the interior outcome order for the focused position, then asks the
        /// outcome order view to manage the reservation on it.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocumentPosition, WmsActions.ProductionDocumentPositionManageReservation, "ManageReservation", "Reservation2_48",
            Right = RightEnum.ProductionDocumentPositionCreateInteriorOutcomeOrder
        )]
        private async Task ManageReservation()
        {
            ValidationHelper.ValidateNotNull(CurrentChild);
            // Reservation is managed on the outcome order, so one must exist before the other view
            // is asked to act.
            ShippingDocumentDto outcomeOrderDto = await EnsureOutcomeOrderExist();
            if (outcomeOrderDto == null)
            {
                return;
            }

            // The action is named after this method, so the outcome order view must offer an
            // action called ManageReservation that accepts the order.
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(InteriorOutcomeOrderCollectionView), nameof(ManageReservation), new object[] { outcomeOrderDto }));
        }

        /// <summary>
        /// This looks up the interior outcome order linked to the current position. If none exists,
        /// it offers to create one and then searches again. It returns null when the user declines.
        /// If creation fails to produce an order, the user is asked again on each pass.
        /// </summary>
        private async Task<ShippingDocumentDto> EnsureOutcomeOrderExist()
        {
            IShippingDocumentClient client = ClientProvider.Provide<IShippingDocumentClient>();
            // The filter fetches every interior outcome order linked to this one position only.
            // FirstOrDefault takes the first match when several exist, and gives null when none
            // do.
            ShippingDocumentDto outcomeOrderDto = (await client.FindAll(
                new ShippingDocumentFilterDto
                {
                    FetchAll = true,
                    ProductionDocumentPositions = new List<long> { CurrentChild.Id },
                    IncludeAllProductionDocumentPositions = false,
                    IssueDate = null,
                    IncludeAllTypes = false,
                    Types = new List<ShippingDocumentType>
                    {
                        ShippingDocumentType.InteriorOutcomeOrder
                    }
                })).Items.FirstOrDefault();
            if (outcomeOrderDto == null)
            {
                if (MessageBoxHelper.Question(Resources.ErrorMessages.OutcomeOrderDocumentDoesNotExistForSelectedProductionPosition + "\n" + Resources.Messages.DoYouWantToCreateIt) ==
                    DialogResult.Yes)
                {
                    await CreateInteriorOutcomeOrderCommand();
                    return await EnsureOutcomeOrderExist();
                }
            }

            return outcomeOrderDto;
        }
        
        /// <summary>
        /// An interior outcome requires an outcome order, so the order is ensured first. The
        /// outcome is then created from that order if the user agrees, and the search runs again.
        /// It returns null if either prompt is declined.
        /// </summary>
        private async Task<ShippingDocumentDto> EnsureOutcomeExist()
        {
            IShippingDocumentClient client = ClientProvider.Provide<IShippingDocumentClient>();
            // The filter has the same shape as the outcome order search, but it is limited to
            // interior outcome documents.
            ShippingDocumentFilterDto shippingDocumentFilter = new ShippingDocumentFilterDto
            {
                FetchAll = true,
                ProductionDocumentPositions = new List<long> { CurrentChild.Id },
                IncludeAllProductionDocumentPositions = false,
                IssueDate = null,
                IncludeAllTypes = false,
                Types = new List<ShippingDocumentType> { ShippingDocumentType.InteriorOutcome }
            };
            ListDto<ShippingDocumentDto> interiorOutcomeTask = await client.FindAll(shippingDocumentFilter);
            ShippingDocumentDto interiorOutcomeDto = interiorOutcomeTask.Items.FirstOrDefault();
            if (interiorOutcomeDto == null)
            {
                // The outcome is built from an order, so the order lookup runs first. It may
                // prompt and create an order itself, and it ends the whole chain with null if the
                // user declines there.
                ShippingDocumentDto outcomeOrder = await EnsureOutcomeOrderExist();
                if (outcomeOrder == null)
                {
                    return null;
                }
                if (MessageBoxHelper.Question(Resources.ErrorMessages.OutcomeDocumentDoesNotExistForSelectedProductionPosition + "\n" + Resources.Messages.DoYouWantToCreateIt) ==
                    DialogResult.Yes)
                {
                    await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(InteriorOutcomeDocumentCollectionView), nameof(InteriorOutcomeDocumentCollectionView.AddInteriorOutcomeDocumentFromOrderCommand)
                        , new object[] { outcomeOrder }));
                    return await EnsureOutcomeExist();
                }
            }

            return interiorOutcomeDto;
        }

        /// <summary>
        /// This hands a copy of the focused position, with a copy of its document attached, to the
        /// income view to create an interior income. It then offers to switch to that view.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocumentPosition, "PerformProductsDelivery", "ArrowDownOrange48", Right = RightEnum.ProductionDocumentPositionPerformProductsDelivery)]
        private async Task CreateInteriorIncomeCommand()
        {
            ValidationHelper.ValidatePositionNotNull(CurrentChild);
            await DataHelper.RefreshCurrentList(true);

            // Clones are passed so the other view can attach and change the document without
            // touching the rows bound to this grid. Current is cloned after the refresh so the
            // copy holds the refreshed values.
            ProductionDocumentPositionDto child = CurrentChild.Clone();
            child.ProductionDocument = Current.Clone();

            if (await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(InteriorIncomeDocumentCollectionView), nameof(InteriorIncomeDocumentCollectionView.AddInteriorIncomeFromProductionDocumentPosition), new object[] { child }))
                && MessageBoxHelper.Question(Resources.Messages.OperationSucceeded + "\n" + Resources.Messages.ProceedToIncomeDocuments) == DialogResult.Yes)
            {
                await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(InteriorIncomeDocumentCollectionView)));
            }
        }

        /// <summary>
        /// This builds a movement document from the interior outcome of the focused position. On
        /// the way, it creates the outcome order and then the outcome if the user agrees to each.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocumentPosition, "CreateMovementDocument", "ArrowRightGreen48", Right = RightEnum.ProductionDocumentPositionCreateMovementDocument)]
        private async Task CreateMovementCommand()
        {
            ValidationHelper.ValidatePositionNotNull(CurrentChild);
            // A movement is built from the interior outcome, so that document and its order must
            // exist first. Declining either prompt ends the command.
            ShippingDocumentDto interiorOutcomeDto = await EnsureOutcomeExist();
            if (interiorOutcomeDto == null)
            {
                return;
            }

            await DataHelper.RefreshCurrentList(true);

            ProductionDocumentPositionDto child = CurrentChild.Clone();
            child.ProductionDocument = Current.Clone();

            // The movement view receives the interior outcome document, not the position.
            if (await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(MovementDocumentCollectionView), nameof(MovementDocumentCollectionView.AddMovementFromShippingDocument)
                , new object[] { interiorOutcomeDto }))
                && MessageBoxHelper.Question(Resources.Messages.OperationSucceeded + "\n" + Resources.Messages.ProceedToIncomeDocuments) == DialogResult.Yes)
            {
                await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(MovementDocumentCollectionView)));
            }
        }

        /// <summary>
        /// This hides every selected document from mobile devices by sending one visibility change
        /// per document.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, "SetAsInvisible", "Pause48", Right = RightEnum.ProductionDocumentEdit)]
        private async Task SetProductionNotAvailableOnMobileCommand()
        {
            // An empty selection is reported and nothing is sent.
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            // Visibility changes for all selected documents run at the same time. The list is
            // refreshed only after every call has finished, and a failed call stops the refresh.
            List<Task> updateList = new List<Task>();

            foreach (ProductionDocumentDto productionDocument in CurrentList)
            {
                // The client is fetched anew for each document, and every call is started before
                // any of them is awaited.
                updateList.Add(ClientProvider.Provide<IProductionDocumentClient>().ChangeMobileVisibility(productionDocument.Id, false));
            }

            await Task.WhenAll(updateList);
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// This mirrors the hide command, passing true to make every selected document visible on
        /// mobile devices.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, "SetAsVisible", "Play48", Right = RightEnum.ProductionDocumentEdit)]
        private async Task SetProductionAvailableOnMobileCommand()
        {
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            List<Task> updateList = new List<Task>();

            foreach (ProductionDocumentDto productionDocument in CurrentList)
            {
                updateList.Add(ClientProvider.Provide<IProductionDocumentClient>().ChangeMobileVisibility(productionDocument.Id, true));
            }

            await Task.WhenAll(updateList);
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// This opens a modal capacity check for the focused document. Its positions are fetched
        /// fresh from the server, not taken from the grid.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Reports, "ProductionCapacity", "Capacity")]
        private async Task CheckProductionCapacityCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            IList<ProductionDocumentPositionDto> positions = await ClientProvider.Provide<IProductionDocumentClient>().PositionsOfDocument(Current.Id);
            // The capacity dialog receives each position as a recipe line: the material with its
            // planned quantity, where missing counts as 0, and its recipe version.
            using (ProductionCapacityDialogView form = new ProductionCapacityDialogView(Current.Number,
                positions.Select(x => new MaterialRecipeDto { Product = x.Material, Quantity = x.PlannedQuantity.GetValueOrDefault(), Version = x.RecipeVersion }).ToList())
            { StartPosition = FormStartPosition.CenterScreen })
            {
                // The using block disposes the form after the modal dialog closes.
                form.ShowDialog();
            }
        }

        /// <summary>
        /// This opens one production report window for each position of the focused document. The
        /// positions are fetched fresh from the server.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Reports, "ProductionReport", "CapacityUp")]
        private async Task ProductionReportCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            IList<ProductionDocumentPositionDto> positions = await ClientProvider.Provide<IProductionDocumentClient>().PositionsOfDocument(Current.Id);
            // One modeless report window opens per position. A document with no positions opens
            // none.
            foreach (ProductionDocumentPositionDto position in positions)
            {
                ProductionReportDialogView form = new ProductionReportDialogView(Current.Number, position) { StartPosition = FormStartPosition.CenterScreen };
                // Show is modeless, so the loop does not wait, and several report windows can stay
                // open at once.
                form.Show();
            }
        }

        /// <summary>
        /// This opens the user event occurrence dialog for the focused document's number. It is
        /// synchronous and needs no server call of its own.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Reports, "EventsReport", "Event48")]
        private void UserEventsReportCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // Events are filtered by the document number under the production transaction type.
            Form form = new UserEventOccurrenceDialogView(EventTransactionType.Padd, Current.Number) { StartPosition = FormStartPosition.CenterScreen };
            form.ShowDialog();
        }

        /// <summary>
        /// If a document row was clicked last, every selected document is previewed with a new
        /// helper. If a position row was clicked last, every selected position is previewed with
        /// the current helper. Before any click, nothing happens.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommand()
        {
            if (_rowSelected)
            {
                // The helper is recreated for each document-level print, which resets any state
                // kept from an earlier print.
                _reportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>
                {
                    ReportDataType.ProductionDocument,
                    ReportDataType.ProductionDocumentPositions
                });

                ValidationHelper.ValidateAtLeastOne(CurrentList);
                // For example, three selected documents give three entries, each carrying its own
                // id and its numbering series id.
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
            }
            else if (_childSelected)
            {
                // CurrentChild is validated so that an empty position selection stops here. The
                // list actually printed, however, is CurrentChildList.
                ValidationHelper.ValidatePositionNotNull(CurrentChild);
                // The positions go through the position model builder, which marks each entry with
                // the single position report type.
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModelsForPosition(CurrentChildList));
            }
        }

        /// <summary>
        /// This makes the same choice between documents and positions as the preview, but sends the
        /// templates straight to the printer.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48",
            WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            if (_rowSelected)
            {
                _reportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>
                {
                    ReportDataType.ProductionDocument,
                    ReportDataType.ProductionDocumentPositions
                });
                
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
            }
            else if (_childSelected)
            {
                ValidationHelper.ValidatePositionNotNull(CurrentChild);
                await _reportTemplateHelper.Print(GetUnifiedPrintingModelsForPosition(CurrentChildList));
            }
        }

        /// <summary>
        /// This makes the same choice between documents and positions again, using the helper's
        /// fast print path.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48",
            WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            if (_rowSelected)
            {
                _reportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>
                {
                    ReportDataType.ProductionDocument,
                    ReportDataType.ProductionDocumentPositions
                });
                
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
            }
            else if (_childSelected)
            {
                ValidationHelper.ValidatePositionNotNull(CurrentChild);
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModelsForPosition(CurrentChildList));
            }
        }

        /// <summary>
        /// This builds one template entry per selected document, keyed by its id and its numbering
        /// series. It assumes DocumentNumber is never null on a listed document.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<ProductionDocumentDto> doc)
        {
            List<TemplatePrintingDocument> helpers = new List<TemplatePrintingDocument>();
            // ToList evaluates the selection once before the entries are built, so the grid is not
            // queried again for each document.
            doc.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                DocumentNumberId = x.DocumentNumber.Id,
                DocumentTypeHasManyReportsTemplates = true
            }));
            return helpers;
        }

        /// <summary>
        /// Position entries carry no numbering series (id 0) and a single template type, so they
        /// print with the position report type rather than the document templates.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModelsForPosition(IEnumerable<ProductionDocumentPositionDto> doc)
        {
            List<TemplatePrintingDocument> helpers = new List<TemplatePrintingDocument>();
            doc.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                ReportDataType = ReportDataType.ProductionDocumentPosition,
                DocumentNumberId = 0,
                DocumentTypeHasManyReportsTemplates = false
            }));
            return helpers;
        }

        /// <summary>
        /// This sets the focused document's status to Closed after a yes/no confirmation.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocument, "MarkAsCompleted", "Ok48", Right = RightEnum.ProductionDocumentPositionFinish,
            WmsAction = WmsActions.ProductionDocumentFinish)]
        private async Task SetProductionDocumentStatusFinished()
        {
            ValidationHelper.ValidateNotNull(Current);
            if (MessageBoxHelper.Question(Resources.Messages.AreYouSureYouWantToMarkTheDocumentAsCompleted_) == DialogResult.Yes)
            {
                // Closing a document takes only a yes/no confirmation and is sent straight to the
                // server. The grid is refreshed afterwards to show the new status.
                await ClientProvider.Provide<IProductionDocumentClient>().ChangeStatus(Current.Id, ProductionDocumentStatus.Closed);
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// This subcommand sits under the finish action and sets the focused document to Canceled
        /// after its own confirmation.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocument, WmsActions.ProductionDocumentFinish, "Cancel", "cancel", Right = RightEnum.ProductionDocumentPositionCancel)
        ]
        private async Task CancelProductionDocumentStatus()
        {
            ValidationHelper.ValidateNotNull(Current);
            if (MessageBoxHelper.Question(Resources.Messages.AreYouSureYouWantToMarkTheDocumentAsCanceled) == DialogResult.Yes)
            {
                await ClientProvider.Provide<IProductionDocumentClient>().ChangeStatus(Current.Id, ProductionDocumentStatus.Canceled);
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// This sets the focused position to Closed and refreshes the documents list, so the
        /// position levels are loaded again when rows are expanded.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocumentPosition, "MarkAsCompleted", "Ok48", Right = RightEnum.ProductionDocumentPositionFinishPosition,
            WmsAction = WmsActions.ProductionDocumentFinishPosition)]
        private async Task FinishProductionDocumentPositionStatus()
        {
            ValidationHelper.ValidatePositionNotNull(CurrentChild);
            // Closing a position is sent without a confirmation prompt, unlike cancelling it.
            await ClientProvider.Provide<IProductionDocumentClient>().ChangePositionStatus(CurrentChild.Id, ProductionDocumentPositionStatus.Closed);
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// This subcommand sets the focused position to Canceled after a confirmation, then
        /// refreshes the list.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionDocumentPosition, WmsActions.ProductionDocumentFinishPosition, "Cancel", "cancel",
            Right = RightEnum.ProductionDocumentPositionFinishPosition)]
        private async Task CancelProductionDocumentPositionStatus()
        {
            ValidationHelper.ValidatePositionNotNull(CurrentChild);
            if (MessageBoxHelper.Question(Resources.Messages.AreYouSureYouWantToMarkTheDocumentPositionAsCanceled) == DialogResult.Yes)
            {
                await ClientProvider.Provide<IProductionDocumentClient>().ChangePositionStatus(CurrentChild.Id, ProductionDocumentPositionStatus.Canceled);
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// This is wired in InitializeComponent on the documents grid only.
        /// </summary>
        private void documentsGridView_RowClick(object sender, RowClickEventArgs e)
        {
            // A document row click switches the print commands to document mode.
            _rowSelected = true;
            _childSelected = false;
        }

        /// <summary>
        /// This is wired in InitializeComponent on the positions template, so it fires for every
        /// cloned positions view.
        /// </summary>
        private void positionsGridView_RowClick(object sender, RowClickEventArgs e)
        {
            // A position row click switches the print commands to position mode. Clicks on the
            // recipe or machine levels leave the mode unchanged.
            _rowSelected = false;
            _childSelected = true;
        }

        #endregion Commands

        #region Component Designer generated code

        /// <summary>
        /// The container holds components created with it, such as the binding source, so that
        /// Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the component container is disposed here. The base class handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is null if InitializeComponent never ran, so it is checked before
            // being disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose runs in every case, including when disposing is false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// This creates the grid control, its five views and their columns. It builds the level
        /// tree with positions under documents, recipe and machines under positions, and machine
        /// items under machines. It wires the row clicks and the documents-level master-row events,
        /// while the deeper master-row events are wired in the constructor. Captions and layout are
        /// read from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionDocumentCollectionView));
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialExternalReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPositionComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditRecipe = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.productionDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecipientReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableOnMobileDevices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableOnMobileDevicesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrentMachineReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastMachineReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalDeliveryNumbers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalShippingNumbers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalWarehouseIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalWarehouseOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExternalIntegrationError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorityEnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippedUnitsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.recipeGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRawMaterial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRawMatQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRawMatSummaryQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.positionMachinesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.positionMachineItemsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditRecipe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionMachinesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionMachineItemsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // positionsGridView
            // 
            this.positionsGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            this.positionsGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.positionsGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.positionsGridView.Appearance.Row.Options.UseBackColor = true;
            resources.ApplyResources(this.positionsGridView, "positionsGridView");
            this.positionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialExternalReference,
            this.colMaterialReference,
            this.colMaterialName,
            this.colPlannedQuantity,
            this.colQuantity,
            this.gridColumn1,
            this.colPlannedData,
            this.colPositionStatus,
            this.colPositionComment,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26});
            this.positionsGridView.DetailHeight = 284;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            styleFormatCondition1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor2")));
            styleFormatCondition1.Appearance.BorderColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseBorderColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Główna";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            styleFormatCondition2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor21")));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "Pochodna";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            styleFormatCondition3.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor22")));
            styleFormatCondition3.Appearance.Options.UseBackColor = true;
            styleFormatCondition3.ApplyToRow = true;
            styleFormatCondition3.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition3.Value1 = "Zwrócona";
            this.positionsGridView.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1,
            styleFormatCondition2,
            styleFormatCondition3});
            this.positionsGridView.GridControl = this.gridControl;
            this.positionsGridView.Name = "positionsGridView";
            this.positionsGridView.OptionsBehavior.Editable = false;
            this.positionsGridView.OptionsCustomization.AllowFilter = false;
            this.positionsGridView.OptionsCustomization.AllowGroup = false;
            this.positionsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.positionsGridView.OptionsSelection.MultiSelect = true;
            this.positionsGridView.OptionsView.ShowGroupPanel = false;
            this.positionsGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.positionsGridView_RowClick);
            // 
            // colMaterialExternalReference
            // 
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "Material.ExternalReference";
            this.colMaterialExternalReference.MinWidth = 17;
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            // 
            // colMaterialReference
            // 
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "Material.Reference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            this.colMaterialReference.OptionsColumn.AllowEdit = false;
            this.colMaterialReference.OptionsColumn.ReadOnly = true;
            // 
            // colMaterialName
            // 
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "Material.Name";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            // 
            // colPlannedQuantity
            // 
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.DisplayFormat.FormatString = "n3";
            this.colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.MinWidth = 17;
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            this.colPlannedQuantity.OptionsColumn.AllowEdit = false;
            this.colPlannedQuantity.OptionsColumn.ReadOnly = true;
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n2";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "MeasurementUnit.Description";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colPlannedData
            // 
            resources.ApplyResources(this.colPlannedData, "colPlannedData");
            this.colPlannedData.FieldName = "PlannedDate";
            this.colPlannedData.MinWidth = 17;
            this.colPlannedData.Name = "colPlannedData";
            // 
            // colPositionStatus
            // 
            resources.ApplyResources(this.colPositionStatus, "colPositionStatus");
            this.colPositionStatus.FieldName = "Status";
            this.colPositionStatus.MinWidth = 17;
            this.colPositionStatus.Name = "colPositionStatus";
            // 
            // colPositionComment
            // 
            resources.ApplyResources(this.colPositionComment, "colPositionComment");
            this.colPositionComment.FieldName = "UserComment";
            this.colPositionComment.MinWidth = 17;
            this.colPositionComment.Name = "colPositionComment";
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "CurrentMachineReference";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "LastMachineReference";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "ExternalDeliveryNumber";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "ExternalShippingNumber";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.DisplayFormat.FormatString = "n4";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "Length";
            this.gridColumn14.MinWidth = 17;
            this.gridColumn14.Name = "gridColumn14";
            // 
            // gridColumn15
            // 
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.DisplayFormat.FormatString = "n4";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "Width";
            this.gridColumn15.MinWidth = 17;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridColumn16
            // 
            resources.ApplyResources(this.gridColumn16, "gridColumn16");
            this.gridColumn16.FieldName = "Height";
            this.gridColumn16.MinWidth = 25;
            this.gridColumn16.Name = "gridColumn16";
            // 
            // gridColumn22
            // 
            resources.ApplyResources(this.gridColumn22, "gridColumn22");
            this.gridColumn22.ColumnEdit = this.repositoryItemTextEditRecipe;
            this.gridColumn22.FieldName = "RecipeVersion";
            this.gridColumn22.MinWidth = 25;
            this.gridColumn22.Name = "gridColumn22";
            // 
            // repositoryItemTextEditRecipe
            // 
            resources.ApplyResources(this.repositoryItemTextEditRecipe, "repositoryItemTextEditRecipe");
            this.repositoryItemTextEditRecipe.Name = "repositoryItemTextEditRecipe";
            this.repositoryItemTextEditRecipe.ReadOnly = true;
            // 
            // gridColumn23
            // 
            resources.ApplyResources(this.gridColumn23, "gridColumn23");
            this.gridColumn23.DisplayFormat.FormatString = "n3";
            this.gridColumn23.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn23.FieldName = "PlannedWeight";
            this.gridColumn23.MinWidth = 25;
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            resources.ApplyResources(this.gridColumn24, "gridColumn24");
            this.gridColumn24.DisplayFormat.FormatString = "n3";
            this.gridColumn24.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn24.FieldName = "Weight";
            this.gridColumn24.MinWidth = 25;
            this.gridColumn24.Name = "gridColumn24";
            // 
            // gridColumn25
            // 
            resources.ApplyResources(this.gridColumn25, "gridColumn25");
            this.gridColumn25.DisplayFormat.FormatString = "g";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn25.FieldName = "ClosureDate";
            this.gridColumn25.MinWidth = 25;
            this.gridColumn25.Name = "gridColumn25";
            // 
            // gridColumn26
            // 
            resources.ApplyResources(this.gridColumn26, "gridColumn26");
            this.gridColumn26.DisplayFormat.FormatString = "n2";
            this.gridColumn26.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn26.FieldName = "ShippedUnitsValue";
            this.gridColumn26.MinWidth = 25;
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridControl
            // 
            resources.ApplyResources(this.gridControl, "gridControl");
            this.gridControl.DataSource = this.productionDocumentDtoBindingSource;
            this.gridControl.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl.EmbeddedNavigator.AccessibleDescription");
            this.gridControl.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl.EmbeddedNavigator.AccessibleName");
            this.gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl.EmbeddedNavigator.Anchor")));
            this.gridControl.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImage")));
            this.gridControl.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl.EmbeddedNavigator.ImeMode")));
            this.gridControl.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl.EmbeddedNavigator.MaximumSize")));
            this.gridControl.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl.EmbeddedNavigator.TextLocation")));
            this.gridControl.EmbeddedNavigator.ToolTip = resources.GetString("gridControl.EmbeddedNavigator.ToolTip");
            this.gridControl.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl.EmbeddedNavigator.ToolTipTitle");
            gridLevelNode1.LevelTemplate = this.positionsGridView;
            gridLevelNode2.LevelTemplate = this.recipeGridView;
            gridLevelNode2.RelationName = "Recipe";
            gridLevelNode3.LevelTemplate = this.positionMachinesGridView;
            gridLevelNode4.LevelTemplate = this.positionMachineItemsGridView;
            gridLevelNode4.RelationName = "MachineItems";
            gridLevelNode3.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            gridLevelNode3.RelationName = "Machines";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2,
            gridLevelNode3});
            gridLevelNode1.RelationName = "Positions";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.MainView = this.documentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditRecipe});
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsGridView,
            this.recipeGridView,
            this.positionMachinesGridView,
            this.positionMachineItemsGridView,
            this.positionsGridView});
            // 
            // productionDocumentDtoBindingSource
            // 
            this.productionDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Production.ProductionDocumentDto);
            // 
            // documentsGridView
            // 
            resources.ApplyResources(this.documentsGridView, "documentsGridView");
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colCustomerNumber,
            this.colRecipientName,
            this.colRecipientReference,
            this.colPlannedDate,
            this.colStatus,
            this.colUserComment,
            this.colDate,
            this.colKind,
            this.colOwner,
            this.colSumNetto,
            this.colCreateDate,
            this.colCustomerDate,
            this.coCurrency,
            this.colAvailableOnMobileDevices,
            this.colAvailableOnMobileDevicesDate,
            this.colCurrentMachineReference,
            this.colLastMachineReference,
            this.colExternalDeliveryNumbers,
            this.colExternalShippingNumbers,
            this.colExternalWarehouseIn,
            this.colExternalWarehouseOut,
            this.colExternalIntegrationError,
            this.colDocumentNumber,
            this.colIssueDate,
            this.colId,
            this.colOrder,
            this.colPriorityEnum,
            this.colPriority,
            this.colShippedUnitsValue,
            this.colShippingDocument});
            this.documentsGridView.DetailHeight = 284;
            this.documentsGridView.GridControl = this.gridControl;
            this.documentsGridView.Name = "documentsGridView";
            this.documentsGridView.OptionsBehavior.Editable = false;
            this.documentsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.documentsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsGridView.OptionsSelection.MultiSelect = true;
            this.documentsGridView.OptionsView.ShowAutoFilterRow = true;
            this.documentsGridView.OptionsView.ShowFooter = true;
            this.documentsGridView.OptionsView.ShowGroupPanel = false;
            this.documentsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Descending)});
            this.documentsGridView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.documentsGridView_RowClick);
            this.documentsGridView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.OnMasterRowEmpty);
            this.documentsGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.OnMasterRowGetLevelDefaultView);
            this.documentsGridView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.OnMasterRowGetChildList);
            this.documentsGridView.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.OnMasterRowGetRelationName);
            this.documentsGridView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.OnMasterRowGetRelationCount);
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "Number";
            this.colNumber.MinWidth = 17;
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsColumn.ReadOnly = true;
            this.colNumber.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // colCustomerNumber
            // 
            resources.ApplyResources(this.colCustomerNumber, "colCustomerNumber");
            this.colCustomerNumber.FieldName = "CustomerNumber";
            this.colCustomerNumber.MinWidth = 17;
            this.colCustomerNumber.Name = "colCustomerNumber";
            // 
            // colRecipientName
            // 
            resources.ApplyResources(this.colRecipientName, "colRecipientName");
            this.colRecipientName.FieldName = "Recipient.Name";
            this.colRecipientName.Name = "colRecipientName";
            this.colRecipientName.OptionsColumn.AllowEdit = false;
            this.colRecipientName.OptionsColumn.ReadOnly = true;
            // 
            // colRecipientReference
            // 
            resources.ApplyResources(this.colRecipientReference, "colRecipientReference");
            this.colRecipientReference.FieldName = "Recipient.Reference";
            this.colRecipientReference.MinWidth = 17;
            this.colRecipientReference.Name = "colRecipientReference";
            this.colRecipientReference.OptionsColumn.AllowEdit = false;
            this.colRecipientReference.OptionsColumn.ReadOnly = true;
            // 
            // colPlannedDate
            // 
            resources.ApplyResources(this.colPlannedDate, "colPlannedDate");
            this.colPlannedDate.DisplayFormat.FormatString = "d";
            this.colPlannedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colPlannedDate.FieldName = "PlannedDate";
            this.colPlannedDate.MinWidth = 17;
            this.colPlannedDate.Name = "colPlannedDate";
            this.colPlannedDate.OptionsColumn.AllowEdit = false;
            this.colPlannedDate.OptionsColumn.ReadOnly = true;
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 17;
            this.colStatus.Name = "colStatus";
            // 
            // colUserComment
            // 
            resources.ApplyResources(this.colUserComment, "colUserComment");
            this.colUserComment.FieldName = "UserComment";
            this.colUserComment.MinWidth = 17;
            this.colUserComment.Name = "colUserComment";
            this.colUserComment.OptionsColumn.AllowEdit = false;
            this.colUserComment.OptionsColumn.ReadOnly = true;
            // 
            // colDate
            // 
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.DisplayFormat.FormatString = "g";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "ClosureDate";
            this.colDate.MinWidth = 17;
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            // 
            // colKind
            // 
            resources.ApplyResources(this.colKind, "colKind");
            this.colKind.FieldName = "Kind";
            this.colKind.MinWidth = 17;
            this.colKind.Name = "colKind";
            // 
            // colOwner
            // 
            resources.ApplyResources(this.colOwner, "colOwner");
            this.colOwner.FieldName = "Owner.Login";
            this.colOwner.MinWidth = 17;
            this.colOwner.Name = "colOwner";
            // 
            // colSumNetto
            // 
            resources.ApplyResources(this.colSumNetto, "colSumNetto");
            this.colSumNetto.DisplayFormat.FormatString = "n2";
            this.colSumNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNetto.FieldName = "NetValue";
            this.colSumNetto.MinWidth = 17;
            this.colSumNetto.Name = "colSumNetto";
            // 
            // colCreateDate
            // 
            resources.ApplyResources(this.colCreateDate, "colCreateDate");
            this.colCreateDate.DisplayFormat.FormatString = "g";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 17;
            this.colCreateDate.Name = "colCreateDate";
            // 
            // colCustomerDate
            // 
            resources.ApplyResources(this.colCustomerDate, "colCustomerDate");
            this.colCustomerDate.DisplayFormat.FormatString = "d";
            this.colCustomerDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCustomerDate.FieldName = "CustomerDate";
            this.colCustomerDate.MinWidth = 17;
            this.colCustomerDate.Name = "colCustomerDate";
            // 
            // coCurrency
            // 
            resources.ApplyResources(this.coCurrency, "coCurrency");
            this.coCurrency.FieldName = "Currency.Symbol";
            this.coCurrency.MinWidth = 17;
            this.coCurrency.Name = "coCurrency";
            // 
            // colAvailableOnMobileDevices
            // 
            resources.ApplyResources(this.colAvailableOnMobileDevices, "colAvailableOnMobileDevices");
            this.colAvailableOnMobileDevices.FieldName = "AvailableOnMobileDevices";
            this.colAvailableOnMobileDevices.MinWidth = 17;
            this.colAvailableOnMobileDevices.Name = "colAvailableOnMobileDevices";
            // 
            // colAvailableOnMobileDevicesDate
            // 
            resources.ApplyResources(this.colAvailableOnMobileDevicesDate, "colAvailableOnMobileDevicesDate");
            this.colAvailableOnMobileDevicesDate.DisplayFormat.FormatString = "g";
            this.colAvailableOnMobileDevicesDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colAvailableOnMobileDevicesDate.FieldName = "AvailableOnMobileDevicesDate";
            this.colAvailableOnMobileDevicesDate.MinWidth = 17;
            this.colAvailableOnMobileDevicesDate.Name = "colAvailableOnMobileDevicesDate";
            // 
            // colCurrentMachineReference
            // 
            resources.ApplyResources(this.colCurrentMachineReference, "colCurrentMachineReference");
            this.colCurrentMachineReference.FieldName = "CurrentMachineReference";
            this.colCurrentMachineReference.MinWidth = 17;
            this.colCurrentMachineReference.Name = "colCurrentMachineReference";
            // 
            // colLastMachineReference
            // 
            resources.ApplyResources(this.colLastMachineReference, "colLastMachineReference");
            this.colLastMachineReference.FieldName = "LastMachineReference";
            this.colLastMachineReference.MinWidth = 17;
            this.colLastMachineReference.Name = "colLastMachineReference";
            // 
            // colExternalDeliveryNumbers
            // 
            resources.ApplyResources(this.colExternalDeliveryNumbers, "colExternalDeliveryNumbers");
            this.colExternalDeliveryNumbers.FieldName = "ExternalDeliveryNumbers";
            this.colExternalDeliveryNumbers.MinWidth = 17;
            this.colExternalDeliveryNumbers.Name = "colExternalDeliveryNumbers";
            // 
            // colExternalShippingNumbers
            // 
            resources.ApplyResources(this.colExternalShippingNumbers, "colExternalShippingNumbers");
            this.colExternalShippingNumbers.FieldName = "ExternalShippingNumbers";
            this.colExternalShippingNumbers.MinWidth = 17;
            this.colExternalShippingNumbers.Name = "colExternalShippingNumbers";
            // 
            // colExternalWarehouseIn
            // 
            resources.ApplyResources(this.colExternalWarehouseIn, "colExternalWarehouseIn");
            this.colExternalWarehouseIn.FieldName = "ExternalWarehouseIn.Reference";
            this.colExternalWarehouseIn.MinWidth = 17;
            this.colExternalWarehouseIn.Name = "colExternalWarehouseIn";
            // 
            // colExternalWarehouseOut
            // 
            resources.ApplyResources(this.colExternalWarehouseOut, "colExternalWarehouseOut");
            this.colExternalWarehouseOut.FieldName = "ExternalWarehouseOut.Reference";
            this.colExternalWarehouseOut.MinWidth = 17;
            this.colExternalWarehouseOut.Name = "colExternalWarehouseOut";
            // 
            // colExternalIntegrationError
            // 
            resources.ApplyResources(this.colExternalIntegrationError, "colExternalIntegrationError");
            this.colExternalIntegrationError.FieldName = "ExternalIntegrationError";
            this.colExternalIntegrationError.MinWidth = 17;
            this.colExternalIntegrationError.Name = "colExternalIntegrationError";
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colIssueDate
            // 
            resources.ApplyResources(this.colIssueDate, "colIssueDate");
            this.colIssueDate.DisplayFormat.FormatString = "d";
            this.colIssueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colIssueDate.FieldName = "IssueDate";
            this.colIssueDate.MinWidth = 17;
            this.colIssueDate.Name = "colIssueDate";
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 17;
            this.colId.Name = "colId";
            // 
            // colOrder
            // 
            resources.ApplyResources(this.colOrder, "colOrder");
            this.colOrder.FieldName = "Order.Number";
            this.colOrder.MinWidth = 17;
            this.colOrder.Name = "colOrder";
            // 
            // colPriorityEnum
            // 
            resources.ApplyResources(this.colPriorityEnum, "colPriorityEnum");
            this.colPriorityEnum.FieldName = "PriorityEnum";
            this.colPriorityEnum.MinWidth = 25;
            this.colPriorityEnum.Name = "colPriorityEnum";
            // 
            // colPriority
            // 
            resources.ApplyResources(this.colPriority, "colPriority");
            this.colPriority.FieldName = "Priority";
            this.colPriority.MinWidth = 25;
            this.colPriority.Name = "colPriority";
            // 
            // colShippedUnitsValue
            // 
            resources.ApplyResources(this.colShippedUnitsValue, "colShippedUnitsValue");
            this.colShippedUnitsValue.DisplayFormat.FormatString = "n2";
            this.colShippedUnitsValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colShippedUnitsValue.FieldName = "ShippedUnitsValue";
            this.colShippedUnitsValue.MinWidth = 25;
            this.colShippedUnitsValue.Name = "colShippedUnitsValue";
            // 
            // colShippingDocument
            // 
            resources.ApplyResources(this.colShippingDocument, "colShippingDocument");
            this.colShippingDocument.FieldName = "ShippingDocument.Number";
            this.colShippingDocument.MinWidth = 25;
            this.colShippingDocument.Name = "colShippingDocument";
            this.colShippingDocument.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem()});
            // 
            // recipeGridView
            // 
            resources.ApplyResources(this.recipeGridView, "recipeGridView");
            this.recipeGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRawMaterial,
            this.colRawMatQuantity,
            this.colRawMatSummaryQuantity});
            this.recipeGridView.DetailHeight = 284;
            this.recipeGridView.GridControl = this.gridControl;
            this.recipeGridView.Name = "recipeGridView";
            this.recipeGridView.OptionsBehavior.Editable = false;
            this.recipeGridView.OptionsCustomization.AllowFilter = false;
            this.recipeGridView.OptionsCustomization.AllowGroup = false;
            this.recipeGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colRawMaterial
            // 
            resources.ApplyResources(this.colRawMaterial, "colRawMaterial");
            this.colRawMaterial.FieldName = "RawMaterial";
            this.colRawMaterial.MinWidth = 17;
            this.colRawMaterial.Name = "colRawMaterial";
            // 
            // colRawMatQuantity
            // 
            resources.ApplyResources(this.colRawMatQuantity, "colRawMatQuantity");
            this.colRawMatQuantity.DisplayFormat.FormatString = "n4";
            this.colRawMatQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRawMatQuantity.FieldName = "Quantity";
            this.colRawMatQuantity.MinWidth = 17;
            this.colRawMatQuantity.Name = "colRawMatQuantity";
            // 
            // colRawMatSummaryQuantity
            // 
            resources.ApplyResources(this.colRawMatSummaryQuantity, "colRawMatSummaryQuantity");
            this.colRawMatSummaryQuantity.DisplayFormat.FormatString = "n4";
            this.colRawMatSummaryQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRawMatSummaryQuantity.FieldName = "SummaryQuantity";
            this.colRawMatSummaryQuantity.MinWidth = 17;
            this.colRawMatSummaryQuantity.Name = "colRawMatSummaryQuantity";
            // 
            // positionMachinesGridView
            // 
            resources.ApplyResources(this.positionMachinesGridView, "positionMachinesGridView");
            this.positionMachinesGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.positionMachinesGridView.DetailHeight = 284;
            this.positionMachinesGridView.GridControl = this.gridControl;
            this.positionMachinesGridView.Name = "positionMachinesGridView";
            this.positionMachinesGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.positionMachinesGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "OrderItem";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "PlannedTime";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "RealTime";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Worker.Login";
            this.gridColumn5.MinWidth = 17;
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.DisplayFormat.FormatString = "g";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "StartTime";
            this.gridColumn6.MinWidth = 17;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.DisplayFormat.FormatString = "g";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn7.FieldName = "EndTime";
            this.gridColumn7.MinWidth = 17;
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "Machine.Reference";
            this.gridColumn8.MinWidth = 17;
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Quantity";
            this.gridColumn9.MinWidth = 17;
            this.gridColumn9.Name = "gridColumn9";
            // 
            // positionMachineItemsGridView
            // 
            resources.ApplyResources(this.positionMachineItemsGridView, "positionMachineItemsGridView");
            this.positionMachineItemsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21});
            this.positionMachineItemsGridView.GridControl = this.gridControl;
            this.positionMachineItemsGridView.Name = "positionMachineItemsGridView";
            this.positionMachineItemsGridView.OptionsBehavior.ReadOnly = true;
            this.positionMachineItemsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn17
            // 
            resources.ApplyResources(this.gridColumn17, "gridColumn17");
            this.gridColumn17.DisplayFormat.FormatString = "g";
            this.gridColumn17.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn17.FieldName = "StartTime";
            this.gridColumn17.MinWidth = 25;
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            resources.ApplyResources(this.gridColumn18, "gridColumn18");
            this.gridColumn18.DisplayFormat.FormatString = "g";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn18.FieldName = "EndTime";
            this.gridColumn18.MinWidth = 25;
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            resources.ApplyResources(this.gridColumn19, "gridColumn19");
            this.gridColumn19.FieldName = "RealTime";
            this.gridColumn19.MinWidth = 25;
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            resources.ApplyResources(this.gridColumn20, "gridColumn20");
            this.gridColumn20.FieldName = "Worker.Login";
            this.gridColumn20.MinWidth = 25;
            this.gridColumn20.Name = "gridColumn20";
            // 
            // gridColumn21
            // 
            resources.ApplyResources(this.gridColumn21, "gridColumn21");
            this.gridColumn21.DisplayFormat.FormatString = "n2";
            this.gridColumn21.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn21.FieldName = "Quantity";
            this.gridColumn21.MinWidth = 25;
            this.gridColumn21.Name = "gridColumn21";
            // 
            // ProductionDocumentCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ProductionDocumentCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditRecipe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionMachinesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionMachineItemsGridView)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The grid control hosts all five views. The documents view is its main view and the
        /// others are level templates.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// The binding source is typed to ProductionDocumentDto at design time. The data helper
        /// receives it in the constructor to hold the document list.
        /// </summary>
        private System.Windows.Forms.BindingSource productionDocumentDtoBindingSource;
        /// <summary>
        /// This is the main view. It is multi-select and read-only, sorted by Id in descending
        /// order, and it shows an auto-filter row and a footer.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientReference;
        /// <summary>
        /// This is the template for the positions level. It is multi-select and read-only, and its
        /// row click switches printing to position mode.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView positionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedData;
        private DevExpress.XtraGrid.Columns.GridColumn colKind;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colPositionComment;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber;
        /// <summary>
        /// This is the template for the recipe level. It shows the raw material, the per-unit
        /// quantity and the SummaryQuantity computed when the level is fetched.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView recipeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colRawMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colRawMatQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRawMatSummaryQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerDate;
        private DevExpress.XtraGrid.Columns.GridColumn coCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableOnMobileDevices;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableOnMobileDevicesDate;
        /// <summary>
        /// This is the template for the machines of a position. Its rows open machine items only
        /// once a start time is set.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView positionMachinesGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentMachineReference;
        private DevExpress.XtraGrid.Columns.GridColumn colLastMachineReference;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalDeliveryNumbers;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalShippingNumbers;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalWarehouseIn;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalWarehouseOut;
        private DevExpress.XtraGrid.Columns.GridColumn colExternalIntegrationError;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialExternalReference;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrder;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorityEnum;
        private DevExpress.XtraGrid.Columns.GridColumn colPriority;
        /// <summary>
        /// This is the template for the deepest level, the items recorded for one machine.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView positionMachineItemsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        /// <summary>
        /// This read-only text editor is used for the recipe version column of the positions level.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditRecipe;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn colShippedUnitsValue;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDocument;

        #endregion
    }
}
