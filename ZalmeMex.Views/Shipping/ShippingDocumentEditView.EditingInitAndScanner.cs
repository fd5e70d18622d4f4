/*
 * Loads an existing shipping document's positions and connected services for editing, and locks
 * most editing controls when CanBeEdited reports the document cannot be changed. It also handles
 * scanner input. A scanned value is resolved to a material by reference, external reference or
 * EAN. The scan then either raises the planned quantity of the position with the same material
 * reference or appends a new position. The new position takes the next order number, and for sale
 * document types its price comes from the latest lot. The rebuilt list is bound back to the grid
 * through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Widok dokumentów na wydanie
    /// </summary>
    public partial class ShippingDocumentEditView : BaseEditView<ShippingDocumentDto>
    {
        /// <summary>
        /// Number, numbering, refresh and definition controls are disabled for every edited
        /// document. Positions and connected services are then fetched by DataSource.Id and sorted
        /// by Id before being bound.
        /// </summary>
        protected override async Task InitializeEditingViewAsync()
        {
            documentNumberTextEdit.Enabled = false;
            simpleButtonNumeration.Enabled = false;
            simpleButtonRefresh.Enabled = false;
            lookUpEditDefinition.Enabled = false;
            IList<ShippingDocumentPositionDto> shippingDocumentPositionDtos = null;
            shippingDocumentPositionDtos = (await ClientProvider.Provide<IShippingDocumentClient>()
                .Positions(DataSource.Id)).OrderBy(p => p.Id).ToList();
            positionsBindingSource.DataSource = shippingDocumentPositionDtos;
            // The loaded positions are handed to InitCurrentOrder before any scan can add rows,
            // because OnSerialDataReceived later increments _currentPositionOrder to number new
            // positions.
            InitCurrentOrder(shippingDocumentPositionDtos);

            IList<ShippingDocumentConnectedServiceDto> shippingDocumentConnectedServiceDtos = null;
            shippingDocumentConnectedServiceDtos = (await ClientProvider.Provide<IShippingDocumentClient>().DocumentConnectedServices(DataSource.Id)).OrderBy(p => p.Id).ToList();

            bindingSourceConnectedServices.DataSource = shippingDocumentConnectedServiceDtos;
            InitConnectedServicesOrder(shippingDocumentConnectedServiceDtos);

            // For a non-editable document the grid stays enabled but becomes read-only. A warning
            // naming the document number and status is shown, and the Advanced tab is selected.
            if (!await CanBeEdited())
            {
                buttonEditRecipient.Enabled = false;
                dateIssueDateEdit.Enabled = false;
                lookUpEditCurrency.Enabled = false;
                simpleButtonAdd.Enabled = false;
                removeSimpleButton.Enabled = false;
                simpleButtonMoveUp.Enabled = false;
                simpleButtonMoveDown.Enabled = false;
                simpleButtonImport.Enabled = false;
                gridControl.Enabled = true;
                gridViewPositions.OptionsBehavior.Editable = false;
                gridViewPositions.OptionsBehavior.ReadOnly = true;
                checkButtonDiscounted.Enabled = false;
                memoEditRecipientDetails2.Enabled = false;
                MessageBoxHelper.Warning(ErrorMessages.OnlyFewFielsOfDocumentWithStatusCanBeEdited, DataSource.Number, DataSource.Status.ToDescription());
                xtraTabControlMain.SelectedTabPage = xtraTabPageAdvanced;
                // The courier document lookup is locked only when the attached courier document is
                // of export type.
                if (DataSource.CourierDocumentItem?.DocumentType == CourierDocumentType.Export)
                {
                    searchLookUpEditCourierDocument.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Nothing happens when the document cannot be edited or when the scanned value matches no
        /// material.
        /// </summary>
        protected override async Task OnSerialDataReceived(string value)
        {
            //当正在扫描的document不可以编辑时间
            if (!await CanBeEdited())
            {
                return;
            }

            // The scanned text is matched against reference, external reference and EAN. The
            // result is checked for null below, so an unmatched scan is ignored.
            var materialDto = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto()
            {
                ThrowException = false,
                Filter = value,
                SearchExternalReference = true,
                SearchReference = true,
                SearchEan = true
            });
            if (materialDto == null)
            {
                return;
            }
            var shippingDocumentPositionDtos = positionsBindingSource.DataSource as ICollection<ShippingDocumentPositionDto>;

            // The copy holds the same position objects, so the increment on an existing row
            // changes the bound item directly. Only the list itself is new when it is rebound.
            var newDataSource = new List<ShippingDocumentPositionDto>();
            newDataSource.AddRange(shippingDocumentPositionDtos);
            // Positions are matched by material Reference, and only the first match is used.
            var shippingDocumentPositionDto = newDataSource.FirstOrDefault(x => x.Material?.Reference == materialDto.Reference);
            var exist = false;
            if (shippingDocumentPositionDto != null)
            {
                // Each repeated scan of the same material adds one to the planned quantity instead
                // of adding a row.
                shippingDocumentPositionDto.PlannedQuantity++;
                exist = true;
            }
            else
            {
                decimal netUnitPriceInCurrency = 0;
                //针对直接对外销售的情况
                if (DataSource.DocumentType == ShippingDocumentType.DirectExternalSale || DataSource.DocumentType == ShippingDocumentType.Sale)
                {
                    //查询具体物料货物的最后一条产品词条的价格写入至新增行中，以便销售时使用
                    var logisticUnitDtos = await ClientProvider.Provide<ILogisticUnitClient>().List(new LogisticUnitFilterDto { IncludeAllMaterials = false, Materials = new List<long>() { materialDto.Id } });
                    // Only units that have a lot are considered, and the one with the latest lot
                    // time wins. Example: lots at 10:00 and 12:00 give the 12:00 unit's
                    // NetUnitPrice. With no such unit the price stays 0.
                    var lastUnitDto = logisticUnitDtos.Items.Where(x => x.Lot != null).OrderByDescending(x => x.Lot.Time).FirstOrDefault();
                    netUnitPriceInCurrency = lastUnitDto?.NetUnitPrice ?? 0;
                }
                // Example: a counter of 5 becomes 6, so the new row gets Id -6 and PositionOrder
                // 6, and each scanned row gets a distinct negative Id.
                _currentPositionOrder++;
                newDataSource.Add(new ShippingDocumentPositionDto
                {
                    Id = -_currentPositionOrder,
                    PositionOrder = _currentPositionOrder,
                    PlannedQuantity = 1,
                    NetUnitPrice = materialDto.NetUnitPrice,
                    Material = materialDto,
                    Unit = materialDto.Unit,
                    TaxRate = materialDto.TaxRate,
                    NetUnitPriceInCurrency = netUnitPriceInCurrency,
                    NetUnitPriceBeforeDiscount = netUnitPriceInCurrency
                });
            }
            // Rebinding is posted to the grid's UI thread. ResetBindings(false) refreshes the
            // displayed values without rebuilding the column schema.
            gridControl.BeginInvoke((MethodInvoker)(async () =>
            {
                positionsBindingSource.DataSource = newDataSource;
                positionsBindingSource.ResetBindings(false);
                // MaterialChanged runs only for newly added rows on non-sale documents. Sale
                // document types already received their price from the latest lot above.
                if (!exist && DataSource.DocumentType != ShippingDocumentType.DirectExternalSale && DataSource.DocumentType != ShippingDocumentType.Sale)
                {
                    await MaterialChanged(materialDto);
                }
            }));

        }
    }
}
