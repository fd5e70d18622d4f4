/*
 * Turns due orders into shipping documents automatically. A read-only unit of work first resolves
 * the configured warehouses and loads orders of type Order with status New whose planned date
 * falls within the configured days before now. Each order is then handled in its own unit of work.
 * It is skipped if a document already points to it or if it has no positions. Otherwise a shipment
 * is built from its unhandled positions and the order is closed, optionally only when an
 * availability check leaves no position out of stock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Queries.DocumentNumbers;
using ZalmeMex.Logic.Queries.Shipping;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ShippingAutomaticCreateFromOrderCommandHandler : IRequestHandler<ShippingAutomaticCreateFromOrderCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;

        public ShippingAutomaticCreateFromOrderCommandHandler(UnitOfWorkFactory factory, IMediator mediator, DocumentNumberRepository documentNumberRepository, ShippingDocumentRepository shippingDocumentRepository, DocumentNumberSettingRepository documentNumberSettingRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _documentNumberRepository = documentNumberRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _documentNumberSettingRepository = documentNumberSettingRepository;
        }

        public async Task<Unit> Handle(ShippingAutomaticCreateFromOrderCommand request, CancellationToken cancellationToken)
        {
            var warehouses = new List<Warehouse>();
            
            List<ShippingDocument> unrealizedOrders;
            using (UnitOfWorkItem worker = _factory.Create(readOnly: true))
            {
                // When all warehouses are allowed the list stays empty, which later becomes a null
                // warehouse filter. Otherwise the ids are parsed from the config string.
                if (request.Config.UseAllWarehouses == false)
                {
                    foreach (var warehouseId in StringHelper.ToLongList(request.Config.Warehouses))
                    {
                        warehouses.Add(worker.Session.Get<Warehouse>(warehouseId));
                    }
                }

                // Example: with DaysBefore = 3, only orders planned from three days before now up
                // to now are loaded.
                unrealizedOrders = await worker.Session.Query<ShippingDocument>()
                    .Where(x => x.DocumentType == ShippingDocumentType.Order &&
                                x.DocumentStatus == DocumentStatus.New &&
                                x.PlannedDate <= DateTime.Now &&
                                x.PlannedDate >= DateTime.Now.AddDays(-request.Config.DaysBefore))
                    .ToListAsync(cancellationToken);
            }
            
            // Orders are sorted by NotOnStockPositionCount with null taken as -1, so orders
            // without a count come first, then 0, 1 and so on.
            foreach (var listOrder in unrealizedOrders.OrderBy(x => x.NotOnStockPositionCount ?? -1))
            {
                // Each order gets its own unit of work, completed separately from the other
                // orders.
                using (var worker = _factory.Create())
                {
                    // The order is re-read by number in this session rather than reusing the
                    // entity loaded by the closed read-only one.
                    var order = await _shippingDocumentRepository.FindByNumberOrFailAsync(listOrder.Number,cancellationToken);
                    
                    if (request.ProcessReporter != null)
                    {
                        await request.ProcessReporter?.ReportProgress(string.Format(Messages.ProcessingDocument0, listOrder.Number));
                    }
                    
                    // A shipping document whose Order is this order means the order was already
                    // handled. Continue leaves the block without calling Complete.
                    if (worker.Session.Query<ShippingDocument>().Any(x => x.Order == order))
                    {
                        if (request.ProcessReporter != null)
                            await request.ProcessReporter?.ReportProgress("Istnieje już dokument WZ.");
                        continue;
                    }
                    
                    if (order.Positions.Count == 0)
                    {
                        if (request.ProcessReporter != null)
                            await request.ProcessReporter?.ReportProgress("Brak pozycji zamówienia.");
                        continue;
                    }

                    // Without the stock requirement, every remaining order gets a shipment and is
                    // closed right away.
                    if (request.Config.OnlyWithStock == false)
                    {
                        await CreateShippingDocumentFromOrder(order);
                        order.DocumentStatus = DocumentStatus.Closed;
                        if (request.ProcessReporter != null)
                            await request.ProcessReporter?.ReportProgress(Messages.ShippingsDocumentCreated);
                        await worker.Session.UpdateAsync(order, cancellationToken);
                    }
                    else
                    {
                        // Availability is requested with reservations subtracted. An empty
                        // warehouse list is sent as null instead of as an empty list.
                        var availabilityParams = new LogisticUnitAdviserParamsDto
                        {
                            SubtractReservations = true,
                            Warehouses = warehouses.Count > 0 ? 
                                warehouses.Select(x => x.Id).ToList() : null
                        };
                        await _mediator.Send(new ShippingSetGoodsAvailabilityCommand(order.Id, availabilityParams), cancellationToken);

                        // The count is read from the order entity after the availability command,
                        // and only zero creates the shipment. Otherwise the order keeps status
                        // New, so later runs pick it up again while its planned date is in the
                        // window.
                        if (order.NotOnStockPositionCount == 0)
                        {
                            await CreateShippingDocumentFromOrder(order);
                            order.DocumentStatus = DocumentStatus.Closed;
                            if (request.ProcessReporter != null)
                                await request.ProcessReporter?.ReportProgress(Messages.ShippingsDocumentCreated);
                            await worker.Session.UpdateAsync(order, cancellationToken);
                        }
                        else
                        {
                            if (request.ProcessReporter != null)
                                await request.ProcessReporter?.ReportProgress(Messages.NoWarehouseStock);
                        }

                    }
                    
                    worker.Complete();
                }
            }

            return Unit.Value;
        }

        /// <summary>
        /// Builds a shipment DTO from the order, sets its numbering and flags, then sends it for
        /// creation.
        /// </summary>
        private async Task CreateShippingDocumentFromOrder(ShippingDocument order)
        {
            ShippingDocumentDto dto = ShippingDocumentMapper.MapToDto(order, new ShippingDocumentFilterDto
            {
                FetchAll = true
            });

            // Positions are replaced by the ones not yet handled. Each gets a clone of itself as
            // its order position, so the new shipment position carries a copy of the order line it
            // came from.
            dto.Positions = await _mediator.Send(new ShippingUnhandledOrderPositionsQuery(dto.Id));
            foreach (var position in dto.Positions)
            {
                position.OrderPosition = position.Clone();
            }
            dto.ConnectedServices = await _mediator.Send(new ShippingConnectedServicesQuery(dto.Id));
            // If the order's number type has no stored setting, a new one is built whose
            // ChildDefinition is null, so the default shipping numbering is used below.
            DocumentNumberSetting orderDocumentNumberSetting = await _documentNumberSettingRepository.FindForNumberAsync(order.DocumentNumber) ?? new DocumentNumberSetting
            {
                DocumentNumber = order.DocumentNumber
            };
            
            DocumentNumber documentNumber = orderDocumentNumberSetting.ChildDefinition ?? _documentNumberRepository.FindOfType(DocumentType.ShippingDocument); // Default shipment
            // The chosen number type's own setting supplies the three flags copied below, and a
            // new setting with default values is used when none is stored.
            DocumentNumberSetting documentNumberSetting = await _documentNumberSettingRepository.FindForNumberAsync(documentNumber) ?? new DocumentNumberSetting
            {
                DocumentNumber = documentNumber
            };
            
            dto.AllowEditingIfFromExternalSystem = documentNumberSetting.AllowEditingIfFromExternalSystem;
            dto.CloseParentDocumentAfterClosing = documentNumberSetting.CloseParentDocumentAfterClosing;
            dto.SetParentInProgressAfterCreating = documentNumberSetting.SetParentInProgressAfterCreating;
            
            dto.DocumentNumber = DocumentNumberMapper.MapToDto(documentNumber, false);
            // The order's number is kept as OrderNumber before Number is replaced by the next
            // shipment number, so these two lines must stay in this order.
            dto.OrderNumber = dto.Number;
            dto.Number = await _mediator.Send(new DocumentNumberValueQuery(documentNumber.Id));
            
            // The new document is marked as a shipment and allows expired materials before the
            // create command runs.
            dto.AllowExpiredMaterials = true;
            dto.DocumentType = ShippingDocumentType.Shipment;
            await _mediator.Send(new CreateShippingDocumentCommand(dto));
        }
    }
}
