/*
 * Hosts the shipping document list. It is a master grid of documents whose rows expand into
 * positions and connected services, and position rows expand again into shipped items. Ribbon
 * commands act on the selected rows. Most commands follow one pattern: check the selection through
 * Current or CurrentList, open an edit host or a dialog, call the shipping client through
 * ClientProvider, then reload through DataHelper. Documents built by hand or from orders, offers,
 * production documents or proforma invoices all open in the host that GetHostWithDoShippingButton
 * builds. That host's buttons call back into this view's shipping, invoicing and template-printing
 * methods. Detail rows are fetched only when a row is expanded, in the master-row event handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.Attributes;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Correction;
using ZalmeMex.Views.Courier;
using ZalmeMex.Views.DataExchange;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Invoice;
using ZalmeMex.Views.Production;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Shared;
using ZalmeMex.Views.Users;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using File = System.IO.File;

namespace ZalmeMex.Views.Shipping
{
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.ExternalSystem)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Edi)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Jpk)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataExport, WmsRibbonPageGroup.LogisticUnits)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Edi)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [MainView(RightEnum.SeeShippingDocuments, "Shipment16", 40, "Shippings")]
    [MainViewGroup(Group.ExteriorDocument, Group.None)]
    public partial class ShippingDocumentCollectionView : BaseViews.BaseView
    {
        /// <summary>
        /// Drives template preview, printing and fast printing for the nine report data types
        /// passed in the constructor. The three template print commands share this one instance.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;

        public ShippingDocumentCollectionView()
        {
            // InitializeComponent has to run first, because it creates documentsGridView and
            // shippingDocumentDtoBindingSource, which the next lines hand to DefaultGridView and
            // the data helper.
            InitializeComponent();
            DefaultGridView = documentsGridView;

            // The data helper fills shippingDocumentDtoBindingSource through the default grid view
            // and receives SetPositionCount as a callback. Every later command reloads rows
            // through this helper's AddItem or RefreshCurrentList.
            DataHelper = new ShippingDataHelper(this, FilterType.Shipping, DefaultGridView,
                shippingDocumentDtoBindingSource,
                SetPositionCount);

            // The list fixes which report kinds the template helper offers for shipping documents;
            // a report type missing here cannot be chosen from this view's print commands.
            _reportTemplateHelper = new ReportTemplateHelper(
                new List<ReportDataType>
                    {
                        ReportDataType.DeliveryNote,
                        ReportDataType.PickingList,
                        ReportDataType.Invoice,
                        ReportDataType.LogisticUnitLabel,
                        ReportDataType.LogisticUnitLabelExtended,
                        ReportDataType.DocumentAggregation,
                        ReportDataType.ShippingFlatPackingList,
                        ReportDataType.ShippingGroupedPackingList,
                        ReportDataType.WorkOrder
                    });

            // The designer wires the documents grid's master-detail events, but the positions grid
            // is wired here. Expanding a position row therefore asks these five handlers for its
            // shipped items and shows them in itemsGridView.
            positionsGridView.MasterRowGetChildList += PositionsGridViewOnMasterRowGetChildList;
            positionsGridView.MasterRowEmpty += PositionsGridViewOnMasterRowEmpty;
            positionsGridView.MasterRowGetRelationCount += PositionsGridViewOnMasterRowGetRelationCount;
            positionsGridView.MasterRowGetRelationName += PositionsGridViewOnMasterRowGetRelationName;
            positionsGridView.MasterRowGetLevelDefaultView += PositionsGridViewOnMasterRowGetLevelDefaultView;

            // Row search looks up documents by the Number field, the same field colNumber binds in
            // documentsGridView.
            RowSearchColumnName = "Number";

            SetGridRowNumber(positionsGridView);
            SetGridRowNumber(itemsGridView);
        }

        /// <summary>
        /// Both properties are read from the grid's selection on every access, not cached. Code
        /// that calls RefreshCurrentList and then reads Current gets whatever row the grid holds
        /// after the reload.
        /// </summary>
        private ShippingDocumentDto Current => documentsGridView.GetSelectedItem<ShippingDocumentDto>();
        private IEnumerable<ShippingDocumentDto> CurrentList => documentsGridView.GetSelectedItems<ShippingDocumentDto>();

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, "AddShippingDocument", "Add", Shortcut.None,
            Right = RightEnum.AddShippingDocument, WmsAction = WmsActions.ShippingAddDocument)]
        private async Task AddShippingDocumentCommand()
        {
            // The host is disposed when the using block ends, whether the user saves or cancels.
            // The new document starts with today's planned and issue dates, expired materials
            // allowed, mobile visibility taken from local settings, and the cached default
            // currency.
            using (var form = await GetHostWithDoShippingButton())
            {
                var setting = LocalSettings.Read();
                var c = await ViewCache.GetDefaultCurrencyAsync();
                form.DataSource = new ShippingDocumentDto
                {
                    PlannedDate = DateTime.Now,
                    IssueDate = DateTime.Now,
                    AllowExpiredMaterials = true,
                    AvailableOnMobileDevices = setting.ShippingDefaultAvailableOnMobileDevices,
                    Currency = c,
                    DocumentType = ShippingDocumentType.WarehouseShipping
                };

                // Only an OK result stores the document through AddItem; a cancelled dialog leaves
                // the list untouched.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// The caller must pass at least one production document, because recipient and currency
        /// are both taken from First(). Returns false when a check fails or the dialog is
        /// cancelled, and true only after the new shipping document has been added.
        /// </summary>
        public async Task<bool> AddShippingDocumentFromProductionDocuments(IEnumerable<ProductionDocumentDto> productionDocuments)
        {
            // Recipients are compared by Reference. For example, two documents for reference R1
            // pass, while references R1 and R2 give a distinct count of 2, so the method warns and
            // returns false.
            if (productionDocuments.Select(x => x.Recipient.Reference).Distinct().Count() > 1)
            {
                MessageBoxHelper.Warning(Captions.YouCanOnlyJoinDocumentWithSameRecipient);
                return false;
            }

            // A production document that already has a shipping document blocks the whole batch,
            // so no position is ever copied twice.
            if (productionDocuments.Any(x => x.ShippingDocument != null))
            {
                MessageBoxHelper.Warning(ErrorMessages.There_is_already_shipping_document_for_one_of_selected_production_documents);
                return false;
            }

            var shippingDocument = new ShippingDocumentDto
                {
                    Recipient = productionDocuments.First()
                                                   .Recipient,
                    IssueDate = DateTime.Now,
                    PlannedDate = DateTime.Now,
                    DocumentType = ShippingDocumentType.WarehouseShipping,
                    AllowExpiredMaterials = true,
                    Reservation = false,
                    Positions = new List<ShippingDocumentPositionDto>(),
                    Currency = productionDocuments.First()
                                                  .Currency,
                    ProductionDocuments = productionDocuments.ToList()
                };

            // The counter is declared outside both loops, so numbering runs on across all
            // production documents. For two documents with 2 and 1 positions, Ids become -1, -2,
            // -3 and PositionOrder becomes 1, 2, 3.
            int positionId = 0;

            foreach (var productionDocumentDto in productionDocuments)
            {
                // Positions are fetched one production document at a time, in the order the
                // documents were passed in, with one client call per document.
                var documentPositionDtos =
                    await
                        ClientProvider.Provide<IProductionDocumentClient>()
                                      .PositionsOfDocument(productionDocumentDto.Id);

                foreach (var p in documentPositionDtos)
                {
                    positionId++;
                    // Both price fields take the production position's NetUnitPrice, and the tax
                    // rate comes from the material. A position without a Material would fail on
                    // p.Material.TaxRate.
                    var support = new ShippingDocumentPositionDto
                        {
                            Id = -positionId,
                            PositionOrder = positionId,
                            Material = p.Material,
                            Unit = p.MeasurementUnit,
                            PlannedQuantity = p.PlannedQuantity,
                            NetUnitPriceInCurrency = p.NetUnitPrice,
                            NetUnitPrice = p.NetUnitPrice,
                            TaxRate = p.Material.TaxRate
                        };
                    shippingDocument.Positions.Add(support);
                }
            }

            using (var form = await GetHostWithDoShippingButton())
            {
                // Centered on screen, since this method can be called from another view rather
                // than from this view's own ribbon.
                form.StartPosition = FormStartPosition.CenterScreen;
                form.DataSource = shippingDocument;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Builds a warehouse shipping from an order, either passed in by a caller or picked in
        /// SelectOrderDialogView. If the dialog is cancelled or returns no order, nothing happens.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, WmsActions.ShippingAddDocument,
            "AddFromOrder", "AddFromOrder48", Right = RightEnum.AddShippingDocumentFromOrder)]
        public async Task AddShippingDocumentFromOrderCommand(ShippingDocumentDto order = null)
        {
            DocumentNumberDto selectedDefinition;

            if (order == null)
            {
                using (var orderDialog = new SelectOrderDialogView())
                {
                    if (orderDialog.ShowDialog() == DialogResult.OK)
                        order = orderDialog.SelectedOrder;
                }

                if (order == null)
                    return;
            }

            // Works on a clone, so the order object held by the caller or the dialog is left
            // unchanged. OrderNumber records the order's own Number before the clone is saved as a
            // new document.
            var cloned = order.Clone();
            cloned.DocumentType = ShippingDocumentType.WarehouseShipping;
            cloned.IssueDate = DateTime.Now;
            cloned.OrderNumber = cloned.Number;
            cloned.AllowExpiredMaterials = true;
            cloned.Reservation = false;
            // Only the order's unhandled positions are copied, sorted by their original
            // PositionOrder so that the renumbering below keeps the order's sequence.
            var positions =
                (await
                    ClientProvider.Provide<IShippingDocumentClient>()
                                  .OrderUnhandledPositions(cloned.Id)).OrderBy(p => p.PositionOrder)
                                                                      .ToList();
            cloned.Positions = positions;
            var positionId = 0;
            cloned.Positions.ForEach(x =>
            {
                // The position is cloned into OrderPosition before its Id is overwritten, so
                // OrderPosition keeps the order position's original Id, which the grid shows as
                // OrderPosition.Id. Pre-increment gives the first position Id -1 and PositionOrder
                // 1, the second -2 and 2.
                x.OrderPosition = x.Clone();
                x.Id = -++positionId;
                x.PositionOrder = positionId;
            });

            // Services are fetched with cloned.Id, which still holds the order's Id because the
            // clone's Id is never changed. Their ids and orders are kept as the server returns
            // them.
            var services =
                (await
                    ClientProvider.Provide<IShippingDocumentClient>()
                                  .DocumentConnectedServices(cloned.Id)).OrderBy(p => p.PositionOrder)
                                                                        .ToList();
            cloned.ConnectedServices = services;

            // The numbering definition comes from the order's numbering setting through its
            // ChildDefinition. When that is null, the user's base definition for warehouse
            // shippings is used instead.
            selectedDefinition =
                (await
                    ClientProvider.Provide<IDocumentNumberClient>()
                                  .GetSetting(cloned.DocumentNumber.Id)).ChildDefinition;
            if (selectedDefinition == null)
                selectedDefinition = await NumberClientHelper.GetUserBaseType(DocumentType.WarehouseShipping);

            cloned.DocumentNumber = selectedDefinition;

            using (var form = await GetHostWithDoShippingButton())
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.DataSource = cloned;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// Opens the selected document for editing on a double-click or from the ribbon, after
        /// reloading the current rows.
        /// </summary>
        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, "EditShippingDocument", "Edit", Shortcut.None,
            Right = RightEnum.SeeShippingDocument, WmsAction = WmsActions.ShippingEditDocument)]
        private async Task EditShippingDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            // A document with a stored ErrorMessage cannot be edited: the message is shown and the
            // method returns before any host is created.
            if (!string.IsNullOrEmpty(Current.ErrorMessage))
            {
                MessageBoxHelper.Warning(Current.ErrorMessage);
                return;
            }

            await DataHelper.RefreshCurrentList(true);

            using (var form = await GetHostWithDoShippingButton())
            {
                // EditingMode marks the dialog as editing an existing document rather than
                // creating one. The DataSource is the grid's own Current object.
                form.DataSource = Current;
                form.EditingMode = true;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList(false);
                }
                else
                {
                    // On cancel, no server reload happens. ResetBindings(false) only makes the
                    // grid re-read the bound values; false means the list's schema has not
                    // changed.
                    shippingDocumentDtoBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Opens the document in AdvancedShippingDocumentEditView instead of the normal host, so
        /// none of the shipping, invoice or print buttons are added. The list is reloaded only on
        /// OK.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, WmsActions.ShippingEditDocument, "ServiceEditing",
            "AdvancedEdit", Right = RightEnum.AdvanceShippingEditDocument)]
        private async Task AdvanceEditDeliveryDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(AdvancedShippingDocumentEditView)))
            {
                form.DataSource = Current;
                form.Text = Captions.ShippingDocument;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList(false);
                }
            }
        }

        /// <summary>
        /// Copies the selected document into a new one. Positions are re-fetched from the server
        /// rather than taken from the grid row, then planned data is kept and realised data is
        /// cleared.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, "CloneDocument", "Copy48", Shortcut.None,
            Right = RightEnum.SeeShippingDocument)]
        private async Task CloneShippingDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);
            using (var form = await GetHostWithDoShippingButton())
            {
                var newDocument = Current.Clone();

                newDocument.Positions = (await
                    ClientProvider.Provide<IShippingDocumentClient>()
                                  .Positions(Current.Id));
                foreach (var position in newDocument.Positions)
                {
                    // Setting Quantity to null on every copied position carries over only the
                    // planned quantities, not the amounts shipped on the source document.
                    position.Quantity = null;
                }

                form.DataSource = newDocument;

                // Dates, mobile availability and the courier link are reset so that the copy does
                // not inherit the source document's progress or its courier document.
                form.DataSource.PlannedDate = DateTime.Now;
                form.DataSource.IssueDate = DateTime.Now;
                form.DataSource.ClosureDate = null;
                form.DataSource.LastOperationDate = null;
                form.DataSource.AvailableOnMobileDevices = false;
                form.DataSource.AvailableOnMobileDevicesDate = null;
                form.DataSource.CourierDocumentItem = null;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// Deletes the selected document. The server decides through Editable whether a plain
        /// Delete is allowed; otherwise a confirmed delete is needed.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, "RemoveShippingDocument", "Remove", Shortcut.None,
            Right = RightEnum.RemoveShippingDocument)]
        private async Task RemoveShippingDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            // An editable document is deleted straight away, with no confirmation question.
            if (await ClientProvider.Provide<IShippingDocumentClient>()
                                    .Editable(Current.Id))
            {
                await ClientProvider.Provide<IShippingDocumentClient>()
                                    .Delete(Current.Id);
                await DataHelper.RefreshCurrentList(false);
                PushToastMessage(Captions.ItemRemovedProperly + " " + Messages.RememberAboutChangingNumber);
            }
            else
            {
                // For a non-editable document, the confirmation depends on the site. When the
                // current site has an OnlyPlace, ConfirmDeleteReverseDialogView lets the user
                // choose Reverse, and that choice is passed to DeleteConfirmed.
                if ((await ViewCache.GetCurrentSite()).OnlyPlace != null)
                {
                    var form = new ConfirmDeleteReverseDialogView
                        {
                            StartPosition = FormStartPosition.CenterScreen
                        };
                    if (form.ShowDialog() == DialogResult.Yes)
                    {
                        await
                            ClientProvider.Provide<IShippingDocumentClient>()
                                          .DeleteConfirmed(Current.Id, form.Reverse);
                        await DataHelper.RefreshCurrentList(false);
                        PushToastMessage(Captions.ItemRemovedProperly + " " + Messages.RememberAboutChangingNumber);
                    }
                }
                else
                {
                    // On sites without an OnlyPlace, a plain yes/no question is asked and
                    // DeleteConfirmed always receives false for the reverse flag.
                    if (MessageBoxHelper.Question(Messages.DocumentDeleteConfirmation) == DialogResult.Yes)
                    {
                        await
                            ClientProvider.Provide<IShippingDocumentClient>()
                                          .DeleteConfirmed(Current.Id, false);
                        await DataHelper.RefreshCurrentList(false);
                        PushToastMessage(Captions.ItemRemovedProperly + " " + Messages.RememberAboutChangingNumber);
                    }
                }
            }
        }

        /// <summary>
        /// With more than one row selected, the whole selection goes to
        /// ShippingDocumentHelper.DoListShipping. With a single row, the DoShipping dialog opens
        /// for Current.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, "PerformShipping", "SendMaterial48", Shortcut.None,
            Right = RightEnum.ShippingDoShipping)]
        private async Task DoShippingCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            if (CurrentList.Count() > 1)
            {
                await ShippingDocumentHelper.DoListShipping(CurrentList, ParentForm, DataHelper);
            }
            else
            {
                await DoShipping(Current, this);
            }
        }

        /// <summary>
        /// The parameter list matches the host button Action signature, so the same method serves
        /// the ribbon path and the host's manual shipping button. The list reloads only when the
        /// dialog ends with OK.
        /// </summary>
        private async Task DoShipping(ShippingDocumentDto deliveryDocumentDto, Control invoker)
        {
            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(DoShippingEditView)))
            {
                form.DataSource = deliveryDocumentDto;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList(false);
                }
            }
        }

        /// <summary>
        /// Auto shipping calls AutoRelease for the document's Id directly, with no dialog and no
        /// reload of the list here.
        /// </summary>
        private async Task DoAutoShipping(ShippingDocumentDto deliveryDocumentDto, Control invoker)
        {
            await ClientProvider.Provide<IShippingDocumentClient>()
                                .AutoRelease(deliveryDocumentDto.Id);
        }

        /// <summary>
        /// Every creating or editing path uses this host. Its buttons are ordered by Order:
        /// automatic shipping 1, manual shipping 2 and invoice 3, followed by the three template
        /// print buttons.
        /// </summary>
        private async Task<EditViewHost<ShippingDocumentDto>> GetHostWithDoShippingButton()
        {
            var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingDocumentEditView));
            form.Text = Captions.ShippingDocument;

            // Exactly one of the two shipping buttons starts checked. Sites with an OnlyPlace
            // default to automatic release; all other sites default to the manual DoShipping
            // dialog.
            var any = (await ViewCache.GetCurrentSite()).OnlyPlace != null;
            form.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
                {
                    Action = DoAutoShipping,
                    Order = 1,
                    Checked = any,
                    EditViewHostAction = EditViewHostAction.DoShipping
                });
            form.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
                {
                    Action = DoShipping,
                    Order = 2,
                    Checked = !any,
                    EditViewHostAction = EditViewHostAction.DoManualShipping
                });
            form.Buttons.Add(new EditViewHostActionButton<ShippingDocumentDto>
                {
                    Action = IssueInvoiceCommand,
                    Order = 3,
                    Checked = false,
                    EditViewHostAction = EditViewHostAction.IssueInvoice
                });
            form.Buttons.AddRange(GetButtonsForShipping());


            return form;
        }

        /// <summary>
        /// Issues a sales document through InvoiceCollectionView. Called from the ribbon it uses
        /// the selection. Called as a host button it receives the document being edited.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, "Issue_a_sales_document",
            "Invoice48", Shortcut.None, Right = RightEnum.SellsInvoice, WmsAction = WmsActions.InvoiceAddDocument)]
        [RequiredLicence(LicenceType.None)]
        private async Task IssueInvoiceCommand(ShippingDocumentDto shippingDocument = null, Control invoker = null)
        {
            if (shippingDocument == null)
            {
                // Ribbon path: an empty selection, or any selected document that already has an
                // InvoiceNumber, stops the whole batch with a warning.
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
            }
            else
            {
                // Host path: a document not yet Confirmed is re-read up to three times, after
                // waiting 1, 2 and 3 seconds, which is at most 6 seconds in total. The loop stops
                // as soon as the server reports Confirmed.
                if (shippingDocument.Status != DocumentStatus.Confirmed)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        await Task.Delay((i + 1) * 1000);
                        DocumentStatus status = (await ClientProvider.Provide<IShippingDocumentClient>().Get(shippingDocument.Id)).Status;
                        if (status == DocumentStatus.Confirmed)
                        {
                            shippingDocument.Status = DocumentStatus.Confirmed;
                            break;
                        }
                    }
                }
            }

            // The invoice request is made even when polling never saw Confirmed. The list is
            // reloaded either way, and the user is offered the invoice view only on success.
            var success = await InvokeActionRequest(
                new InvokeActionRequestEventArgs(typeof(InvoiceCollectionView), "AddInvoiceFromShippingDocuments",
                    shippingDocument == null ? CurrentList.ToList() : new List<ShippingDocumentDto> { shippingDocument }));
            await DataHelper.RefreshCurrentList(false);
            if (success &&
                MessageBoxHelper.Question(Messages.OperationSucceeded + "\n" + Messages.Proceed_to_sales_documents) ==
                DialogResult.Yes)
            {
                await
                    InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(InvoiceCollectionView), false));
            }
        }

        /// <summary>
        /// Creates a correction for the selected document. Only a Confirmed document that has not
        /// been corrected yet passes the two checks.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, "CorrectionDocument",
            "Pen48", Shortcut.None, Right = RightEnum.AddShippingDocument)]
        private async Task AddCorrectionShippingDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            if (Current.IsCorrected)
            {
                MessageBoxHelper.Warning(Messages.ACorrectionHasAlreadyBeenCreatedForTheSelectedDocument);
                return;
            }

            if (Current.Status != DocumentStatus.Confirmed)
            {
                MessageBoxHelper.Warning(string.Format(ErrorMessages.CorrectionCannotBeIssuedForADocumentWithAStatusOtherThan0,
                    EnumHelper.ToDescription(DocumentStatus.Confirmed)));
                return;
            }

            // The correction view is shown first, and only then is it asked to add a correction
            // from Current. The list is reloaded after that request returns.
            await
                InvokeShowViewRequest(
                    new ShowViewRequestEventArgs(typeof(ShippingCorrectionDocumentCollectionView), false));

            await
                InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(ShippingCorrectionDocumentCollectionView),
                    "AddCorrectionFromShippingDocument", Current));
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Shared by the courier and advice-receipt commands, which differ only in
        /// courierDocumentType. The rows are reloaded first, so CourierDocumentItem reflects the
        /// server's state.
        /// </summary>
        private async Task CreateCourierDocument(CourierDocumentType courierDocumentType)
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            // If any selected document already has a courier document, none is created for the
            // selection. The first such document's courier item is offered for editing instead.
            var withCourierDocument = CurrentList.FirstOrDefault(x => x.CourierDocumentItem != null);

            if (withCourierDocument != null)
            {
                if (MessageBoxHelper.Question(Messages.CourierDocumentHasAlreadyBeenAssignedToOneOfTheSelectedDocumentsDoYouWantToOpenThisDocument) ==
                    DialogResult.Yes)
                {
                    // The courier item is fetched again by Id before editing, because the copy
                    // attached to the shipping row may hold only part of its data.
                    withCourierDocument.CourierDocumentItem =
                        await
                            ClientProvider.Provide<ICourierClient>().Get(withCourierDocument.CourierDocumentItem.Id);
                    var editSuccess =
                        await
                            InvokeActionRequest(
                                new InvokeActionRequestEventArgs(typeof(CourierDocumentCollectionView),
                                    "EditCourierDocument",
                                    withCourierDocument.CourierDocumentItem));
                    if (editSuccess)
                    {
                        await DataHelper.RefreshCurrentList(false);
                    }
                    if (editSuccess &&
                        MessageBoxHelper.Question(Messages.OperationSucceeded + "\n" + Messages.ProceedToCourierDocuments) == DialogResult.Yes)
                    {
                        await
                            InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(CourierDocumentCollectionView), false));
                    }
                }

                // This return runs whether or not the user chose to open the existing courier
                // document, so a selection with a courier link never creates a new one.
                return;
            }

            // The whole selection and the requested type go to CourierDocumentCollectionView. The
            // list reloads, and navigation is offered, only on success.
            var success =
                await
                    InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(CourierDocumentCollectionView),
                        "AddCourierDocumentFromShippingDocuments", CurrentList, courierDocumentType));

            if (success)
            {
                await DataHelper.RefreshCurrentList(false);
            }

            if (success &&
                MessageBoxHelper.Question(Messages.OperationSucceeded + "\n" + Messages.ProceedToCourierDocuments) == DialogResult.Yes)
            {
                await
                    InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(CourierDocumentCollectionView), false));
            }
        }

        /// <summary>
        /// Creates a regular courier document; CreateCourierAdviceDocumentCommand below is the same
        /// path with the AdviceReceipt type.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, "CreateCourierShipment", "Plane",
            Shortcut.None, Right = RightEnum.CreateCourierDocument, WmsAction = WmsActions.ShippingCreateCourierDocument)]
        [RequiredLicence(LicenceType.None, "CourierDocuments")]
        private async Task CreateCourierDocumentCommand()
        {
            await CreateCourierDocument(CourierDocumentType.Courier);
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, WmsActions.ShippingCreateCourierDocument,
            "CreateCourierAdviceDocument", "PlaneBlue",
            Right = RightEnum.CreateCourierDocument)]
        [RequiredLicence(LicenceType.None, "CourierDocuments")]
        private async Task CreateCourierAdviceDocumentCommand()
        {
            await CreateCourierDocument(CourierDocumentType.AdviceReceipt);
        }

        /// <summary>
        /// Makes each selected document visible on mobile devices, with one server call per
        /// document, followed by a single reload.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, "SetAsVisible", "Play48",
            Shortcut.None, Right = RightEnum.AddShippingDocument, WmsAction = WmsActions.ShippingSetAvailableOnMobile)]
        [RequiredLicence(LicenceType.None, "Mobile")]
        private async Task SetShippingAvailableOnMobileCommand()
        {
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            foreach (var documentDto in CurrentList)
            {
                // This call passes an extra third argument of 2, which the force variant below
                // omits. That argument is the only difference between the two commands.
                await ClientProvider.Provide<IShippingDocumentClient>().ChangeMobileVisibility(documentDto.Id, true, 2);
            }

            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Force variant: calls ChangeMobileVisibility with only the Id and true, and needs its own
        /// right.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, WmsActions.ShippingSetAvailableOnMobile,
            "SetAsVisibleForce", "PlayRed48",
            Right = RightEnum.ShippingSetAvailableOnMobileForce)]
        [RequiredLicence(LicenceType.None, "Mobile")]
        private async Task SetShippingAvailableOnMobileForceCommand()
        {
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            foreach (var documentDto in CurrentList)
            {
                await ClientProvider.Provide<IShippingDocumentClient>().ChangeMobileVisibility(documentDto.Id, true);
            }

            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Hides the selected documents from mobile devices, one call per document, then reloads
        /// once.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, WmsActions.ShippingSetAvailableOnMobile, "SetAsInvisible",
            "Pause48", Right = RightEnum.AddShippingDocument)]
        [RequiredLicence(LicenceType.None, "Mobile")]
        private async Task SetShippingNotAvailableOnMobileCommand()
        {
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            foreach (var documentDto in CurrentList)
            {
                await ClientProvider.Provide<IShippingDocumentClient>().ChangeMobileVisibility(documentDto.Id, false);
            }

            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Computes goods availability for each selected document with one set of adviser
        /// parameters, asked for once before the loop.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, "SetItemAvailability", "Calculator48", Shortcut.None,
            Right = RightEnum.AddShippingDocument)]
        private async Task SetGoodsOnStockCommand()
        {
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            LogisticUnitAdviserParamsDto parameters = await AdviserHelper.GetParameters(typeof(ShippingDocumentCollectionView));

            // Null parameters mean the user cancelled, so no document is changed.
            if (parameters == null)
                return;

            foreach (var item in CurrentList)
            {
                await ClientProvider.Provide<IShippingDocumentClient>().SetGoodsAvailability(item.Id, parameters);
            }

            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Assigns one user, picked once in UserListDialogView, to every selected document.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, "SetAdvisedUser", "Buy48", Shortcut.None,
            Right = RightEnum.AddShippingDocument)]
        [RequiredLicence(LicenceType.None, "Mobile")]
        private async Task SetAdvisedUserCommand()
        {
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            UserDto selectedUser = null;

            using (UserListDialogView form = new UserListDialogView())
            {
                if (form.ShowDialog() == DialogResult.OK)
                    selectedUser = form.User;
            }

            // A cancelled user dialog leaves selectedUser null and nothing is sent.
            if (selectedUser == null)
                return;

            foreach (var item in CurrentList)
            {
                await ClientProvider.Provide<IShippingDocumentClient>().UpdateAdvisedUser(item.Id, selectedUser.Id);
            }

            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Sends UpdateIncomeStatus for each selected document, reloads once, and then shows a
        /// success toast.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Shipments, "SetIncomeStatus",
            "Unhandled48", Shortcut.None, Right = RightEnum.ShippingSetIncomeStatus)]
        [RequiredLicence(LicenceType.None)]
        private async Task SetIncomeStatusCommand()
        {
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            foreach (var item in CurrentList)
            {
                await ClientProvider.Provide<IShippingDocumentClient>().UpdateIncomeStatus(item.Id);
            }

            await DataHelper.RefreshCurrentList(false);
            PushToastMessage(Messages.OperationSucceeded);
        }

        /// <summary>
        /// Creates one export configuration covering all selected documents.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.ExternalSystem, nameof(AddExportDocument), "Add", Shortcut.None,
            Right = RightEnum.AddShippingDocumentExport)]
        [RequiredLicence(LicenceType.None)]
        private async Task AddExportDocument()
        {
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // With two or more documents, the user must confirm that they will be merged into one
            // document in the target system; answering No cancels.
            if (CurrentList.Count() > 1)
            {
                if (MessageBoxHelper.Question(Messages.MoreThanOneDocumentSelectedTHEDOCUMENTSWILLBEMERGEDInTheParentSystemContinue) ==
                    DialogResult.No)
                {
                    return;
                }
            }

            // The reload runs before the ShippingDocumentExport check, so an existing
            // configuration created elsewhere is seen.
            await DataHelper.RefreshCurrentList(true);

            // Overwriting needs the EditExportDocumentNumber right and an explicit confirmation.
            // If even one selected document already has a configuration, both are required.
            if (CurrentList.Any(x => x.ShippingDocumentExport != null))
            {
                if (!Credentials.UserHasRight(RightEnum.EditExportDocumentNumber))
                {
                    MessageBoxHelper.Error(ErrorMessages.NotAuthorizedToOverwriteExportConfiguration);
                    return;
                }

                if (MessageBoxHelper.Question(Messages.AnExportConfigurationAlreadyExistsForOneOfTheSelectedDocumentsDoYouWantToOverwriteIt) ==
                    DialogResult.No)
                {
                    return;
                }
            }

            var form = EditViewProvider<ShippingDocumentExportDto>.Provide(typeof(ShippingDocumentExportEditView));
            // The new configuration lists the selected documents and starts with status Other. The
            // list is reloaded only when the dialog ends with OK.
            form.DataSource = new ShippingDocumentExportDto
                {
                    Documents = CurrentList.ToList(),
                    Status = DocumentExportStatus.Other
                };

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// Edits the export configuration of the single focused document, after a reload so that
        /// the configuration shown is current.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.ExternalSystem, nameof(EditExportDocument), "Edit", Shortcut.None,
            Right = RightEnum.EditShippingDocumentExport)]
        [RequiredLicence(LicenceType.None)]
        private async Task EditExportDocument()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            await DataHelper.RefreshCurrentList(true);

            // A document without an export configuration only gets a warning; this command never
            // creates one.
            if (Current.ShippingDocumentExport == null)
            {
                MessageBoxHelper.Warning("Brak konfiguracji eksportu dla tego dokumentu");
                return;
            }

            var form = EditViewProvider<ShippingDocumentExportDto>.Provide(typeof(ShippingDocumentExportEditView));
            form.DataSource = Current.ShippingDocumentExport;
            form.EditingMode = true;
            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// Imports shipping documents from an EDI CSV file through
        /// ImportEdiCsvShippingDocumentDialogView.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Edi, "ImportFromEdi", "ArrowDownOrange48", Shortcut.None,
            Right = RightEnum.AddShippingDocument)]
        [RequiredLicence(LicenceType.None)]
        private async Task ImportEdiOrderCommand()
        {
            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ImportEdiCsvShippingDocumentDialogView)))
            {
                form.CustomSaveText = "OK";
                form.StartPosition = FormStartPosition.CenterScreen;

                // The dialog result is ignored: data is reloaded with RaiseLoadDataAsync even
                // after a cancel, so any documents created during the import show up.
                await form.ShowDialogAsync();
                await RaiseLoadDataAsync(null);
            }
        }

        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Edi, "ExportToEdi", "ArrowUpOrange48", Shortcut.None,
            Right = RightEnum.AddShippingDocument)]
        private async Task ExportEdiOrderCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            // The CSV lines are fetched from the server before the save dialog opens. If the user
            // cancels, the lines are discarded and no file is written.
            var list = await ClientProvider.Provide<IShippingDocumentClient>()
                                           .EdiCsv(Current.Id);

            var sfd = new SaveFileDialog
                {
                    Filter = Captions.CSVFiles,
                    Title = Captions.SelectingFileToExport
                };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // WriteAllLines creates the file or overwrites an existing one, with one CSV row
                // per line.
                File.WriteAllLines(sfd.FileName, list);
            }
        }

        /// <summary>
        /// Opens the warehouse JPK export wizard. It takes no selection and reads nothing from this
        /// view.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Jpk, "ExportToWarehouseJpk", "ArrowUpOrange48", Shortcut.None)]
        private void ExportWarehouseJpkCommand()
        {
            using (var form = new WarehouseJpkWizardView())
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Collects the logistic unit references shipped on the focused document, one per line,
        /// into an editable text dialog.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.LogisticUnits, "TextFile", "ArrowUpOrange48", Shortcut.None)]
        private async Task ExportLogisticUnitsCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            string text = string.Empty;

            var positions =
                await
                    ClientProvider.Provide<IShippingDocumentClient>()
                                  .Positions(Current.Id);
            foreach (var position in positions)
            {
                // One ItemsOfPosition call is made per position, one after another, so the request
                // count grows with the number of positions.
                var items =
                    await
                        ClientProvider.Provide<IShippingDocumentClient>().ItemsOfPosition(position.Id);

                foreach (var item in items)
                {
                    text += item.LogisticUnitReference + Environment.NewLine;
                }
            }

            using (var textForm = new EditableTextDialogView(Captions.LogisticUnits, text))
            {
                textForm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the flat packing list for Current. Nothing is reloaded afterwards, whatever the
        /// dialog result.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataExport, WmsRibbonPageGroup.ExternalSystem, nameof(ShowFlatPackingListTable), "Table3d48", Shortcut.None,
            Right = RightEnum.ShowFlatPackingListTable)]
        private async Task ShowFlatPackingListTable()
        {
            ValidationHelper.ValidateNotNull(Current);

            var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(FlatPackingListEditView));
            form.DataSource = Current;

            await form.ShowDialogAsync();
        }

        /// <summary>
        /// Lazily supplies a document row's detail list: relation 0 gives positions and relation 1
        /// gives connected services. The client call's task is handed to FetchMasterRowChildren
        /// instead of being awaited, because this grid event handler is synchronous.
        /// </summary>
        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative handles, such as group rows, get no children. Users without the
            // CreateCourierDocument right also get none, so their detail levels stay unfilled.
            if (e.RowHandle < 0 || !DoesUserHaveRight(RightEnum.CreateCourierDocument, true))
                return;

            var source = documentsGridView.GetRow<ShippingDocumentDto>(e.RowHandle);

            // The relation indexes must line up with OnMasterRowGetRelationName and
            // OnMasterRowGetLevelDefaultView, which map index 0 to positions and index 1 to
            // connected services.
            switch (e.RelationIndex)
            {
                case 0:
                    FetchMasterRowChildren(e, ClientProvider.Provide<IShippingDocumentClient>().Positions(source.Id));
                    break;
                case 1:
                    FetchMasterRowChildren(e,
                        ClientProvider.Provide<IShippingDocumentClient>().DocumentConnectedServices(source.Id));
                    break;
            }
        }

        /// <summary>
        /// Supplies a position's shipped items. This handler belongs to the positions view, so the
        /// row is read from the sender rather than from the field.
        /// </summary>
        private void PositionsGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            var source = (sender as GridView).GetRow<ShippingDocumentPositionDto>(e.RowHandle);
            FetchMasterRowChildren(e, ClientProvider.Provide<IShippingDocumentClient>().ItemsOfPosition(source.Id));
        }

        /// <summary>
        /// Only rows with negative handles are reported as empty. Every real document row shows its
        /// expand button even when it has no positions, and the designer's AllowExpandEmptyDetails
        /// lets such rows open.
        /// </summary>
        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = e.RowHandle < 0;
        }

        private void PositionsGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = e.RowHandle < 0;
        }

        /// <summary>
        /// Two relations per document row, indexed 0 and 1, matching the two cases in the
        /// child-list, name and view handlers.
        /// </summary>
        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 2;
        }

        /// <summary>
        /// A position row has a single relation, its shipped items.
        /// </summary>
        private void PositionsGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// The tab captions come from resources; an index other than 0 or 1 leaves the name unset.
        /// </summary>
        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            switch (e.RelationIndex)
            {
                case 0:
                    e.RelationName = Captions.DocumentItems;
                    break;
                case 1:
                    e.RelationName = Captions.Connected_services;
                    break;
            }
        }

        /// <summary>
        /// There is a single relation here, so the same caption is returned for every index.
        /// </summary>
        private void PositionsGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = $"Wydane jednostki logistyczne";
        }

        /// <summary>
        /// Picks the view that draws each relation: positionsGridView for index 0 and
        /// connectedServicesGridView for index 1.
        /// </summary>
        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            switch (e.RelationIndex)
            {
                case 0:
                    e.DefaultView = positionsGridView;
                    break;
                case 1:
                    e.DefaultView = connectedServicesGridView;
                    break;
            }
        }

        private void PositionsGridViewOnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = itemsGridView;
        }

        /// <summary>
        /// The optional parameters let this one method act as a ribbon command, which prints the
        /// selection and needs at least one row, and as a host button Action, which prints the
        /// document being edited.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48",
            Shortcut.None)]
        private async Task TemplatePrintPreviewCommand(ShippingDocumentDto shippingDocument = null, Control invoker = null)
        {
            if (shippingDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(new List<ShippingDocumentDto> { shippingDocument }));
            }
        }

        /// <summary>
        /// Same two-way pattern as the preview command, sending the documents straight to Print.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48",
            Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand(ShippingDocumentDto shippingDocument = null, Control invoker = null)
        {
            if (shippingDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(new List<ShippingDocumentDto> { shippingDocument }));
            }
        }

        /// <summary>
        /// Same two-way pattern, sending the documents through FastPrint.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48",
            Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand(ShippingDocumentDto shippingDocument = null, Control invoker = null)
        {
            if (shippingDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(new List<ShippingDocumentDto> { shippingDocument }));
            }
        }

        /// <summary>
        /// Maps each document to its Id and its numbering definition's Id, always allowing several
        /// templates per document type. Each document therefore needs a non-null DocumentNumber.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<ShippingDocumentDto> shippingDocuments)
        {
            List<TemplatePrintingDocument> helpers = new List<TemplatePrintingDocument>();

            shippingDocuments.ToList()
                               .ForEach(x => helpers.Add(new TemplatePrintingDocument
                               {
                                   DocumentId = x.Id,
                                   DocumentNumberId = x.DocumentNumber.Id,
                                   DocumentTypeHasManyReportsTemplates = true
                               }));

            return helpers;
        }

        /// <summary>
        /// Builds a shipping document from a proforma invoice. The invoice's positions are
        /// re-fetched first, and the invoice object passed in is updated with them.
        /// </summary>
        public async Task AddSippingDocumentFromInvoiceProforma(InvoiceDto invoiceDto)
        {
            invoiceDto.Positions = (await ClientProvider.Provide<IInvoiceClient>().Positions(invoiceDto.Id)).ToList();
            using (var f = await GetHostWithDoShippingButton())
            {
                ShippingDocumentDto dto = new ShippingDocumentDto
                    {
                        Recipient = invoiceDto.Recipient,
                        IssueDate = DateTime.Now,
                        PlannedDate = DateTime.Now,
                        ConnectedServices = new List<ShippingDocumentConnectedServiceDto>(),
                        Positions = new List<ShippingDocumentPositionDto>(),
                        DocumentType = ShippingDocumentType.WarehouseShipping,
                        Currency = invoiceDto.Currency,
                        Discounted = invoiceDto.Discounted
                    };

                // A position is routed by its content: with a Material it becomes a shipping
                // position, and with a ServiceItem it becomes a connected service. A position with
                // both yields one of each, and a position with neither is skipped.
                foreach (var position in invoiceDto.Positions)
                {
                    if (position.Material != null)
                    {
                        // Prices, discounts and tax are copied unchanged. The invoice's Quantity
                        // becomes the planned quantity, and its user comment becomes Remarks.
                        ShippingDocumentPositionDto importedPosition = new ShippingDocumentPositionDto
                            {
                                PlannedQuantity = position.Quantity,
                                Material = position.Material,
                                TaxRate = position.TaxRate,
                                NetUnitPriceInCurrency = position.NetUnitPriceInCurrency,
                                NetUnitPrice = position.NetUnitPrice,
                                NetUnitPriceBeforeDiscount = position.NetUnitPriceBeforeDiscount,
                                Remarks = position.UserComment,
                                Unit = position.Unit,
                                DiscountPercent = position.DiscountPercent
                            };

                        dto.Positions.Add(importedPosition);
                    }

                    if (position.ServiceItem != null)
                    {
                        // A service's single unit price takes the invoice position's NetUnitPrice,
                        // in the base currency rather than the document currency.
                        ShippingDocumentConnectedServiceDto service = new ShippingDocumentConnectedServiceDto
                            {
                                MeasurementUnit = position.Unit,
                                Quantity = position.Quantity,
                                ServiceItem = position.ServiceItem,
                                TaxRate = position.TaxRate,
                                SingleUnitPrice = position.NetUnitPrice
                            };

                        dto.ConnectedServices.Add(service);
                    }
                }

                f.DataSource = dto;

                if (await f.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(f.DataSource);
                }
            }
        }

        /// <summary>
        /// Builds a warehouse shipping from a shipping offer document. The offer is cloned, and its
        /// number is kept only in OfferNumber.
        /// </summary>
        public async Task AddShippingFromShippingOfferDocument(ShippingDocumentDto shippingOfferDocument)
        {
            using (var form = await GetHostWithDoShippingButton())
            {
                var dCurrency = await ViewCache.GetDefaultCurrencyAsync();
                LocalSettings localSetting = LocalSettings.Read();

                var shipping = shippingOfferDocument.Clone();

                shipping.OfferNumber = shippingOfferDocument.Number;
                shipping.PlannedDate = DateTime.Now;
                shipping.IssueDate = DateTime.Now;
                shipping.DocumentType = ShippingDocumentType.WarehouseShipping;
                // Number and DocumentNumber are cleared, so the new document does not reuse the
                // offer's numbering.
                shipping.Number = null;
                shipping.DocumentNumber = null;
                shipping.AllowExpiredMaterials = true;
                shipping.AvailableOnMobileDevices = localSetting.ShippingDefaultAvailableOnMobileDevices;
                int positionId = 0;
                // Positions are re-fetched and renumbered in the order the server returns them.
                // The first gets Id -1 and PositionOrder 1.
                shipping.Positions = await ClientProvider.Provide<IShippingDocumentClient>().Positions(shippingOfferDocument.Id);
                shipping.Positions?.ForEach(x =>
                    {
                        x.Id = -++positionId;
                        x.PositionOrder = positionId;
                    });
                // Services use their own counter, so a document with 3 positions and 2 services
                // gets service Ids -1 and -2, not -4 and -5.
                int serviceId = 0;
                shipping.ConnectedServices =
                    (await ClientProvider.Provide<IShippingDocumentClient>().DocumentConnectedServices(shippingOfferDocument.Id));

                shipping.ConnectedServices.ForEach(x =>
                    {
                        x.Id = -++serviceId;
                        x.PositionOrder = serviceId;
                    });

                form.DataSource = shipping;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// Adds the template preview, print and fast-print buttons to every shipping host, all
        /// unchecked and enabled. Each button receives the document open in the host.
        /// </summary>
        private List<EditViewHostActionButton<ShippingDocumentDto>> GetButtonsForShipping()
        {
            var list = new List<EditViewHostActionButton<ShippingDocumentDto>>
                {
                    new EditViewHostActionButton<ShippingDocumentDto>
                        {
                            Action = TemplatePrintPreviewCommand,
                            Checked = false,
                            Order = 3,
                            Enabled = true,
                            EditViewHostAction = EditViewHostAction.PreviewTemplatePrintReport
                        },
                    new EditViewHostActionButton<ShippingDocumentDto>
                        {
                            Action = TemplatePrintCommand,
                            Checked = false,
                            Order = 4,
                            Enabled = true,
                            EditViewHostAction = EditViewHostAction.PrintWithTemplate
                        },
                    new EditViewHostActionButton<ShippingDocumentDto>
                        {
                            Action = TemplateFastPrintCommand,
                            Checked = false,
                            Order = 5,
                            Enabled = true,
                            EditViewHostAction = EditViewHostAction.FastTemplatePrint
                        }
                };

            return list;
        }
    }
}
