/*
 * Provides the delivery document list screen: a three-level grid of documents, their positions and
 * the logistic units received per position, plus ribbon commands that create, edit, copy, delete,
 * correct, receive, export and print deliveries. Commands read the selection through Current or
 * CurrentList, call the delivery, purchase and other service clients, and then reload the list
 * through DataHelper. Creation and editing go through one edit host built by
 * GetHostWithDoDeliveryButton, whose extra buttons chain a follow-up step after saving: automatic
 * receipt, manual receipt or template printing. The current site's OnlyPlace value is read from
 * ViewCache and decides whether automatic receipt is offered, both in that host and in the delete
 * and receive commands. Child rows of the grid are loaded when a row is expanded, by master-row
 * handlers that each request the next level from the delivery client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Correction;
using ZalmeMex.Views.DataExchange;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Shared;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Views.Delivery
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Deliveries)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Jpk)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.LogisticUnits)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [MainView(RightEnum.DeliveriesViewModification, "Delivery16", 20, "Deliveries")]
    [MainViewGroup(Group.ExteriorDocument, Group.None)]
    public partial class DeliveryDocumentCollectionView : BaseView
    {
        /// <summary>
        /// Set once in the constructor and shared by the three template print commands, so preview,
        /// print and fast print all work from the same set of report data types.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;
        /// <summary>
        /// Current is the single selected row. CurrentList is every row selected in the
        /// multi-select grid.
        /// </summary>
        private DeliveryDocumentDto Current => GridViewHelper.GetSelectedItem<DeliveryDocumentDto>(documentsGridView);

        /// <summary>
        /// Each read asks the grid again, so code that reads CurrentList several times sees the
        /// selection as it stands at each read.
        /// </summary>
        private IEnumerable<DeliveryDocumentDto> CurrentList =>
            GridViewHelper.GetSelectedItems<DeliveryDocumentDto>(documentsGridView);

        public DeliveryDocumentCollectionView()
        {
            // The designer controls must exist before the grids and the binding source below are
            // used.
            InitializeComponent();

            DefaultGridView = documentsGridView;

            // DataHelper is the object the commands below call to add rows and refresh the list.
            // SetPositionCount is passed to it as a callback, and its filter type is set to
            // Hidden.
            DataHelper = new DeliveryDataHelper(
                this,
                FilterType.Hidden,
                documentsGridView,
                deliveryDocumentDtoBindingSource,
                SetPositionCount);

            // The helper is limited to these four report data types for every print path of this
            // view.
            _reportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>
            {
                ReportDataType.ShipmentView,
                ReportDataType.DeliveryDocumentView,
                ReportDataType.RevisionDocumentView,
                ReportDataType.CorrectionDocumentView
            });

            // Hierarchia
            positionsGridView.MasterRowGetChildList += PositionsGridViewOnMasterRowGetChildList;
            // These handlers answer for the second level only. positionsGridView is the default
            // view of an expanded document, and its own details are the received items shown in
            // itemsGridView.
            positionsGridView.MasterRowEmpty += PositionsGridViewOnMasterRowEmpty;
            positionsGridView.MasterRowGetRelationCount += PositionsGridViewOnMasterRowGetRelationCount;
            positionsGridView.MasterRowGetRelationName += PositionsGridViewOnMasterRowGetRelationName;
            positionsGridView.MasterRowGetLevelDefaultView += PositionsGridViewOnMasterRowGetLevelDefaultView;
            // Row search on this view matches against the Number column.
            RowSearchColumnName = "Number";
            // Both detail views show a running row number.
            SetGridRowNumber(positionsGridView);
            SetGridRowNumber(itemsGridView);
        }

        #region Dodawanie dokumentu

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Deliveries, "AddDeliveryDocument", "Add", Right =
             RightEnum.DeliveryAdd, WmsAction = WmsActions.DeliveryAddDocument)]
        private async Task AddDeliveryDocumentCommand()
        {
            // The host comes with the follow-up buttons. The using block disposes it once the
            // dialog and any save are done.
            using (var form = await GetHostWithDoDeliveryButton())
            {
                // Local settings are read on each call, so a changed default applies to the next
                // new document.
                var localSettings = LocalSettings.Read();
                // A new document starts dated now, with the default currency. Its mobile
                // visibility comes from local settings.
                form.DataSource = new DeliveryDocumentDto
                {
                    IssueDate = DateTime.Now,
                    PlannedDate = DateTime.Now,
                    DeliveryKind = DeliveryDocumentKind.CorrectionDocument,
                    AvailableOnMobileDevices = localSettings.DeliveryDefaultAvailableOnMobileDevices,
                    DocumentType = DeliveryDocumentType.General,
                    Currency = await ViewCache.GetDefaultCurrencyAsync(),
                };
                // Only an OK result adds the document. Cancelling discards the new DTO and leaves
                // the list untouched.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// Can be run from the ribbon with no argument, which opens an order picker, or called with
        /// an order, which skips the picker.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Deliveries,
            WmsActions.DeliveryAddDocument, "AddFromOrder", "AddFromOrder48", Right =
                RightEnum.DeliveryAddFromOrder)]
        public async Task AddDeliveryDocumentFromOrderCommand(DeliveryDocumentDto order = null)
        {
            IEnumerable<DeliveryDocumentPositionDto> positions;
            // Both a cancelled dialog and an OK with no order selected end the command without
            // opening any form.
            if (order == null)
            {
                var orderDialog = new SelectOrderDialogView { StartPosition = FormStartPosition.CenterScreen };
                if (orderDialog.ShowDialog() == DialogResult.OK)
                {
                    if (orderDialog.SelectedOrder == null)
                    {
                        return;
                    }
                    order = orderDialog.SelectedOrder;
                }
                else { return; }
            }

            // The order is cloned so the edits in the form never touch the DTO shown in the order
            // list. The original order's Number is still read below to fill OrderNumber.
            var clonedOrder = order.Clone();
            // Only the order positions not yet handled are copied. Lines already covered by other
            // deliveries do not appear again on the new document.
            positions = await ClientProvider.Provide<IDeliveryDocumentClient>().OrderUnhandledPositions(clonedOrder.Id);


            // Positions follow the order's PositionOrder. For example, positions stored as 3, 1, 2
            // appear on the new document as 1, 2, 3.
            clonedOrder.Positions = positions.OrderBy(p => p.PositionOrder).ToList();
            clonedOrder.DocumentType = DeliveryDocumentType.General;
            // Number and DocumentNumber are cleared so the new delivery does not take the order's
            // numbering. Number is then set to an empty string once the clone is in the form.
            clonedOrder.Number = null;
            clonedOrder.DocumentNumber = null;

            using (var form = await GetHostWithDoDeliveryButton())
            {
                form.DataSource = clonedOrder;
                form.DataSource.OrderNumber = order.Number;
                form.DataSource.Number = string.Empty;
                // The delivery kind is set here, whatever kind the cloned order had.
                form.DataSource.DeliveryKind = DeliveryDocumentKind.CorrectionDocument;

                // On OK the clone, not the order, is added as a new item.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        #endregion

        #region Edycja dokumentu

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Deliveries, "EditDeliveryDocument", "Edit", Right =
             RightEnum.DeliveryEdit, WmsAction =
                WmsActions.DeliveryEditDocument)]
        private async Task EditDeliveryDocumentCommand()
        {
            // Without a selected row, the command stops at validation, before any refresh or form.
            ValidationHelper.ValidateNotNull(Current);
            // The list is refreshed before the form reads Current. The dialog then works on the
            // row as reloaded.
            await DataHelper.RefreshCurrentList(true);
            // The form is disposed in finally, so an exception from the dialog or the refresh
            // still releases it.
            var form = await GetHostWithDoDeliveryButton();

            try
            {
                // The form receives the list's own DTO, not a copy, so a second refresh follows an
                // OK.
                form.DataSource = Current;
                // EditingMode is set only on this path. The add and copy paths leave it at its
                // default and call AddItem instead of refreshing.
                form.EditingMode = true;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList();
                }
            }
            finally
            {
                form?.Dispose();
            }
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Deliveries,
            WmsActions.DeliveryEditDocument, "ServiceEditing", "AdvancedEdit",
             Right = RightEnum.DeliveryEditInAdvancedMode)]
        private async Task AdvanceEditDeliveryDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);
            // The advanced edit view is used here without the follow-up buttons that
            // GetHostWithDoDeliveryButton adds.
            var form = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(AdvancedDeliveryDocumentEditView));

            try
            {
                // The caption is assigned twice. The later ServiceEditionOfTheDocument value is
                // the one the dialog keeps.
                form.Text = Resources.Captions.DeliveryDocument;
                form.DataSource = Current;
                form.Text = Resources.Captions.ServiceEditionOfTheDocument;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList();
                }
            }
            finally
            {
                form?.Dispose();
            }
        }

        #endregion

        #region Kopiowanie dokumentu

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Deliveries, "CloneDocument", "Copy48", Right =
             RightEnum.DeliveryAdd)]
        private async Task CloneDeliveryDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // The refresh runs before cloning, so the copy starts from the reloaded row.
            await DataHelper.RefreshCurrentList(true);
            var form = await GetHostWithDoDeliveryButton();

            try
            {
                // The copy keeps planned quantities, but each position's Quantity is cleared.
                // Received amounts are therefore never carried into the new document.
                var newDocument = Current.Clone();
                // Positions are fetched from the server, because the cloned list row may not carry
                // them.
                newDocument.Positions = await ClientProvider.Provide<IDeliveryDocumentClient>().DocumentPositions(Current.Id);
                foreach
                    (var deliveryDocumentPositionDto in newDocument.Positions)
                {
                    deliveryDocumentPositionDto.Quantity = null;
                }

                form.DataSource = newDocument;
                // Dates are reset so the copy starts as a new, open document. ClosureDate and
                // LastOperationDate are null until it is processed.
                form.DataSource.PlannedDate = DateTime.Now;
                form.DataSource.IssueDate = DateTime.Now;
                form.DataSource.ClosureDate = null;
                form.DataSource.LastOperationDate = null;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // The copy is sent to AddItem, so the source document in the list stays as it
                    // was.
                    await DataHelper.AddItem(form.DataSource);
                }
            }
            finally
            {
                form?.Dispose();
            }
        }

        #endregion

        #region Usuwanie dokumentu

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Deliveries, "RemoveDeliveryDocument", "Remove",
            Right = RightEnum.DeliveryRemove)]
        private async Task RemoveDeliveryDocumentCommand()
        {
            // Removal has three paths. Several selected documents are deleted only as a whole. A
            // single editable document is deleted directly. A single document that is not editable
            // needs an explicit confirmation.
            if (!CurrentList.Any())
            {
                // With nothing selected, a warning is shown and no server call is made.
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            // With more than one document selected, every document is checked first. If any one is
            // not editable, a warning is shown and none are deleted, so the selection is never
            // partly removed.
            if (CurrentList.Count() > 1)
            {
                // Editable is asked once per document before any delete. For example, with three
                // selected and the third not editable, two checks pass, the warning appears, and
                // nothing is deleted.
                foreach (var item in CurrentList)
                {
                    if (!await ClientProvider.Provide<IDeliveryDocumentClient>().Editable(item.Id))
                    {
                        MessageBoxHelper.Warning(string.Format(
                            Resources.ErrorMessages.DeletingManyDocumentsAtTheSameTime_OnlyForThe_0_Status_NoDocumentsRemoved_,
                            Resources.Captions.Awaiting));
                        return;
                    }
                }

                // Deletes run one at a time. If one fails, the documents deleted before it stay
                // deleted.
                foreach (var item in CurrentList)
                {
                    await ClientProvider.Provide<IDeliveryDocumentClient>().Delete(item.Id);
                }

                PushToastMessage(Resources.Messages.ItemsRemovedCorrectly);
                await DataHelper.RefreshCurrentList();
                return;
            }

            // An editable single document is deleted without asking.
            if (await ClientProvider.Provide<IDeliveryDocumentClient>().Editable(Current.Id))
            {
                // Current is the single selected row here, because the multi-row case returned
                // above.
                await ClientProvider.Provide<IDeliveryDocumentClient>().Delete(Current.Id);
                // This path reloads through RaiseLoadDataAsync, while the other delete paths call
                // DataHelper.RefreshCurrentList.
                await RaiseLoadDataAsync();
                PushToastMessage(Resources.Messages.ItemsRemovedCorrectly);
                return;
            }

            // On a site with OnlyPlace set, the confirmation dialog also offers the Reverse choice
            // and passes it to DeleteConfirmed. On other sites, Reverse is always false.
            if ((await ViewCache.GetCurrentSite()).OnlyPlace != null)
            {
                // The dialog's Reverse flag is read only after a Yes answer. Any other answer
                // leaves the document in place.
                var deleteConfirmDialog = new ConfirmDeleteReverseDialogView
                {
                    StartPosition = FormStartPosition.CenterScreen
                };
                if (deleteConfirmDialog.ShowDialog() == DialogResult.Yes)
                {
                    await ClientProvider.Provide<IDeliveryDocumentClient>().DeleteConfirmed(Current.Id, deleteConfirmDialog.Reverse);
                    await DataHelper.RefreshCurrentList();
                    // The toast reminds the user about the document number, because this path
                    // deletes a document that was no longer editable.
                    PushToastMessage(Resources.Messages.ItemsRemovedCorrectly + " " +
                                  Resources.Messages.RememberAboutChangingNumber);
                }
            }
            else
            {
                // Any answer but Yes leaves the document in place.
                if (MessageBoxHelper.Question(Resources.Messages.DocumentDeleteConfirmation) == DialogResult.Yes)
                {
                    await ClientProvider.Provide<IDeliveryDocumentClient>().DeleteConfirmed(Current.Id, false);
                    await DataHelper.RefreshCurrentList();
                    PushToastMessage(Resources.Messages.ItemsRemovedCorrectly + " " +
                                  Resources.Messages.RememberAboutChangingNumber);
                }
            }
        }

        #endregion

        #region Korygowanie dokumentu

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Deliveries, "CorrectionDocument", "Pen48", Right =
            RightEnum.DeliveryAdd)]
        private async Task AddCorrectionDeliveryDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // IsCorrected is checked before the status, so a confirmed document that already has a
            // correction gets the already-corrected warning.
            if (Current.IsCorrected)
            {
                MessageBoxHelper.Warning(Resources.Messages
                    .ACorrectionHasAlreadyBeenCreatedForTheSelectedDocument);
                return;
            }

            // A correction is allowed only for a confirmed document that has no correction yet.
            if (Current.DocumentStatus != DocumentStatus.Confirmed)
            {
                MessageBoxHelper.Warning(string.Format(
                    Resources.ErrorMessages.CorrectionCannotBeIssuedForADocumentWithAStatusOtherThan0,
                    DocumentStatus.Confirmed.ToDescription()));
                return;
            }

            // The correction view is opened first so the action request that follows finds it.
            // That request creates the correction from Current.
            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(DeliveryCorrectionDocumentCollectionView)));
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(DeliveryCorrectionDocumentCollectionView),
                nameof(DeliveryCorrectionDocumentCollectionView.AddCorrectionFromDeliveryDocument), Current));
            // The list is reloaded after the correction view has handled the request.
            await DataHelper.RefreshCurrentList();
        }

        #endregion
        #region Powiązanie z dokumentem zakupu

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Deliveries, "Binding_to_the_purchase_document",
            "InvoiceG48", Right =
                RightEnum.DeliveryAdd)]
        private async Task PairPurchaseDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            var purchaseDocumentClient = (ClientProvider.Provide<IPurchaseDocumentClient>());

            // PageSize 1 is enough: only whether any purchase document already refers to this
            // delivery matters.
            var pageArgs = new PurchaseDocumentFilterDto { FetchAll = false, IncludeAllDeliveryDocuments = false, DeliveryDocuments = new List<long> { Current.Id }, PageSize = 1 };
            // Any returned row blocks the binding; the page holds at most one.
            var docList = await purchaseDocumentClient.List(pageArgs);

            if (docList.Count > 0)
            {
                MessageBoxHelper.Warning(Resources.Messages.The_document_is_already_associated_with_the_purchase_document);
                return;
            }

            // The binding view works on Current itself, and the list is reloaded on OK.
            var form = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(DeliveryDocumentBindingPurchaseDocumentEditView));
            try
            {

                form.DataSource = Current;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList();
                }
            }

            finally
            {
                form?.Dispose();
            }
        }
        #endregion

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Deliveries, "PerformDelivery", "ReceiveMaterial48",
            Right = RightEnum.DeliveryDo)]
        private async Task DoDeliveryCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // The refresh runs before the site check, so the DTO handed to the receiving form is
            // the reloaded row.
            await DataHelper.RefreshCurrentList(true);

            // On a site with OnlyPlace set, an editable document can be received automatically,
            // with quantities taken from the document. A document that is not editable always goes
            // to the manual receiving form.
            if ((await ViewCache.GetCurrentSite()).OnlyPlace != null)
            {
                if (!await ClientProvider.Provide<IDeliveryDocumentClient>().Editable(Current.Id))
                {
                    await DoDelivery(Current, this);
                    return;
                }

                if (MessageBoxHelper.Question(Resources.Messages
                    .DoYouWantToAutomaticallyTakeTheGoodsToTheDefaultPosition_TheQuantitiesAcceptedWillBeInLineWithThoseOnTheDocument_) ==
                    DialogResult.Yes)
                {
                    // Automatic receipt makes one server call for the document and then reloads
                    // the list, without opening a form.
                    await ClientProvider.Provide<IDeliveryDocumentClient>().AutoReceive(Current.Id);
                    await DataHelper.RefreshCurrentList();
                }
                else
                {
                    await DoDelivery(Current, this);
                }
            }
            else
            {
                await DoDelivery(Current, this);
            }
        }

        /// <summary>
        /// Opens the manual receiving view for the given document and reloads the list on OK. Its
        /// signature, a document and a control, lets it be called directly and also serve as the
        /// Action of the save-and-receive button in GetHostWithDoDeliveryButton.
        /// </summary>
        private async Task DoDelivery(DeliveryDocumentDto deliveryDocumentDto, Control invoker)
        {
            // The using declaration disposes the view when the method returns, after the refresh.
            using var deiveryEditView = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(DoDeliveryEditView));
            deiveryEditView.DataSource = deliveryDocumentDto;
            if (await deiveryEditView.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.RefreshCurrentList();
            }
        }


        /// <summary>
        /// Serves as the Action of the save-and-auto-receive button. It asks the server to receive
        /// the document by Id and shows no form.
        /// </summary>
        private async Task AutoReceiveDelivery(DeliveryDocumentDto deliveryDocumentDto, Control invoker)
        {
            await ClientProvider.Provide<IDeliveryDocumentClient>().AutoReceive(deliveryDocumentDto.Id);
        }

        #region Komendy do funkcji

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, "SetAsVisible", "Play48",
            Right = RightEnum.DeliveryAdd, WmsAction = WmsActions.DeliverySetAvailableOnMobile)]
        [RequiredLicence(LicenceType.ZalmeMex, "Mobile")]
        private async Task SetDeliveryAvailableOnMobileCommand()
        {
            // With nothing selected, a warning is shown and no visibility call is made.
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            // Visibility is changed one document at a time. If a call fails midway, earlier
            // documents stay changed.
            foreach (var item in CurrentList)
            {
                await ClientProvider.Provide<IDeliveryDocumentClient>().ChangeMobileVisibility(item.Id, true);
            }

            // The list is reloaded once, after all documents have been changed.
            await DataHelper.RefreshCurrentList();
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, WmsActions.DeliverySetAvailableOnMobile
            , "SetAsInvisible", "Pause48", Right =
                RightEnum.DeliveryAdd)]
        [RequiredLicence(LicenceType.ZalmeMex, "Mobile")]
        private async Task SetDeliveryNotAvailableOnMobileCommand()
        {
            // Mirrors the command above, passing false for each selected document. A failure
            // midway leaves the earlier documents changed.
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            foreach (var item in CurrentList)
            {
                await ClientProvider.Provide<IDeliveryDocumentClient>().ChangeMobileVisibility(item.Id, false);
            }

            await DataHelper.RefreshCurrentList();
        }


        #endregion


        /// <summary>
        /// Builds the document edit host with its save-and-continue buttons. Order values 1 to 5
        /// set the button sequence. Auto-receive (1) exists only when the site has OnlyPlace and is
        /// then the checked default. Otherwise save-and-receive (2) is checked. Print buttons take
        /// 3 to 5.
        /// </summary>
        private async Task<EditViewHost<DeliveryDocumentDto>> GetHostWithDoDeliveryButton()
        {
            // OnlyPlace is read once for each host built, so the buttons match the site at the
            // moment the host is created.
            var isPartialStock = (await ViewCache.GetCurrentSite()).OnlyPlace != null;
            var form = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(DeliveryDocumentEditView));
            form.Text = Resources.Captions.DeliveryDocument;

            if (isPartialStock)
            {
                form.Buttons.Add(new EditViewHostActionButton<DeliveryDocumentDto>
                {
                    Action = AutoReceiveDelivery,
                    Order = 1,
                    Checked = true,
                    EditViewHostAction = EditViewHostAction.SaveAndAutoReceive
                });
            }

            // Checked is the negation of isPartialStock, and the print buttons are unchecked, so
            // exactly one button of the host starts checked on any site.
            form.Buttons.Add(new EditViewHostActionButton<DeliveryDocumentDto>
            {
                Action = DoDelivery,
                Checked = !isPartialStock,
                Order = 2,
                EditViewHostAction = EditViewHostAction.SaveAndDoDelivery
            });

            // The three print buttons are appended after the receive buttons.
            form.Buttons.AddRange(GetButtonsForDelivery());
            return form;
        }

        #region Eksport

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Jpk, "ExportToWarehouseJpk", "ArrowUpOrange48")]
        private void ExportWarehouseJpkCommand()
        {
            // The wizard takes no selection from the list. It is disposed when the method returns.
            using var form = new WarehouseJpkWizardView();
            form.ShowDialog();
        }
        #endregion

        #region Funkcje dodatkowe

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.LogisticUnits, "TextFile", "ArrowUpOrange48")]
        private async Task ExportLogisticUnitsCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            var logisticUnits = string.Empty;
            // One request loads the positions, then one more request per position loads its items.
            var positions = await ClientProvider.Provide<IDeliveryDocumentClient>().DocumentPositions(Current.Id);
            foreach (var position in positions)
            {
                foreach (var item in await ClientProvider.Provide<IDeliveryDocumentClient>().ItemsOfPosition(position.Id))
                {
                    // Each logistic unit reference goes on its own line across all positions. With
                    // no items, the dialog opens with empty text.
                    logisticUnits += item.LogisticUnitReference + Environment.NewLine;
                }
            }

            // Example: two positions with three items and one item give four lines, each ending in
            // a newline. A null reference adds an empty line, because string concatenation treats
            // null as empty.
            using var view = new EditableTextDialogView(Resources.Captions.LogisticUnits, logisticUnits);
            view.ShowDialog();
        }

        /// <summary>
        /// Builds a delivery from a purchase document, opens it in the usual edit host and adds it
        /// on OK. Only positions with a Material are copied, and each purchase Quantity becomes the
        /// PlannedQuantity. A missing exchange rate becomes 1, and the purchase Number goes into
        /// InvoiceNumber. Example: a purchase with three positions, one of them without material,
        /// yields a delivery with two planned positions.
        /// </summary>
        public async Task AddDeliveryFromPurchaseDocument(PurchaseDocumentDto purchaseDocument)
        {
            var localSettings = LocalSettings.Read();
            var data = new DeliveryDocumentDto
            {
                IssueDate = DateTime.Now,
                PlannedDate = DateTime.Now,
                DeliveryKind = DeliveryDocumentKind.CorrectionDocument,
                AvailableOnMobileDevices = localSettings.DeliveryDefaultAvailableOnMobileDevices,
                DocumentType = DeliveryDocumentType.General,
                Currency = purchaseDocument.Currency,
                Supplier = purchaseDocument.Supplier,
                Positions = purchaseDocument.Positions.Where(x => x.Material != null).Select(x =>
                    new DeliveryDocumentPositionDto
                    {
                        PositionOrder = x.PositionOrder,
                        Material = x.Material,
                        TaxRate = x.TaxRate,
                        NetUnitPriceInCurrency = x.NetUnitPriceInCurrency,
                        NetUnitPrice = x.NetUnitPrice,
                        Unit = x.MeasurementUnit,
                        PlannedQuantity = x.Quantity
                    }).ToList(),
                CurrencyExchangeRate = purchaseDocument.ExchangeRate ?? 1,
                CurrencyExchangeRateDate = purchaseDocument.ExchangeRateDate,
                UserComment = purchaseDocument.UserComment,
                InvoiceNumber = purchaseDocument.Number
            };

            using var form = await GetHostWithDoDeliveryButton();
            form.DataSource = data;
            // The caption is set again to the same text the host was given when built.
            form.Text = Resources.Captions.DeliveryDocument;
            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.AddItem(form.DataSource);
            }
        }
        #endregion

        #region Dokumenty dostaw

        /// <summary>
        /// Supplies the position rows for an expanded document row. A negative row handle is not a
        /// data row, so it gets no children. Users without DeliveryViewChildList cannot load
        /// positions.
        /// </summary>
        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            if (!DoesUserHaveRight(RightEnum.DeliveryViewChildList))
            {
                return;
            }

            // The document row is read from documentsGridView by its handle. The pending positions
            // request is passed to FetchMasterRowChildren together with the event args.
            var row = GridViewHelper.GetRow<DeliveryDocumentDto>(documentsGridView, e.RowHandle);
            FetchMasterRowChildren(e, ClientProvider.Provide<IDeliveryDocumentClient>().DocumentPositions(row.Id));
        }

        #region Pozycje dokumentu dostawy

        /// <summary>
        /// Supplies received items for an expanded position row. The view comes from sender because
        /// each expanded document has its own copy of positionsGridView.
        /// </summary>
        private void PositionsGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            // Unlike the document level, this level checks no user right before loading items.
            var row = GridViewHelper.GetRow<DeliveryDocumentPositionDto>(sender as GridView, e.RowHandle);
            FetchMasterRowChildren(e, ClientProvider.Provide<IDeliveryDocumentClient>().ItemsOfPosition(row.Id));
        }

        #endregion

        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Only data rows, with handle 0 or more, can be expanded. Whether children exist is
            // decided when they are loaded.
            e.IsEmpty = e.RowHandle < 0;
        }

        /// <summary>
        /// The same rule as the document level, applied to position rows.
        /// </summary>
        private void PositionsGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = e.RowHandle < 0;
        }


        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each level has exactly one detail relation: documents to positions, and positions to
            // items.
            e.RelationCount = 1;
        }

        private void PositionsGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// Caption of the detail tab under a document. Under a position, the tab reads
        /// LogisticUnitsAdopted instead.
        /// </summary>
        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = Resources.Captions.DocumentItems;
        }

        private void PositionsGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = Resources.Messages.LogisticUnitsAdopted;
        }

        /// <summary>
        /// An expanded document shows positionsGridView and an expanded position shows
        /// itemsGridView, giving three levels in all.
        /// </summary>
        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = positionsGridView;
        }

        private void PositionsGridViewOnMasterRowGetLevelDefaultView(object sender,
            MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = itemsGridView;
        }

        #endregion

        #region Wydruki

        /// <summary>
        /// deliveryDocument is null when the command runs from the ribbon, so the grid selection is
        /// printed. It is set when the command runs as an edit host button after saving, so only
        /// that document is printed. invoker is part of the button Action signature.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommand(DeliveryDocumentDto deliveryDocument = null,
            Control invoker = null)
        {
            if (deliveryDocument == null)
            {
                // An empty selection fails validation before any preview opens.
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(new List<DeliveryDocumentDto> { deliveryDocument }));
            }
        }

        /// <summary>
        /// Takes the same two paths as the preview command, sending the models to Print.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48",
            WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand(DeliveryDocumentDto deliveryDocument = null, Control invoker = null)
        {
            if (deliveryDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(new List<DeliveryDocumentDto> { deliveryDocument }));
            }
        }

        /// <summary>
        /// Takes the same two paths as the preview command, sending the models to FastPrint.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48",
            WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand(DeliveryDocumentDto deliveryDocument = null, Control invoker = null)
        {
            if (deliveryDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(new List<DeliveryDocumentDto> { deliveryDocument }));
            }
        }

        /// <summary>
        /// Each document must have DocumentNumber set, because its Id picks the report templates.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<DeliveryDocumentDto> shippingDocuments)
        {
            // Example: two selected documents with Ids 5 and 8 give two models in selection order,
            // each flagged as having several report templates.
            var helpers = new List<TemplatePrintingDocument>();
            shippingDocuments.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                DocumentNumberId = x.DocumentNumber.Id,
                DocumentTypeHasManyReportsTemplates = true
            }));
            return helpers;
        }

        #endregion

        /// <summary>
        /// Supplies the edit host's three print follow-up buttons, with orders 3 to 5, all enabled
        /// and unchecked. Each Action is one of the template print commands, which then receives
        /// the saved document and prints only that one.
        /// </summary>
        private List<EditViewHostActionButton<DeliveryDocumentDto>> GetButtonsForDelivery()
        {
            return new List<EditViewHostActionButton<DeliveryDocumentDto>>
            {
                new EditViewHostActionButton<DeliveryDocumentDto>
                {
                    Action = TemplatePrintPreviewCommand,
                    Checked = false,
                    Order = 3,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.SaveAndPreviewReport
                },
                new EditViewHostActionButton<DeliveryDocumentDto>
                {
                    Action = TemplatePrintCommand,
                    Checked = false,
                    Order = 4,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.SaveAndPrintReport
                },
                new EditViewHostActionButton<DeliveryDocumentDto>
                {
                    Action = TemplateFastPrintCommand,
                    Checked = false,
                    Order = 5,
                    Enabled = true,
                    EditViewHostAction = EditViewHostAction.SaveAndFastPrintReport
                },
            };
        }
    }
}
