/*
 * Lists interior income delivery documents in a three-level grid and publishes ribbon commands to
 * create, edit, copy, delete, receive, print them and set their mobile visibility. The constructor
 * hands the document grid and its binding source to a DeliveryDataHelper. Each command makes its
 * server call through ClientProvider, then uses that helper to add the new item or refresh the
 * list. Detail rows load on demand: expanding a document fetches its positions into
 * positionsInGridView, and expanding a position fetches its received items into
 * positionsInItemsGridView. Create, edit and copy all open the same edit host built by
 * GetHostWithDoDeliveryButton, whose follow-up buttons depend on whether the current site has a
 * single place.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalmeMex.Views.Delivery
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorIncomes)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingDocument)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingLogisticUnit)]
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [MainView(RightEnum.InteriorIncomes, "ArrowDownOrange16", 10, "InteriorIncomes")]
    [MainViewGroup(Group.InteriorDocument, Group.None)]
    public partial class InteriorIncomeDocumentCollectionView : ZalmeMex.Views.BaseViews.BaseView
    {
        /// <summary>
        /// Prints whole documents. It is used by the document print commands and by the
        /// PrintPreview button of the edit host.
        /// </summary>
        private readonly ReportTemplateHelper _documentReportTemplateHelper;
        /// <summary>
        /// Prints the logistic units of the selected documents and is built with only the
        /// LogisticUnitInProjectViev data type.
        /// </summary>
        private readonly ReportTemplateHelper _documentItemReportTemplateHelper;

        /// <summary>
        /// Expression-bodied, so every access reads the grid selection anew; a command that reads
        /// it twice sees any selection change made in between.
        /// </summary>
        private IEnumerable<DeliveryDocumentDto> CurrentList => documentsGridView.GetSelectedItems<DeliveryDocumentDto>();

        /// <summary>
        /// Not cached: each access asks the grid again, so after DataHelper.RefreshCurrentList the
        /// next read returns whatever the grid reports as selected at that moment.
        /// </summary>
        private DeliveryDocumentDto Current => documentsGridView.GetSelectedItem<DeliveryDocumentDto>();

        public InteriorIncomeDocumentCollectionView()
        {
            // Creates the grid, its views and the binding source, so it must run before they are
            // passed to the data helper and wired below.
            InitializeComponent();
            // The data helper loads and refreshes the document list; every AddItem and
            // RefreshCurrentList call in the commands goes through it, and SetPositionCount is
            // handed over as a callback.
            DataHelper = new DeliveryDataHelper(this, FilterType.InteriorIncomes, documentsGridView, deliveryDocumentDtoBindingSource, SetPositionCount);
            DefaultGridView = documentsGridView;

            // The document level's master-detail events are wired in InitializeComponent; the
            // position level's are wired here, which enables the second drill-down from a position
            // to its received units.
            positionsInGridView.MasterRowGetChildList += PositionsInGridViewOnMasterRowGetChildList;
            positionsInGridView.MasterRowEmpty += PositionsInGridViewOnMasterRowEmpty;
            positionsInGridView.MasterRowGetRelationCount += PositionsInGridViewOnMasterRowGetRelationCount;
            positionsInGridView.MasterRowGetRelationName += PositionsInGridViewOnMasterRowGetRelationName;
            positionsInGridView.MasterRowGetLevelDefaultView += PositionsInGridViewOnMasterRowGetLevelDefaultView;

            SetGridRowNumber(positionsInGridView);
            SetGridRowNumber(positionsInItemsGridView);
            // Document prints cover three data types: delivery materials, delivery items and the
            // whole document.
            _documentReportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>()
            {
                ReportDataType.DeliveryMaterials,
                ReportDataType.DeliveryItems,
                ReportDataType.DeliveryWholeDocument,
            });
            _documentItemReportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>()
            {
                ReportDataType.LogisticUnitInProjectViev
            });
        }

        #region Interior Income

        /// <summary>
        /// Right limits the command to users allowed to add interior incomes.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorIncomes, "AddInteriorIncome", "Add", Right = RightEnum.InteriorIncomesAddDocument)]
        private async Task AddInteriorIncomeDocumentCommand()
        {
            // The host is disposed when the method returns, whether or not the dialog was
            // confirmed.
            using var form = (await GetHostWithDoDeliveryButton());
            // A new document is dated now, typed as interior income and given the cached default
            // currency; it has no positions until the user adds them.
            form.DataSource = new DeliveryDocumentDto
            {
                IssueDate = DateTime.Now,
                PlannedDate = DateTime.Now,
                DocumentType = DeliveryDocumentType.InteriorIncomeDocument,
                Currency = await ViewCache.GetDefaultCurrencyAsync()
            };

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                // Only a confirmed dialog is saved; cancelling discards the new document.
                await DataHelper.AddItem(form.DataSource);
            }
        }

        /// <summary>
        /// Builds a one-position interior income from a production document position, prices that
        /// position, then lets the user confirm the document in the edit host. Returns true only
        /// when the dialog ends with OK and the document has been added.
        /// </summary>
        public async Task<bool> AddInteriorIncomeFromProductionDocumentPosition(ProductionDocumentPositionDto productionDocumentPositionDto)
        {
            DeliveryDocumentDto deliveryDocumentDto = new DeliveryDocumentDto
            {
                IssueDate = DateTime.Now,
                PlannedDate = DateTime.Now,
                Positions = new List<DeliveryDocumentPositionDto>(),
                ProductionDocumentPositionId = productionDocumentPositionDto.Id,
                DocumentType = DeliveryDocumentType.InteriorIncomeDocument,
                Currency = productionDocumentPositionDto?.ProductionDocument?.Currency
            };

            // Falls back to the default currency when the production document has no currency or
            // is absent.
            if (deliveryDocumentDto.Currency == null)
            {
                deliveryDocumentDto.Currency = await ViewCache.GetDefaultCurrencyAsync();
            }

            //Pobieranie materiału
            MaterialDto materialDto = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto() { ThrowException = true, Filter = productionDocumentPositionDto.Material.Reference });

            //Sprawdzanie strategii cenowej
            DocumentNumberSettingDto documentNumberSettingDto = null;
            // Without a document number on the production document no setting is read, so pricing
            // takes the Simple branch below.
            if (productionDocumentPositionDto?.ProductionDocument?.DocumentNumber != null)
            {
                documentNumberSettingDto = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(productionDocumentPositionDto.ProductionDocument.DocumentNumber.Id);
            }

            // The price stays 0 when no branch sets it. Examples are UsePriceGroup without a price
            // group, or UseOutboundPrice when no outlay documents are found.
            decimal singleUnitPrice = 0;
            TaxRateDto taxRate = materialDto.TaxRate;
            // Simple strategy, or no setting at all: copy the production position's net unit
            // price, using 0 when it has none.
            if (documentNumberSettingDto == null || documentNumberSettingDto.ProductionPriceStrategy == PriceStrategy.Simple)
            {
                singleUnitPrice = productionDocumentPositionDto.NetUnitPrice ?? 0;
            }
            else if (documentNumberSettingDto.ProductionPriceStrategy == PriceStrategy.UsePriceGroup)
            {
                // A missing price group leaves the price at 0 and keeps the material's own tax
                // rate.
                if (documentNumberSettingDto.ProductionPriceGroup != null)
                {
                    // Looks up the price for exactly this material, this price group and the
                    // document's currency; the first match is used.
                    var materialPrice = (await ClientProvider.Provide<IMaterialPriceClient>().Find(
                            new MaterialPriceFilterDto
                            {
                                IncludeAllMaterials = false,
                                Materials = new List<long> { materialDto.Id },
                                IncludeAllPriceGroups = false,
                                PriceGroups = new List<long> { documentNumberSettingDto.ProductionPriceGroup.Id },
                                IncludeAllCurrencies = false,
                                Currencies = new List<long> { deliveryDocumentDto.Currency.Id },
                            }))
                        .FirstOrDefault();

                    // Without a matching price row, the material's base net price is used and its
                    // tax rate is kept. With a match, both price and tax rate come from the price
                    // row.
                    singleUnitPrice = materialPrice != null ? materialPrice.PriceNetto : materialDto.NetUnitPrice;
                    if (materialPrice != null)
                        taxRate = materialPrice.TaxRate;
                }
            }
            else if (documentNumberSettingDto.ProductionPriceStrategy == PriceStrategy.UseOutboundPrice)
            {
                // This strategy always switches to the default currency, overriding any currency
                // taken from the production document above.
                deliveryDocumentDto.Currency = await ViewCache.GetDefaultCurrencyAsync();

                // Fetches only outlay shipping documents linked to this production position.
                var outboundDocumentDtos = (await ClientProvider.Provide<IShippingDocumentClient>().FindAll(new ShippingDocumentFilterDto()
                {
                    IncludeAllTypes = false,
                    Types = new List<ShippingDocumentType> { ShippingDocumentType.OutlayDocument, },
                    IncludeAllProductionDocumentPositions = false,
                    ProductionDocumentPositions = new List<long> { productionDocumentPositionDto.Id }
                })).Items;

                if (outboundDocumentDtos != null && outboundDocumentDtos.Count > 0)
                {
                    // Unit price is the total shipped value divided by the planned quantity.
                    // Outlays worth 120 and 80 with a planned quantity of 4 give 200 / 4 = 50. A
                    // null planned quantity divides by 1, giving 200.
                    decimal totalValue = outboundDocumentDtos.Sum(x => x.ShippedUnitsValue);
                    singleUnitPrice = totalValue / (productionDocumentPositionDto.PlannedQuantity ?? 1.0M);
                }
            }

            //Dodaje pozycję na dokument
            deliveryDocumentDto.Positions.Add(new DeliveryDocumentPositionDto
            {
                Material = materialDto,
                PlannedQuantity = productionDocumentPositionDto.PlannedQuantity,
                TaxRate = taxRate,
                Unit = materialDto.Unit,
                NetUnitPriceInCurrency = singleUnitPrice,
                NetUnitPrice = singleUnitPrice,
                Length = productionDocumentPositionDto.Length,
                Width = productionDocumentPositionDto.Width,
                Height = productionDocumentPositionDto.Height
            });

            // The prepared document goes through the same host as a manual create, so the user can
            // still change the position before saving.
            using var form = await GetHostWithDoDeliveryButton();
            form.DataSource = deliveryDocumentDto;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.AddItem(form.DataSource);
                return true;
            }

            return false;
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorIncomes, "EditInteriorIncome", "Edit", Right = RightEnum.InteriorIncomesEditDocument, WmsAction = WmsActions.InteriorIncomeEditDocument)]
        private async Task EditInteriorIncomeDocumentCommand()
        {
            // Throws when nothing is selected, before any server call.
            Current.ValidateNotNull();
            // Refreshes before Current is read, so the form is filled from data loaded just now.
            await DataHelper.RefreshCurrentList(true);

            using var form = await GetHostWithDoDeliveryButton();
            form.DataSource = Current;
            // EditingMode is set only here; create and copy leave it at its default.
            form.EditingMode = true;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                // A confirmed edit reloads the list instead of adding an item, because the
                // document is already in it.
                await DataHelper.RefreshCurrentList(false);
            }
        }

        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorIncomes, WmsActions.InteriorIncomeEditDocument, "ServiceEditing", "AdvancedEdit", Right = RightEnum.ServiceOperations)]
        private async Task AdvanceEditDeliveryDocumentCommand()
        {
            Current.ValidateNotNull();

            // Uses the advanced edit view directly: no follow-up buttons from
            // GetHostWithDoDeliveryButton and no refresh beforehand.
            using var form = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(AdvancedDeliveryDocumentEditView));
            form.DataSource = Current;
            form.Text = Resources.Captions.InteriorIncome;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// Copies the selected document and its positions into a new document, which is saved only
        /// if the user confirms it.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorIncomes, "CloneDocument", "Copy48", Right = RightEnum.InteriorIncomesAddDocument)]
        private async Task CloneDeliveryDocumentCommand()
        {
            Current.ValidateNotNull();
            await DataHelper.RefreshCurrentList(true);

            using var form = (await GetHostWithDoDeliveryButton());

            // The copy is taken from Current as it stands after the refresh above.
            var newDocument = Current.Clone();
            // Positions are loaded from the server by the source document's id. Each position's
            // received quantity is then cleared, while planned quantities and the other fields
            // carry over.
            newDocument.Positions = await ClientProvider.Provide<IDeliveryDocumentClient>().DocumentPositions(Current.Id);
            foreach (var deliveryDocumentPositionDto in newDocument.Positions)
            {
                deliveryDocumentPositionDto.Quantity = null;
            }
            form.DataSource = newDocument;
            // Issue and planned dates restart at now, and the closure and last-operation dates are
            // cleared, so the copy does not inherit the source's progress.
            form.DataSource.PlannedDate = DateTime.Now;
            form.DataSource.IssueDate = DateTime.Now;
            form.DataSource.ClosureDate = null;
            form.DataSource.LastOperationDate = null;

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                // Saved as a new item, as in a manual create.
                await DataHelper.AddItem(form.DataSource);
            }
        }


        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorIncomes, "RemoveInteriorIncome", "Remove", Right = RightEnum.InteriorIncomesDeleteDocument)]
        private async Task RemoveInteriorIncomeDocumentCommand()
        {
            Current.ValidateNotNull();

            // Asks the server whether the document can still be edited; an editable document is
            // deleted at once without any question.
            bool canEdit = await ClientProvider.Provide<IDeliveryDocumentClient>().Editable(Current.Id);
            if (canEdit)
            {
                await ClientProvider.Provide<IDeliveryDocumentClient>().Delete(Current.Id);
                await DataHelper.RefreshCurrentList(false);
                PushToastMessage(Resources.Captions.ItemRemovedProperly);
            }
            else
            {
                // A non-editable document on a single-place site gets a dialog that also offers a
                // reverse option, which is passed to DeleteConfirmed. Other sites get a plain
                // yes/no question and always pass false.
                bool isPlaceMaster = (await ViewCache.GetCurrentSite()).OnlyPlace != null;
                if (isPlaceMaster)
                {
                    var dialog = new ConfirmDeleteReverseDialogView { StartPosition = FormStartPosition.CenterScreen };
                    if (dialog.ShowDialog() == DialogResult.Yes)
                    {
                        await ClientProvider.Provide<IDeliveryDocumentClient>().DeleteConfirmed(Current.Id, dialog.Reverse);
                        await DataHelper.RefreshCurrentList(false);
                        // Only these confirmed deletions add the reminder about the document
                        // number to the toast.
                        PushToastMessage($"{Resources.Captions.ItemRemovedProperly} {Resources.Messages.RememberAboutChangingNumber}");
                    }
                }
                else if (MessageBoxHelper.Question(Resources.Messages.DocumentDeleteConfirmation) == DialogResult.Yes)
                {
                    await ClientProvider.Provide<IDeliveryDocumentClient>().DeleteConfirmed(Current.Id, false);
                    await DataHelper.RefreshCurrentList(false);
                    PushToastMessage($"{Resources.Captions.ItemRemovedProperly} {Resources.Messages.RememberAboutChangingNumber}");
                }
            }
        }

        /// <summary>
        /// Receives the selected document, either automatically on the server or through the
        /// delivery form.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.InteriorIncomes, "PerformDelivery", "ReceiveMaterial48", Right = RightEnum.InteriorIncomesCompleting)]
        private async Task DoDeliveryCommand()
        {
            Current.ValidateNotNull();
            // Refreshes first, so Current and the editable check below work on current data.
            await DataHelper.RefreshCurrentList(true);

            var site = await ViewCache.GetCurrentSite();
            // The auto-receive question is asked only on a single-place site and only for an
            // editable document; every other case opens the delivery form straight away.
            if (site.OnlyPlace != null)
            {
                bool canEdit = await ClientProvider.Provide<IDeliveryDocumentClient>().Editable(Current.Id);
                if (canEdit)
                {
                    var autoReceive = MessageBoxHelper.Question(Resources.Messages.DoYouWantToAutomaticallyTakeTheGoodsToTheDefaultPosition_TheQuantitiesAcceptedWillBeInLineWithThoseOnTheDocument_) == DialogResult.Yes;
                    if (autoReceive)
                    {
                        // Auto-receive runs on the server and is followed by a refresh; no form is
                        // shown.
                        await ClientProvider.Provide<IDeliveryDocumentClient>().AutoReceive(Current.Id);

                        await DataHelper.RefreshCurrentList(false);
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
            else
            {
                await DoDelivery(Current, this);
            }
        }

        /// <summary>
        /// Shared by the ribbon command and the edit host's DoDelivery button, which is why it has
        /// the (document, control) signature the button's Action takes. It refreshes the list only
        /// when the form is confirmed.
        /// </summary>
        private async Task DoDelivery(DeliveryDocumentDto deliveryDocumentDto, Control invoker)
        {
            using var form = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(DoDeliveryEditView));
            form.DataSource = deliveryDocumentDto;
            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// Action of the AutoReceive button that the edit host gets on single-place sites; it makes
        /// the server call and does not refresh the list itself.
        /// </summary>
        private async Task AutoReceiveInteriorIncome(DeliveryDocumentDto deliveryDocumentDto, Control invoker)
        {
            await ClientProvider.Provide<IDeliveryDocumentClient>().AutoReceive(deliveryDocumentDto.Id);
        }

        /// <summary>
        /// Builds the host used by create, edit and copy. On a single-place site the AutoReceive
        /// button is added and checked, while DoDelivery and PrintPreview are added unchecked. On
        /// other sites there is no AutoReceive button, and DoDelivery and PrintPreview are checked.
        /// </summary>
        private async Task<EditViewHost<DeliveryDocumentDto>> GetHostWithDoDeliveryButton()
        {
            bool isPlaceMaster = (await ViewCache.GetCurrentSite()).OnlyPlace != null;

            var host = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(DeliveryDocumentEditView));

            host.Text = Resources.Captions.InteriorIncome;

            if (isPlaceMaster)
            {
                host.Buttons.Add(
                    new EditViewHostActionButton<DeliveryDocumentDto>
                    {
                        Action = AutoReceiveInteriorIncome,
                        Order = 1,
                        Checked = true,
                        EditViewHostAction = EditViewHostAction.AutoReceive
                    });
            }

            host.Buttons.Add(new EditViewHostActionButton<DeliveryDocumentDto>()
            {
                Action = DoDelivery,
                Checked = !isPlaceMaster,
                Order = 2,
                EditViewHostAction = EditViewHostAction.DoDelivery
            });

            host.Buttons.Add(new EditViewHostActionButton<DeliveryDocumentDto>()
            {
                Action = TemplatePrintPreviewCommand,
                Checked = !isPlaceMaster,
                Order = 100,
                EditViewHostAction = EditViewHostAction.PrintPreview
            });
            return host;
        }

        #endregion Interior Income

        #region Mobile Devices

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, "SetAsInvisible", "Pause48", Right = RightEnum.InteriorIncomes)]
        [RequiredLicence(LicenceType.Enterprise)]
        private async Task SetIncomeNotAvailableOnMobileCommand()
        {
            // Warns and stops when nothing is selected, instead of throwing like the
            // single-document commands.
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            // Makes one server call per selected document, each awaited in turn, then a single
            // refresh at the end.
            foreach (var deliveryDocumentDto in CurrentList)
            {
                await ClientProvider.Provide<IDeliveryDocumentClient>().ChangeMobileVisibility(deliveryDocumentDto.Id, false);
            }
            await DataHelper.RefreshCurrentList(false);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.MobileDevices, "SetAsVisible", "Play48", Right = RightEnum.InteriorIncomes)]
        [RequiredLicence(LicenceType.Enterprise)]
        private async Task SetIncomeAvailableOnMobileCommand()
        {
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(Resources.ErrorMessages.NoItemSelected);
                return;
            }

            // Same flow as hiding documents, with visibility set to true.
            foreach (var deliveryDocumentDto in CurrentList)
            {
                await ClientProvider.Provide<IDeliveryDocumentClient>().ChangeMobileVisibility(deliveryDocumentDto.Id, true);
            }

            await DataHelper.RefreshCurrentList(false);
        }

        #endregion Mobile Devices

        #region Printing

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingDocument, "PrintPreview", "TemplatePrintPreview48")]
        private async Task TemplatePrintPreviewCommand(DeliveryDocumentDto deliveryDocumentDto, Control invoker)
        {
            // A null document means the ribbon call: the current selection is previewed and must
            // hold at least one document. The edit host's PrintPreview button passes its own
            // document, which is then previewed alone.
            if (deliveryDocumentDto == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _documentReportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _documentReportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(new List<DeliveryDocumentDto>() { deliveryDocumentDto }));
            }
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingDocument, "Print", "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            // Print and fast print always use the grid selection.
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _documentReportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingDocument, "FastPrint", "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _documentReportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
        }

        private async Task<List<long>> GetItemsId()
        {
            // Collects the ids of position items across all selected documents with one filtered
            // query.
            var documents = await ClientProvider.Provide<IDeliveryDocumentClient>().PositionItems(new DeliveryPositionItemFilterDto
            {
                IncludeAllDocuments = false,
                Documents = CurrentList.Select(x => x.Id).ToList()
            });

            return documents.Items.Select(x => x.Id).ToList();
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingLogisticUnit, "PrintPreview", "TemplatePrintPreview48")]
        private async Task TemplatePrintUnitPreviewCommand()
        {
            // Logistic-unit prints use the item helper, with models whose report data type comes
            // from each document's type.
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _documentItemReportTemplateHelper.PrintPreview(GetUnifiedPrintingModelsForLogisticUnits(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingLogisticUnit, "Print", "TemplatePrintCalm48", WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintUnitCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _documentItemReportTemplateHelper.Print(GetUnifiedPrintingModelsForLogisticUnits(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrintingLogisticUnit, "FastPrint", "TemplateFastPrint48", WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintUnitCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _documentItemReportTemplateHelper.FastPrint(GetUnifiedPrintingModelsForLogisticUnits(CurrentList));
        }

        #endregion Printing

        #region Position Grid View

        private void PositionsInGridViewOnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative handles are not data rows, so there is nothing to load.
            if (e.RowHandle < 0)
            {
                return;
            }

            // The row is read from sender, not from the positionsInGridView field, because
            // DevExpress raises detail-level events on the clone view shown under a particular
            // master row.
            var row = (sender as GridView).GetRow<DeliveryDocumentPositionDto>(e.RowHandle);

            // The pending server call for this position's items is handed to
            // FetchMasterRowChildren.
            this.FetchMasterRowChildren(e, ClientProvider.Provide<IDeliveryDocumentClient>().ItemsOfPosition(row.Id));
        }

        private void PositionsInGridViewOnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Every data row counts as non-empty, so it can be expanded before its items are
            // loaded.
            e.IsEmpty = e.RowHandle < 0;
        }

        private void PositionsInGridViewOnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = positionsInItemsGridView;
        }

        private void PositionsInGridViewOnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // Fixed caption for the one relation of this level, unlike the document level, whose
            // caption comes from resources.
            e.RelationName = "Przyjęte jednostki";
        }

        private void PositionsInGridViewOnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        #endregion Position Grid View

        #region Document Grid View

        /// <summary>
        /// Runs when a document row is expanded and supplies its positions, which are shown in
        /// positionsInGridView.
        /// </summary>
        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            // A user without the details right gets no child list for the document.
            if (!DoesUserHaveRight(RightEnum.DeliveryDocumentDetailsView, true))
            {
                return;
            }
            // The document level is the main view raising this event, so the row can be read from
            // the documentsGridView field.
            var row = documentsGridView.GetRow<DeliveryDocumentDto>(e.RowHandle);

            FetchMasterRowChildren(e, ClientProvider.Provide<IDeliveryDocumentClient>().DocumentPositions(row.Id));
        }

        /// <summary>
        /// Same rule as the position level: only non-data rows are treated as empty.
        /// </summary>
        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = e.RowHandle < 0;
        }

        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each document has exactly one detail relation, its positions.
            e.RelationCount = 1;
        }

        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = Resources.Captions.DocumentItems;
        }

        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = positionsInGridView;
        }

        /// <summary>
        /// Builds one model per document, in input order, with the document id and its
        /// document-number id; DocumentNumber must be present on every document passed in.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<DeliveryDocumentDto> shippingDocuments)
        {
            var helpers = new List<TemplatePrintingDocument>();
            shippingDocuments.ToList().ForEach(x =>
            {
                helpers.Add(new TemplatePrintingDocument
                {
                    DocumentId = x.Id,
                    DocumentNumberId = x.DocumentNumber.Id,
                    DocumentTypeHasManyReportsTemplates = true
                });
            });
            return helpers;
        }

        /// <summary>
        /// Same shape as GetUnifiedPrintingModels, except that ReportDataType is set from the
        /// document type instead of the many-templates flag.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModelsForLogisticUnits(IEnumerable<DeliveryDocumentDto> shippingDocuments)
        {
            var helpers = new List<TemplatePrintingDocument>();
            shippingDocuments.ToList().ForEach(x =>
            {
                helpers.Add(new TemplatePrintingDocument
                {
                    DocumentId = x.Id,
                    DocumentNumberId = x.DocumentNumber.Id,
                    ReportDataType = x.DocumentType.ToDeliveryReportDataType()
                });
            });
            return helpers;
        }

        #endregion Document Grid View
    }
}
