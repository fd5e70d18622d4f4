/*
 * Shows shipping order documents in a master-detail grid and offers the ribbon commands that act
 * on the selected rows. Each master row can expand into two detail levels, filled on demand by the
 * MasterRow event handlers: the order's positions and the shipping documents created from it.
 * Commands read the selection through Current and CurrentList. They then open an edit dialog, call
 * IShippingDocumentClient, or pass the work to another collection view through
 * InvokeActionRequest, and most finish by refreshing the list through DataHelper. Edit dialogs
 * come from GetAddEditHost, and the print commands double as dialog buttons so they can print
 * either the selection or one document passed in.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Courier;
using ZalmeMex.Views.Ecommerce;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Invoice;
using ZalmeMex.Views.Reservations;
using ZalmeMex.Resources;
using System.Linq;
using System.Collections.Generic;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.License;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.ReportTemplates;

namespace ZalmeMex.Views.Shipping
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.ShippingOrders)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.ConnectedDocuments)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataImport, WmsRibbonPageGroup.ShippingOrders)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Edi)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.PositionsExport)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [MainView(RightEnum.ShippingOrder, "ShippingOrder16", WmsViewCategory.ShippingOrders, "ShippingOrders")]
    [MainViewGroup(Group.ExteriorDocument)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonGridCommand]
    public partial class ShippingOrderDocumentCollectionView : BaseView
    {
        /// <summary>
        /// Built once for the shipping order report type. The three print commands pass a report
        /// data type per document through GetUnifiedPrintingModels.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;
        /// <summary>
        /// Read again from the grid selection on every access, never cached, so code after a
        /// refresh or a dialog sees whatever row is selected at that moment.
        /// </summary>
        private ShippingDocumentDto Current => documentsGridView.GetSelectedItem<ShippingDocumentDto>();
        /// <summary>
        /// A lazy sequence over the grid selection. Every Count, Any, ToList or foreach reads the
        /// selection again, so two calls in one command can see different rows if the selection
        /// changes between them.
        /// </summary>
        private IEnumerable<ShippingDocumentDto> CurrentList => documentsGridView.GetSelectedItems<ShippingDocumentDto>();

        #region Constructors

        /// <summary>
        /// InitializeComponent must run before anything else here, because the data helper and the
        /// default view use the grid, view and binding source that it creates.
        /// </summary>
        public ShippingOrderDocumentCollectionView()
        {
            InitializeComponent();
            // The helper is tied to the master view and binding source and gets SetPositionCount
            // as a callback. Every command reaches DataHelper, so this object must exist before
            // any command runs.
            DataHelper = new ShippingDataHelper(this, FilterType.Orders, documentsGridView, shippingDocumentDtoBindingSource, SetPositionCount);
            DefaultGridView = documentsGridView;
            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.ShippingOrder);
            // Applied only to the two detail-level views, not to the master documentsGridView.
            SetGridRowNumber(positionsGridView);
            SetGridRowNumber(gridViewShippingDocuments);
        }

        #endregion

        #region Commands

        /// <summary>
        /// Creates a new shipping order. The list changes only when the dialog closes with OK;
        /// cancelling adds nothing.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ShippingOrders, "Add", "Add", Right = RightEnum.ShippingOrderAdd)]
        private async Task AddShippingOrderDocumentCommand()
        {
            using (var form = GetAddEditHost())
            {
                // The default currency is awaited from ViewCache before the dialog opens. The
                // document type is fixed to ShippingOrder, and both dates start at the current
                // time.
                form.DataSource = new ShippingDocumentDto { PlannedDate = DateTime.Now, IssueDate = DateTime.Now, Currency = await ViewCache.GetDefaultCurrencyAsync(), DocumentType = ShippingDocumentType.ShippingOrder };
                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.AddItem(form.DataSource);
            }
        }

        /// <summary>
        /// Its signature matches the dialog button action shape (document, control), and the
        /// control is ignored. It first switches to the shipping document view, then asks that view
        /// by method name to run its add-from-order command with the DTO.
        /// </summary>
        private async Task AddShippingDocumentFromOrder(ShippingDocumentDto shippingDocumentDto, Control sender)
        {
            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(ShippingDocumentCollectionView)));
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(ShippingDocumentCollectionView),
                nameof(ShippingDocumentCollectionView.AddShippingDocumentFromOrderCommand), shippingDocumentDto));
        }

        /// <summary>
        /// Also the grid's double-click action.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ShippingOrders, "Edit", "Edit", Right = RightEnum.ShippingOrderEdit, WmsAction = WmsActions.ShippingOrderEditDocument)]
        [DefaultDoubleClickAction]
        private async Task EditShippingOrderDocumentCommand()
        {
            // The selection is checked before the refresh, and Current is then read again after
            // it, so the dialog receives the row object that exists after the refresh.
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            using (var form = GetAddEditHost())
            {
                form.DataSource = Current;
                form.EditingMode = true;
                // On OK the whole data set is reloaded with LoadDataAsync instead of adding or
                // refreshing a single item.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await LoadDataAsync();
            }
        }

        /// <summary>
        /// Opens the advanced edit view on the selected row without refreshing first, and refreshes
        /// only when the dialog returns OK.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ShippingOrders, WmsActions.ShippingOrderEditDocument, "ServiceEditing", "AdvancedEdit", Right = RightEnum.AdvancedEditPermission)]
        private async Task AdvanceEditDeliveryDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(AdvancedShippingDocumentEditView)))
            {
                form.DataSource = Current;
                form.Text = Captions.ShippingOrder;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// Copies the selected order into a new unsaved document, which is added only on OK.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ShippingOrders, "CloneDocument", "Copy48", Right = RightEnum.ShippingOrderAdd)]
        private async Task CloneShippingDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            using (var form = GetAddEditHost())
            {
                ShippingDocumentDto cloned = Current.Clone();
                // Positions are loaded from the server by the source document's Id and replace
                // whatever the clone carries.
                cloned.Positions = await ClientProvider.Provide<IShippingDocumentClient>().Positions(Current.Id);
                foreach (ShippingDocumentPositionDto p in cloned.Positions)
                {
                    // Only Quantity is cleared. PlannedQuantity and prices stay as they were on
                    // the source order.
                    p.Quantity = null;
                }

                form.DataSource = cloned;
                // The copy gets new planned and issue dates and loses its closure date, last
                // operation date and reservation flag, so it does not inherit the source order's
                // progress.
                form.DataSource.PlannedDate = DateTime.Now;
                form.DataSource.IssueDate = DateTime.Now;
                form.DataSource.ClosureDate = null;
                form.DataSource.LastOperationDate = null;
                form.DataSource.Reservation = false;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.AddItem(form.DataSource);
            }
        }

        /// <summary>
        /// Merges at least two selected orders into one new document that the user confirms in the
        /// edit dialog.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ShippingOrders, "MergeDocuments", "TableRestore", Right = RightEnum.ShippingOrderAdd, WmsAction = WmsActions.ShippingOrderMergeDocument)]
        private async Task MergeIntoParentDocumentCommand()
        {
            await DataHelper.RefreshCurrentList(true);
            // The selection is counted after the refresh. With zero or one document selected, the
            // user gets a warning and nothing is merged.
            if (CurrentList.Count() < 2)
            {
                MessageBoxHelper.Warning(ErrorMessages.PleaseSelectAtLeast2Documents);
                return;
            }
            // A null result from the merge helper ends the command quietly with no message.
            ShippingDocumentDto document = await ShippingDocumentHelper.GetMergedDocument(CurrentList.ToList());
            if (document == null)
                return;

            using (var form = GetAddEditHost())
            {
                form.DataSource = document;
                form.Text = Captions.ShippingOrder;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // On OK the list is refreshed first and only then is the new merged document
                    // added to it.
                    await DataHelper.RefreshCurrentList(false);
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// F6 variant that skips the dialog. The merged document is created on the server directly
        /// and the returned Id is stored on the DTO before it is added to the list.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ShippingOrders, WmsActions.ShippingOrderMergeDocument, "MergeDocumentsWithoutConfirmation", "TableSave", Right = RightEnum.ShippingOrderAdd, Shortcut = Shortcut.F6)]
        private async Task MergeIntoParentDocumentNoConfirmCommand()
        {
            await DataHelper.RefreshCurrentList(true);

            ShippingDocumentDto document = await ShippingDocumentHelper.GetMergedDocument(CurrentList.ToList());
            if (document == null)
                return;

            document.Id = await ClientProvider.Provide<IShippingDocumentClient>().Create(document);

            await DataHelper.RefreshCurrentList(false);
            await DataHelper.AddItem(document);
        }


        /// <summary>
        /// Removal asks once for the whole selection, then per document as needed below.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ShippingOrders, "Remove", "Remove", Right = RightEnum.ShippingOrderRemove)]
        private async Task RemoveShippingOrderDocumentCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            if (MessageBoxHelper.Question(Messages.AreYouSureToRemoveItems) != DialogResult.Yes)
                return;

            foreach (var shippingOrderDocument in CurrentList)
            {
                // Orders still in Building or BuildingFromExternalSystem status are deleted
                // directly. Any other status needs a second question for that document and then
                // uses DeleteConfirmed. Answering no leaves the method at once: earlier deletions
                // stay, and the refresh and toast are skipped. Example: with three orders
                // selected, where the second is not in a building status and the user declines,
                // the first is deleted and the third is not touched.
                if (shippingOrderDocument.Status == DocumentStatus.Building || shippingOrderDocument.Status == DocumentStatus.BuildingFromExternalSystem)
                    await ClientProvider.Provide<IShippingDocumentClient>().Delete(shippingOrderDocument.Id);
                else if(MessageBoxHelper.Question(Messages.OrderDocumentDeleteConfirmation) == DialogResult.Yes)
                    await ClientProvider.Provide<IShippingDocumentClient>().DeleteConfirmed(shippingOrderDocument.Id);
                else
                    return;
            }

            await DataHelper.RefreshCurrentList(false);
            // The toast appears only when the loop ran through every selected document.
            PushToastMessage($"{Captions.ItemRemovedProperly} {Messages.RememberAboutChangingNumber}");
        }

        /// <summary>
        /// Turns each selected order straight into a Delivery document on the server, with no
        /// dialog.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ConnectedDocuments, "CreateShippingWithoutConfirmation", "DocumentDone48", Right = RightEnum.ShippingGenerateWithoutConfirmDocument, WmsAction = WmsActions.ShippingOrderCreateShippingWithoutConfirmation)]
        private async Task CreateShippingWithoutConfirmationCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await DataHelper.RefreshCurrentList(true);

            // Collects the numbers of created documents, each followed by a space. If every order
            // is skipped it stays empty and no toast is shown.
            var docList = string.Empty;

            foreach (var shippingDocument in CurrentList)
            {
                ShippingDocumentDto cloned = shippingDocument.Clone();

                // Looks for documents already linked to this order through the Orders filter.
                // PageSize int.MaxValue returns them all in one page, and any hit means a warning
                // listing their numbers and moving on to the next order.
                var existedDoc = await ClientProvider.Provide<IShippingDocumentClient>().FindAll(new ShippingDocumentFilterDto { IncludeAllOrders = false, Orders = new List<long> { cloned.Id }, IssueDate = null, PageSize = int.MaxValue });

                if (existedDoc.Items.Any())
                {
                    MessageBoxHelper.Warning(string.Format(ErrorMessages.Shippingdocuments1HaveBeenAlreadyCreatedForOrder0,
                        cloned.Number, string.Join(" ", existedDoc.Items.Select(x => x.Number))));
                    continue;
                }

                // Only positions the server reports as unhandled are copied, together with the
                // order's connected services.
                cloned.Positions = (await ClientProvider.Provide<IShippingDocumentClient>().OrderUnhandledPositions(cloned.Id)).ToList();
                cloned.ConnectedServices = (await ClientProvider.Provide<IShippingDocumentClient>().DocumentConnectedServices(cloned.Id)).ToList();

                var positionId = 0;
                // Each position keeps a clone of itself as OrderPosition and is renumbered. For
                // three positions the Ids become -1, -2, -3 and PositionOrder becomes 1, 2, 3.
                cloned.Positions.ForEach(x => { x.OrderPosition = x.Clone(); x.Id = -(++positionId); x.PositionOrder = positionId; });

                // The numbering used is the child definition from the order's own numbering
                // setting. When that is null, the user's base numbering for Shipping is used
                // instead.
                var documentNumberSettingDto = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(cloned.DocumentNumber.Id);
                var shippingDocumentNumber = documentNumberSettingDto.ChildDefinition;

                if (shippingDocumentNumber == null)
                    shippingDocumentNumber = await NumberClientHelper.GetUserBaseType(DocumentType.Shipping);

                var shippingDocumentNumberSettingDto = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(shippingDocumentNumber.Id);
                var definition = await ClientProvider.Provide<IDocumentNumberClient>().Get(shippingDocumentNumber.Id);
                var number = definition.Next;
                // The "[?]" placeholder in the definition's Next text is replaced by the
                // definition's Number plus one. Example: with Number 41 the placeholder becomes
                // 42.
                number = number.Replace("[?]", (shippingDocumentNumber.Number + 1).ToString());

                cloned.DocumentNumber = shippingDocumentNumber;
                cloned.IssueDate = DateTime.Now;
                // The order's number moves to OrderNumber, and Number takes the freshly built
                // delivery number.
                cloned.OrderNumber = cloned.Number;
                cloned.Number = number;
                cloned.AllowExpiredMaterials = true;
                cloned.DocumentType = ShippingDocumentType.Delivery;
                cloned.Reservation = false;

                // When the setting is missing, the three flags keep the values copied from the
                // order.
                if (shippingDocumentNumberSettingDto != null)
                {
                    cloned.AllowEditingIfFromExternalSystem = shippingDocumentNumberSettingDto.AllowEditingIfFromExternalSystem;
                    cloned.CloseParentDocumentAfterClosing = shippingDocumentNumberSettingDto.CloseParentDocumentAfterClosing;
                    cloned.SetParentInProgressAfterCreating = shippingDocumentNumberSettingDto.SetParentInProgressAfterCreating;
                }

                // The value returned by Create is not used. Only the built number goes into the
                // toast text.
                await ClientProvider.Provide<IShippingDocumentClient>().Create(cloned);
                docList += number + " ";
            }

            await DataHelper.RefreshCurrentList(false);

            if (!string.IsNullOrEmpty(docList))
                PushToastMessage($"Poprawnie dodano Wydania o numerach {docList}");
        }

        /// <summary>
        /// Opens the unhandled-positions dialog for the selected order. Its buttons can create a
        /// shipping document from the order, mark the order finished, or preview and print it.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ConnectedDocuments, WmsActions.ShippingOrderCreateShippingWithoutConfirmation, "ShowUnhandledOrderPositions", "Unhandled200", Right = RightEnum.ShippingGenerateWithoutConfirmDocument)]
        private async Task ShowUnhandledShippingOrderPositionsCommand()
        {
            await DataHelper.RefreshCurrentList(true);
            ValidationHelper.ValidateNotNull(Current);

            var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(UnhandledPositionsEditView));
            form.InvokeSaveOnOk = false;

            // Buttons are placed by Order from 1 to 4, and only the first one starts Checked. Each
            // action receives the dialog's DTO.
            form.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
            {
                Action = AddShippingDocumentFromOrder,
                Order = 1,
                Checked = true,
                EditViewHostAction = EditViewHostAction.AddShippingDocumentFromOrder
            });

            form.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
            {
                Action = SetOrderFinishedMethod,
                Order = 2,
                Checked = false,
                EditViewHostAction = EditViewHostAction.ShippingOrderSetFinished
            });

            form.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
            {
                Action = TemplatePrintPreviewCommand,
                Order = 3,
                Checked = false,
                EditViewHostAction = EditViewHostAction.TemplatePrintPreview
            });

            form.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
            {
                Action = TemplatePrintCommand,
                Order = 4,
                Checked = false,
                EditViewHostAction = EditViewHostAction.TemplatePrint
            });

            form.DataSource = Current;
            form.Text = Captions.UnhandledOrderPositions;

            // The list is refreshed only when the dialog returns OK.
            if (await form.ShowDialogAsync() == DialogResult.OK)
                await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Creates a courier document for the selection, or opens an existing one when any selected
        /// order already has one.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ConnectedDocuments, "CreateCourierAdviceDocument", "PlaneBlue", Right = RightEnum.ShippingOrder)]
        [RequiredLicence(LicenceType.PosnetBasic)]
        private async Task CreateCourierAdviceDocumentDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            // Only the first selected order with a CourierDocumentItem is considered. That courier
            // document is offered for editing instead of creating a new one.
            var existedDoc = CurrentList.FirstOrDefault(x => x.CourierDocumentItem != null);
            if (existedDoc != null)
            {
                if (MessageBoxHelper.Question(Messages.CourierDocumentHasAlreadyBeenAssignedToOneOfTheSelectedDocumentsDoYouWantToOpenThisDocument) == DialogResult.Yes)
                {
                    // The courier view's edit method is run by name and returns whether the edit
                    // succeeded.
                    var editSuccess = await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(CourierDocumentCollectionView),
                        nameof(CourierDocumentCollectionView.EditCourierDocument), existedDoc.CourierDocumentItem));
                    await DataHelper.RefreshCurrentList(false);

                    if (editSuccess)
                        await DataHelper.RefreshCurrentList(false);

                    if (editSuccess && MessageBoxHelper.Question($"{Messages.OperationSucceeded}\n{Messages.ProceedToCourierDocuments}") == DialogResult.Yes)
                        await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(CourierDocumentCollectionView)));
                }
            }
            else
            {
                // With no existing courier document, the whole selection is handed over with the
                // CourierOrder type.
                var success = await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(CourierDocumentCollectionView),
                    nameof(CourierDocumentCollectionView.AddCourierDocumentFromShippingDocuments), CurrentList, CourierDocumentType.CourierOrder));
                if (success)
                    await DataHelper.RefreshCurrentList(false);

                if (success && MessageBoxHelper.Question($"{Messages.OperationSucceeded}\n{Messages.ProceedToCourierDocuments}") == DialogResult.Yes)
                    await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(CourierDocumentCollectionView)));
            }
        }

        /// <summary>
        /// Opens the material mapping dialog for an order that carries an unmapped item reference.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ConnectedDocuments, "AddMaterialMapping", "Merge48", Right = RightEnum.EcommerceManagement)]
        [RequiredLicence(LicenceType.PosnetBasic)]
        private async Task AddMaterialEcommerceMapperCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            // Allowed only for API-sourced orders whose ErrorMessageDetails is non-empty and not
            // "COURIER". That text is used as the e-commerce number to map.
            if (!string.IsNullOrEmpty(Current.ErrorMessageDetails) && Current.Source == DocumentSource.Api && Current.ErrorMessageDetails != "COURIER")
            {
                bool edit = false;
                // The first existing mapping for that number is reused for editing after a
                // warning. Otherwise an empty mapping is created.
                var mapping = (await ClientProvider.Provide<IMaterialEcommerceClient>().List(Current.ErrorMessageDetails))
                    .FirstOrDefault();
                if (mapping != null)
                {
                    edit = true;
                    MessageBoxHelper.Warning(Messages.MappingAlreadyExists);
                }
                else
                    mapping = new MaterialEcommerceDto();

                using (var form = EditViewProvider<MaterialEcommerceDto>.Provide(typeof(EcommerceMaterialEditView)))
                {
                    form.DataSource = mapping;
                    // The e-commerce number is written after the DataSource is assigned, and the
                    // dialog opens in editing mode in both cases.
                    form.DataSource.EcommerceNumber = Current.ErrorMessageDetails;
                    form.EditingMode = true;
                    if (await form.ShowDialogAsync() == DialogResult.OK)
                        PushToastMessage(edit ? Messages.MaterialMappingHasBeenUpdated : Messages.MaterialMappingAdded);
                }
            }
            else
                MessageBoxHelper.Warning(Messages.CannotMapTheMaterialToTheSelectedOrder);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ConnectedDocuments, "CreateDeliveryOrder", "Delivery48", Right = RightEnum.ShippingOrder)]
        [RequiredLicence(LicenceType.PosnetBasic)]
        private async Task CreateDeliveryOrderDocumentDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            // The whole selection is passed to the delivery order view's add method, run by name.
            var success = await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(DeliveryOrderDocumentCollectionView),
                nameof(DeliveryOrderDocumentCollectionView.AddDeliveryOrderFromShippingOrder), CurrentList));
            if (success)
                await DataHelper.RefreshCurrentList(false);

            if (success && MessageBoxHelper.Question($"{Messages.OperationSucceeded}\n{Messages.ProceedToDeliveryOrderDocuments}") == DialogResult.Yes)
                await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(DeliveryOrderDocumentCollectionView)));
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.ConnectedDocuments, "Issue_a_sales_document", "Invoice48", Right = RightEnum.DeliveryInvoiceAdd, WmsAction = WmsActions.InvoiceAddDocument)]
        [RequiredLicence(LicenceType.PosnetBasic)]
        private async Task IssueInvoiceCommand()
        {
            // Every selected document must be free of an invoice number. A single invoiced one
            // blocks the whole batch.
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            if (CurrentList.Any(x => x.InvoiceNumber != null))
            {
                MessageBoxHelper.Warning(Messages.A_sales_document_has_already_been_issued_for_the_selected_document_documents);
                return;
            }
            var success = await InvokeActionRequest(new InvokeActionRequestEventArgs(
                typeof(InvoiceCollectionView),
                nameof(InvoiceCollectionView.AddInvoiceFromShippingDocuments),
                CurrentList.ToList()));

            // Refreshes even when the invoice view reports failure.
            await DataHelper.RefreshCurrentList(false);

            if (success && MessageBoxHelper.Question($"{Messages.OperationSucceeded}\n{Messages.Proceed_to_sales_documents}") == DialogResult.Yes)
                await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(InvoiceCollectionView)));
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation, "MarkAsCompleted", "Ok48", Right = RightEnum.ShippingOrderAdd, WmsAction = WmsActions.ShippingOrderSetFinished)]
        private async Task SetOrderFinished()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            if (MessageBoxHelper.Question(Messages.AreYouSureYouWantToMarkSelectedDocumentsAsCompleted) == DialogResult.Yes)
            {
                foreach (var shippingDocumentDto in CurrentList)
                {
                    // The documents are finished one after another. A failing call stops the loop
                    // before the refresh.
                    await ClientProvider.Provide<IShippingDocumentClient>().OrderFinish(shippingDocumentDto.Id);
                }
                await DataHelper.RefreshCurrentList(false);
            }
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation, WmsActions.ShippingOrderSetFinished, "SetFinishedWhenDone", "OkBlue48", Right = RightEnum.ShippingOrderAdd)]
        private async Task SetOrderFinishedWhenDone()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            if (MessageBoxHelper.Question($"{Messages.AreYouSureYouWantToMarkSelectedDocumentsAsCompleted}\r\n{Messages.DocumentsWillBeMarkedIfAllItemsHaveAlreadyBeenReleased}") == DialogResult.Yes)
            {
                foreach (var shippingDocumentDto in CurrentList)
                {
                    // Same loop as above, but asks the server to finish each order only if it
                    // counts as done.
                    await ClientProvider.Provide<IShippingDocumentClient>().OrderFinishWhenDone(shippingDocumentDto.Id);
                }
                await DataHelper.RefreshCurrentList(false);
            }
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation, WmsActions.ShippingOrderSetFinished, "MarkCanceled", "cancel", Right = RightEnum.ShippingOrderAdd)]
        private async Task SetOrderCanceled()
        {
            // Only the presence of a selection is checked here, yet every selected document is
            // cancelled.
            ValidationHelper.ValidateNotNull(Current);
            if (MessageBoxHelper.Question(Messages.AreYouSureYouWantToMarkTheSelectedDocumentsAsCanceled) == DialogResult.Yes)
            {
                foreach (var shippingDocumentDto in CurrentList)
                {
                    await ClientProvider.Provide<IShippingDocumentClient>().OrderCancel(shippingDocumentDto.Id);
                }
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// Dialog button variant: finishes the single document passed in, with no question and no
        /// list refresh.
        /// </summary>
        private async Task SetOrderFinishedMethod(ShippingDocumentDto shippingDocumentDto, Control sender)
        {
            await ClientProvider.Provide<IShippingDocumentClient>().OrderFinish(shippingDocumentDto.Id);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation, "ManageReservation", "Reservation2_48", Right = RightEnum.ShippingOrderRemove, WmsAction = WmsActions.ShippingOrderManageReservation)]
        [RequiredLicence(LicenceType.PosnetBasic)]
        private async Task ManageReservationCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await ManageReservation(Current);
        }

        /// <summary>
        /// Public, and works on any DTO passed in, not only the current selection. The list is
        /// refreshed only on OK.
        /// </summary>
        public async Task ManageReservation(ShippingDocumentDto documentDto)
        {
            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingReservationEditView)))
            {
                form.DataSource = documentDto;
                form.Text = Captions.ManagingReservation;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.RefreshCurrentList(false);
            }
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation, WmsActions.ShippingOrderManageReservation, "PerformReservation", "Add", Right = RightEnum.ShippingOrderAdd)]
        [RequiredLicence(LicenceType.PosnetBasic)]
        private async Task DoReservationCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DoReservation(Current, null);
            PushToastMessage(Messages.ReservationCreaetedSuccessfully);
        }

        /// <summary>
        /// Matches the dialog button action shape, and the control is ignored. It is used both from
        /// the ribbon and as the Order 10 button in the edit dialog.
        /// </summary>
        private async Task DoReservation(ShippingDocumentDto documentDto, Control control)
        {
            await ClientProvider.Provide<IShippingDocumentClient>().ReservationCreate(documentDto.Id);
            await DataHelper.RefreshCurrentList(false);
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.StatusAndReservation, WmsActions.ShippingOrderManageReservation, "RemoveReservation", "Remove", Right = RightEnum.ShippingOrderRemove)]
        [RequiredLicence(LicenceType.PosnetBasic)]
        private async Task RemoveReservationCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // Unlike creating a reservation, this call has no dialog-button form and always acts
            // on the selected row.
            await ClientProvider.Provide<IShippingDocumentClient>().ReservationDelete(Current.Id);
            await DataHelper.RefreshCurrentList(false);
            PushToastMessage(Messages.ReservationRemovedSuccessfully);
        }

        /// <summary>
        /// Shared by add, edit, clone, merge and offer conversion. It adds a reservation button at
        /// Order 10 and the three print buttons at Orders 3 to 5, and the caller owns the host and
        /// disposes it through using.
        /// </summary>
        private EditViewHost<ShippingDocumentDto> GetAddEditHost()
        {
            var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingDocumentEditView));
            form.Text = Captions.ShippingOrder;
            form.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
            {
                Action = DoReservation,
                Checked = false,
                Order = 10,
                EditViewHostAction = EditViewHostAction.PerformReservation
            });
            
            form.Buttons.AddRange(GetButtonsForShipping());
            return form;
        }

        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Edi, "ImportFromEdi", "ArrowDownOrange48", Right = RightEnum.ShippingOrderAdd)]
        private async Task ImportEdiOrderCommand()
        {
            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ImportEdiOrderDialogView)))
            {
                form.CustomSaveText = "OK";
                form.StartPosition = FormStartPosition.CenterScreen;
                await form.ShowDialogAsync();
                // The data is reloaded whatever the dialog returned.
                await RaiseLoadDataAsync();
            }
        }

        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.ShippingOrders, "ImportMultilocationOrder", "ArrowDownOrange48", Right = RightEnum.ShippingOrderAdd)]
        private async Task ImportMultilocationOrderCommand()
        {
            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ImportMultilocationOrderDialogView)))
            {
                form.CustomSaveText = "OK";
                form.StartPosition = FormStartPosition.CenterScreen;
                await form.ShowDialogAsync();
                // Reloads after the dialog closes, whatever its result.
                await RaiseLoadDataAsync();
            }
        }

        #endregion

        #region Events

        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative row handles are not data rows, so no child data is fetched for them.
            if (e.RowHandle < 0)
                return;

            var masterRowDto = documentsGridView.GetRow<ShippingDocumentDto>(e.RowHandle);
            if (e.RelationIndex == 0)
            {
                // Positions (relation 0) load only for users with the positions edit right.
                // Without it the detail stays unfilled.
                if (!DoesUserHaveRight(RightEnum.ShippingPositionsEdit))
                    return;

                FetchMasterRowChildren<ShippingDocumentPositionDto>(e, ClientProvider.Provide<IShippingDocumentClient>().Positions(masterRowDto.Id));
            }
            else
            {
                // Relation 1 lists the shipping documents linked to this order through the Orders
                // filter.
                FetchMasterRowChildrenList<ListDto<ShippingDocumentDto>, ShippingDocumentDto>(e,
                    ClientProvider.Provide<IShippingDocumentClient>().FindAll(new ShippingDocumentFilterDto { IncludeAllOrders = false, Orders = new List<long> { masterRowDto.Id }, IssueDate = null }));
            }
        }

        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Only non-data rows count as empty, so every data row offers an expand button even
            // when it has no children.
            e.IsEmpty = e.RowHandle < 0;
        }

        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Always two relations: index 0 for positions and index 1 for linked shipping
            // documents, matching the two handlers below.
            e.RelationCount = 2;
        }

        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = e.RelationIndex == 0 ? Captions.DocumentItems : "Dokumenty wydania";
        }

        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // These views must match the level tree nodes built in InitializeComponent for
            // Positions and ShippingDocuments.
            e.DefaultView = e.RelationIndex == 0 ? positionsGridView : gridViewShippingDocuments;
        }
        #endregion

        /// <summary>
        /// Called from the ribbon with no arguments, it prints the whole selection. As a dialog
        /// button it receives one document and prints only that.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommand(ShippingDocumentDto shippingDocument = null, Control invoker = null)
        {
            if (shippingDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
            }
            else
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(new List<ShippingDocumentDto> { shippingDocument }));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand(ShippingDocumentDto shippingDocument = null, Control invoker = null)
        {
            // Same two paths as the preview command, but sends the documents to print.
            if (shippingDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
            }
                
            else
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(new List<ShippingDocumentDto> { shippingDocument }));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand(ShippingDocumentDto shippingDocument = null, Control invoker = null)
        {
            // Same two paths again, using fast print.
            if (shippingDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
            }
            else
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(new List<ShippingDocumentDto> { shippingDocument }));
        }

        /// <summary>
        /// Public entry point that turns an offer into a new order and opens the edit dialog for
        /// it.
        /// </summary>
        public async Task AddShippingOrderFromShippingOfferDocument(ShippingDocumentDto shippingOfferDocument)
        {
            var order = shippingOfferDocument.Clone();
            order.OfferNumber = shippingOfferDocument.Number;
            order.PlannedDate = DateTime.Now;
            order.IssueDate = DateTime.Now;
            order.DocumentType = ShippingDocumentType.ShippingOrder;
            // Number and numbering definition are cleared so the new order does not take the
            // offer's number. The offer number is kept in OfferNumber.
            order.Number = null;
            order.DocumentNumber = null;

            var positionId = 0;
            order.Positions = await ClientProvider.Provide<IShippingDocumentClient>().Positions(shippingOfferDocument.Id);
            // Positions are renumbered from the offer's list, for example two positions become Ids
            // -1, -2 with PositionOrder 1, 2.
            order.Positions.ForEach(x => { x.Id = -(++positionId); x.PositionOrder = positionId; });

            var serviceId = 0;
            order.ConnectedServices = await ClientProvider.Provide<IShippingDocumentClient>().DocumentConnectedServices(shippingOfferDocument.Id);
            // Connected services get the same renumbering with their own counter starting again at
            // zero.
            order.ConnectedServices.ForEach(x => { x.Id = -(++serviceId); x.PositionOrder = serviceId; });

            using (var form = GetAddEditHost())
            {
                form.DataSource = order;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.AddItem(form.DataSource);
            }
        }

        /// <summary>
        /// Builds one print model per document, in input order.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<ShippingDocumentDto> shippingDocuments)
        {
            var helpers = new List<TemplatePrintingDocument>();
            // DocumentNumber must be set on every document, since its Id is read here. The report
            // type comes from each document's own DocumentType.
            shippingDocuments.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id, 
                DocumentNumberId = x.DocumentNumber.Id,
                ReportDataType = x.DocumentType.ToShippingOrderReportDataType()
            }));

            return helpers;
        }

        /// <summary>
        /// Builds a new list on every call, so each dialog gets its own button objects.
        /// </summary>
        private List<EditViewHostActionButton<ShippingDocumentDto>> GetButtonsForShipping()
        {
            return new List<EditViewHostActionButton<ShippingDocumentDto>>
            {
                new EditViewHostActionButton<ShippingDocumentDto>
                {
                    Action = TemplatePrintPreviewCommand,
                    Checked = false,
                    Order = 3,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.TemplatePrintPreview
                },
                new EditViewHostActionButton<ShippingDocumentDto>
                {
                    Action = TemplatePrintCommand,
                    Checked = false,
                    Order = 4,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.TemplatePrint
                },
                new EditViewHostActionButton<ShippingDocumentDto>
                {
                    Action = TemplateFastPrintCommand,
                    Checked = false,
                    Order = 5,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.TemplateFastPrint
                }
            };
        }

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.PositionsExport, "Excel", "Export", Right = RightEnum.ShippingOrderAdd)]
        private async Task ExportExcel()
        {
            // An empty selection shows an info message and exports nothing.
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Info(ErrorMessages.NoItemSelected);
                return;
            }
            var positions = new List<ShippingDocumentPositionDto>();

            // Positions are fetched one document at a time and joined in selection order.
            foreach (var shippingDocument in CurrentList)
            {
                positions.AddRange(await ClientProvider.Provide<IShippingDocumentClient>().Positions(shippingDocument.Id));
            }

            // The key sets column order. Each tuple gives the header text, the property path
            // (nested for Material.Reference) and the column type.
            var propsToExport = new Dictionary<int, Tuple<string, string, Type>>
            {
                {0, new Tuple<string, string, Type>("Kod", "Material.Reference", typeof(string))},
                {1, new Tuple<string, string, Type>("Ilość", nameof(ShippingDocumentPositionDto.PlannedQuantity), typeof(double))},
                {2, new Tuple<string, string, Type>("Cena jednostkowa", nameof(ShippingDocumentPositionDto.NetUnitPrice), typeof(double))},
                {3, new Tuple<string, string, Type>("Długość", nameof(ShippingDocumentPositionDto.Length), typeof(double))}
            };

            // The exporter receives the merged positions from every selected document and the
            // column map built above.
            var exporter = new CollectionExporter(positions, propsToExport);
            exporter.ExcelExport();
        }
    }
}
