/*
 * Builds a stock report giving, for each material, its quantity over all logistic units, per
 * warehouse and per external warehouse, along with its synchronization fields. The report is saved
 * as JSON in a new analysis document, and the document's id is returned. Handle reads and
 * aggregates everything in memory inside one unit of work, then saves in a second one. Progress
 * goes to the request's ProgressChannel: 5 and 8 after the lookups, 10 to 100 across the material
 * loop, 100 on save, then OnCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Enums;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Analysis.Material
{
    internal class CreateMaterialQuantityInWarehousesAnalysisCommandHandler : IRequestHandler<CreateMaterialQuantityInWarehousesAnalysisCommand,
        long>
    {
        public CreateMaterialQuantityInWarehousesAnalysisCommandHandler(UnitOfWorkFactory factory,
                                                                        MaterialRepository materialRepository,
                                                                        LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<long> Handle(CreateMaterialQuantityInWarehousesAnalysisCommand request,
                            CancellationToken cancellationToken)
        {
            // Start time, used only for the elapsed time in the final notification.
            var now = DateTime.Now;

            var res = new List<MaterialQuantityInWarehouseDto>();
            // Loop share of the progress bar in whole percent, 0 to 90; each notification adds 10
            // to it.
            var progress = 0;
            var allMaterials = 0;
            var iterationNumber = 0;

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"{Messages.CreatingAnalysisInProgress}", -progress));
            using (var worker = _factory.Create(true))
            {
                // Each lookup asks for PageSize int.MaxValue so a single page holds every row.
                var materials = await _materialRepository.FindAllAsync(new MaterialFilterDto
                {
                    PageSize = int.MaxValue
                }, cancellationToken);
                
                // Keyed by warehouse name; Add throws on a duplicate name, which aborts the whole
                // analysis.
                var warehouseUnits = new Dictionary<string, IEnumerable<LogisticUnit>>();
                var allUnits = await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto
                {
                    PageSize = int.MaxValue
                });
                var warehouseExternalQuantities =
                    new Dictionary<string, IEnumerable<DataModel.Materials.MaterialExternalWarehouse>>();
                // One repository query per warehouse, filtered to that warehouse alone, lets the
                // material loop sum from memory.
                foreach (var warehouse in worker.Session.Query<DataModel.Topology.Warehouse>())
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    warehouseUnits.Add(warehouse.Name, await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto
                    {
                        IncludeAllWarehouses = false,
                        Warehouses = new List<long>{warehouse.Id},
                        PageSize = int.MaxValue
                    }));
                }
                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"", 5));

                foreach (var warehouse in worker.Session.Query<DataModel.Topology.ExternalWarehouse>())
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    
                    // ToList loads the rows while the session is open, so per-material filtering
                    // later runs in memory.
                    warehouseExternalQuantities.Add(warehouse.Name, worker.Session.Query<DataModel.Materials.MaterialExternalWarehouse>()
                        .Where(x => x.ExternalWarehouse == warehouse).ToList());
                }

                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"", 8));
                // When there are no materials the loop body never runs, so the progress division
                // never divides by zero.
                allMaterials = materials.Count;
                foreach (var material in materials)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    
                    var dto = new MaterialQuantityInWarehouseDto
                    {
                        Name = material.Name,
                        Reference = material.Reference,
                        ExternalReference = material.ExternalReference,
                        Ean = material.Ean,
                        Quantity = allUnits.Where(x => x.Material == material).Sum(z => z.Quantity) ?? 0,
                        QuantityWhileSynchronized = material.QuantityWhileSynchronized,
                        ExternalQuantity = material.ExternalQuantity ?? 0,
                        LastSynchronized = material.ExternalQuantityLastSynchronized,
                        OwnerReference = material.Owner?.Reference,
                        Values = new Dictionary<string, decimal>()
                    };
                    // Every material gets one entry per warehouse, 0 where it has no units, so all
                    // rows share the same keys.
                    foreach (var key in warehouseUnits)
                    {
                        dto.Values.Add(key.Key,
                            key.Value.Where(x => x.Material == material).Sum(z => z.Quantity) ?? 0);
                    }
                    foreach (var key in warehouseExternalQuantities)
                    {
                        // The "[Z] " prefix keeps external warehouse keys apart from internal
                        // warehouse names in the same dictionary.
                        dto.Values.Add($"[Z] {key.Key}", key.Value.Where(x => x.Material == material).Sum(z => z.Quantity));
                    }
                    res.Add(dto);
                    // Integer division gives whole percents, and a notification goes out only when
                    // the percent changes. With 180 materials, iteration 2 gives 2*90/180 = 1,
                    // sent as 11, and the last iteration gives 90, sent as 100.
                    if (progress != (++iterationNumber) * 90 / allMaterials)
                    {
                        progress = iterationNumber * 90 / allMaterials;
                        request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"", progress + 10));
                    }
                }
            }
            // Checked again after the read unit of work is disposed, so a late cancellation stops
            // before the document is built or saved.
            cancellationToken.ThrowIfCancellationRequested();
            var doc = new AnalysisDocument
            {
                Number = Guid.NewGuid().ToString(),
                CreateDate = DateTime.Now,

                Type = AnalysisDocumentTypeEnum.MaterialQuantityInWarehouseAnalysis,
                FriendlyName = request.FriendlyName,
                Report = JsonConvert.SerializeObject(res)
            };

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"{Messages.SavingAnalysis}", 100));
            // Saving uses its own unit of work, separate from reading, with Complete called after
            // SaveAsync and before disposal.
            using (var worker2 = _factory.Create(false, true))
            {
                await worker2.Session.SaveAsync(doc, cancellationToken);
                worker2.Complete();
            }

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"{string.Format(Messages.AnalysisSavingCompletedExecutionTime0, DateTime.Now - now)}", 100));
            // If any earlier step throws, cancellation included, this line is never reached and
            // observers get no completion signal.
            request.ProgressChannel.OnCompleted();
            // Read after SaveAsync, by which point the session has assigned the document's
            // identifier.
            return doc.Id;
        }

        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
    }
}
