/*
 * Builds a stock-over-time analysis. For each time step from DateFrom to DateTo it queries the
 * archived logistic units of the chosen materials and records each material's total quantity under
 * a column named by formatting the step time with DateFormat. Rows are kept per material Id in a
 * dictionary shared across steps. Requested materials with no stock are then added or skipped
 * according to ShowMaterialsWithNullQuantity, and missing columns are filled with zero. The rows,
 * ordered by Id, are serialized into a new analysis document and saved, with progress going to the
 * command's ProgressChannel, which must be assigned before sending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.LogisticUnits;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Stock;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.Logic.Commands.Analysis.Stock
{
    /// <summary>
    /// Parameters is settable because the handler clamps its dates in place before use, so the
    /// serialized parameters hold the clamped values.
    /// </summary>
    public class CreateWarehouseStockTimesAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
    {
        public string FriendlyName { get; set; }
        public WarehouseStockTimesAnalysisParametersDto Parameters { get; set; }
        public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }

        public CreateWarehouseStockTimesAnalysisCommand(string friendlyName, WarehouseStockTimesAnalysisParametersDto parameters)
        {
            FriendlyName = friendlyName;
            Parameters = parameters;
        }
    }

    public class CreateWarehouseStockTimesAnalysisCommandHandler : IRequestHandler<CreateWarehouseStockTimesAnalysisCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly MaterialRepository _materialRepository;

        public CreateWarehouseStockTimesAnalysisCommandHandler(UnitOfWorkFactory factory, IMediator mediator, MaterialRepository materialRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _materialRepository = materialRepository;
        }

        /// <summary>
        /// Dates are clamped and the interval checked before any querying. Cancellation is checked
        /// at each step and at each requested material. The interval and date-format errors
        /// complete the channel before throwing.
        /// </summary>
        public async Task<long> Handle(CreateWarehouseStockTimesAnalysisCommand request, CancellationToken cancellationToken)
        {
            // sanitize
            while (request.Parameters.DateTo > DateTime.Now)
                request.Parameters.DateTo = DateTime.Now;
            // DateFrom is clamped to the current time like DateTo above, so neither end of the
            // range lies in the future.
            while (request.Parameters.DateFrom > DateTime.Now)
                request.Parameters.DateFrom = DateTime.Now;
            // A zero or negative interval would keep the stepping loop from advancing, so the
            // request is rejected; the channel is completed first so its observer is not left
            // waiting.
            if (request.Parameters.Interval <= TimeSpan.Zero)
            {
                request.ProgressChannel.OnCompleted();
                throw new ArgumentOutOfRangeException(nameof(request), "The interval must be greater than zero.");
            }

            var percentAll = 0;
            // This is the number of steps used for the percentage. With DateFrom 08:00, DateTo
            // 11:00 and a 60-minute interval, ceil(180 / 60) + 1 = 4, matching the steps at 08,
            // 09, 10 and 11.
            var countAll = (int) Math.Ceiling((request.Parameters.DateTo - request.Parameters.DateFrom).TotalMinutes / request.Parameters.Interval.TotalMinutes) + 1;
            var count = 0;
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.CreatingAnalysisInProgress ?? "", 0));

            var startTime = DateTime.Now;

            // Rows are keyed by material Id and shared by all steps, so each material gets one row
            // with one column per step.
            var list = new Dictionary<long, WarehouseStockTimesAnalysisDto>();
            using (var worker = _factory.Create(true))
            {
                // day advances by Interval and reaches DateTo itself only when the range is an
                // exact multiple of the interval.
                for (var day = request.Parameters.DateFrom; day <= request.Parameters.DateTo; day = day.Add(request.Parameters.Interval))
                {
                    // Interruzione
                    cancellationToken.ThrowIfCancellationRequested();

                    // Get logistic unit to the day
                    var lgList = new List<LogisticUnitDto>();
                    // Material ids are sent in pages of 2000. With 4500 ids, pages 0, 1 and 2
                    // carry 2000, 2000 and 500 ids, and all returned units are merged into one
                    // list for this step.
                    for (int page = 0; page <= request.Parameters.MaterialsId.Count / 2000; page++)
                    {
                        lgList.AddRange((await _mediator.Send(new LogisticUnitsQuery(new LogisticUnitFilterDto()
                        {
                            CurrentTime = false,
                            FetchAll = false,
                            PageSize = int.MaxValue,
                            IncludeAllMaterials = false,
                            Materials = request.Parameters.MaterialsId.Skip((page * 2000)).Take(2000).ToList(),
                            ArchivalTime = day
                        }), cancellationToken)).Items);
                    }

                    // Raggruppa quelle pertinenti e aggiungi a ogni riga la data
                    foreach (var grp in lgList.GroupBy(x => x.Material))
                    {
                        WarehouseStockTimesAnalysisDto row;
                        // The first step in which a material appears creates its row; later steps
                        // add columns to the same row.
                        if (!list.TryGetValue(grp.Key.Id, out row))
                        {
                            row = new WarehouseStockTimesAnalysisDto()
                            {
                                Id = grp.Key.Id,
                                Name = grp.Key.Name,
                                Reference = grp.Key.Reference,
                                StackInDate = new Dictionary<string, decimal>()
                            };
                            list.Add(grp.Key.Id, row);
                        }

                        // If two steps format to the same text, for example yyyy-MM-dd with a
                        // 6-hour interval, a material seen in both already has that column. The
                        // analysis then fails with WmsException after completing the channel.
                        if (!row.StackInDate.ContainsKey(day.ToString(request.Parameters.DateFormat)))
                            row.StackInDate.Add(day.ToString(request.Parameters.DateFormat), grp.Sum(x => x.Quantity).Value);
                        else
                        {
                            request.ProgressChannel.OnCompleted();
                            throw new WmsException(ZalmeMex.Resources.ErrorMessages.InvalidDateFormatForTheTimeRangeRepeatingColumnNames);
                        }
                    }
                    count++;
                    // Percent of steps done so far. A notification is sent only when the integer
                    // value changes, so a long range with many steps does not flood the observer.
                    var i = count * 100 / countAll;
                    if (percentAll != i)
                    {
                        percentAll = i;
                        request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("", percentAll));
                    }
                }

                // Ci metto anche quelli che sono a quantità zero
                foreach (var id in request.Parameters.MaterialsId)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    // Requested materials that had no units in any step have no row yet. They get
                    // one only when ShowMaterialsWithNullQuantity is set, loaded from the material
                    // repository because no unit supplied their name and reference.
                    if (!list.TryGetValue(id, out var row))
                    {
                        if (!request.Parameters.ShowMaterialsWithNullQuantity)
                            continue;

                        // quantity is zero
                        var material = await _materialRepository.GetAsync(id, cancellationToken);
                        row = new WarehouseStockTimesAnalysisDto()
                        {
                            Id = material.Id,
                            Name = material.Name,
                            Reference = material.Reference,
                            StackInDate = new Dictionary<string, decimal>()
                        };
                        list.Add(material.Id, row);
                    }

                    // Each row for a requested id, new or existing, gets a 0 for every step it
                    // lacks, so those rows share the same column set.
                    for (var day = request.Parameters.DateFrom; day <= request.Parameters.DateTo; day = day.Add(request.Parameters.Interval))
                        if (!row.StackInDate.ContainsKey(day.ToString(request.Parameters.DateFormat)))
                            row.StackInDate.Add(day.ToString(request.Parameters.DateFormat), 0);
                }
            }

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.SavingAnalysis ?? "", 100));

            // Rows are ordered by material Id before serialization, and the document type is
            // WarehouseOccupancyVsQuantity.
            var document = new AnalysisDocument()
            {
                Number = Guid.NewGuid().ToString(),
                FriendlyName = request.FriendlyName,
                Parameters = JsonConvert.SerializeObject(request.Parameters),
                CreateDate = DateTime.Now,
                Type = AnalysisDocumentTypeEnum.WarehouseOccupancyVsQuantity,
                Report = JsonConvert.SerializeObject(list.Select(x => x.Value).OrderBy(x => x.Id))
            };

            // The document is saved in a unit of work separate from the reads; Complete is called
            // only after SaveAsync returns.
            using (var worker = _factory.Create())
            {
                await worker.Session.SaveAsync(document, cancellationToken);
                worker.Complete();
            }

            // Elapsed time runs from startTime, taken after validation, so it covers the querying,
            // the zero filling and the save.
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(ZalmeMex.Resources.Messages.AnalysisSavingCompletedExecutionTime0, DateTime.Now - startTime), 100));
            request.ProgressChannel.OnCompleted();
            return document.Id;
        }
    }
}
