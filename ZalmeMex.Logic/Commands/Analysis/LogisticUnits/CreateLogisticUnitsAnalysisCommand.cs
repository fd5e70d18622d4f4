/*
 * Runs a user-written C# script that returns bool against every logistic unit and saves the units
 * it accepts as a new analysis document. Handle compiles the script with LogisticUnitDto as its
 * globals type and fetches all units through the mediator. It then starts one task per unit
 * running ExecuteScript, waits for all of them, and stores the accepted units, ordered by Id, as
 * the JSON report. Handle and ExecuteScript share the compiled script, the observer and the
 * counters held in fields, so Handle must set them before any task starts. Progress is pushed to
 * the request's ProgressChannel, and the result is the saved document's Id, or 0 when compilation
 * yields diagnostics.
 */
using MediatR;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.LogisticUnits;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.Analysis.LogisticUnits
{
    /// <summary>
    /// The handler calls OnNext and OnCompleted on ProgressChannel, so it must be set before the
    /// command is sent.
    /// </summary>
    public class CreateLogisticUnitsAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
    {
        public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }

        public string FriendlyName { get; }

        public LogisticUnitsAnalysisParametersDto Script { get; }

        public CreateLogisticUnitsAnalysisCommand(string friendlyName, LogisticUnitsAnalysisParametersDto script)
        {
            FriendlyName = friendlyName;
            Script = script;
        }
    }

    internal class CreatePlaceOccupancyAnalysisCommandHandler : IRequestHandler<CreateLogisticUnitsAnalysisCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        /// <summary>
        /// Compiled once in Handle and then run once per unit, each run receiving the unit as its
        /// globals object.
        /// </summary>
        private Microsoft.CodeAnalysis.Scripting.Script<bool> _script;
        /// <summary>
        /// Total number of fetched units; PercentFilter divides by it.
        /// </summary>
        private int _countLogistic;
        /// <summary>
        /// Units processed so far, incremented with Interlocked because ExecuteScript runs on many
        /// tasks at once.
        /// </summary>
        private int _count;
        /// <summary>
        /// Highest percentage reported so far, used to send a notification only when the value
        /// grows.
        /// </summary>
        private int _percent;
        private readonly IMediator _mediator;
        private IObserver<AnalysisCreationProgressNotification> _observer;

        public CreatePlaceOccupancyAnalysisCommandHandler(UnitOfWorkFactory factory, IMediator mediator)
        {
            _factory = factory;
            _mediator = mediator;
        }

        public async Task<long> Handle(CreateLogisticUnitsAnalysisCommand request, CancellationToken cancellationToken)
        {
            _observer = request.ProgressChannel;
            var startTime = DateTime.Now;
            // Because of the globals type, the script body can use the unit's public members
            // directly, and its last expression must be a bool.
            _script = Microsoft.CodeAnalysis.CSharp.Scripting.CSharpScript.Create<bool>(request.Script.Script,
                globalsType: typeof(LogisticUnitDto));

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("Kompilacja skryptu...", 0));
            var compilationResult = _script.Compile();
            // Any diagnostic in the returned array stops the command: each one is sent as an
            // error, nothing is saved, OnCompleted is not called and 0 is returned.
            if (compilationResult.Length > 0)
            {
                foreach (var diagnostic in compilationResult)
                    request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(diagnostic.ToString(), 0,
                        AnalysisCreationProgressNotification.NotificationType.Error));
                return 0;
            }

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("Pobieranie jednostek..."));
            // FetchAll with a page size of int.MaxValue brings back every unit in a single page.
            var results = await _mediator.Send(new LogisticUnitsQuery(new LogisticUnitFilterDto
            {
                FetchAll = true,
                PageSize = int.MaxValue
            }), cancellationToken);
            _countLogistic = results.Items.Count;
            var logisticsScriptAsync = new ConcurrentBag<Task<LogisticUnitAnalysisDto>>();
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"Pobrano {_countLogistic} jednostek logistycznych."));
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("Filtracja za pomocą skryptu jednostek..."));
            // Parallel.ForEach only starts the tasks, which run ExecuteScript, so they are
            // collected in a concurrent bag and awaited below.
            Parallel.ForEach(results.Items, item =>
            {
                logisticsScriptAsync.Add(
                    Task<LogisticUnitAnalysisDto>.Factory.StartNew(() => ExecuteScript(item), cancellationToken));
            });

            var array = logisticsScriptAsync.ToArray();
            // Blocks until every script run ends; an exception thrown by any script surfaces here
            // as an AggregateException.
            Task.WaitAll(array);
            // Tasks whose script returned false carry null and are dropped; the bag does not keep
            // the Id order, so the report sorts again.
            logisticsScriptAsync = new ConcurrentBag<Task<LogisticUnitAnalysisDto>>(logisticsScriptAsync
                .Where(x => x.Result != null).OrderBy(x => x.Result.Id));

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"Zostało {logisticsScriptAsync.Count} jednostek logistycznych.", 100));
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("Zapis analizy...", 100));
            var document = new AnalysisDocument
            {
                Number = Guid.NewGuid().ToString(),
                FriendlyName = request.FriendlyName,
                Parameters = JsonConvert.SerializeObject(request.Script),
                CreateDate = DateTime.Now,
                Type = AnalysisDocumentTypeEnum.LogisticUnits,
                Report = JsonConvert.SerializeObject(logisticsScriptAsync.Where(x => x.Result != null)
                    .Select(x => x.Result).OrderBy(x => x.Id))
            };

            // The document is saved inside a unit of work that is completed before disposal, and
            // its Id is read only after the save.
            using (var worker = _factory.Create())
            {
                await worker.Session.SaveAsync(document, cancellationToken);
                worker.Complete();
            }

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"Zakończono zapis analizy. Czas wykonania: {DateTime.Now - startTime}", 100));
            request.ProgressChannel.OnCompleted();
            return document.Id;
        }

        /// <summary>
        /// Integer percentage, for example 37 of 200 units gives 3700 / 200 = 18; it is only called
        /// after at least one unit is counted.
        /// </summary>
        private int PercentFilter() => _count * 100 / _countLogistic;

        private LogisticUnitAnalysisDto ExecuteScript(LogisticUnitDto item)
        {
            LogisticUnitAnalysisDto analysis = null;
            // Blocks on the asynchronous run; a true return value means the unit is accepted into
            // the analysis.
            if (_script.RunAsync(item).Result.ReturnValue)
            {
                analysis = new LogisticUnitAnalysisDto(item);
            }

            Interlocked.Increment(ref _count);
            var percent = PercentFilter();

            // Reporting only on an increase caps progress messages near 100; with 1000 units that
            // is one message every 10 units.
            if (_percent < percent)
            {
                _percent = percent;
                _observer.OnNext(new AnalysisCreationProgressNotification(percent:_percent));
            }

            return analysis;
        }
    }
}
