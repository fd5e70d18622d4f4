/*
 * Lists interior outcome order documents in a master grid whose rows expand into position rows,
 * and provides the ribbon commands for adding, editing, cloning, removing, reserving and template
 * printing. Commands read the selected rows through Current and CurrentList, open
 * ShippingDocumentDto dialogs, call IShippingDocumentClient through ClientProvider, and then
 * refresh the grid with DataHelper or LoadDataAsync. Position rows are fetched from the server in
 * the master-row event handlers, which the designer wires to documentsGridView. The constructor
 * creates the grid through InitializeComponent before DataHelper, because the helper receives the
 * grid and its binding source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Reservations;

namespace ZalmeMex.Views.Shipping
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorOutcomeOrders)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingDocument)]
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.Export |
                            StandardRibbonCommand.CustomizationGroup)]
    [MainView(RightEnum.InteriorOutcomeOrderCRUD, "GearArrowUp16", 19, "InternalOutcomeOrders")]
    [MainViewGroup(Group.InteriorDocument, Group.None)]
    public partial class InteriorOutcomeOrderCollectionView : BaseView
    {
        /// <summary>
        /// Report helper limited to the two report data types set in the constructor, and shared by
        /// the preview, print and fast-print commands.
        /// </summary>
        private readonly ReportTemplateHelper _documentReportTemplateHelper;

        /// <summary>
        /// Evaluated on every read, so Edit and Clone read it again after RefreshCurrentList and
        /// get the row as it is after the refresh.
        /// </summary>
        private ShippingDocumentDto Current => GridViewHelper.GetSelectedItem<ShippingDocumentDto>(documentsGridView);

        /// <summary>
        /// Holds every selected row, since documentsGridView allows multi-selection. Remove and
        /// printing use it to act on several documents at once.
        /// </summary>
        private IEnumerable<ShippingDocumentDto> CurrentList => GridViewHelper.GetSelectedItems<ShippingDocumentDto>(documentsGridView);


        public InteriorOutcomeOrderCollectionView()
        {
            // Must run first, because the lines below pass documentsGridView and
            // shippingDocumentDtoBindingSource, which InitializeComponent creates.
            InitializeComponent();
            DefaultGridView = documentsGridView;
            // Loading, filtering and refreshing of the grid go through this helper.
            // SetPositionCount is handed in as a callback.
            DataHelper = new ShippingDataHelper(this, FilterType.G, documentsGridView, shippingDocumentDtoBindingSource, SetPositionCount);
            _documentReportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>
            {
                ReportDataType.InteriorOutcomeOrder,
                ReportDataType.InteriorOutcomeDocument
            });
        }

        /// <summary>
        /// Opens an empty order in the shared add/edit dialog and saves it only when the user
        /// confirms.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorOutcomeOrders, "Add", "Add", Shortcut.None,
            Right = RightEnum.InteriorOutcomeOrderCreate)]
        private async Task AddInteriorOutcomeOrderDocumentCommand()
        {
            using (var form = GetAddEditHost())
            {
                // A new order starts with planned and issue dates set to now, the default currency
                // from the cache, and the Order document type.
                form.DataSource = new ShippingDocumentDto
                {
                    PlannedDate = DateTime.Now,
                    IssueDate = DateTime.Now,
                    Currency = await ViewCache.GetDefaultCurrencyAsync(),
                    DocumentType = ShippingDocumentType.Order
                };

                // Cancelling discards the DTO. Only OK adds it through DataHelper.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// Pre-fills an order with the raw materials of a production position's recipe. Each recipe
        /// entry becomes one position whose quantity is the production planned quantity times the
        /// recipe quantity; for example, 10 planned × 0.5 per unit gives 5. Returns true only if
        /// the user confirmed and the document was added.
        /// </summary>
        public async Task<bool> AddInteriorOutcomeOrderFromProductionDocumentPosition(
            ProductionDocumentDto productionDocumentDto,
            ProductionDocumentPositionDto productionDocumentPositionDto)
        {
            using (var form = GetAddEditHost())
            {
                var shippingDocumentDto = new ShippingDocumentDto
                {
                    PlannedDate = DateTime.Now,
                    IssueDate = DateTime.Now,
                    ProductionDocumentPositionId = productionDocumentPositionDto.Id,
                    Positions = new List<ShippingDocumentPositionDto>(),
                    Currency = productionDocumentDto.Currency,
                    DocumentType = ShippingDocumentType.Order
                };

                // The recipe is looked up by the position's material Id and its recipe version, so
                // a different version can give different raw materials.
                foreach (var rawMaterialInRecipe in await ClientProvider
                    .Provide<IMaterialClient>().RecipeList(productionDocumentPositionDto.Material.Id,
                        productionDocumentPositionDto.RecipeVersion))
                {
                    // Every raw-material position takes the dimensions of the production position.
                    // The raw material's NetUnitPrice becomes NetUnitPriceInCurrency, and the
                    // currency comes from the production document.
                    shippingDocumentDto.Positions.Add(new ShippingDocumentPositionDto
                    {
                        Material = rawMaterialInRecipe.RawMaterial,
                        PlannedQuantity = productionDocumentPositionDto.PlannedQuantity * rawMaterialInRecipe.Quantity,
                        TaxRate = rawMaterialInRecipe.RawMaterial.TaxRate,
                        Unit = rawMaterialInRecipe.RawMaterial.Unit,
                        NetUnitPriceInCurrency = rawMaterialInRecipe.RawMaterial.NetUnitPrice,
                        Length = productionDocumentPositionDto.Length,
                        Width = productionDocumentPositionDto.Width,
                        Height = productionDocumentPositionDto.Height
                    });
                }

                form.DataSource = shippingDocumentDto;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                    return true;
                }
            }

            // Reached when the dialog was closed with anything other than OK.
            return false;
        }

        /// <summary>
        /// Builds an order from the chosen logistic units and, after it is saved, reserves each
        /// unit against the matching order position.
        /// </summary>
        public async Task AddInteriorOutcomeOrderWithReservationFromLogisticUnits(
            IEnumerable<LogisticUnitDto> logisticUnits)
        {
            // Uses the provider directly instead of GetAddEditHost, so this dialog gets neither
            // the caption nor the create-outcome-document button. The finally block disposes it.
            var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingDocumentEditView));

            try
            {
                var shippingDocumentDto = new ShippingDocumentDto
                {
                    PlannedDate = DateTime.Now,
                    IssueDate = DateTime.Now,
                    Positions = new List<ShippingDocumentPositionDto>(),
                    DocumentType = ShippingDocumentType.Order
                };

                // One position per distinct Material, using Material equality. The quantities are
                // summed, and LINQ skips null quantities; for example, units holding 3 and 4 of
                // the same material give one position of 7.
                foreach (var logisticUnitDtos in logisticUnits.GroupBy(x => x.Material))
                {
                    shippingDocumentDto.Positions.Add(new ShippingDocumentPositionDto
                    {
                        Material = logisticUnitDtos.Key,
                        PlannedQuantity = logisticUnitDtos.Sum(x => x.Quantity),
                        TaxRate = logisticUnitDtos.Key.TaxRate,
                        Unit = logisticUnitDtos.Key.Unit,
                        NetUnitPriceInCurrency = logisticUnitDtos.Key.NetUnitPrice
                    });
                }

                form.DataSource = shippingDocumentDto;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // The document is added first, so that form.DataSource.Id can be used to read
                    // the stored positions that the reservations must point to.
                    await DataHelper.AddItem(form.DataSource);
                    var reservationList = new List<ReservationDto>();
                    var positionsInShippingDocument = (await ClientProvider
                            .Provide<IShippingDocumentClient>().Positions(form.DataSource.Id))
                        .ToList();

                    foreach (var logisticUnitDto in logisticUnits)
                    {
                        // Each logistic unit is matched to the first stored position with the same
                        // material. If none matches, FirstOrDefault leaves the reservation without
                        // a position.
                        var shippingDocumentPositionDto =
                            positionsInShippingDocument.FirstOrDefault(x =>
                                x.Material == logisticUnitDto.Material);
                        // A unit with a null quantity is reserved with quantity 0.
                        var reservationDto = new ReservationDto
                        {
                            LogisticUnit = logisticUnitDto,
                            Quantity = logisticUnitDto.Quantity ?? 0,
                            ShippingDocumentPosition = shippingDocumentPositionDto
                        };
                        reservationList.Add(reservationDto);
                    }

                    // All reservations are sent in a single update for the new document.
                    await ClientProvider.Provide<IShippingDocumentClient>()
                        .ReservationUpdate(form.DataSource.Id, reservationList);
                }
            }
            finally
            {
                form?.Dispose();
            }
        }

        /// <summary>
        /// Runs on a grid double-click as well as from the ribbon. It needs only the read right,
        /// and the dialog opens in editing mode.
        /// </summary>
        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorOutcomeOrders, "Edit", "Edit",
            Shortcut.None, Right = RightEnum.InteriorOutcomeOrderRead)]
        private async Task EditInteriorOutcomeOrderDocumentCommand()
        {
            // Stops the command when no row is focused.
            ValidationHelper.ValidateNotNull(Current);
            // The selection is refreshed before the dialog opens, so the form gets the current
            // server data through the next read of Current.
            await DataHelper.RefreshCurrentList(true);

            using (var form = GetAddEditHost())
            {
                form.DataSource = Current;
                form.EditingMode = true;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // On OK the whole list is reloaded instead of adding a new item.
                    await LoadDataAsync();
                }
            }
        }

        /// <summary>
        /// Opens a copy of the selected order as a new document. Confirming the dialog adds the
        /// copy as a separate item.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorOutcomeOrders, "CloneDocument", "Copy48",
            Shortcut.None, Right = RightEnum.InteriorOutcomeOrderCreate)]
        private async Task CloneShippingDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            using (var form = GetAddEditHost())
            {
                var newDocument = Current.Clone();
                // Positions are fetched from the server for the source document's Id and attached
                // to the copy.
                newDocument.Positions = await ClientProvider.Provide<IShippingDocumentClient>().Positions(Current.Id);

                foreach (var shippingDocumentPositionDto in newDocument.Positions)
                {
                    // Only the realized Quantity is cleared on each copied position.
                    // PlannedQuantity and prices stay as in the source.
                    shippingDocumentPositionDto.Quantity = null;
                }

                form.DataSource = newDocument;
                // The copy gets fresh planned and issue dates, and its closure and last-operation
                // dates are cleared, so it does not carry the source's history.
                form.DataSource.PlannedDate = DateTime.Now;
                form.DataSource.IssueDate = DateTime.Now;
                form.DataSource.ClosureDate = null;
                form.DataSource.LastOperationDate = null;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// Builds the dialog used by Add, Edit, Clone and the production-position entry. It sets
        /// the caption and adds an unchecked save-and-close button that passes the order to
        /// AddInteriorOutcomeDocumentFromOrder. Callers dispose the returned host.
        /// </summary>
        private EditViewHost<ShippingDocumentDto> GetAddEditHost()
        {
            var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingDocumentEditView));
            form.Text = Captions.InteriorOutcomeOrder;
            form.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
            {
                Action = AddInteriorOutcomeDocumentFromOrder,
                Order = 1,
                Checked = false,
                EditViewHostAction = EditViewHostAction.SaveAndClose
            });

            return form;
        }

        /// <summary>
        /// Shows the focused order's unhandled positions in a dialog with four action buttons,
        /// numbered 1 to 4 in Order.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorOutcomeOrders, "ShowUnhandledOrderPositions", "Shipment48",
            Shortcut.None, Right = RightEnum.InteriorOutcomeOrderShowUnhandledPositions)]
        private async Task ShowUnhandledShippingOrderPositionsCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);
            var unhandledPositionsHost = EditViewProvider<ShippingDocumentDto>.Provide(typeof(UnhandledPositionsEditView));
            // OK in this dialog does not save the document. Changes happen only through the action
            // buttons.
            unhandledPositionsHost.InvokeSaveOnOk = false;

            // Checked by default, so creating an outcome document from the order is preselected
            // when the dialog is saved and closed.
            unhandledPositionsHost.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
            {
                Action = AddInteriorOutcomeDocumentFromOrder,
                Order = 1,
                Checked = true,
                EditViewHostAction = EditViewHostAction.SaveAndClose
            });

            // An Invoke-type button that finishes the order through ChangeStatusOfOrder.
            unhandledPositionsHost.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
            {
                Action = ChangeStatusOfOrder,
                Order = 2,
                Checked = false,
                EditViewHostAction = EditViewHostAction.Invoke
            });

            // The print buttons pass the dialog's document, so the printing methods below skip the
            // grid selection.
            unhandledPositionsHost.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
            {
                Action = TemplatePrintPreviewCommand,
                Order = 3,
                Checked = false,
                EditViewHostAction = EditViewHostAction.PrintPreview
            });
            unhandledPositionsHost.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
            {
                Action = TemplatePrintCommand,
                Order = 4,
                Checked = false,
                EditViewHostAction = EditViewHostAction.Print
            });

            unhandledPositionsHost.DataSource = Current;
            unhandledPositionsHost.Text = Captions.UnhandledOrderPositions;
            await unhandledPositionsHost.ShowDialogAsync();
        }

        /// <summary>
        /// Switches the shell to InteriorOutcomeDocumentCollectionView, then sends that view a
        /// request to run AddInteriorOutcomeDocumentFromOrderCommand with the result of
        /// shippingDocumentDto.Clone(). The view is shown before the action request is sent.
        /// </summary>
        public async Task AddInteriorOutcomeDocumentFromOrder(ShippingDocumentDto shippingDocumentDto, Control sender)
        {
            await InvokeShowViewRequest(new ShowViewRequestEventArgs(
                typeof(InteriorOutcomeDocumentCollectionView), false, null, false));

            await InvokeActionRequest(new InvokeActionRequestEventArgs(
                typeof(InteriorOutcomeDocumentCollectionView), nameof(
                    InteriorOutcomeDocumentCollectionView.AddInteriorOutcomeDocumentFromOrderCommand),
                shippingDocumentDto.Clone()));
        }

        /// <summary>
        /// Finishes the order on the server, then reloads the list so the new status appears.
        /// </summary>
        private async Task ChangeStatusOfOrder(ShippingDocumentDto shippingDocumentDto, Control sender)
        {
            await ClientProvider.Provide<IShippingDocumentClient>().OrderFinish(shippingDocumentDto.Id);
            await LoadDataAsync();
        }

        /// <summary>
        /// Deletes every selected order. Orders the server reports as editable are deleted
        /// directly. For the others the user is asked once per order, and a yes calls
        /// DeleteConfirmed with false.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorOutcomeOrders, "Remove", "Remove",
            Shortcut.None, Right = RightEnum.InteriorOutcomeOrderDelete)]
        private async Task RemoveInteriorOutcomeOrderDocumentCommand()
        {
            // Stops the command when no row is focused, before the loop over the whole selection.
            ValidationHelper.ValidateNotNull(Current);

            foreach (var item in CurrentList)
            {
                if (await ClientProvider.Provide<IShippingDocumentClient>().Editable(item.Id))
                {
                    await ClientProvider.Provide<IShippingDocumentClient>().Delete(item.Id);
                }
                else
                {
                    if (MessageBoxHelper.Question(Messages.OrderDocumentDeleteConfirmation) == DialogResult.Yes)
                    {
                        await ClientProvider.Provide<IShippingDocumentClient>().DeleteConfirmed(item.Id,
                            false);
                    }
                }
            }

            // The list is refreshed once after the loop, and the success toast is pushed whatever
            // the user answered.
            await DataHelper.RefreshCurrentList(false);
            PushToastMessage(Messages.OperationSucceeded);
        }

        /// <summary>
        /// Opens the reservation dialog for the focused order. The command needs a Standard
        /// licence.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation, 
            "ManageReservation", "Reservation2_48",
            Shortcut.None, Right = RightEnum.InteriorOutcomeOrderEditReservation,
            WmsAction = WmsActions.ShippingOrderManageReservation)]
        [RequiredLicence(LicenceType.Standard)]
        private async Task ManageReservationCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await ManageReservation(Current);
        }

        /// <summary>
        /// Public, so it can be called with any document. The list is refreshed only when the
        /// dialog closes with OK.
        /// </summary>
        public async Task ManageReservation(ShippingDocumentDto documentDto)
        {
            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingReservationEditView)))
            {
                form.DataSource = documentDto;
                form.Text = Captions.ManagingReservation;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList(false);
                }
            }
        }

        /// <summary>
        /// Asks the server to create the reservation for the focused order, then refreshes the list
        /// and confirms with a toast.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation,
            WmsActions.ShippingOrderManageReservation,
            "PerformReservation", "Add", Right = RightEnum.InteriorOutcomeOrderCreateReservation)]
        [RequiredLicence(LicenceType.Standard)]
        private async Task DoReservationCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DoReservation(Current, null);
            PushToastMessage(Messages.ReservationCreaetedSuccessfully);
        }

        private async Task DoReservation(ShippingDocumentDto documentDto, Control control)
        {
            await ClientProvider.Provide<IShippingDocumentClient>()
                .ReservationCreate(documentDto.Id);
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Deletes the focused order's reservation on the server, then refreshes the list and shows
        /// a toast.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation,
            WmsActions.ShippingOrderManageReservation,
            "RemoveReservation", "Remove", Right = RightEnum.InteriorOutcomeOrderEditReservation)]
        [RequiredLicence(LicenceType.Standard)]
        private async Task RemoveReservationCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await ClientProvider.Provide<IShippingDocumentClient>().ReservationDelete(Current.Id);
            await DataHelper.RefreshCurrentList(false);
            PushToastMessage(Messages.ReservationRemovedSuccessfully);
        }

        #region GridView events

        /// <summary>
        /// Supplies the position rows when a document row is expanded. Negative row handles belong
        /// to non-data rows such as group rows, so they get no children, and users without the
        /// position-read right get none either.
        /// </summary>
        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            if (!DoesUserHaveRight(RightEnum.InteriorOutcomeOrderPositionRead, true))
            {
                return;
            }

            var dto = GridViewHelper.GetRow<ShippingDocumentDto>(documentsGridView, e.RowHandle);
            // The Positions call is passed to FetchMasterRowChildren for the document under the
            // expanded row, not for the focused one.
            this.FetchMasterRowChildren<ShippingDocumentPositionDto>(e,
                ClientProvider.Provide<IShippingDocumentClient>().Positions(dto.Id));
        }

        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Only non-data rows count as empty. Every document row therefore shows an expand
            // button before its positions are known, and the designer's AllowExpandEmptyDetails
            // lets it open even when it has no positions.
            e.IsEmpty = e.RowHandle < 0;
        }

        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every document has exactly one detail relation, its positions.
            e.RelationCount = 1;
        }

        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // The detail tab takes its caption from the Captions resource.
            e.RelationName = Captions.DocumentItems;
        }

        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Position rows are shown with positionsGridView, whose columns and row colouring are
            // set in the designer.
            e.DefaultView = positionsGridView;
        }

        #endregion

        /// <summary>
        /// Builds one print model per document from its Id and DocumentNumber.Id, so each document
        /// needs a DocumentNumber. All models are flagged as having several report templates.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(
                IEnumerable<ShippingDocumentDto> shippingDocuments)
        {
            var helpers = new List<TemplatePrintingDocument>();

            shippingDocuments.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                DocumentNumberId = x.DocumentNumber.Id,
                DocumentTypeHasManyReportsTemplates = true
            }));

            return helpers;
        }

        /// <summary>
        /// With a null document the preview uses the grid selection, which must hold at least one
        /// row. Otherwise it previews only the given document, as the unhandled-positions dialog
        /// button supplies.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingDocument, "PrintPreview",
            "TemplatePrintPreview48",
            Shortcut.None)]
        private async Task TemplatePrintPreviewCommand(ShippingDocumentDto shippingDocumentDto, Control invoker)
        {
            if (shippingDocumentDto == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _documentReportTemplateHelper.PrintPreview(
                    GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _documentReportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(
                    new List<ShippingDocumentDto> { shippingDocumentDto }));
            }
        }

        /// <summary>
        /// Follows the same rule as the preview: a null document means the whole grid selection,
        /// otherwise only the supplied document is sent to the printer.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingDocument, "Print",
            "TemplatePrintCalm48",
            Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand(ShippingDocumentDto shippingDocumentDto, Control invoker)
        {
            if (shippingDocumentDto == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _documentReportTemplateHelper.Print(
                    GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _documentReportTemplateHelper.Print(GetUnifiedPrintingModels(
                    new List<ShippingDocumentDto> { shippingDocumentDto }));
            }
        }

        /// <summary>
        /// Always prints the grid selection, which must contain at least one document.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingDocument, "FastPrint",
            "TemplateFastPrint48",
            Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _documentReportTemplateHelper.FastPrint(
                GetUnifiedPrintingModels(CurrentList));
        }
    }
}
