/*
 * Makes due outbound shipping documents visible on mobile devices until a configured cap of
 * visible documents is reached. A first unit of work counts the documents already visible in
 * Created or InProgress state and resolves the configured warehouses. It also collects Created
 * outbound documents planned within the last DaysBefore days that have no visibility date. Each
 * candidate, oldest planned date first, is then reloaded and changed in its own unit of work, so
 * documents finished before a later failure or early return stay completed. With OnlyWithStock, a
 * document is made visible only when the goods-availability command leaves no positions short of
 * stock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Logging;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ShippingSetAutomaticVisibilityCommand: UserRequest<Unit>
    {
        public ShippingSetAutomaticVisibilityCommand(WorkerConfigShippingAutomaticVisibilityDto config)
        {
            Config = config;
        }
        
        public WorkerConfigShippingAutomaticVisibilityDto Config { get; set; }
        /// <summary>
        /// Optional: every progress report is skipped when it is null.
        /// </summary>
        public IProcessReporter ProcessReporter { get; set; }
    }

    public class ShippingSetAutomaticVisibilityCommandHandler : IRequestHandler<ShippingSetAutomaticVisibilityCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;

        public ShippingSetAutomaticVisibilityCommandHandler(UnitOfWorkFactory factory, IMediator mediator)
        {
            _factory = factory;
            _mediator = mediator;
        }
        
        public async Task<Unit> Handle(ShippingSetAutomaticVisibilityCommand request, CancellationToken cancellationToken)
        {
            var warehouses = new List<DataModel.Topology.Warehouse>();
            var documents = new List<ShippingDocument>();
            int nowVisible;
            using (var worker = _factory.Create(true, false))
            {
                nowVisible = worker.Session.Query<ShippingDocument>()
                    .Count(x => x.AvailableOnMobileDevices &&
                                x.DocumentType == ShippingDocumentType.Outbounding &&
                                (x.DocumentStatus == DocumentStatus.InProgress ||
                                 x.DocumentStatus == DocumentStatus.Created));
                // When the count is already at or over the cap, nothing is changed; for example,
                // MaxPositions 20 with 20 visible returns at once.
                if (nowVisible >= request.Config.MaxPositions)
                    return Unit.Value; 
                
                
                // When all warehouses are used, the list stays empty, and that later becomes a
                // null warehouse list.
                if (!request.Config.UseAllWarehouses)
                {
                    var ids = StringHelper.ToLongList(request.Config.Warehouses);
                    foreach (var id in ids)
                    {
                        warehouses.Add(worker.Session.Get<DataModel.Topology.Warehouse>(id));
                    }
                }
                
                // The window runs from DaysBefore days ago up to now; for example, DaysBefore 3
                // takes documents planned in the last three days. A null visibility date excludes
                // any document that was given one earlier.
                documents = worker.Session.Query<ShippingDocument>()
                    .Where(x =>
                        x.DocumentType == ShippingDocumentType.Outbounding &&
                        x.DocumentStatus == DocumentStatus.Created &&
                        x.PlannedDate <= DateTime.Now &&
                        x.PlannedDate >= DateTime.Now.AddDays(-request.Config.DaysBefore) &&
                        x.AvailableOnMobileDevicesDate == null
                    )
                    .ToList();
            }
            
            
            foreach (var doc in documents.OrderBy(x => x.PlannedDate))
            {
                using (var worker = _factory.Create(false))
                {
                    // The document is reloaded in this unit of work so that the change is saved
                    // through its session rather than through the one already disposed.
                    var document = worker.Session.Get<ShippingDocument>(doc.Id);

                    if (request.ProcessReporter != null)
                        await request.ProcessReporter?.ReportProgress(
                            string.Format(Messages.ProcessingDocument0, doc.Number));

                    if (!request.Config.OnlyWithStock)
                    {
                        document.AvailableOnMobileDevices = true;
                        document.AvailableOnMobileDevicesDate = DateTime.Now;
                        
                        if (request.ProcessReporter != null)
                            await request.ProcessReporter?.ReportProgress(Messages.VisibilitySet);
                        
                        worker.Session.Update(document);
                        nowVisible++;
                    }
                    else
                    {
                        var parameters = new ServiceInterfaces.LogisticUnitService.LogisticUnitAdviserParamsDto
                        {
                            // As in the automatic shipment step: no list means every warehouse.
                            Warehouses = warehouses.Count > 0 ? warehouses.Select(x => x.Id).ToList() : null
                        };

                        // The availability command recomputes NotOnStockPositionCount for the
                        // document; only zero shortages make the document visible, and otherwise
                        // only a progress message is reported.
                        await _mediator.Send(new ShippingSetGoodsAvailabilityCommand(document.Id, parameters), cancellationToken);
                        
                        if (document.NotOnStockPositionCount == 0)
                        {
                            document.AvailableOnMobileDevices = true;
                            document.AvailableOnMobileDevicesDate = DateTime.Now;
                            
                            if (request.ProcessReporter != null)
                                await request.ProcessReporter?.ReportProgress(Messages.VisibilitySet);
                            
                            worker.Session.Update(document);
                            nowVisible++;
                        }
                        else
                        {
                            if (request.ProcessReporter != null)
                                await request.ProcessReporter?.ReportProgress(Messages.NoWarehouseStock);
                        }
                    }
                    
                    worker.Complete();
                    
                    // The cap is checked after each completed document, so it is hit exactly. With
                    // MaxPositions 5 and 3 already visible, processing stops right after the
                    // second document made visible; documents left hidden for lack of stock do not
                    // count.
                    if (nowVisible >= request.Config.MaxPositions)
                        return Unit.Value;
                }
            }

            return Unit.Value;
        }
    }
}
