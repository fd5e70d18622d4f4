/*
 * Answers a material shipping analysis query by splitting one material's shipping document
 * positions into days, weeks or months between DateFrom and DateTo, and summing per bucket the
 * quantities of the document types the parameters switch on. Handle picks the bucket size. Each of
 * the three builders loads the material's positions once, then walks bucket by bucket and filters
 * that in-memory list: by closure date for shipments and internal movements, and by planned date
 * for external orders. After the walk, each builder computes the mean, the sample standard
 * deviation and an eleven-range histogram of the bucket values, in that order, because the
 * histogram ranges come from the mean.
 */
using MediatR;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.Logic.Queries.Analysis
{
    /// <summary>
    /// MediatR handler for MaterialShippingAnalysisQuery; it holds no state between requests beyond
    /// its three injected collaborators.
    /// </summary>
    class MaterialShippingAnalysisCommandQueryHandler : IRequestHandler<MaterialShippingAnalysisQuery, MaterialShippingAnalysisDto>
    {
        /// <summary>
        /// Opens the unit of work each builder works inside; the monthly and weekly builders query
        /// its Session directly.
        /// </summary>
        readonly UnitOfWorkFactory _factory;
        /// <summary>
        /// Used only by the daily builder, which loads positions through a material filter instead
        /// of a Session query.
        /// </summary>
        readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        /// <summary>
        /// Used by the monthly and weekly builders to load the material entity their Session query
        /// compares against.
        /// </summary>
        readonly MaterialRepository _materialRepository;

        /// <summary>
        /// Stores the collaborators as given, with no null checks.
        /// </summary>
        public MaterialShippingAnalysisCommandQueryHandler(UnitOfWorkFactory factory, ShippingDocumentPositionRepository shippingDocumentPositionRepository, MaterialRepository materialRepository)
        {
            _factory = factory;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _materialRepository = materialRepository;
        }

        public async Task<MaterialShippingAnalysisDto> Handle(MaterialShippingAnalysisQuery request, CancellationToken cancellationToken)
        {
            // Dispatches on the requested bucket size; only the daily path receives the
            // cancellation token.
            switch (request.Parameters.TimeUnit)
            {
                case TimeUnitEnum.Day:
                    return await GetDailyShippingAnalysis(request.Parameters, cancellationToken);
                case TimeUnitEnum.Week:
                    return await GetWeeklyShippingAnalysis(request.Parameters);
                case TimeUnitEnum.Month:

                    return await GetMonthlyShippingAnalysis(request.Parameters);
                default:
                    // Any time unit other than the three handled ones yields a null result rather
                    // than an exception.
                    return null;
            }
        }

        async Task<MaterialShippingAnalysisDto> GetMonthlyShippingAnalysis(MaterialShippingAnalysisParametersDto parameters)
        {
            // The unit of work stays open until the result is returned, so all per-bucket
            // filtering below runs inside it.
            using (var worker = _factory.Create(true))
            {
                // The entity is loaded so the query below can compare Material by entity rather
                // than by id.
                var material = await _materialRepository.FindByIdAsync(parameters.MaterialId);

                var result = new MaterialShippingAnalysisDto()
                {
                    Positions = new List<MaterialShippingAnalysisPositionDto>()
                };

                //we start at first day of the month of first date
                var currentDate = new DateTime(parameters.DateFrom.Year, parameters.DateFrom.Month, 1);
                //positions for chosen material
                var shippingDocumentPositions = worker.Session.Query<ShippingDocumentPosition>()
                    .Where(x => x.Material == material)
                    .ToList();

                // Buckets start on the first of DateFrom's month, and a month is included whenever
                // its first day is not after DateTo, so the last partial month counts in full. For
                // example, a range from the 15th of one month to the 2nd of the month two later
                // yields three buckets.
                while (currentDate <= parameters.DateTo)
                {
                    // Reset for every month, so each bucket holds only the sums of its own
                    // document types.
                    var value = decimal.Zero;

                    // A bucket covers [first of month, first of next month); AddMonths keeps the
                    // upper bound exclusive, so a closure exactly at midnight on the next first
                    // falls in the next bucket.
                    if (parameters.IncludeExternalDocuments)
                    {
                        //external ShippingDocumentPosition of DocumentType of Shipment are summarized if their ClosureDate is in that month
                        var externalShippingDocumentPositions = shippingDocumentPositions.Where(x => x.ShippingDocument.ClosureDate != null && x.Quantity > 0)
                        .Where(x => x.ShippingDocument.ClosureDate >= currentDate && x.ShippingDocument.ClosureDate < currentDate.AddMonths(1))
                        .Where(x => x.ShippingDocument.DocumentType == ShippingDocumentType.Shipment);
                        if (externalShippingDocumentPositions.Any())
                            value += externalShippingDocumentPositions.Sum(x => x.Quantity) ?? 0;
                    }

                    // External orders are matched on PlannedDate and summed by PlannedQuantity,
                    // with no ClosureDate or positive-quantity filter, so orders not yet closed
                    // also count.
                    if (parameters.IncludeExternalOrderDocuments)
                    {
                        var externalShippingOrderDocumentPositions = shippingDocumentPositions
                            .Where(x => x.ShippingDocument.PlannedDate >= currentDate && x.ShippingDocument.PlannedDate < currentDate.AddMonths(1))
                            .Where(x => x.ShippingDocument.DocumentType == ShippingDocumentType.ExternalOrder);
                        if (externalShippingOrderDocumentPositions.Any())
                            value += externalShippingOrderDocumentPositions.Sum(x => x.PlannedQuantity) ?? 0;
                    }

                    // Uses the same closed, positive-quantity rule as shipments, but for internal
                    // movements.
                    if (parameters.IncludeInternalDocuments)
                    {
                        //internal ShippingDocumentPosition of DocumentType of InternalMovement are summarized if their ClosureDate is in that month
                        var internalShippingDocumentPositions = shippingDocumentPositions.Where(x => x.ShippingDocument.ClosureDate != null && x.Quantity > 0)
                        .Where(x => x.ShippingDocument.ClosureDate >= currentDate && x.ShippingDocument.ClosureDate < currentDate.AddMonths(1))
                        .Where(x => x.ShippingDocument.DocumentType == ShippingDocumentType.InternalMovement);

                        if (internalShippingDocumentPositions.Any())
                            value += internalShippingDocumentPositions.Sum(x => x.Quantity) ?? 0;
                    }

                    // Months with no matching positions are still added with value zero, so they
                    // lower the average and widen the deviation.
                    result.Positions.Add(new MaterialShippingAnalysisPositionDto
                    {
                        Name = currentDate.ToString("yyyy-MM"),
                        Value = value
                    });

                    // Advancing from the first of the month keeps every later bucket aligned to
                    // month starts.
                    currentDate = currentDate.AddMonths(1);
                }

                // An empty range (DateFrom's month after DateTo) gives average zero, which then
                // makes the distribution empty.
                result.AverageValue = result.Positions.Any() ? result.Positions.Average(x => x.Value) : decimal.Zero;
                // Sample deviation of the bucket values; see StandardDeviation for how zero or one
                // bucket is handled.
                result.StandardDeviation = (decimal)StandardDeviation(result.Positions.Select(x => (double)x.Value));
                // Must run after AverageValue is set, because the histogram ranges are scaled from
                // the average passed in here.
                result.Distribution = CreateNormalDistribution(result.Positions, result.AverageValue);

                return result;
            }
        }

        async Task<MaterialShippingAnalysisDto> GetWeeklyShippingAnalysis(MaterialShippingAnalysisParametersDto parameters)
        {
            // Same structure as the monthly builder, with seven-day buckets aligned to Mondays.
            using (var worker = _factory.Create(true))
            {
                // Loaded for the entity comparison in the Session query below.
                var material = await _materialRepository.FindByIdAsync(parameters.MaterialId);

                var result = new MaterialShippingAnalysisDto()
                {
                    Positions = new List<MaterialShippingAnalysisPositionDto>()
                };

                //we start at Monday of the week of first date
                var currentDate = PrevMonday(parameters.DateFrom.Date);
                //positions for chosen material
                var shippingDocumentPositions = worker.Session.Query<ShippingDocumentPosition>()
                    .Where(x => x.Material == material)
                    .ToList();

                // The first bucket starts on or before DateFrom, so positions up to six days
                // before DateFrom can be counted in it.
                while (currentDate <= parameters.DateTo)
                {
                    var value = decimal.Zero;

                    // Each week covers [Monday, next Monday), an exclusive upper bound seven days
                    // on.
                    if (parameters.IncludeExternalDocuments)
                    {
                        //external ShippingDocumentPosition of DocumentType of Shipment are summarized if their ClosureDate is in that week
                        var externalShippingDocumentPositions = shippingDocumentPositions.Where(x => x.ShippingDocument.ClosureDate != null && x.Quantity > 0)
                        .Where(x => x.ShippingDocument.ClosureDate >= currentDate && x.ShippingDocument.ClosureDate < currentDate.AddDays(7))
                        .Where(x => x.ShippingDocument.DocumentType == ShippingDocumentType.Shipment);
                        if (externalShippingDocumentPositions.Any())
                            value += externalShippingDocumentPositions.Sum(x => x.Quantity) ?? 0;
                    }

                    // Planned date and planned quantity decide here, as in the monthly builder,
                    // regardless of closure.
                    if (parameters.IncludeExternalOrderDocuments)
                    {
                        //external ShippingDocumentPosition of DocumentType of ExternalOrder are summarized if their PlannedDate is in that week
                        var externalShippingOrderDocumentPositions = shippingDocumentPositions
                            .Where(x => x.ShippingDocument.PlannedDate >= currentDate && x.ShippingDocument.PlannedDate < currentDate.AddDays(7))
                            .Where(x => x.ShippingDocument.DocumentType == ShippingDocumentType.ExternalOrder);
                        if (externalShippingOrderDocumentPositions.Any())
                            value += externalShippingOrderDocumentPositions.Sum(x => x.PlannedQuantity) ?? 0;
                    }

                    // Same closed, positive-quantity rule as shipments, for internal movements.
                    if (parameters.IncludeInternalDocuments)
                    {
                        //internal ShippingDocumentPosition of DocumentType of InternalMovement are summarized if their ClosureDate is in that week
                        var internalShippingDocumentPositions = shippingDocumentPositions.Where(x => x.ShippingDocument.ClosureDate != null && x.Quantity > 0)
                        .Where(x => x.ShippingDocument.ClosureDate >= currentDate && x.ShippingDocument.ClosureDate < currentDate.AddDays(7))
                        .Where(x => x.ShippingDocument.DocumentType == ShippingDocumentType.InternalMovement);

                        if (internalShippingDocumentPositions.Any())
                            value += internalShippingDocumentPositions.Sum(x => x.Quantity) ?? 0;
                    }

                    // Each bucket is named by its Monday; weeks with no activity are kept with
                    // value zero.
                    result.Positions.Add(new MaterialShippingAnalysisPositionDto
                    {
                        Name = currentDate.ToString("yyyy-MM-dd"),
                        Value = value
                    });

                    // Stepping seven days from a Monday keeps every bucket on a Monday.
                    currentDate = currentDate.AddDays(7);
                }

                // Aggregates are computed over all weekly buckets, including zero weeks.
                result.AverageValue = result.Positions.Any() ? result.Positions.Average(x => x.Value) : decimal.Zero;
                result.StandardDeviation = (decimal)StandardDeviation(result.Positions.Select(x => (double)x.Value));
                result.Distribution = CreateNormalDistribution(result.Positions, result.AverageValue);

                return result;
            }
        }

        /// <summary>
        /// Daily buckets, with the token checked once per day; weekend days are kept only when they
        /// have activity.
        /// </summary>
        async Task<MaterialShippingAnalysisDto> GetDailyShippingAnalysis(MaterialShippingAnalysisParametersDto parameters, CancellationToken cancellationToken = default)
        {
            // Positions here come from the repository, not from this worker's Session.
            using (var worker = _factory.Create(true))
            {
                // Holds only the days that pass the working-day rule below, so Positions may have
                // gaps.
                var result = new MaterialShippingAnalysisDto()
                {
                    Positions = new List<MaterialShippingAnalysisPositionDto>()
                };

                // Starts at midnight of DateFrom, so the time of day in DateFrom does not shift
                // the buckets.
                var currentDate = parameters.DateFrom.Date;

                //positions for chosen material
                var shippingDocumentPositions = await _shippingDocumentPositionRepository.FindAllAsync(new ShippingDocumentPositionFilterDto { IssueDateFilter = null, IncludeAllMaterials = false, Materials = new List<long> { parameters.MaterialId }, PageSize = int.MaxValue }, cancellationToken);

                // Positions come from the repository filtered to this one material, with no
                // issue-date restriction and a page size of int.MaxValue, so one page holds every
                // position. The loop then runs once per calendar day through DateTo.
                while (currentDate <= parameters.DateTo)
                {
                    // Lets a long range be abandoned between days; cancellation surfaces as
                    // OperationCanceledException.
                    cancellationToken.ThrowIfCancellationRequested();
                    // Reset per day; only this day's matches add to it.
                    var value = decimal.Zero;

                    // Each day covers [midnight, next midnight).
                    if (parameters.IncludeExternalDocuments)
                    {
                        //external ShippingDocumentPosition of DocumentType of Shipment are summarized if their ClosureDate is on that day
                        var externalShippingDocumentPositions = shippingDocumentPositions.Where(x => x.ShippingDocument.ClosureDate != null && x.Quantity > 0)
                        .Where(x => x.ShippingDocument.ClosureDate >= currentDate && x.ShippingDocument.ClosureDate < currentDate.AddDays(1))
                        .Where(x => x.ShippingDocument.DocumentType == ShippingDocumentType.Shipment);
                        if (externalShippingDocumentPositions.Any())
                            value += externalShippingDocumentPositions.Sum(x => x.Quantity) ?? 0;
                    }

                    // Planned external orders count on their planned day, whatever their closure
                    // state.
                    if (parameters.IncludeExternalOrderDocuments)
                    {
                        var externalShippingOrderDocumentPositions = shippingDocumentPositions
                            .Where(x => x.ShippingDocument.PlannedDate >= currentDate && x.ShippingDocument.PlannedDate < currentDate.AddDays(1))
                            .Where(x => x.ShippingDocument.DocumentType == ShippingDocumentType.ExternalOrder);
                        if (externalShippingOrderDocumentPositions.Any())
                            value += externalShippingOrderDocumentPositions.Sum(x => x.PlannedQuantity) ?? 0;
                    }

                    // Same closed, positive-quantity rule as shipments, for internal movements.
                    if (parameters.IncludeInternalDocuments)
                    {
                        //internal ShippingDocumentPosition of DocumentType of InternalMovement are summarized if their ClosureDate is on that day
                        var internalShippingDocumentPositions = shippingDocumentPositions.Where(x => x.ShippingDocument.ClosureDate != null && x.Quantity > 0)
                        .Where(x => x.ShippingDocument.ClosureDate >= currentDate && x.ShippingDocument.ClosureDate < currentDate.AddDays(1))
                        .Where(x => x.ShippingDocument.DocumentType == ShippingDocumentType.InternalMovement);

                        if (internalShippingDocumentPositions.Any())
                            value += internalShippingDocumentPositions.Sum(x => x.Quantity) ?? 0;
                    }

                    // Weekdays are always kept, even at zero, while Saturdays and Sundays appear
                    // only with a positive total. This keeps empty weekends out of the average.
                    // For example, weekday values 4, 0, 2, 6, 3 and an empty weekend give average
                    // 3, not 15/7.
                    if (IsWorkingDay(currentDate) || value > decimal.Zero)
                    {
                        result.Positions.Add(new MaterialShippingAnalysisPositionDto
                        {
                            Name = currentDate.ToString("yyyy-MM-dd"),
                            Value = value
                        });
                    }

                    // Advances one calendar day; skipped weekends still move the date forward.
                    currentDate = currentDate.AddDays(1);
                }

                // Statistics cover only the days kept above, so they describe working days plus
                // active weekends.
                result.AverageValue = result.Positions.Any() ? result.Positions.Average(x => x.Value) : decimal.Zero;
                result.StandardDeviation = (decimal)StandardDeviation(result.Positions.Select(x => (double)x.Value));
                result.Distribution = CreateNormalDistribution(result.Positions, result.AverageValue);

                return result;
            }
        }

        /// <summary>
        /// Walks back one day per recursive call until a Monday; returns the date itself on a
        /// Monday and recurses at most six times. A Sunday goes back six days.
        /// </summary>
        DateTime PrevMonday(DateTime date)
        {
            if (date.DayOfWeek == DayOfWeek.Monday)
                return date;

            return PrevMonday(date.AddDays(-1));
        }

        /// <summary>
        /// Sample standard deviation using the n - 1 divisor. For example, values 2, 4 and 6 give
        /// mean 4 and squared deviations 4, 0 and 4; 8 / 2 = 4, so the result is 2. The input is
        /// enumerated several times, which is cheap here because callers pass a projection over an
        /// in-memory list.
        /// </summary>
        double StandardDeviation(IEnumerable<double> values)
        {
            var StandardDeviation = 0.0d;

            // Null or empty input gives zero instead of dividing by zero or averaging nothing.
            if (values == null || !values.Any())
                return StandardDeviation;

            // A single value returns zero because the n - 1 divisor would be zero.
            if (values.Count() == 1)
            {
                return StandardDeviation;
            }

            var avg = values.Average();
            StandardDeviation = Math.Sqrt(values.Sum(d => Math.Pow(d - avg, 2)) / (values.Count() - 1));

            return StandardDeviation;
        }

        /// <summary>
        /// Only Saturday and Sunday count as non-working; holidays are not considered.
        /// </summary>
        bool IsWorkingDay(DateTime date)
        {
            if (date.DayOfWeek == DayOfWeek.Sunday || date.DayOfWeek == DayOfWeek.Saturday)
                return false;

            return true;
        }

        /// <summary>
        /// Creates a distribution of the position values over eleven value ranges derived from the average
        /// </summary>
        List<NormalDistributionDto> CreateNormalDistribution(ICollection<MaterialShippingAnalysisPositionDto> positions, decimal average)
        {
            // Buckets are half-open [From, To), and each position is counted in the first bucket
            // that contains its value.
            var result = new List<NormalDistributionDto>();

            // A zero average would make every range zero-wide, so no distribution is built.
            if (average == 0)
                return result;

            var from = decimal.Zero;
            // `to` is a tenth of the average: the first range is [0, avg/10), and each middle
            // range is 2 * to = avg/5 wide.
            var to = average / 10;

            result.Add(new NormalDistributionDto { Count = 0, From = from, To = to });

            from = to;

            // Nine ranges of width avg/5 follow. With average 10 they are [1,3), [3,5) … [17,19);
            // the sixth range overall, [9,11), is centred on the average.
            for (int i = 0; i < 9; i++)
            {
                result.Add(new NormalDistributionDto { Count = 0, From = from, To = from + 2 * to });
                from = from + 2 * to;
            }

            // The open-ended last range collects every value from 19/10 of the average upward;
            // with average 10, that is 19 or more.
            result.Add(new NormalDistributionDto { Count = 0, From = from, To = decimal.MaxValue });

            // Count is incremented in place on the matching range object.
            foreach (var position in positions)
                result.First(x => x.From <= position.Value && x.To > position.Value).Count++;

            return result;
        }
    }
}
