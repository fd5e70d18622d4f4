/*
 * Shows production documents in a three-level grid: documents, then their positions, then a recipe
 * level and a machines level under each position. The data helper fills the top level, and the
 * deeper levels are loaded from the server only when a row is expanded. Five pairs of MasterRow
 * handlers drive that loading: child list, empty, relation count, relation name and default view.
 * The handlers in each pair must agree on the relation indexes. Ribbon commands act on the
 * selected document or positions, call the server clients, then reload the list through
 * DataHelper.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.ReportTemplates;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid;
using ZalmeMex.Common.License;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Resources;
using ZalmeMex.Common;
using System.ComponentModel;

namespace ZalmeMex.Views.Production
{
    /// <summary>
    /// These attributes place the view's commands in the ribbon groups, add the standard export and
    /// customization commands, and register the view as a main view under
    /// RightEnum.ProductionOrders and the Production licence.
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionOrder)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Reports)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonGridCommand()]
    [MainView(RightEnum.ProductionOrders, @"ProductionManagement16", 19, @"ProductionOrders")]
    [MainViewGroup(Group.Production, Group.None)]
    [RequiredLicence(LicenceType.General, "Production")]
    public class ProductionOrderCollectionView : BaseView
    {
        #region private fields

        /// <summary>
        /// The Print Preview, Print and Fast Print commands share this helper, which the
        /// constructor creates once.
        /// </summary>
        private readonly ReportTemplates.ReportTemplateHelper _reportTemplateHelper;

        /// <summary>
        /// Current is read from the grid each time it is used and is never cached. After a list
        /// refresh it can therefore return a different object than before.
        /// </summary>
        private ProductionDocumentDto Current => GridViewHelper.GetSelectedItem<ProductionDocumentDto>(documentsGridView);
        /// <summary>
        /// documentsGridView allows multi-select, so this can hold several documents. The printing
        /// commands use this list, while the other commands use Current.
        /// </summary>
        private IEnumerable<ProductionDocumentDto> CurrentList => GridViewHelper.GetSelectedItems<ProductionDocumentDto>(documentsGridView);
        /// <summary>
        /// CurrentChild and CurrentChildList read the positions selected in the detail views under
        /// documentsGridView, not in the positionsGridView template itself.
        /// </summary>
        private ProductionDocumentPositionDto CurrentChild => GridViewHelper.GetChildSelectedItem<ProductionDocumentPositionDto>(documentsGridView);
        private IEnumerable<ProductionDocumentPositionDto> CurrentChildList => GridViewHelper.GetChildSelectedItems<ProductionDocumentPositionDto>(documentsGridView);

        #endregion

        #region constructor

        public ProductionOrderCollectionView()
        {
            // InitializeComponent creates the grid views, binding source and columns that the
            // lines below pass on, so it must run first.
            InitializeComponent();
            // The data helper fills the binding source and the documents grid for the production
            // document filter, and calls SetPositionCount when it does.
            DataHelper = new Helpers.DataHelpers.ProductionDataHelper(this, ZalmeMex.Common.Enums.FilterType.ProductionDocument, documentsGridView, productionDocumentDtoBindingSource, SetPositionCount);
            // Templates of both the production document and the production order data types are
            // offered for the documents listed here.
            _reportTemplateHelper = new ReportTemplates.ReportTemplateHelper(new List<ReportDataType>()
            {
                ReportDataType.ProductionDocument,
                ReportDataType.ProductionOrder
            });
            // This is the view that the base class uses for the standard grid commands, such as
            // export and customization.
            DefaultGridView = documentsGridView;

            // positionsGridView is the level template for the positions of each document. These
            // handlers give each position its recipe and machine levels. The handlers for the
            // documents level are attached in InitializeComponent.
            positionsGridView.MasterRowGetChildList += PositionsGridViewOnMasterRowGetChildList;
            positionsGridView.MasterRowEmpty += PositionsGridViewOnMasterRowEmpty;
            positionsGridView.MasterRowGetRelationCount += PositionsGridViewOnMasterRowGetRelationCount;
            positionsGridView.MasterRowGetRelationName += PositionsGridViewOnMasterRowGetRelationName;
            positionsGridView.MasterRowGetLevelDefaultView += PositionsGridViewOnMasterRowGetLevelDefaultView;

            // The three detail templates get the SetGridRowNumber setup. documentsGridView is not
            // passed here.
            SetGridRowNumber(positionsGridView);
            SetGridRowNumber(recipeGridView);
            SetGridRowNumber(positionMachinesGridView);
        }
        #endregion

        #region event handlers

        /// <summary>
        /// Runs when a document row is expanded and supplies the rows of its single Positions
        /// level.
        /// </summary>
        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative row handles are not data rows, so there is no document to load children
            // for.
            if (e.RowHandle < 0) return;

            // Without this right the handler returns before setting a child list, so no positions
            // are requested for the expanded row.
            if (!DoesUserHaveRight(RightEnum.ProductionOrder)) return;
            // The document is read by row handle from documentsGridView. Its Id goes to
            // PositionsOfDocument, and the pending call is handed to FetchMasterRowChildren
            // together with e.
            var parent = GridViewHelper.GetRow<ProductionDocumentDto>(documentsGridView, e.RowHandle);
            FetchMasterRowChildren(e, ClientProvider.Provide<IProductionDocumentClient>().PositionsOfDocument(parent.Id));
        }

        /// <summary>
        /// Runs when a position row is expanded under any document. A relation index other than 0
        /// or 1 sets no child list.
        /// </summary>
        private void PositionsGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative row handles have no position behind them, so nothing is loaded.
            if (e.RowHandle < 0) return;
            // The sender is the clone of the positions template for the expanded document, not
            // positionsGridView itself. The row must be read from that clone.
            var gridView = sender as GridView;
            var position = GridViewHelper.GetRow<ProductionDocumentPositionDto>(gridView, e.RowHandle);
            // Relation index 0 is the recipe and 1 is the machines. The relation count (2), the
            // relation names and the default views below use the same order, so all four handlers
            // must change together.
            if (e.RelationIndex == 0)
                FetchMasterRowChildren(e, GetRecipeWithSummaryQuantitiesAsync(position));
            else if (e.RelationIndex == 1)
                FetchMasterRowChildren(e, ClientProvider.Provide<IProductionDocumentClient>().MachinesOfPosition(position.Id));
        }

        /// <summary>
        /// Loads the recipe for the position's material and recipe version, then fills in the total
        /// need of each ingredient for this position.
        /// </summary>
        private async Task<IList<MaterialRecipeDto>> GetRecipeWithSummaryQuantitiesAsync(ProductionDocumentPositionDto position)
        {
            // Both the material Id and the position's RecipeVersion select which recipe rows come
            // back.
            var materialRecipeDtos = await ClientProvider.Provide<IMaterialClient>().RecipeList(position.Material.Id, position.RecipeVersion);
            foreach (var dto in materialRecipeDtos)
            {
                // The recipe quantity is per unit produced, and the total is that times the
                // planned quantity. For example, 0.25 per unit with 40 planned gives 10. A
                // position with no planned quantity gives 0 for every ingredient.
                dto.SummaryQuantity = dto.Quantity * position.PlannedQuantity.GetValueOrDefault();
            }
            // The list is returned with SummaryQuantity filled on the same objects. recipeGridView
            // shows that value in its SummaryQuantity column.
            return materialRecipeDtos;
        }

        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Every real row may be expanded. With AllowExpandEmptyDetails set, a row with no
            // children still opens to show an empty detail.
            e.IsEmpty = (e.RowHandle < 0);
        }

        /// <summary>
        /// Same rule as the documents level. Every real position can open its recipe and machines
        /// levels even when they are empty, because positionsGridView also sets
        /// AllowExpandEmptyDetails.
        /// </summary>
        private void PositionsGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = (e.RowHandle < 0);
        }

        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Documents have a single detail level, their positions.
            e.RelationCount = 1;
        }

        private void PositionsGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Positions have two detail levels: the recipe and the machines.
            e.RelationCount = 2;
        }

        /// <summary>
        /// Documents have only one relation, so the index is not checked and the caption always
        /// comes from Captions.DocumentItems.
        /// </summary>
        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = Captions.DocumentItems;

        }

        private void PositionsGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // Any index other than 0 is treated as the machines level.
            e.RelationName = e.RelationIndex == 0 ? Captions.Recipe : Captions.Machines;
        }

        /// <summary>
        /// Every document's Positions level is shown with a clone of the positionsGridView
        /// template, matching gridLevelNode1 in InitializeComponent.
        /// </summary>
        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = positionsGridView;
        }

        private void PositionsGridViewOnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Any index other than 0 gets the machines view.
            e.DefaultView = e.RelationIndex == 0 ? recipeGridView : positionMachinesGridView;
        }

        #endregion

        #region ribbon items

        #region Documents

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionOrder, "Add", "Add", Shortcut.None, Right = RightEnum.ProductionOrderAdd)]
        private async Task AddProductionDocumentCommand()
        {
            // AddItem is awaited inside the using block, so form.DataSource is read before the
            // host is disposed.
            using (var form = GetEditViewHost())
            {
                // A new order starts as an external semi-raw-material order, with today as its
                // planned and issue dates and the default currency. The editor may change all of
                // these.
                form.DataSource = new ProductionDocumentDto()
                {
                    PlannedDate = DateTime.Now,
                    IssueDate = DateTime.Now,
                    Kind = ProductionDocumentKind.External,
                    Currency = await ViewCache.GetDefaultCurrencyAsync(),
                    DocumentType = ProductionDocumentType.SemiRawMaterial,
                };
                // The order is added only when the editor closes with OK. Cancelling leaves the
                // list untouched.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.AddItem(form.DataSource);
            }
        }

        /// <summary>
        /// Besides its ribbon button, this command is marked as the view's default double-click
        /// action.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionOrder, "Edit", "Edit", Shortcut.None, Right = RightEnum.ProductionOrderEdit)]
        [DefaultDoubleClickAction()]
        private async Task EditProductionDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // The list is reloaded before the editor opens, and Current is read again afterwards,
            // so the form edits the refreshed row and not the one fetched earlier.
            await DataHelper.RefreshCurrentList(fetchAll: true);
            using (var form = GetEditViewHost())
            {
                form.DataSource = Current;
                // EditingMode is set only here, and Add leaves it at its default. This is the only
                // difference between the two uses of GetEditViewHost.
                form.EditingMode = true;
                // The list is reloaded only when the editor closes with OK.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.RefreshCurrentList(false);
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionOrder, "Remove", "Remove", Shortcut.None, Right = RightEnum.ProductionOrderRemove)]
        private async Task RemoveProductionDocumentCommand()
        {
            // Current is read again at each step below rather than stored, so the Id sent to the
            // server comes from the row selected at the time of that call.
            ValidationHelper.ValidateNotNull(Current);

            // The first confirmation applies to every status. Declining it deletes nothing.
            if (MessageBoxHelper.Question(ZalmeMex.Resources.Messages.AreYouSureYouWantToDeleteItem_) != DialogResult.Yes)
                return;

            // Only a New document goes through the plain delete. Any other status needs a second
            // confirmation and then uses DeleteConfirmed.
            switch (Current.Status)
            {
                case ProductionDocumentStatus.New:
                    await ClientProvider.Provide<IProductionDocumentClient>().Delete(Current.Id);
                    // The toast and the refresh run only after the awaited delete returns. If the
                    // call throws, neither runs.
                    PushToastMessage(ZalmeMex.Resources.Messages.DocumentHasBeenDeleted);
                    await DataHelper.RefreshCurrentList();
                    break;
                default:
                    if (MessageBoxHelper.Question(ZalmeMex.Resources.Messages.TheStatusOfTheDocumentDoesNotAllowItsSafeDeletionAreYouSureYouWantToDeleteTheDocumentAtYourOwnRisk) != DialogResult.Yes)
                        return;

                    await ClientProvider.Provide<IProductionDocumentClient>().DeleteConfirmed(Current.Id);

                    PushToastMessage(ZalmeMex.Resources.Messages.DocumentHasBeenDeleted);
                    await DataHelper.RefreshCurrentList();
                    break;
            }
        }

        /// <summary>
        /// The Add and Edit commands both use this host, so both open the same editor with the same
        /// caption.
        /// </summary>
        private EditViewHost<ProductionDocumentDto> GetEditViewHost()
        {
            // The editor shown is ProductionDocumentEditView, and its caption comes from
            // Captions.ProductionOrder.
            var form = EditViewProvider<ProductionDocumentDto>.Provide(typeof(ProductionDocumentEditView));
            form.Text = Captions.ProductionOrder;
            return form;
        }

        /// <summary>
        /// The document's current status is not checked here. The Canceled request is sent whatever
        /// status the document has.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionOrder, "Cancel", "cancel", Shortcut.None, Right = RightEnum.ProductionOrderChangeStatus)]
        private async Task CancelProductionDocumentStatus()
        {
            ValidationHelper.ValidateNotNull(Current);
            if (MessageBoxHelper.Question(ZalmeMex.Resources.Messages.AreYouSureYouWantToMarkTheDocumentAsCanceled) != DialogResult.Yes)
                return;
            // The status changes on the server first, and the list is then reloaded to show it.
            await ClientProvider.Provide<IProductionDocumentClient>().ChangeStatus(Current.Id, ProductionDocumentStatus.Canceled);
            await DataHelper.RefreshCurrentList();
        }

        /// <summary>
        /// This command needs ProductionOrderChangeStatusFinished, a separate right from the
        /// ProductionOrderChangeStatus right that Cancel needs, so a user can hold one without the
        /// other.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionOrder, "MarkAsCompleted", "Ok48", Shortcut.None, Right = RightEnum.ProductionOrderChangeStatusFinished)]
        private async Task SetProductionDocumentStatusFinished()
        {
            ValidationHelper.ValidateNotNull(Current);
            if (MessageBoxHelper.Question(ZalmeMex.Resources.Messages.AreYouSureYouWantToMarkTheDocumentAsCompleted_) != DialogResult.Yes)
                return;
            // The status changes on the server first, and the list is then reloaded to show it.
            await ClientProvider.Provide<IProductionDocumentClient>().ChangeStatus(Current.Id, ProductionDocumentStatus.Closed);
            await DataHelper.RefreshCurrentList();
        }

        #endregion

        #region Reports
        /// <summary>
        /// Unlike the document commands, this one sets no Right on its RibbonCommand.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Reports, "ProductionCapacity", "Capacity", Shortcut.None)]
        private async Task CheckProductionCapacityCommand()
        {

            ValidationHelper.ValidateNotNull(Current);
            // The list is reloaded first so the capacity view gets the current state of the
            // selected order.
            await DataHelper.RefreshCurrentList(true);
            // The capacity view is ProductionDerivedEditView. It receives Current as re-read after
            // the refresh and opens centred on the screen.
            using (var form = EditViewProvider<ProductionDocumentDto>.Provide(typeof(ProductionDerivedEditView)))
            {
                form.DataSource = this.Current;
                form.StartPosition = FormStartPosition.CenterScreen;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // The capacity view may have created or changed documents, so the list is
                    // reloaded fully before offering to leave this screen.
                    await DataHelper.RefreshCurrentList(fetchAll: true);
                    // The question joins the success message and the proceed prompt with a
                    // newline, so they show on two lines in one dialog.
                    if (
                        MessageBoxHelper.Question(
                            ZalmeMex.Resources.Messages.OperationSucceeded
                            + "\n"
                            + ZalmeMex.Resources.Messages.ProceedToProductionDocuments)
                        == DialogResult.Yes)
                    {
                        // This is only offered after the capacity view closed with OK and the user
                        // agreed.
                        await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(ProductionDocumentCollectionView)));
                    }
                }
            }
        }

        private async Task ProductionReportCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            // Every position of the current document is loaded, and each one opens its own report
            // window.
            var positions = await ClientProvider.Provide<IProductionDocumentClient>().PositionsOfDocument(Current.Id);
            foreach (var item in positions)
            {
                // Current.Number is passed to every window along with one position, so all the
                // windows show the same document number. For example, a document with three
                // positions opens three windows.
                var dialog = new ProductionReportDialogView(Current.Number, item)
                {
                    StartPosition = FormStartPosition.CenterScreen,
                };
                // Show is not modal, so all the windows open at once and this method does not wait
                // for them.
                dialog.Show();
            }
        }

        #endregion

        #region Template printing ribbon items

        /// <summary>
        /// Preview is the only template command that can work on positions. The other two always
        /// use the documents.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48", Shortcut.None)]
        private async Task TemplatePrintPreviewCommand()
        {
            // When any position is selected, only positions are previewed. The selected documents
            // are used only when no position is selected.
            if (CurrentChildList == null || !CurrentChildList.Any())
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                // The check uses the focused position, but the models are built from every
                // selected position in CurrentChildList.
                ValidationHelper.ValidatePositionNotNull(CurrentChild);
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModelsForPosition(CurrentChildList));
            }

        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            // Printing uses the selected documents even when positions are selected.
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            // With three documents selected, three models are printed in the same order as the
            // selection.
            await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            // Fast print uses the selected documents even when positions are selected.
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
        }

        /// <summary>
        /// Each document gives one model with its Id and the Id of its DocumentNumber, so
        /// x.DocumentNumber must be set. ReportDataType stays unset here, and the many-templates
        /// flag is true.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<ProductionDocumentDto> doc)
        {
            var unifiedList = new List<TemplatePrintingDocument>();
            // The models keep the order of the selection.
            doc.ToList().ForEach(x => unifiedList.Add
            (
                new TemplatePrintingDocument()
                {
                    DocumentId = x.Id,
                    DocumentNumberId = x.DocumentNumber.Id,
                    DocumentTypeHasManyReportsTemplates = true
                })
            );

            return unifiedList;
        }

        /// <summary>
        /// Each selected position gives one model of type ProductionPosition with the position's
        /// Id, a DocumentNumberId of 0 and the many-templates flag set to false. For example, two
        /// selected positions give two such models.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModelsForPosition(IEnumerable<ProductionDocumentPositionDto> doc)
        {
            var unifiedList = new List<TemplatePrintingDocument>();
            doc.ToList().ForEach(
                x => unifiedList.Add(
                    new TemplatePrintingDocument()
                    {
                        DocumentId = x.Id,
                        ReportDataType = ReportDataType.ProductionPosition,
                        DocumentNumberId = 0,
                        DocumentTypeHasManyReportsTemplates = false
                    })
                );

            return unifiedList;
        }

        #endregion

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only when disposing is true. The base class
            // then releases the rest.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid control with the documents view as MainView. The level tree is
        /// Positions, with Recipe and Machines under it, and its node order matches the relation
        /// indexes 0 and 1 used by the position handlers. The documents list is sorted by Id,
        /// highest first. The handlers for the documents level are attached here, and
        /// positionsGridView gets three row color conditions compared against fixed text values.
        /// Each BeginInit and SuspendLayout is paired with an EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionOrderCollectionView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.productionDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.colChildDefinition = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionMachinesGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // positionsGridView
            // 
            this.positionsGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            this.positionsGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.positionsGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.positionsGridView.Appearance.Row.Options.UseBackColor = true;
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
            this.gridColumn15});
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
            resources.ApplyResources(this.colMaterialExternalReference, "colMaterialExternalReference");
            this.colMaterialExternalReference.FieldName = "Material.ExternalReference";
            this.colMaterialExternalReference.MinWidth = 17;
            this.colMaterialExternalReference.Name = "colMaterialExternalReference";
            resources.ApplyResources(this.colMaterialReference, "colMaterialReference");
            this.colMaterialReference.FieldName = "Material.Reference";
            this.colMaterialReference.MinWidth = 17;
            this.colMaterialReference.Name = "colMaterialReference";
            this.colMaterialReference.OptionsColumn.AllowEdit = false;
            this.colMaterialReference.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colMaterialName, "colMaterialName");
            this.colMaterialName.FieldName = "Material.Name";
            this.colMaterialName.MinWidth = 17;
            this.colMaterialName.Name = "colMaterialName";
            resources.ApplyResources(this.colPlannedQuantity, "colPlannedQuantity");
            this.colPlannedQuantity.DisplayFormat.FormatString = "n3";
            this.colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.MinWidth = 17;
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            this.colPlannedQuantity.OptionsColumn.AllowEdit = false;
            this.colPlannedQuantity.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.DisplayFormat.FormatString = "n2";
            this.colQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 17;
            this.colQuantity.Name = "colQuantity";
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "MeasurementUnit.Description";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            resources.ApplyResources(this.colPlannedData, "colPlannedData");
            this.colPlannedData.FieldName = "PlannedDate";
            this.colPlannedData.MinWidth = 17;
            this.colPlannedData.Name = "colPlannedData";
            resources.ApplyResources(this.colPositionStatus, "colPositionStatus");
            this.colPositionStatus.FieldName = "Status";
            this.colPositionStatus.MinWidth = 17;
            this.colPositionStatus.Name = "colPositionStatus";
            resources.ApplyResources(this.colPositionComment, "colPositionComment");
            this.colPositionComment.FieldName = "UserComment";
            this.colPositionComment.MinWidth = 17;
            this.colPositionComment.Name = "colPositionComment";
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "CurrentMachineReference";
            this.gridColumn10.MinWidth = 17;
            this.gridColumn10.Name = "gridColumn10";
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "LastMachineReference";
            this.gridColumn11.MinWidth = 17;
            this.gridColumn11.Name = "gridColumn11";
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "ExternalDeliveryNumber";
            this.gridColumn12.MinWidth = 17;
            this.gridColumn12.Name = "gridColumn12";
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "ExternalShippingNumber";
            this.gridColumn13.MinWidth = 17;
            this.gridColumn13.Name = "gridColumn13";
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.DisplayFormat.FormatString = "n4";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "Length";
            this.gridColumn14.MinWidth = 17;
            this.gridColumn14.Name = "gridColumn14";
            resources.ApplyResources(this.gridColumn15, "gridColumn15");
            this.gridColumn15.DisplayFormat.FormatString = "n4";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "Width";
            this.gridColumn15.MinWidth = 17;
            this.gridColumn15.Name = "gridColumn15";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.productionDocumentDtoBindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            gridLevelNode1.LevelTemplate = this.positionsGridView;
            gridLevelNode2.LevelTemplate = this.recipeGridView;
            gridLevelNode2.RelationName = "Recipe";
            gridLevelNode3.LevelTemplate = this.positionMachinesGridView;
            gridLevelNode3.RelationName = "Machines";
            gridLevelNode1.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2,
            gridLevelNode3});
            gridLevelNode1.RelationName = "Positions";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.MainView = this.documentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsGridView,
            this.recipeGridView,
            this.positionMachinesGridView,
            this.positionsGridView});
            // 
            // productionDocumentDtoBindingSource
            // 
            this.productionDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.Production.ProductionDocumentDto);
            // 
            // documentsGridView
            // 
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colCustomerNumber,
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
            this.colChildDefinition});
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
            this.documentsGridView.MasterRowEmpty += OnMasterRowEmpty;
            this.documentsGridView.MasterRowGetLevelDefaultView += OnMasterRowGetLevelDefaultView;
            this.documentsGridView.MasterRowGetChildList += OnMasterRowGetChildList;
            this.documentsGridView.MasterRowGetRelationName += OnMasterRowGetRelationName;
            this.documentsGridView.MasterRowGetRelationCount += OnMasterRowGetRelationCount;
            // 
            // colNumber
            // 
            resources.ApplyResources(this.colNumber, "colNumber");
            this.colNumber.FieldName = "Number";
            this.colNumber.MinWidth = 17;
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.OptionsColumn.ReadOnly = true;
            // 
            // colCustomerNumber
            // 
            resources.ApplyResources(this.colCustomerNumber, "colCustomerNumber");
            this.colCustomerNumber.FieldName = "CustomerNumber";
            this.colCustomerNumber.MinWidth = 17;
            this.colCustomerNumber.Name = "colCustomerNumber";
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
            // colChildDefinition
            // 
            resources.ApplyResources(this.colChildDefinition, "colChildDefinition");
            this.colChildDefinition.FieldName = "ChildDefinition.DisplayName";
            this.colChildDefinition.MinWidth = 17;
            this.colChildDefinition.Name = "colChildDefinition";
            // 
            // recipeGridView
            // 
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
            // ProductionOrderCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ProductionOrderCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productionDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recipeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionMachinesGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Created first in InitializeComponent, with the binding source added to it. Dispose
        /// releases it when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GridControl gridControl;
        /// <summary>
        /// Its DataSource is first set to the ProductionDocumentDto type so the columns can bind.
        /// The data helper fills it with the actual documents.
        /// </summary>
        private System.Windows.Forms.BindingSource productionDocumentDtoBindingSource;
        /// <summary>
        /// documentsGridView is the main view and the DefaultGridView. Current and every selection
        /// property read from it.
        /// </summary>
        private GridView documentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientReference;
        /// <summary>
        /// positionsGridView is the template for each document's positions. It is not editable and
        /// allows multi-select, which CurrentChildList relies on.
        /// </summary>
        private GridView positionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        /// <summary>
        /// gridColumn1 belongs to positionsGridView and shows MeasurementUnit.Description.
        /// </summary>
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
        /// recipeGridView is the template for recipe rows. Its SummaryQuantity column depends on
        /// GetRecipeWithSummaryQuantitiesAsync having filled that field.
        /// </summary>
        private GridView recipeGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colRawMaterial;
        private DevExpress.XtraGrid.Columns.GridColumn colRawMatQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRawMatSummaryQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerDate;
        private DevExpress.XtraGrid.Columns.GridColumn coCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableOnMobileDevices;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableOnMobileDevicesDate;
        private GridView positionMachinesGridView;
        /// <summary>
        /// gridColumn2 to gridColumn9 are the columns of positionMachinesGridView, from OrderItem
        /// through Quantity.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// gridColumn10 to gridColumn15 belong to positionsGridView and show machine references,
        /// external numbers, Length and Width.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        /// <summary>
        /// colCurrentMachineReference and the document columns that follow are the documents-level
        /// counterparts of the machine and external-number columns on positions.
        /// </summary>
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
        private DevExpress.XtraGrid.Columns.GridColumn colChildDefinition;
    }
}
