/*
 * Shows delivery orders in a master-detail grid and offers ribbon commands to create, edit, clone,
 * delete, mark as on order, turn into purchase documents and print them. The DeliveryDataHelper
 * built in the constructor loads, adds and refreshes rows. Each create or edit path builds or
 * picks a DeliveryDocumentDto, puts it in an edit form and, when the user confirms, either saves
 * it with DataHelper.AddItem or refreshes the list. Public methods let other views start an order
 * from minimum stocks, stock analysis lines, shipping orders or production needs. Handovers to the
 * delivery documents and purchase documents views go by method name, and a document's positions
 * load from the server only when its row is expanded.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Purchase;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Api.Client.Interfaces;

namespace ZalmeMex.Views.Delivery
{
    /// <summary>
    /// The attributes place the commands in two ribbon pages and register the view under
    /// DeliveryOrderDocumentViewBegin. The command rights below are offsets from that value: +1 for
    /// add, min-max add and clone, +2 for edit, +3 for unhandled positions and +4 for remove.
    /// </summary>
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.DeliveryOrders)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [MainView(RightEnum.DeliveryOrderDocumentViewBegin, "DeliveryOrder16", 5, nameof(Captions.DeliveryOrders))]
    [MainViewGroup(Group.ExteriorDocument, Group.None)]
    public class DeliveryOrderDocumentCollectionView : BaseView
    {
        /// <summary>
        /// One helper for DeliveryOrder report data, created in the constructor, is shared by the
        /// preview, print and fast print commands.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;

        /// <summary>
        /// Container for components created with it, such as the binding source. Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts both grid views: documentsGridView as the main view and positionsGridView as the
        /// template for the Positions detail level.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// The grid's data source. Its type is set to DeliveryDocumentDto, and the data helper
        /// receives it to fill the rows.
        /// </summary>
        private System.Windows.Forms.BindingSource deliveryDocumentDtoBindingSource;
        /// <summary>
        /// Master view with one row per delivery order. It is read only, sorted by Id descending,
        /// and has an auto filter row and a footer.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView documentsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUserComment;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierReference;
        /// <summary>
        /// Detail view that shows the positions of an expanded order. It is read only, with no
        /// filtering or grouping.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView positionsGridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialReference;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        /// <summary>
        /// gridColumn1 to gridColumn4 belong to the positions view and are bound to
        /// Unit.Description, TaxRate.Name, Length and Width.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMaterialName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderConfirmed;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colIssueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colAdvisedWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colInOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner1;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner2;
        private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
        private DevExpress.XtraGrid.Columns.GridColumn colSumNettoInCurrnecy;
        private DevExpress.XtraGrid.Columns.GridColumn colSumBruttoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyExchangeRateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumNettoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSumBruittoInCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseDocument;

        /// <summary>
        /// Every selected document row. Because the property is expression bodied, each access asks
        /// the grid again, so a read after a refresh sees the selection as it is at that moment.
        /// </summary>
        private IEnumerable<DeliveryDocumentDto> CurrentList
            => documentsGridView.GetSelectedItems<DeliveryDocumentDto>();

        /// <summary>
        /// The single selected row, read again from the grid on every access. Commands that check
        /// it before a refresh and use it after may therefore get a different object than the one
        /// they checked.
        /// </summary>
        private DeliveryDocumentDto Current => documentsGridView.GetSelectedItem<DeliveryDocumentDto>();

        /// <summary>
        /// The grid must exist before the data helper and the row numbering get it, so
        /// InitializeComponent runs first.
        /// </summary>
        public DeliveryOrderDocumentCollectionView()
        {
            InitializeComponent();
            DefaultGridView = documentsGridView;
            // The data helper owns loading, adding and refreshing for this grid and keeps only
            // order type delivery documents.
            DataHelper = new DeliveryDataHelper(this, FilterType.Order, documentsGridView, deliveryDocumentDtoBindingSource, SetPositionCount);
            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.DeliveryOrder);
            // Row numbers are shown in the positions detail grid.
            SetGridRowNumber(positionsGridView);
        }

        /// <summary>
        /// Needs the add right (+1). The WmsAction ties this command to the min-max subcommand
        /// registered under the same DeliveryOrderAddDocument action.
        /// </summary>
        [RibbonCommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.DeliveryOrders,
            "AddDeliveryOrder",
            "Add",
            Shortcut.None,
            Right = RightEnum.DeliveryOrderDocumentViewBegin + 1,
            WmsAction = WmsActions.DeliveryOrderAddDocument)]
        async Task AddDeliveryOrderDocumentCommand()
        {
            // The form is created before the try block; if GetAddEditHost throws, there is no form
            // to dispose.
            var form = GetAddEditHost();
            try
            {
                // A new order starts dated today, with the default currency taken from the view
                // cache.
                form.DataSource = new DeliveryDocumentDto
                {
                    IssueDate = DateTime.Now,
                    PlannedDate = DateTime.Now,
                    DocumentType = DeliveryDocumentType.Normal,
                    Currency = await ViewCache.GetDefaultCurrencyAsync()
                };

                if ((await form.ShowDialogAsync()) == DialogResult.OK)
                {
                    // Only a confirmed dialog adds the document; cancelling leaves the list
                    // untouched.
                    await DataHelper.AddItem(form.DataSource);
                }
            }
            finally
            {
                // The form is disposed even if the dialog or the save throws.
                form?.Dispose();
            }
        }

        /// <summary>
        /// Listed as a subcommand of the add action. It needs the same add right and also a desktop
        /// licence.
        /// </summary>
        [RibbonSubcommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.DeliveryOrders,
            WmsActions.DeliveryOrderAddDocument,
            "AddFromMinimalStocks",
            "AddFromOrder48",
            Right = RightEnum.DeliveryOrderDocumentViewBegin + 1)]
        [RequiredLicence(LicenceType.Desktop)]
        public async Task AddDeliveryOrderDocumentFromMinMax(SupplierDto supplier = null)
        {
            // Callers may pass a supplier in; otherwise the user picks one, and cancelling that
            // choice ends the command without opening the form.
            if (supplier == null)
            {
                supplier = await GetSupplier();
                if (supplier == null)
                {
                    return;
                }
            }

            // Asks only for the chosen supplier's materials, with stock, tax rate, unit and
            // supplier filled in. PageSize int.MaxValue puts every match into the single page
            // returned by the one List call.
            var filter = new MaterialFilterDto
            {
                FetchTaxRate = true,
                FetchPlace = false,
                FetchGroup = false,
                FetchSupplier = true,
                FetchMeasurementUnit = true,
                FetchExternalWarehouse = false,
                IncludeAllSuppliers = false,
                Suppliers = new List<long>
                {
                    supplier.Id
                },
                FetchQuantity = true,
                PageSize = int.MaxValue
            };

            var materials = new List<MaterialDto>();
            // Only the Items of that one page are read; no further pages are requested.
            foreach (var material in (await ClientProvider.Provide<IMaterialClient>().List(filter)).Items)
            {
                var currentMaterialQuantity = material.QuantityInWarehouse;
                // Only materials strictly below their minimum are taken; a null minimum counts as
                // 0, so such a material is taken only when its stock is negative.
                if (currentMaterialQuantity < (material.MinQuantity ?? 0))
                {
                    materials.Add(material);
                }
            }

            // Unlike the plain add command, no Currency is set on this document.
            var document = new DeliveryDocumentDto
            {
                Supplier = supplier,
                IssueDate = DateTime.Now,
                PlannedDate = DateTime.Now,
                Positions = new List<DeliveryDocumentPositionDto>(),
                DocumentType = DeliveryDocumentType.Normal
            };
            // Prices are fetched once for the chosen supplier and matched per material in memory
            // instead of one call per position.
            var supplierPrices = await ClientProvider.Provide<IMaterialSupplierPriceClient>().Find(
                new MaterialSupplierPriceFilterDto
                {
                    IncludeAllSuppliers = false,
                    Suppliers =
                    {
                        supplier.Id
                    }
                });

            // Only the materials kept by the stock filter above reach this loop.
            foreach (var materialDto in materials)
            {
                // The target is MaxQuantity, else MinQuantity, else 0, minus stock. Example: max
                // 100, min 20, stock 15 gives 85; no max, min 20, stock 15 gives 5. The price is
                // the first supplier price row for the material, else the material's own
                // NetUnitPrice.
                var position = new DeliveryDocumentPositionDto
                {
                    Material = materialDto,
                    PlannedQuantity = (materialDto.MaxQuantity ?? materialDto.MinQuantity ?? 0) - materialDto.QuantityInWarehouse,
                    NetUnitPrice = supplierPrices
                        .FirstOrDefault(x => x.Material.Id == materialDto.Id)
                        ?.PriceNetto ?? materialDto.NetUnitPrice,
                    TaxRate = materialDto.TaxRate,
                    Unit = materialDto.Unit
                };

                // Positions whose computed quantity is zero or negative are dropped, so the order
                // may open with no positions at all.
                if (position.PlannedQuantity > 0)
                {
                    document.Positions.Add(position);
                }
            }

            // The dialog opens only after every position is built, so a failing price or material
            // query ends the command without a form.
            var form = GetAddEditHost();
            try
            {
                form.DataSource = document;
                form.Text = Captions.DeliveryOrder;

                // Cancelling drops the whole computed order; nothing is stored.
                if ((await form.ShowDialogAsync()) == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
            finally
            {
                form?.Dispose();
            }
        }

        /// <summary>
        /// Builds an order for a given supplier from stock analysis lines; the supplier must not be
        /// null because its id is read straight away.
        /// </summary>
        public async Task AddDeliveryOrderDocumentFromOutcomeAnalysis(SupplierDto supplier, IEnumerable<OutcomeOrderAnalysisPositionDto> positions)
        {
            // As in the min-max path, no currency is set and the document's supplier is the one
            // passed in.
            var document = new DeliveryDocumentDto
            {
                Supplier = supplier,
                IssueDate = DateTime.Now,
                PlannedDate = DateTime.Now,
                Positions = new List<DeliveryDocumentPositionDto>(),
                DocumentType = DeliveryDocumentType.Normal
            };

            // One price query for the supplier serves every position built below.
            var supplierPrices = await ClientProvider.Provide<IMaterialSupplierPriceClient>().Find(new MaterialSupplierPriceFilterDto
            {
                IncludeAllSuppliers = false,
                Suppliers =
                {
                    supplier.Id
                }
            }); 

            // Positions get temporary ids counting up from 1 so that the unsaved positions can be
            // told apart in the edit form.
            int i = 1;
            // Quantities come straight from the analysis lines. Unlike the min-max path, positions
            // with zero or negative quantities are not dropped here.
            foreach (var analysisPosition in positions)
            {
                var position = new DeliveryDocumentPositionDto
                {
                    Id = i++
                };

                // One lookup per analysis position; ThrowException makes an unknown material
                // reference stop the whole command before any form opens.
                var materialDto = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto
                {
                    ThrowException = true,
                    Filter = analysisPosition.MaterialReference,
                    IncludeQuantity = true
                });

                // The material returned by the lookup, with its stock included, replaces the bare
                // reference from the analysis line.
                position.Material = materialDto;
                position.PlannedQuantity = analysisPosition.QuantityToOrder;
                // Example: a supplier price of 12.50 wins over a material price of 14.00; with no
                // supplier row for the material, 14.00 is used.
                position.NetUnitPrice = supplierPrices.FirstOrDefault(x => x.Material.Id == materialDto.Id)?.PriceNetto ?? materialDto.NetUnitPrice;
                // The price in currency starts equal to the net price.
                position.NetUnitPriceInCurrency = position.NetUnitPrice;
                position.TaxRate = materialDto.TaxRate;
                position.Unit = materialDto.Unit;
                // The analysis field name is spelled this way on its DTO.
                position.Length = analysisPosition.Lenght;

                // Positions are added in the order of the analysis lines, so the temporary ids
                // follow that order.
                document.Positions.Add(position);
            }

            // The caption and extra buttons come from GetAddEditHost, so unlike the min-max path
            // no caption is set here.
            var form = GetAddEditHost();
            try
            {
                form.DataSource = document;

                if ((await form.ShowDialogAsync()) == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
            finally
            {
                form?.Dispose();
            }
        }

        /// <summary>
        /// Builds one order from the positions of all given shipping orders and, once it is saved,
        /// links every shipping order to it. Returns true only when the user confirms the form.
        /// </summary>
        public async Task<bool> AddDeliveryOrderFromShippingOrder(IEnumerable<ShippingDocumentDto> shippingDocumentDtoList)
        {
            // The form is created first, so the finally block disposes it even when a positions
            // query below fails.
            var form = GetAddEditHost();
            try
            {
                var deliveryDocumentDto = new DeliveryDocumentDto
                {
                    IssueDate = DateTime.Now,
                    PlannedDate = DateTime.Now,
                    DocumentType = DeliveryDocumentType.Normal,
                    Currency = await ViewCache.GetDefaultCurrencyAsync(),
                    Positions = new List<DeliveryDocumentPositionDto>()
                };

                // Positions from all shipping orders are joined. Orders with 3 and 2 positions
                // give one order with 5 positions, and a material that appears in both stays as
                // two separate positions.
                foreach (var shippingDocumentDto in shippingDocumentDtoList)
                {
                    // One server call per shipping order, made one after another.
                    var positions = await ClientProvider.Provide<IShippingDocumentClient>().Positions(shippingDocumentDto.Id);

                    foreach (var shippingDocumentPositionDto in positions)
                    {
                        // The price comes from the material's own NetUnitPrice, with no supplier
                        // price lookup, and the price in currency starts equal to it. No supplier
                        // is set on the document.
                        var position = new DeliveryDocumentPositionDto
                        {
                            Material = shippingDocumentPositionDto.Material,
                            PlannedQuantity = shippingDocumentPositionDto.PlannedQuantity,
                            TaxRate = shippingDocumentPositionDto.TaxRate,
                            Unit = shippingDocumentPositionDto.Unit,
                            NetUnitPrice = shippingDocumentPositionDto.Material.NetUnitPrice,
                            NetUnitPriceInCurrency = shippingDocumentPositionDto.Material.NetUnitPrice
                        };

                        deliveryDocumentDto.Positions.Add(position);
                    }
                }

                // The assembled document is shown for editing before anything is saved or linked.
                form.DataSource = deliveryDocumentDto;

                if ((await form.ShowDialogAsync()) == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);

                    // Links can only be created after AddItem, because the destination id comes
                    // from the saved document in form.DataSource.
                    foreach (var shippingDocumentDto in shippingDocumentDtoList)
                    {
                        // Connections are created one per shipping order, in turn. If one call
                        // throws, the remaining ones are not created, while the order itself is
                        // already saved.
                        await ClientProvider.Provide<IDocumentConnectionClient>().Create(new DocumentConnectionDto
                        {
                            SourceType = DocumentType.ShippingDocument,
                            SourceId = shippingDocumentDto.Id,
                            DestinationType = DocumentType.DeliveryDocument,
                            DestinationId = form.DataSource.Id
                        });
                    }

                    // true tells the caller that the order was saved and linked.
                    return true;
                }

                // Cancelling returns false and leaves the shipping orders unlinked.
                return false;
                        
            }
            finally
            {
                form?.Dispose();
            }
        }

        /// <summary>
        /// Also runs on a row double click. It needs right +2 and shares the
        /// DeliveryOrderEditDocument action with the advanced edit subcommand.
        /// </summary>
        [DefaultDoubleClickAction]
        [RibbonCommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.DeliveryOrders,
            "EditDeliveryOrderDocument",
            "Edit",
            Shortcut.None,
            Right = RightEnum.DeliveryOrderDocumentViewBegin + 2,
            WmsAction = WmsActions.DeliveryOrderEditDocument)]
        async Task EditDeliveryOrderDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // The list is refreshed before the form opens so that the edit starts from current
            // server data rather than a stale row.
            await DataHelper.RefreshCurrentList(true);

            var form = GetAddEditHost();
            try
            {
                // The form edits the selected row object itself, so changes show in the grid even
                // before the refresh after OK.
                form.DataSource = Current;
                // Puts the form in editing mode for an existing document; the add paths leave this
                // flag unset.
                form.EditingMode = true;

                if ((await form.ShowDialogAsync()) == DialogResult.OK)
                {
                    // This refresh omits the true argument that the refresh before the edit
                    // passes.
                    await DataHelper.RefreshCurrentList();
                }
            }
            finally
            {
                form?.Dispose();
            }
        }

        /// <summary>
        /// Opens AdvancedDeliveryDocumentEditView, guarded by its own AdvancedDeliveryDocumentEdit
        /// right. It skips GetAddEditHost, so the form has none of the in-order or print buttons.
        /// </summary>
        [RibbonSubcommand(
            WmsRibbonPage.Operations, 
            WmsRibbonPageGroup.DeliveryOrders, 
            WmsActions.DeliveryOrderEditDocument, 
            "ServiceEditing", 
            "AdvancedEdit", 
            Right = RightEnum.AdvancedDeliveryDocumentEdit)]
        private async Task AdvanceEditDeliveryDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            // The form edits the selected row object, just as the normal edit command does.
            var form = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(AdvancedDeliveryDocumentEditView));
            try
            {
                form.DataSource = Current;
                form.Text = Captions.DeliveryOrder;

                if ((await form.ShowDialogAsync()) == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList();
                }
            }
            finally
            {
                form?.Dispose();
            }
        }

        /// <summary>
        /// Cloning creates a new document, so it needs the add right (+1) rather than the edit
        /// right.
        /// </summary>
        [RibbonCommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.DeliveryOrders,
            "CloneDocument",
            "Copy48",
            Shortcut.None,
            Right = RightEnum.DeliveryOrderDocumentViewBegin + 1)]
        async Task CloneDeliveryDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            var form = GetAddEditHost();
            try
            {
                // The clone gets positions loaded fresh from the server, and their received
                // quantities are cleared so that only planned amounts carry over.
                var newDocument = Current.Clone();
                newDocument.Positions = await ClientProvider.Provide<IDeliveryDocumentClient>().DocumentPositions(Current.Id);

                foreach (var position in newDocument.Positions)
                {
                    position.Quantity = null;
                }

                // The clone keeps the source's supplier and other header fields; only the dates
                // below are reset.
                form.DataSource = newDocument;
                // Dates are reset to now and closure and last operation dates cleared, so the copy
                // does not inherit the state of the source.
                form.DataSource.PlannedDate = DateTime.Now;
                form.DataSource.IssueDate = DateTime.Now;
                form.DataSource.ClosureDate = null;
                form.DataSource.LastOperationDate = null;

                // The clone is stored through AddItem, like a new order, not through the edit
                // refresh path.
                if ((await form.ShowDialogAsync()) == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
            finally
            {
                form?.Dispose();
            }
        }

        /// <summary>
        /// Needs right +3. It opens a form whose buttons either create a delivery from the order or
        /// finish the order.
        /// </summary>
        [RibbonCommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.DeliveryOrders,
            nameof(Captions.ShowUnhandledOrderPositions),
            "Delivery48",
            Shortcut.None,
            Right = RightEnum.DeliveryOrderDocumentViewBegin + 3)]
        async Task ShowUnhandledDeliveryOrderPositionsCommand()
        {
            // Here the refresh runs before the null check, unlike in the other commands, so the
            // check applies to the selection after the refresh.
            await DataHelper.RefreshCurrentList(true);
            ValidationHelper.ValidateNotNull(Current);

            // The form is built without GetAddEditHost, so it has only the two buttons added
            // below.
            var form = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(UnhandledPositionsEditView));
            // The form itself does not save; the work is done by the two action buttons below.
            form.InvokeSaveOnOk = false;
            // Order sets the button sequence: creating a delivery comes first and is pre-checked,
            // and sending to review comes second.
            form.Buttons.Add(new EditViewHostActionButton<DeliveryDocumentDto>
            {
                Action = AddDeliveryDocumentFromOrder,
                Order = 1,
                Checked = true,
                EditViewHostAction = EditViewHostAction.CreateDeliveryOrder
            });
            form.Buttons.Add(new EditViewHostActionButton<DeliveryDocumentDto>
            {
                Action = ChangeStatusOfOrder,
                Order = 2,
                Checked = false,
                EditViewHostAction = EditViewHostAction.SendOrderToReview
            });
            form.DataSource = Current;
            form.Text = Captions.UnhandledOrderPositions;
            // The dialog result is not used and no refresh follows here; of the two actions, only
            // ChangeStatusOfOrder refreshes the list.
            await form.ShowDialogAsync();
        }

        /// <summary>
        /// Hands the order over to the delivery documents view: it is shown first, then its command
        /// is called by name, so renaming AddDeliveryDocumentFromOrderCommand there breaks this
        /// call.
        /// </summary>
        private async Task AddDeliveryDocumentFromOrder(DeliveryDocumentDto deliveryDocumentDto, Control sender)
        {
            // The target view is shown first so that it exists to receive the action request that
            // follows.
            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(DeliveryDocumentCollectionView)));
            await
                InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(DeliveryDocumentCollectionView), "AddDeliveryDocumentFromOrderCommand",
                    new object[] { deliveryDocumentDto }));
        }

        /// <summary>
        /// Finishes the order on the server and refreshes the list without the flag the edit
        /// commands pass.
        /// </summary>
        private async Task ChangeStatusOfOrder(DeliveryDocumentDto deliveryDocumentDto, Control sender)
        {
            // The id is that of the document in the form, which is the row that was selected when
            // the form opened.
            await ClientProvider.Provide<IDeliveryDocumentClient>().OrderFinish(deliveryDocumentDto.Id);
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Needs right +4. The user confirms once, and a second time for orders that are no longer
        /// editable.
        /// </summary>
        [RibbonCommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.DeliveryOrders,
            "RemoveDeliveryOrder",
            "Remove",
            Shortcut.None,
            Right = RightEnum.DeliveryOrderDocumentViewBegin + 4)]
        async Task RemoveDeliveryOrderDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // Any answer other than Yes ends the command before the server is asked.
            if (MessageBoxHelper.Question(Messages.AreYouSureToRemoveItem) != DialogResult.Yes)
            {
                return;
            }

            // Orders still editable are deleted directly. Otherwise the user gets a second
            // warning, and the delete goes through DeleteConfirmed only if they agree.
            if (await ClientProvider.Provide<IDeliveryDocumentClient>().Editable(Current.Id))
            {
                await ClientProvider.Provide<IDeliveryDocumentClient>().Delete(Current.Id);
                await DataHelper.RefreshCurrentList();
                // The toast reminds the user that deleting may leave a gap in document numbers.
                PushToastMessage(Captions.ItemRemovedProperly + " " + Messages.RememberAboutChangingNumber);
                return;
            }
            // Answering No to this second warning keeps the order, and no toast is shown.
            if (MessageBoxHelper.Question(Messages.OrderDocumentDeleteConfirmation) == DialogResult.Yes)
            {
                await ClientProvider.Provide<IDeliveryDocumentClient>().DeleteConfirmed(Current.Id, false);
                await DataHelper.RefreshCurrentList();
                PushToastMessage(Captions.ItemRemovedProperly + " " + Messages.RememberAboutChangingNumber);
            }
        }

        /// <summary>
        /// Needs the MaterialsInOrderView right and a desktop licence. It shares the
        /// DeliverOrderMarkGoodsInOrder action with the subcommand that removes the mark.
        /// </summary>
        [RibbonCommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.DeliveryOrders,
            nameof(Captions.MarkMaterialsInOrder),
            "FlagBlue48",
            Shortcut.None,
            Right = RightEnum.MaterialsInOrderView,
            WmsAction = WmsActions.DeliverOrderMarkGoodsInOrder)]
        [RequiredLicence(LicenceType.Desktop)]
        async Task DoInOrderCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // Passes null for the control, which DoInOrder does not read.
            await DoInOrder(Current, null);
            PushToastMessage(string.Format(Messages.MaterialsWereMarked0, Captions.InOrder));
        }

        /// <summary>
        /// Shared by the ribbon command and the edit form button; the control argument is not used.
        /// </summary>
        private async Task DoInOrder(DeliveryDocumentDto documentDto, Control control)
        {
            // The server marks the document's materials, and then the list is refreshed so the
            // grid shows the new state.
            await ClientProvider.Provide<IDeliveryDocumentClient>().CreateInOrdersForDocument(documentDto.Id);
            await DataHelper.RefreshCurrentList();
        }

        [RibbonSubcommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.DeliveryOrders,
            WmsActions.DeliverOrderMarkGoodsInOrder,
            "RemoveInOrderMark",
            "FlagBlueRemove48",
            Right = RightEnum.MaterialsInOrderView)]
        [RequiredLicence(LicenceType.Desktop)]
        async Task RemoveInOrderCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // Mirrors DoInOrder: the marks of this document are deleted on the server and the list
            // is refreshed before the toast.
            await ClientProvider.Provide<IDeliveryDocumentClient>().DeleteInOrdersOfDocument(Current.Id);
            await DataHelper.RefreshCurrentList();
            PushToastMessage(string.Format(Messages.MaterialDesignation0RemovedCorrectly, Captions.InOrder));
        }

        /// <summary>
        /// Guarded by the MaterialsInOrderView right, like the in-order commands, and acts on every
        /// selected order.
        /// </summary>
        [RibbonCommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.DeliveryOrders,
            nameof(Captions.Issue_a_purchase_document),
            "InvoiceG48",
            Shortcut.None,
            Right = RightEnum.MaterialsInOrderView)]
        async Task IssueInvoiceCommand()
        {
            // Nothing selected ends the command with a warning before any server call.
            if (CurrentList == null || !CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // A purchase document can cover several orders only when they all have the same
            // supplier; a single order skips this check.
            if (CurrentList.Count() >= 2 && !CurrentList.Select(x => x.Supplier.Id).All(x => x == CurrentList.First().Supplier.Id))
            {
                // Example: orders for supplier ids 7, 7 and 9 stop here, while 7, 7 and 7 go on.
                // Each CurrentList call in the check reads the selection again.
                MessageBoxHelper.Warning(ErrorMessages.The_selected_documents_must_have_the_same_supplier);
                return;
            }

            // The refresh happens before the purchase document check so that a document issued
            // meanwhile by someone else is noticed.
            await DataHelper.RefreshCurrentList(true);
            // Only the first selected order that already has a purchase document is reported, even
            // when several have one.
            var purchaseDocument = CurrentList.FirstOrDefault(x => x.PurchaseDocument != null)?.PurchaseDocument;
            if (purchaseDocument != null)
            {
                MessageBoxHelper.Warning(Messages.A_purchase_document_has_already_been_issued_for_the_selected_document + " (" + purchaseDocument.Number + ")");
                return;
            }

            // The purchase view is shown before the action is invoked on it, so the view exists to
            // receive the request.
            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(PurchaseDocumentCollectionView)));
            // The selected orders are handed to the purchase documents view by method name; the
            // list is refreshed again afterwards so the new purchase document number shows.
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(PurchaseDocumentCollectionView), nameof(PurchaseDocumentCollectionView.AddFromDeliveryOrder), new object[] { CurrentList }));
            await DataHelper.RefreshCurrentList(true);
        }

        /// <summary>
        /// Every add, edit and clone form gets the same extra buttons: mark goods as on order plus
        /// the three template print actions. The caller must dispose the form.
        /// </summary>
        private EditViewHost<DeliveryDocumentDto> GetAddEditHost()
        {
            // Every call builds a new form with a new button list, so buttons never pile up across
            // commands.
            var form = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(DeliveryDocumentEditView));
            form.Text = Captions.DeliveryOrder;
            // Order 10 places this button after the three print buttons, whose orders are 3 to 5.
            form.Buttons.Add(new EditViewHostActionButton<DeliveryDocumentDto>
            {
                Action = DoInOrder,
                Checked = false,
                Order = 10,
                EditViewHostAction = EditViewHostAction.MarkMaterialsInOrder
            });
            form.Buttons.AddRange(GetButtonsForDelivery());
            return form;
        }

        /// <summary>
        /// Supplies the rows of the Positions detail level for one expanded document.
        /// </summary>
        void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative row handles mean special grid rows such as the auto filter row, which have
            // no document behind them.
            if (e.RowHandle < 0)
            {
                return;   
            }

            // Without the right to view positions no child list is supplied, so the detail stays
            // empty.
            if (!DoesUserHaveRight(RightEnum.DeliveryOrderPositionDocumentViewBegin, true))
            {
                return;
            }

            // Reads the document behind the expanded master row so that its id can be used for the
            // positions query.
            var node = documentsGridView.GetRow<DeliveryDocumentDto>(e.RowHandle);

            // Positions are loaded lazily from the server each time a master row is expanded.
            this.FetchMasterRowChildren<DeliveryDocumentPositionDto>(e, ClientProvider.Provide<IDeliveryDocumentClient>().DocumentPositions(node.Id));
        }

        /// <summary>
        /// AllowExpandEmptyDetails is set on the master view, so an order without positions can
        /// still be expanded and then shows an empty detail.
        /// </summary>
        void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Only real document rows may be expanded; the server is not asked in advance whether
            // positions exist.
            e.IsEmpty = e.RowHandle < 0;   
        }

        void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each document has exactly one detail level: its positions.
            e.RelationCount = 1;
        }

        void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // Caption shown for the single detail level.
            e.RelationName = Captions.DocumentItems;
        }

        void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Every detail level uses positionsGridView as its view, with the columns and row
            // colouring set up in InitializeComponent.
            e.DefaultView = positionsGridView;
        }

        /// <summary>
        /// The print commands take a document and a control, the same shape as the edit form button
        /// actions, so GetButtonsForDelivery can reuse them.
        /// </summary>
        [RibbonCommand(
           WmsRibbonPage.PrintOuts,
           WmsRibbonPageGroup.TemplatePrinting,
           nameof(Captions.PrintPreview),
           "TemplatePrintPreview48",
           Shortcut.None)]
        async Task TemplatePrintPreviewCommand(DeliveryDocumentDto deliveryDocument = null, Control invoker = null)
        {
            // Called either from the ribbon with no document, acting on the grid selection that
            // must hold at least one item, or from an edit form button that passes the document
            // being edited.
            if (deliveryDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                // All selected documents go into one preview call.
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(new List<DeliveryDocumentDto> { deliveryDocument }));
            }
        }

        /// <summary>
        /// The invoker argument is not read. With no document passed in, every selected row is
        /// printed.
        /// </summary>
        [RibbonCommand(
            WmsRibbonPage.PrintOuts,
            WmsRibbonPageGroup.TemplatePrinting,
            nameof(Captions.Print),
            "TemplatePrintCalm48",
            Shortcut.None,
            WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        async Task TemplatePrintCommand(DeliveryDocumentDto deliveryDocument = null, Control invoker = null)
        {
            if (deliveryDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                // All selected documents go into one print call.
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(new List<DeliveryDocumentDto> { deliveryDocument }));
            }
        }

        /// <summary>
        /// Same selection rules as the preview and print commands, but calls FastPrint.
        /// </summary>
        [RibbonCommand(
         WmsRibbonPage.PrintOuts,
         WmsRibbonPageGroup.TemplatePrinting,
         nameof(Captions.FastPrint),
         "TemplateFastPrint48",
         Shortcut.None,
         WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        async Task TemplateFastPrintCommand(DeliveryDocumentDto deliveryDocument = null, Control invoker = null)
        {
            if (deliveryDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                // All selected documents go into one fast print call.
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
            }
            else
            {
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(new List<DeliveryDocumentDto> { deliveryDocument }));
            }
        }

        /// <summary>
        /// Maps each document to a print model; each document must have a DocumentNumber, or
        /// reading its id throws.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<DeliveryDocumentDto> shippingDocuments)
        {
            var helpers = new List<TemplatePrintingDocument>();
            // Example: two selected documents give two models in selection order. Each model takes
            // its report data type from that document's DocumentType, so the list may mix types.
            shippingDocuments.ToList().ForEach(x => helpers.Add(new TemplatePrintingDocument
            {
                DocumentId = x.Id,
                DocumentNumberId = x.DocumentNumber.Id,
                ReportDataType = x.DocumentType.ToDeliveryReportDataType()
            }));
            return helpers;
        }

        /// <summary>
        /// Orders only what is missing for production: required minus stock, clamped at 0. Example:
        /// required 30, stock 42 gives 0; required 30, stock 12 gives 18. Unlike the other paths,
        /// zero positions are kept and no supplier is set.
        /// </summary>
        public async Task AddDeliveryOrderFromProductionCapacity(IList<MaterialDto> materials)
        {
            // The using declaration disposes the form when the method ends, including after an
            // exception.
            using var form = GetAddEditHost();
            // The default currency is set as in the plain add command, but no supplier and no
            // dates are set until after the form gets the document.
            var dto = new DeliveryDocumentDto
            {
                Positions = new List<DeliveryDocumentPositionDto>(),
                DocumentType = DeliveryDocumentType.Normal,
                Currency = await ViewCache.GetDefaultCurrencyAsync()
            };

            foreach (var materialDto in materials)
            {
                var position = new DeliveryDocumentPositionDto
                {
                    Material = materialDto,
                    PlannedQuantity =
                        materialDto.RequiredQuantity -
                        materialDto.QuantityInWarehouse
                };
                if (position.PlannedQuantity < 0)
                {
                    position.PlannedQuantity = 0;
                }

                // Unit, tax rate and price come from the material itself; no supplier price lookup
                // is made on this path.
                position.Unit = materialDto.Unit;
                position.TaxRate = materialDto.TaxRate;
                position.NetUnitPrice = materialDto.NetUnitPrice;
                dto.Positions.Add(position);
            }

            // A zero quantity from the clamp above still becomes a position, so the user sees
            // every material passed in.
            form.DataSource = dto;
            // Dates are set on the form's data after it is assigned, with closure and last
            // operation cleared.
            form.DataSource.PlannedDate = DateTime.Now;
            form.DataSource.IssueDate = DateTime.Now;
            form.DataSource.ClosureDate = null;
            form.DataSource.LastOperationDate = null;

            // The document is stored only when the user confirms; cancelling leaves the list
            // unchanged.
            if ((await form.ShowDialogAsync()) == DialogResult.OK)
            {
                await DataHelper.AddItem(form.DataSource);
            }
        }


        /// <summary>
        /// Orders 3, 4 and 5 place preview, print and fast print in that sequence. The same methods
        /// serve the ribbon commands, with the button passing in the form's document.
        /// </summary>
        private List<EditViewHostActionButton<DeliveryDocumentDto>> GetButtonsForDelivery()
        {
            return new List<EditViewHostActionButton<DeliveryDocumentDto>>
            {
                new EditViewHostActionButton<DeliveryDocumentDto> { Action = TemplatePrintPreviewCommand, Checked = false, Order = 3, Enabled = true, EditViewHostAction = EditViewHostAction.TemplatePrintPreview},
                new EditViewHostActionButton<DeliveryDocumentDto> { Action = TemplatePrintCommand, Checked = false, Order = 4, Enabled = true, EditViewHostAction = EditViewHostAction.TemplatePrint},
                new EditViewHostActionButton<DeliveryDocumentDto> { Action = TemplateFastPrintCommand, Checked = false, Order = 5, Enabled = true,EditViewHostAction = EditViewHostAction.TemplateFastPrint},
            };
        }

        /// <summary>
        /// Disposing the container also disposes the binding source created inside it; the base
        /// class then disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both grid views and links them: gridControl shows documentsGridView as its main
        /// view and uses positionsGridView as the template for the Positions level. Layout is
        /// suspended and each grid part sits between BeginInit and EndInit while its settings are
        /// applied. Captions and widths come from the resource manager for this type, and three
        /// format conditions colour position rows whose value equals one of three fixed texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition3 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryOrderDocumentCollectionView));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.positionsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMaterialReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.deliveryDocumentDtoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderConfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIssueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdvisedWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumNettoInCurrnecy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumBruttoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyExchangeRateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumNettoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedSumBruittoInCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchaseDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentDtoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // positionsGridView
            // 
            this.positionsGridView.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.White;
            this.positionsGridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.positionsGridView.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.positionsGridView.Appearance.Row.Options.UseBackColor = true;
            this.positionsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMaterialReference,
            this.colMaterialName,
            this.colPlannedQuantity,
            this.gridColumn1,
            this.colValue,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.colRemarks});
            this.positionsGridView.DetailHeight = 284;
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            styleFormatCondition1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor2")));
            styleFormatCondition1.Appearance.BorderColor = System.Drawing.Color.Red;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.Appearance.Options.UseBorderColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = "Główna";
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            styleFormatCondition2.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("resource.BackColor21")));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.ApplyToRow = true;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition2.Value1 = "Pochodna";
            styleFormatCondition3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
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
            this.positionsGridView.OptionsView.ShowGroupPanel = false;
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
            this.colPlannedQuantity.DisplayFormat.FormatString = "n4";
            this.colPlannedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedQuantity.FieldName = "PlannedQuantity";
            this.colPlannedQuantity.MinWidth = 17;
            this.colPlannedQuantity.Name = "colPlannedQuantity";
            this.colPlannedQuantity.OptionsColumn.AllowEdit = false;
            this.colPlannedQuantity.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Unit.Description";
            this.gridColumn1.MinWidth = 17;
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.DisplayFormat.FormatString = "n2";
            this.colValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValue.FieldName = "NetUnitPrice";
            this.colValue.MinWidth = 17;
            this.colValue.Name = "colValue";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "TaxRate.Name";
            this.gridColumn2.MinWidth = 17;
            this.gridColumn2.Name = "gridColumn2";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.DisplayFormat.FormatString = "n4";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "Length";
            this.gridColumn3.MinWidth = 17;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.DisplayFormat.FormatString = "n4";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "Width";
            this.gridColumn4.MinWidth = 17;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // colRemarks
            // 
            resources.ApplyResources(this.colRemarks, "colRemarks");
            this.colRemarks.FieldName = "Remarks";
            this.colRemarks.Name = "colRemarks";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.deliveryDocumentDtoBindingSource;
            resources.ApplyResources(this.gridControl, "gridControl");
            gridLevelNode1.LevelTemplate = this.positionsGridView;
            gridLevelNode1.RelationName = "Positions";
            this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl.MainView = this.documentsGridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsGridView,
            this.positionsGridView});
            // 
            // deliveryDocumentDtoBindingSource
            // 
            this.deliveryDocumentDtoBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.DeliveryService.DeliveryDocumentDto);
            // 
            // documentsGridView
            // 
            this.documentsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumber,
            this.colSupplierReference,
            this.colPlannedDate,
            this.colStatus,
            this.colUserComment,
            this.colSupplierName,
            this.colPlannedSumNetto,
            this.colPlannedSumBrutto,
            this.colInvoiceNumber,
            this.colOrderConfirmed,
            this.colCreateDate,
            this.colDocumentNumber,
            this.colCreator,
            this.colIssueDate,
            this.colId,
            this.colAdvisedWarehouse,
            this.colInOrder,
            this.colOwner1,
            this.colOwner2,
            this.colSumNettoInCurrnecy,
            this.colSumBruttoInCurrency,
            this.colCurrency,
            this.colCurrencyExchangeRate,
            this.colCurrencyExchangeRateDate,
            this.colPlannedSumNettoInCurrency,
            this.colPlannedSumBruittoInCurrency,
            this.colPurchaseDocument});
            this.documentsGridView.DetailHeight = 284;
            this.documentsGridView.GridControl = this.gridControl;
            this.documentsGridView.Name = "documentsGridView";
            this.documentsGridView.OptionsBehavior.Editable = false;
            this.documentsGridView.OptionsDetail.AllowExpandEmptyDetails = true;
            this.documentsGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsGridView.OptionsView.ShowAutoFilterRow = true;
            this.documentsGridView.OptionsView.ShowFooter = true;
            this.documentsGridView.OptionsView.ShowGroupPanel = false;
            this.documentsGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colId, DevExpress.Data.ColumnSortOrder.Descending)});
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
            // 
            // colSupplierReference
            // 
            resources.ApplyResources(this.colSupplierReference, "colSupplierReference");
            this.colSupplierReference.FieldName = "Supplier.Reference";
            this.colSupplierReference.MinWidth = 17;
            this.colSupplierReference.Name = "colSupplierReference";
            this.colSupplierReference.OptionsColumn.AllowEdit = false;
            this.colSupplierReference.OptionsColumn.ReadOnly = true;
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
            this.colStatus.FieldName = "DocumentStatus";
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
            // colSupplierName
            // 
            resources.ApplyResources(this.colSupplierName, "colSupplierName");
            this.colSupplierName.FieldName = "Supplier.Name";
            this.colSupplierName.MinWidth = 17;
            this.colSupplierName.Name = "colSupplierName";
            // 
            // colPlannedSumNetto
            // 
            resources.ApplyResources(this.colPlannedSumNetto, "colPlannedSumNetto");
            this.colPlannedSumNetto.DisplayFormat.FormatString = "n2";
            this.colPlannedSumNetto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumNetto.FieldName = "PlannedNetValue";
            this.colPlannedSumNetto.MinWidth = 17;
            this.colPlannedSumNetto.Name = "colPlannedSumNetto";
            this.colPlannedSumNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumNetto.Summary"))), resources.GetString("colPlannedSumNetto.Summary1"), resources.GetString("colPlannedSumNetto.Summary2"))});
            // 
            // colPlannedSumBrutto
            // 
            resources.ApplyResources(this.colPlannedSumBrutto, "colPlannedSumBrutto");
            this.colPlannedSumBrutto.DisplayFormat.FormatString = "n2";
            this.colPlannedSumBrutto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumBrutto.FieldName = "PlannedGrossValue";
            this.colPlannedSumBrutto.MinWidth = 17;
            this.colPlannedSumBrutto.Name = "colPlannedSumBrutto";
            this.colPlannedSumBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colPlannedSumBrutto.Summary"))), resources.GetString("colPlannedSumBrutto.Summary1"), resources.GetString("colPlannedSumBrutto.Summary2"))});
            // 
            // colInvoiceNumber
            // 
            resources.ApplyResources(this.colInvoiceNumber, "colInvoiceNumber");
            this.colInvoiceNumber.FieldName = "InvoiceNumber";
            this.colInvoiceNumber.MinWidth = 17;
            this.colInvoiceNumber.Name = "colInvoiceNumber";
            // 
            // colOrderConfirmed
            // 
            resources.ApplyResources(this.colOrderConfirmed, "colOrderConfirmed");
            this.colOrderConfirmed.FieldName = "OrderConfirmed";
            this.colOrderConfirmed.MinWidth = 17;
            this.colOrderConfirmed.Name = "colOrderConfirmed";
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
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber.DisplayName";
            this.colDocumentNumber.MinWidth = 17;
            this.colDocumentNumber.Name = "colDocumentNumber";
            // 
            // colCreator
            // 
            resources.ApplyResources(this.colCreator, "colCreator");
            this.colCreator.FieldName = "Creator.Login";
            this.colCreator.MinWidth = 17;
            this.colCreator.Name = "colCreator";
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
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 21;
            this.colId.Name = "colId";
            resources.ApplyResources(this.colId, "colId");
            // 
            // colAdvisedWarehouse
            // 
            resources.ApplyResources(this.colAdvisedWarehouse, "colAdvisedWarehouse");
            this.colAdvisedWarehouse.FieldName = "AdvisedWarehouse";
            this.colAdvisedWarehouse.MinWidth = 25;
            this.colAdvisedWarehouse.Name = "colAdvisedWarehouse";
            // 
            // colInOrder
            // 
            resources.ApplyResources(this.colInOrder, "colInOrder");
            this.colInOrder.FieldName = "InOrder";
            this.colInOrder.MinWidth = 25;
            this.colInOrder.Name = "colInOrder";
            // 
            // colOwner1
            // 
            resources.ApplyResources(this.colOwner1, "colOwner1");
            this.colOwner1.FieldName = "Owner.Reference";
            this.colOwner1.MinWidth = 25;
            this.colOwner1.Name = "colOwner1";
            // 
            // colOwner2
            // 
            resources.ApplyResources(this.colOwner2, "colOwner2");
            this.colOwner2.FieldName = "Owner.Name";
            this.colOwner2.MinWidth = 25;
            this.colOwner2.Name = "colOwner2";
            // 
            // colSumNettoInCurrnecy
            // 
            resources.ApplyResources(this.colSumNettoInCurrnecy, "colSumNettoInCurrnecy");
            this.colSumNettoInCurrnecy.DisplayFormat.FormatString = "n2";
            this.colSumNettoInCurrnecy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumNettoInCurrnecy.FieldName = "NetValueInCurrency";
            this.colSumNettoInCurrnecy.Name = "colSumNettoInCurrnecy";
            // 
            // colSumBruttoInCurrency
            // 
            resources.ApplyResources(this.colSumBruttoInCurrency, "colSumBruttoInCurrency");
            this.colSumBruttoInCurrency.DisplayFormat.FormatString = "n2";
            this.colSumBruttoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumBruttoInCurrency.FieldName = "GrossValueInCurrency";
            this.colSumBruttoInCurrency.Name = "colSumBruttoInCurrency";
            // 
            // colCurrency
            // 
            resources.ApplyResources(this.colCurrency, "colCurrency");
            this.colCurrency.FieldName = "Currency.Name";
            this.colCurrency.Name = "colCurrency";
            // 
            // colCurrencyExchangeRate
            // 
            resources.ApplyResources(this.colCurrencyExchangeRate, "colCurrencyExchangeRate");
            this.colCurrencyExchangeRate.FieldName = "CurrencyExchangeRate";
            this.colCurrencyExchangeRate.Name = "colCurrencyExchangeRate";
            // 
            // colCurrencyExchangeRateDate
            // 
            resources.ApplyResources(this.colCurrencyExchangeRateDate, "colCurrencyExchangeRateDate");
            this.colCurrencyExchangeRateDate.DisplayFormat.FormatString = "d";
            this.colCurrencyExchangeRateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCurrencyExchangeRateDate.FieldName = "CurrencyExchangeRateDate";
            this.colCurrencyExchangeRateDate.Name = "colCurrencyExchangeRateDate";
            // 
            // colPlannedSumNettoInCurrency
            // 
            resources.ApplyResources(this.colPlannedSumNettoInCurrency, "colPlannedSumNettoInCurrency");
            this.colPlannedSumNettoInCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumNettoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumNettoInCurrency.FieldName = "PlannedNetValueInCurrency";
            this.colPlannedSumNettoInCurrency.Name = "colPlannedSumNettoInCurrency";
            // 
            // colPlannedSumBruittoInCurrency
            // 
            resources.ApplyResources(this.colPlannedSumBruittoInCurrency, "colPlannedSumBruittoInCurrency");
            this.colPlannedSumBruittoInCurrency.DisplayFormat.FormatString = "n2";
            this.colPlannedSumBruittoInCurrency.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPlannedSumBruittoInCurrency.FieldName = "PlannedGrossValueInCurrency";
            this.colPlannedSumBruittoInCurrency.Name = "colPlannedSumBruittoInCurrency";
            // 
            // colPurchaseDocument
            // 
            resources.ApplyResources(this.colPurchaseDocument, "colPurchaseDocument");
            this.colPurchaseDocument.FieldName = "PurchaseDocument.Number";
            this.colPurchaseDocument.Name = "colPurchaseDocument";
            // 
            // DeliveryOrderDocumentCollectionView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "DeliveryOrderDocumentCollectionView";
            ((System.ComponentModel.ISupportInitialize)(this.positionsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentDtoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
