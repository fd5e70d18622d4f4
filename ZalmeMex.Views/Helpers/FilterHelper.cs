/*
 * Binds a filter DTO to a DevExpress GridView. It opens the filter edit dialog that matches the
 * helper's FilterType, narrows the filter to fixed document types for some filter types, and turns
 * on the filter's fetch flags for the data that the grid's visible columns need. Columns are
 * linked to fetch flags by reflection: a TDto property named by a column's field carries
 * FetchAttribute entries, and each entry's FetchItem names a property on the filter that is set to
 * true. The attributes used in the last automatic pass are kept in _currentFetch, so when a column
 * is moved into view the helper can tell whether it needs data not yet fetched and call the reload
 * handler. Accepting the filter dialog reapplies grid options, triggers the reload handler and
 * saves the filter, in that order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using ZalmeMex.Common;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.EventService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Correction;
using ZalmeMex.Views.Courier;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Ecommerce;
using ZalmeMex.Views.Invoice;
using ZalmeMex.Views.Machines;
using ZalmeMex.Views.Movement;
using ZalmeMex.Views.Production;
using ZalmeMex.Views.Recipient;
using ZalmeMex.Views.Regions;
using ZalmeMex.Views.Reports;
using ZalmeMex.Views.Reports.Events;
using ZalmeMex.Views.ServiceItems;
using ZalmeMex.Views.Shared;
using ZalmeMex.Views.Shipping;
using ZalmeMex.Views.Supplier;
using ZalmeMex.Views.Purchase;

namespace ZalmeMex.Views.Helpers
{
    public sealed partial class FilterHelper<TFilterDto, TDto> where TFilterDto : FilterDto<TFilterDto>, new()
    {
        /// <summary>
        /// Calls GetFilter() on every read rather than returning the _filter field, so code that
        /// reads Filter, such as SetSpecificGridOptions, goes through GetFilter each time.
        /// </summary>
        public TFilterDto Filter => GetFilter();

        /// <summary>
        /// Chooses which filter DTO and edit view ShowFilterDialog uses and which type restrictions
        /// SetSpecificFilterValues applies; it is readonly, so it stays fixed for the helper's
        /// lifetime.
        /// </summary>
        private readonly FilterType _filterType;
        /// <summary>
        /// Grid whose visible columns drive the fetch flags, whose column moves can trigger a
        /// reload, and whose options SetSpecificGridOptions sets.
        /// </summary>
        private readonly GridView _gridView;
        /// <summary>
        /// Handler the owner supplies to reload grid data; OnReloadData invokes it with this helper
        /// as sender, and a null handler is skipped.
        /// </summary>
        private readonly EventHandler _reloadData;
        private readonly string _context;

        /// <summary>
        /// Current filter instance, changed in place by both filter-value methods and bound
        /// directly by most dialog cases; the column handler does nothing while it is null.
        /// </summary>
        private TFilterDto _filter;
        /// <summary>
        /// FetchAttributes whose FetchItem flags SetAutomaticFilterValues turned on in its last
        /// pass, emptied at the start of each pass; ShouldDataBeReloaded checks a newly shown
        /// column against this list.
        /// </summary>
        private readonly List<FetchAttribute> _currentFetch = new List<FetchAttribute>();

        /// <summary>
        /// Stores its arguments and subscribes to the grid's ColumnPositionChanged event, so moving
        /// a column can trigger a reload once a filter with FetchAutomatically is in place; context
        /// is optional and defaults to null.
        /// </summary>
        public FilterHelper(FilterType filterType, GridView gridView, EventHandler reloadData, string context = null)
        {
            _filterType = filterType;
            _gridView = gridView;
            _reloadData = reloadData;
            _context = context;
            _gridView.ColumnPositionChanged += GridViewOnColumnPositionChanged;
        }

        /// <summary>
        /// Public entry point for applying grid options taken from the filter; ShowFilterDialog
        /// calls it again after an accepted dialog so changed options take effect before the data
        /// reloads.
        /// </summary>
        public void SetGridOptions()
        {
            SetSpecificGridOptions();
        }

        private void SetSpecificGridOptions()
        {
            // Only the CourierSelection filter type carries grid options; for every other filter
            // type the grid is left as it is.
            if (_filterType == FilterType.CourierSelection)
            {
                // Reads through the Filter property, so the instance comes from GetFilter() and
                // not from the _filter field.
                var courierDocumentFilterDto = Filter as CourierDocumentFilterDto;

                // AllowExpandChildRows toggles master-detail expansion, and CheckBoxSelectionMode
                // switches between check-box row selection and plain row selection.
                _gridView.OptionsDetail.EnableMasterViewMode = courierDocumentFilterDto.AllowExpandChildRows;
                _gridView.OptionsSelection.MultiSelectMode = courierDocumentFilterDto.CheckBoxSelectionMode ? GridMultiSelectMode.CheckBoxRowSelect : GridMultiSelectMode.RowSelect;
                // A null or empty colour string keeps the grid's current row colours; otherwise
                // ColorTranslator.FromHtml parses an HTML-style value such as "#FFCC00" or a named
                // colour.
                if (!string.IsNullOrEmpty(courierDocumentFilterDto.SelectedRowBackgroudColor))
                {
                    // The same colour goes to both the selected and the focused row, so the row
                    // under the cursor looks the same as the selected rows.
                    _gridView.Appearance.SelectedRow.BackColor = ColorTranslator.FromHtml(courierDocumentFilterDto.SelectedRowBackgroudColor);
                    _gridView.Appearance.FocusedRow.BackColor = ColorTranslator.FromHtml(courierDocumentFilterDto.SelectedRowBackgroudColor);
                }
            }
        }

        /// <summary>
        /// Shows the filter edit dialog that matches _filterType, bound to the current filter, and
        /// reloads only if the user accepts it. Each case picks the DTO type for EditViewProvider
        /// and an edit view type, and several filter types share one view; for example, all seven
        /// material filter types open MaterialFilterEditView with a MaterialFilterDto.
        /// </summary>
        public async Task ShowFilterDialog()
        {
            // Set only when a dialog returns DialogResult.OK; cancelling or closing the dialog
            // leaves the grid, the data and the saved filter as they were.
            var reload = false;

            switch (_filterType)
            {
                case FilterType.Order:
                case FilterType.InteriorIncomes:
                case FilterType.Delivery:
                case FilterType.MaterialAssignment:
                case FilterType.GoodsReceipt:
                    // DataSource is set through an as cast, so if _filter is not a
                    // DeliveryDocumentFilterDto the view receives null here instead of an
                    // exception being thrown.
                    var deliveryEditView = EditViewProvider<DeliveryDocumentFilterDto>.Provide(typeof(DeliveryDocumentFilterEditView));
                    deliveryEditView.DataSource = _filter as DeliveryDocumentFilterDto;
                    if (await deliveryEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.ProdDocumentCollection:
                case FilterType.Production:
                case FilterType.ProductionDisassembly:
                    var productionEditView = EditViewProvider<ProductionDocumentFilterDto>.Provide(typeof(ProductionDocumentFilterEditView));
                    productionEditView.DataSource = _filter as ProductionDocumentFilterDto;
                    if (await productionEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.MaterialCollection:
                case FilterType.MaterialDefault:
                case FilterType.WarehousePhysicallyDocument:
                case FilterType.Material:
                case FilterType.MaterialWithBalance:
                case FilterType.MaterialWithDefaultWarehouse:
                case FilterType.MaterialWithPurchaseOrderBalance:
                    var materialEditView = EditViewProvider<MaterialFilterDto>.Provide(typeof(MaterialFilterEditView));
                    materialEditView.DataSource = _filter as MaterialFilterDto;
                    if (await materialEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.RecipientFilterForm:
                case FilterType.RecipientList:
                case FilterType.Recipients:
                case FilterType.RecipientsWithBalance:
                    var recipientEditView = EditViewProvider<RecipientFilterDto>.Provide(typeof(RecipientFilterEditView));
                    recipientEditView.DataSource = _filter as RecipientFilterDto;
                    if (await recipientEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                // FilterType.G shares the shipping view and DTO with the other shipping filter
                // types listed below it.
                case FilterType.G:
                case FilterType.ShippingOfferDocument:
                case FilterType.Orders:
                case FilterType.Shipping:
                case FilterType.ShippingWithSalesOrderBalance:
                case FilterType.ShippingWithDefaultWarehouse:
                case FilterType.ShippingWithAppliedPackages:
                case FilterType.ShippingWithServiceItems:
                    var shippingEditView = EditViewProvider<ShippingDocumentFilterDto>.Provide(typeof(ShippingDocumentFilterEditView));
                    shippingEditView.DataSource = _filter as ShippingDocumentFilterDto;
                    if (await shippingEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.SupplierFilter:
                case FilterType.Supplier:
                case FilterType.SupplierWithBalance:
                    var supplierEditView = EditViewProvider<SupplierFilterDto>.Provide(typeof(SupplierFilterEditView));
                    supplierEditView.DataSource = _filter as SupplierFilterDto;
                    if (await supplierEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.LogisticUnit:
                case FilterType.LogisticUnitWithoutAllocation:
                    var logisticUnitView = EditViewProvider<LogisticUnitFilterDto>.Provide(typeof(LogisticUnitFilterEditView));
                    logisticUnitView.DataSource = _filter as LogisticUnitFilterDto;
                    if (await logisticUnitView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.DeliveryCorrection:
                case FilterType.InvoicesCorrections:
                case FilterType.ShippingCorrection:
                case FilterType.Correction:
                    var correctionEditView = EditViewProvider<CorrectionDocumentFilterDto>.Provide(typeof(CorrectionDocumentFilterEditView));
                    correctionEditView.DataSource = _filter as CorrectionDocumentFilterDto;
                    if (await correctionEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                // CourierSelection uses the same dialog as CourierDocuments; its grid options are
                // reapplied from the edited filter through SetGridOptions after OK.
                case FilterType.CourierDocuments:
                case FilterType.CourierSelection:
                    var courierDocumentFilterEditView = EditViewProvider<CourierDocumentFilterDto>.Provide(typeof(CourierDocumentFilterEditView));
                    courierDocumentFilterEditView.DataSource = _filter as CourierDocumentFilterDto;
                    if (await courierDocumentFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.Invoice:
                    var invoiceFilterEditView = EditViewProvider<InvoiceFilterDto>.Provide(typeof(InvoiceFilterEditView));
                    invoiceFilterEditView.DataSource = _filter as InvoiceFilterDto;
                    if (await invoiceFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.DeliveryPosition:
                    var deliveryPositionFilterEditView = EditViewProvider<DeliveryDocumentPositionFilterDto>.Provide(typeof(DeliveryDocumentPositionFilterEditView));
                    deliveryPositionFilterEditView.DataSource = _filter as DeliveryDocumentPositionFilterDto;
                    if (await deliveryPositionFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.ShippingPosition:
                    var shippingPositionFilterEditView = EditViewProvider<ShippingDocumentPositionFilterDto>.Provide(typeof(ShippingDocumentPositionFilterEditView));
                    shippingPositionFilterEditView.DataSource = _filter as ShippingDocumentPositionFilterDto;
                    if (await shippingPositionFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.ShippingPositionItem:
                    var shippingPositionItemFilterEditView = EditViewProvider<ShippingPositionItemFilterDto>.Provide(typeof(ShippingPositionItemFilterEditView));
                    shippingPositionItemFilterEditView.DataSource = _filter as ShippingPositionItemFilterDto;
                    if (await shippingPositionItemFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.CourierPackage:
                    var courierPackageFilterEditView = EditViewProvider<CourierPackageFilterDto>.Provide(typeof(CourierPackageFilterEditView));
                    courierPackageFilterEditView.DataSource = _filter as CourierPackageFilterDto;
                    if (await courierPackageFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.EventOccurrence:
                    var eventOccurrenceFilterEditView = EditViewProvider<EventOccurrenceFilterDto>.Provide(typeof(EventOccurrenceFilterEditView));
                    // This case and the next four bind GetFilter() rather than the _filter field,
                    // so these dialogs edit whatever GetFilter returns.
                    eventOccurrenceFilterEditView.DataSource = GetFilter() as EventOccurrenceFilterDto;
                    if (await eventOccurrenceFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.EcommerceCourierSelection:
                    var ecommerceCourierDocumentFilterEditView = EditViewProvider<EcommerceCourierFilterDto>.Provide(typeof(EcommerceCourierFilterEditView));
                    ecommerceCourierDocumentFilterEditView.DataSource = GetFilter() as EcommerceCourierFilterDto;
                    if (await ecommerceCourierDocumentFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.MobileProductionPosition:
                    var mobileProductionPositionFilterEditView = EditViewProvider<ProductionPositionMobileFilterDto>.Provide(typeof(ProductionPositionMobileFilterEditView));
                    mobileProductionPositionFilterEditView.DataSource = GetFilter() as ProductionPositionMobileFilterDto;
                    if (await mobileProductionPositionFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.DeliveryPositionItem:
                    var deliveryPositionItemFilterEditView = EditViewProvider<DeliveryPositionItemFilterDto>.Provide(typeof(DeliveryPositionItemFilterEditView));
                    deliveryPositionItemFilterEditView.DataSource = GetFilter() as DeliveryPositionItemFilterDto;
                    if (await deliveryPositionItemFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.MachineFilter:
                    var machineFilterEdit = EditViewProvider<MachineFilterDto>.Provide(typeof(MachineFilterEditView));
                    machineFilterEdit.DataSource = GetFilter() as MachineFilterDto;
                    if (await machineFilterEdit.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                // ComplaintsCorrection, and InvoiceHistory further down, reuse the correction view
                // and DTO; SetSpecificFilterValues then narrows each of them to its own correction
                // document types.
                case FilterType.ComplaintsCorrection:
                    var complaintsCorrectionEditView = EditViewProvider<CorrectionDocumentFilterDto>.Provide(typeof(CorrectionDocumentFilterEditView));
                    complaintsCorrectionEditView.DataSource = _filter as CorrectionDocumentFilterDto;
                    if (await complaintsCorrectionEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.MovementDocumentList:
                case FilterType.MovementDocument:
                    var movementDocumentFilterEditView = EditViewProvider<MovementDocumentFilterDto>.Provide(typeof(MovementDocumentFilterEditView));
                    movementDocumentFilterEditView.DataSource = _filter as MovementDocumentFilterDto;
                    if (await movementDocumentFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.ServiceItemDefault:
                case FilterType.ServiceItem:
                    var serviceItemsFilterEditView = EditViewProvider<ServiceItemFilterDto>.Provide(typeof(ServiceItemFilterEditView));
                    serviceItemsFilterEditView.DataSource = _filter as ServiceItemFilterDto;
                    if (await serviceItemsFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.RegionFilter:
                    var regionFilterEditView = EditViewProvider<RegionFilterDto>.Provide(typeof(RegionFilterEditView));
                    regionFilterEditView.DataSource = _filter as RegionFilterDto;

                    if (await regionFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                case FilterType.InvoiceHistory:
                    var invoiceHistoryCorrectionEditView = EditViewProvider<CorrectionDocumentFilterDto>.Provide(typeof(CorrectionDocumentFilterEditView));
                    invoiceHistoryCorrectionEditView.DataSource = _filter as CorrectionDocumentFilterDto;
                    if (await invoiceHistoryCorrectionEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                // SalesHistory pairs a SalesHistoryFilterDto with InvoiceHistoryFilterEditView.
                case FilterType.SalesHistory:
                    var salesHistoryFilterEditView = EditViewProvider<SalesHistoryFilterDto>.Provide(typeof(InvoiceHistoryFilterEditView));
                    salesHistoryFilterEditView.DataSource = _filter as SalesHistoryFilterDto;
                    if (await salesHistoryFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                // InvoiceFilter opens the purchase document view with a PurchaseDocumentFilterDto,
                // not the invoice view that FilterType.Invoice uses.
                case FilterType.InvoiceFilter:
                case FilterType.Purchase:
                    var purchaseFilterEditView = EditViewProvider<PurchaseDocumentFilterDto>.Provide(typeof(PurchaseDocumentFilterEditView));
                    purchaseFilterEditView.DataSource = _filter as PurchaseDocumentFilterDto;
                    if (await purchaseFilterEditView.ShowDialogAsync() == DialogResult.OK) reload = true;
                    break;
                // Any filter type without a case throws ArgumentOutOfRangeException, so a new
                // FilterType that needs a dialog must get a case here.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Order matters: grid options are reapplied first so the reloaded rows appear with the
            // new selection mode and colours, then the owner reloads the data, and the filter is
            // saved last.
            if (reload)
            {
                SetGridOptions();
                OnReloadData();
                SaveFilter();
            }
        }

        /// <summary>
        /// Narrows the current filter to fixed document types for filter types that stand for one
        /// kind of document. It sets IncludeAllTypes to false and replaces Types with a new list,
        /// so any earlier Types selection is discarded. Filter types without a case are left
        /// untouched.
        /// </summary>
        private void SetSpecificFilterValues()
        {
            switch (_filterType)
            {
                //delivery
                case FilterType.Delivery:
                    // The three delivery cases skip the change when _filter is not a
                    // DeliveryDocumentFilterDto, because the as cast then yields null.
                    var inboundFilterDto = _filter as DeliveryDocumentFilterDto;
                    if (inboundFilterDto != null)
                    {
                        inboundFilterDto.IncludeAllTypes = false;
                        inboundFilterDto.Types = new List<DeliveryDocumentType> { DeliveryDocumentType.Inbound };
                    }
                    break;

                case FilterType.MaterialAssignment:
                    var materialAssignmentFilterDto = _filter as DeliveryDocumentFilterDto;
                    if (materialAssignmentFilterDto != null)
                    {
                        materialAssignmentFilterDto.IncludeAllTypes = false;
                        materialAssignmentFilterDto.Types = new List<DeliveryDocumentType> { DeliveryDocumentType.MaterialAssignment };
                    }
                    break;

                case FilterType.GoodsReceipt:
                    var goodsReceiptFilterDto = _filter as DeliveryDocumentFilterDto;
                    if (goodsReceiptFilterDto != null)
                    {
                        goodsReceiptFilterDto.IncludeAllTypes = false;
                        goodsReceiptFilterDto.Types = new List<DeliveryDocumentType> { DeliveryDocumentType.GoodsReceipt };
                    }
                    break;

                //material

                case FilterType.MaterialWithDefaultWarehouse:
                    // The material cases do not narrow types; instead they turn on fetch flags,
                    // FetchReservations and FetchInOrders here and FetchTaxRate in the next case.
                    var defaultWarehouseFilterDto = _filter as MaterialFilterDto;
                    if (defaultWarehouseFilterDto != null)
                    {
                        defaultWarehouseFilterDto.FetchReservations = true;
                        defaultWarehouseFilterDto.FetchInOrders = true;
                    }
                    break;

                case FilterType.MaterialWithPurchaseOrderBalance:
                    var purchaseOrderBalanceFilterDto = _filter as MaterialFilterDto;
                    if (purchaseOrderBalanceFilterDto != null)
                    {
                        purchaseOrderBalanceFilterDto.FetchTaxRate = true;
                    }
                    break;

                //shipping

                case FilterType.Shipping:
                    (_filter as ShippingDocumentFilterDto).IncludeAllTypes = false;
                    (_filter as ShippingDocumentFilterDto).Types = new List<ShippingDocumentType> { ShippingDocumentType.Outbound };
                    break;

                // The shipping, correction and production cases cast _filter directly with no null
                // check, and each sets one document type; for example,
                // ShippingWithSalesOrderBalance limits the filter to SalesOrder documents.
                case FilterType.ShippingWithSalesOrderBalance:
                    (_filter as ShippingDocumentFilterDto).IncludeAllTypes = false;
                    (_filter as ShippingDocumentFilterDto).Types = new List<ShippingDocumentType> { ShippingDocumentType.SalesOrder };
                    break;

                case FilterType.ShippingWithDefaultWarehouse:
                    (_filter as ShippingDocumentFilterDto).IncludeAllTypes = false;
                    (_filter as ShippingDocumentFilterDto).Types = new List<ShippingDocumentType> { ShippingDocumentType.WarehouseTransfer };
                    break;

                case FilterType.ShippingWithAppliedPackages:
                    (_filter as ShippingDocumentFilterDto).IncludeAllTypes = false;
                    (_filter as ShippingDocumentFilterDto).Types = new List<ShippingDocumentType> { ShippingDocumentType.Packing };
                    break;

                case FilterType.ShippingWithServiceItems:
                    (_filter as ShippingDocumentFilterDto).IncludeAllTypes = false;
                    (_filter as ShippingDocumentFilterDto).Types = new List<ShippingDocumentType> { ShippingDocumentType.ServiceItems };
                    break;

                //correction

                case FilterType.Correction:
                    (_filter as CorrectionDocumentFilterDto).IncludeAllTypes = false;
                    (_filter as CorrectionDocumentFilterDto).Types = new List<CorrectionDocumentType> { CorrectionDocumentType.CashRegisterCorrection };
                    break;

                case FilterType.ComplaintsCorrection:
                    (_filter as CorrectionDocumentFilterDto).IncludeAllTypes = false;
                    (_filter as CorrectionDocumentFilterDto).Types = new List<CorrectionDocumentType> { CorrectionDocumentType.Complaint };
                    break;

                // InvoiceHistory is the only case that allows several types at once: Proforma,
                // Invoice and OtherReceipts.
                case FilterType.InvoiceHistory:
                    (_filter as CorrectionDocumentFilterDto).IncludeAllTypes = false;
                    (_filter as CorrectionDocumentFilterDto).Types = new List<CorrectionDocumentType> { CorrectionDocumentType.Proforma, CorrectionDocumentType.Invoice, CorrectionDocumentType.OtherReceipts };
                    break;
                //production
                case FilterType.Production:
                    (_filter as ProductionDocumentFilterDto).IncludeAllTypes = false;
                    (_filter as ProductionDocumentFilterDto).Types = new List<ProductionDocumentType>() { ProductionDocumentType.Production };
                    break;

                case FilterType.ProductionDisassembly:
                    (_filter as ProductionDocumentFilterDto).IncludeAllTypes = false;
                    (_filter as ProductionDocumentFilterDto).Types = new List<ProductionDocumentType>() { ProductionDocumentType.Disassembly };
                    break;

            }
        }

        /// <summary>
        /// Handles ColumnPositionChanged from the grid. Nothing happens before a filter exists or
        /// while FetchAutomatically is off, because in those cases the fetch flags are not derived
        /// from columns. Otherwise, a visible column whose data was not covered by the last
        /// automatic pass triggers a reload.
        /// </summary>
        private void GridViewOnColumnPositionChanged(object sender, EventArgs e)
        {
            if (_filter == null)
                return;
            if (!_filter.FetchAutomatically)
                return;
            // The sender is treated as the moved column, so the cast throws if the event is raised
            // with any other sender.
            var column = (GridColumn)sender;
            if (column.Visible && ShouldDataBeReloaded(column))
            {
                OnReloadData();
            }
        }

        /// <summary>
        /// Decides whether a column needs data not covered by the last automatic pass. The field
        /// name is cut to its first dot-separated segment, so "Supplier.Name" looks up the TDto
        /// property "Supplier", and a column whose Tag parses as true maps to the property
        /// "Attributes" instead. It returns true as soon as one FetchAttribute on that property is
        /// missing from _currentFetch; it returns false when the property does not exist or carries
        /// no such attribute.
        /// </summary>
        private bool ShouldDataBeReloaded(GridColumn visibleColumn)
        {
            string fileName = visibleColumn.FieldName;
            if (fileName.Contains("."))
            {
                fileName = fileName.Split(new char[] { '.' }).First();
            }
            if (visibleColumn.Tag != null)
            {
                // bool.TryParse accepts "true" in any letter case from the tag's text; any other
                // tag text leaves the flag false, so the field name is kept.
                bool.TryParse(visibleColumn.Tag.ToString(), out var isAttributeColumn);
                if (isAttributeColumn)
                {
                    fileName = "Attributes";
                }
            }
            var property = typeof(TDto).GetProperty(fileName);
            if (property != null)
            {
                var attributes = property.GetCustomAttributes(typeof(FetchAttribute), false);
                foreach (var attribute in attributes)
                {
                    // Reflection returns new attribute instances on each GetCustomAttributes call,
                    // so a match here depends on FetchAttribute equality rather than object
                    // identity.
                    if (!_currentFetch.Contains((FetchAttribute)attribute))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Derives the filter's fetch flags from the grid's visible columns when FetchAutomatically
        /// is on. FetchAll is turned off, and each visible column turns on only the fetch flags its
        /// TDto property asks for. The attributes found are recorded in _currentFetch for
        /// ShouldDataBeReloaded. The method only ever sets flags to true, so flags set earlier, by
        /// another path or an earlier pass, stay on.
        /// </summary>
        private void SetAutomaticFilterValues()
        {
            // Cleared even when FetchAutomatically is off; in that case nothing is recorded,
            // though the column handler returns early before consulting the list.
            _currentFetch.Clear();
            if (_filter.FetchAutomatically)
            {
                _filter.FetchAll = false;

                // If the grid has not yet built its columns, ForceInitialize makes the GridControl
                // initialize so that VisibleColumns is filled before the loop reads it.
                if (!_gridView.VisibleColumns.Any())
                    _gridView.GridControl.ForceInitialize();
                foreach (var visibleColumn in _gridView.VisibleColumns)
                {
                    // A tag that parses as true marks an attribute column, which turns on
                    // FetchAttributes; unlike ShouldDataBeReloaded, the property lookup below
                    // still uses the column's field name.
                    if (visibleColumn.Tag != null)
                    {
                        bool.TryParse(visibleColumn.Tag.ToString(), out var isAttributeColumn);
                        if (isAttributeColumn)
                        {
                            _filter.FetchAttributes = true;
                        }
                    }
                    // Nested field names such as "Supplier.Name" resolve to their first segment,
                    // as they do in ShouldDataBeReloaded.
                    var columnName = visibleColumn.FieldName;
                    if (columnName.Contains("."))
                        columnName = columnName.Split(new[] { '.' }).First();

                    var property = typeof(TDto).GetProperty(columnName);
                    if (property != null)
                    {
                        var attributes = property.GetCustomAttributes(typeof(FetchAttribute), false);
                        foreach (var attribute in attributes)
                        {
                            // FetchItem names a property on the concrete filter type; for example,
                            // a FetchItem of "FetchReservations" on a MaterialFilterDto sets that
                            // flag to true. A name the filter type lacks is skipped by the
                            // null-conditional call instead of throwing.
                            _filter.GetType().GetProperty(((FetchAttribute)attribute).FetchItem)?.SetValue(_filter, true);
                            // When several columns map to the same attribute, it is recorded once.
                            if (!_currentFetch.Contains((FetchAttribute)attribute))
                                _currentFetch.Add(((FetchAttribute)attribute));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Raises the owner's reload handler with this helper as sender and empty event args; both
        /// the column handler and an accepted dialog go through here.
        /// </summary>
        private void OnReloadData()
        {
            _reloadData?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Creates the filter folder given by FolderHelper.FromApplicationInfo when it does not
        /// exist yet, so later writes into it have a directory to land in.
        /// </summary>
        private static void EnsureFolderExist()
        {
            if (!Directory.Exists(FolderHelper.FromApplicationInfo.GetFilterFolderPath()))
                Directory.CreateDirectory(FolderHelper.FromApplicationInfo.GetFilterFolderPath());
        }
    }
}
