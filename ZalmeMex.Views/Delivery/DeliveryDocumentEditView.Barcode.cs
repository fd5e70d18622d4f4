/*
 * Handles a scanned barcode on the delivery document edit view by finding a material and adding it
 * to the positions grid. If the document can be edited and a material matches the value by
 * reference, external reference or EAN, the position for that material gets one more planned unit,
 * or else a new position is added. The updated list then replaces the binding source's data on the
 * grid's thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Delivery
{
    public partial class DeliveryDocumentEditView : BaseEditView<DeliveryDocumentDto>
    {
        private async Task HandleBarcode(string value)
        {
            if (await CanBeEdited())
            {
                MaterialDto materialDto = await ClientProvider
                    .Provide<IMaterialClient>()
                    .Single(new SingleMaterialFilterDto
                    {
                        ThrowException = false,
                        Filter = value,
                        SearchExternalReference = true,
                        SearchReference = true,
                        SearchEan = true
                    });

                if (materialDto != null)
                {
                    // Stops with an exception if the binding source does not hold a collection of
                    // positions.
                    if (!(basePositionsBindingSource.DataSource is ICollection<DeliveryDocumentPositionDto> dataSource))
                    {
                        throw new NullReferenceException();
                    }

                    // The new list holds the same position objects, so raising the quantity below
                    // also changes an object the grid already shows.
                    List<DeliveryDocumentPositionDto> newDataSource = new List<DeliveryDocumentPositionDto>();
                    newDataSource.AddRange(dataSource);

                    // Positions are matched by material Reference, and positions without a
                    // material are skipped.
                    DeliveryDocumentPositionDto existingDeliveryDocumentPosition = newDataSource
                        .FirstOrDefault(x => x.Material?.Reference == materialDto.Reference);

                    if (existingDeliveryDocumentPosition != null)
                    {
                        existingDeliveryDocumentPosition.PlannedQuantity++;
                    } 
                    else
                    {
                        // Example: a counter of 3 becomes 4, giving Id -4 and PositionOrder 4.
                        _currentPositionOrder++;
                        newDataSource.Add(new DeliveryDocumentPositionDto
                        {
                            Id = -_currentPositionOrder,
                            PositionOrder = _currentPositionOrder,
                            PlannedQuantity = 1,
                            NetUnitPrice = materialDto.NetUnitPrice,
                            Material = materialDto,
                            Unit = materialDto.Unit,
                            TaxRate = materialDto.TaxRate,
                            NetUnitPriceInCurrency = materialDto.NetUnitPrice
                        });
                    }
                    // BeginInvoke queues the rebinding on the grid's thread, and
                    // ResetBindings(false) refreshes values without a schema change.
                    gridControl.BeginInvoke((MethodInvoker)delegate
                    {
                        basePositionsBindingSource.DataSource = newDataSource;
                        basePositionsBindingSource.ResetBindings(false);
                    });
                }
            }
        }
    }
}
