/*
 * Builds a machine-occupancy report from a set of machines and production documents, saves it as a
 * JSON analysis document, and returns the new document's Id. The handler walks every machine ×
 * document pair. For each document position that passes FilterPositions, it queries the
 * ProductionPositionMachine records linking that position to the machine, and turns matches into
 * report items with per-worker entries. Production documents are cached in a dictionary on the
 * handler, so each is loaded only once across machines. Progress is pushed through the request's
 * observer as an integer percentage of completed pairs, followed by a saving message and then a
 * completion message before OnCompleted.
 */
using Newtonsoft.Json;
using NHibernate;
using NHibernate.Linq;
using Serilog;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.OccupancyProductionStations;
using MediatR;
using Newtonsoft.Json.Linq;
using ZalmeMex.Common.Enums;
using System.Linq;
using ZalmeMex.Common.Enums.Production;

namespace ZalmeMex.Logic.Commands.Analysis.OccupancyProductionStations {
	public class CreateOccupancyProductionStationsAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification> {
		public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }

		public CreateOccupancyProductionStationsAnalysisCommand(string friendlyName, OccupancyProductionStationsParametersDto parameters) {
			FriendlyName = friendlyName;
			Parameters = parameters;
		}

		public string FriendlyName { get; }

		public OccupancyProductionStationsParametersDto Parameters { get; }
	}

	internal class CreateOccupancyProductionStationsCommandHandler : IRequestHandler<CreateOccupancyProductionStationsAnalysisCommand, long> {
		private readonly UnitOfWorkFactory _factory;
		/// <summary>
		/// Cache of production documents keyed by Id, filled by GetProductionDocument; a lookup
		/// that found nothing is cached as null too.
		/// </summary>
		private readonly Dictionary<long, ProductionDocument> _productionDocuments = new Dictionary<long, ProductionDocument>();
		/// <summary>
		/// _countExecute counts finished machine × document pairs, _count is the total number of
		/// pairs, and _percent is the last percentage reported. Handle uses all three to send a
		/// notification only when the integer percentage changes.
		/// </summary>
		private int _countExecute = 0;
		private int _count = 0;
		private IObserver<AnalysisCreationProgressNotification> _observer;
		private int _percent = 0;

		public CreateOccupancyProductionStationsCommandHandler(UnitOfWorkFactory factory) {
			_factory = factory;
		}

		public async Task<long> Handle(CreateOccupancyProductionStationsAnalysisCommand request, CancellationToken cancellationToken) {
			var startTime = DateTime.Now;
			_observer = request.ProgressChannel;
			List<OccupancyProductionStationsDto> analysiss = new List<OccupancyProductionStationsDto>();
			request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.CreatingAnalysisInProgress ?? "", -_percent));

			// One progress step per machine × document pair. If either list is empty, _count is 0,
			// but then the inner loop never runs, so the division by _count further down is never
			// reached.
			_count = request.Parameters.ProductionDocuments.Count * request.Parameters.Machines.Count;
			// A single read-only unit of work serves the machine loads and the
			// ProductionPositionMachine queries for the whole loop. Documents are loaded
			// separately, through GetProductionDocument.
			using (UnitOfWorkItem worker = _factory.Create(readOnly: true)) {
				foreach (long machineId in request.Parameters.Machines) {
					var machine = await worker.Session.GetAsync<Machine>(machineId, cancellationToken);
					var analysis = new OccupancyProductionStationsDto() {
						MachinesName = machine.Name,
						MachinesReference = machine.Reference
					};
					foreach (long idProductionDocument in request.Parameters.ProductionDocuments) {
						var doc = GetProductionDocument(idProductionDocument);

						foreach (ProductionDocumentPosition position in doc.Positions) {
							if (FilterPositions(request.Parameters, position)) {
								cancellationToken.ThrowIfCancellationRequested();
								// The query is deferred. Any() runs it once to test for matches,
								// and the foreach below runs it again to read them. Only positions
								// with at least one machine assignment produce an item.
								var userProductionPositions = worker.Session.Query<ProductionPositionMachine>().Where(x => x.Machine == machine && x.ProductionDocumentPosition == position);
								if (userProductionPositions != null && userProductionPositions.Any()) {
									var item = new OccupancyProductionStationsItemDto() {
										Number = doc.Number,
										DocumentStatus = doc.Status,
										Status = position.Status,
										CreateDateDoc = doc.CreateDate,
										IssueDateDoc = doc.IssueDate,
										PlannedDateDoc = doc.PlannedDate,
										ClosureDateDoc = doc.ClosureDate,
										ClosureDate = position.ClosureDate,
										PlannedDate = position.PlannedDate,
										CreateUserName = doc.Owner.Login,
										CreateUserId = doc.Owner.Id,
										UserComment = doc.UserComment,
										PlannedWeight = position.PlannedWeight,
										Length = position.Length,
										Width = position.Width,
										Height = position.Height,
										Weight = position.Weight,
										PlannedQuantity = position.PlannedQuantity
									};
									// Missing planned or actual values count as 0. For example,
									// PlannedWeight 120 with Weight null gives UnrealizedWeight
									// 120, and PlannedWeight null with Weight 30 gives -30.
									item.UnrealizedWeight = (position.PlannedWeight ?? 0) - (position.Weight ?? 0);
									item.Quantity = position.Quantity;
									item.UnrealizedQuantity = (position.PlannedQuantity ?? 0) - (position.Quantity ?? 0);
									item.MaterialName = position.Material.Name;
									item.MaterialReference = position.Material.Reference;
									// The recipient name is NameLine1 and NameLine2 joined by a
									// single space, so an empty second line leaves a trailing
									// space.
									item.RecipientName = doc.Recipient.NameLine1 + " " + doc.Recipient.NameLine2;
									item.RecipientReference = doc.Recipient.Reference;
									foreach (ProductionPositionMachine userProducion in userProductionPositions) {
										item.UserProductions.Add(new UserProductionDto() {
											Name = userProducion.Worker?.Name,
											Surname = userProducion.Worker?.Surname,
											Login = userProducion.Worker?.Login,
											PlannedTime = userProducion.PlannedTime,
											RealTime = userProducion.RealTime,
											StartTime = userProducion.StartTime,
											EndTime = userProducion.EndTime,
											Quantity = userProducion.Quantity
										});
									}

									analysis.Items.Add(item);
								}
							}

						}
						// The pre-increment advances the pair counter on every pass, even when no
						// notification is sent. Integer division truncates. With 3 documents and 2
						// machines (_count 6), the reported values run 16, 33, 50, 66, 83, 100,
						// and a repeated percentage is not resent.
						if (_percent != ++_countExecute*100/_count) {
							_percent = _countExecute * 100 / _count;
							_observer.OnNext(new AnalysisCreationProgressNotification("",_percent));
						}
					}
					// Per-machine totals treat null quantities and weights as 0. The unrealized
					// sums are derived from the totals rather than summed from the items' own
					// unrealized fields.
					analysis.SumQuantity = analysis.Items?.Sum(x => x.Quantity ?? 0) ?? 0;
					analysis.SumWeight = analysis.Items?.Sum(x => x.Weight ?? 0) ?? 0;
					analysis.SumPlannedQuantity = analysis.Items?.Sum(x => x.PlannedQuantity ?? 0) ?? 0;
					analysis.SumUnrealizedQuantity = analysis.SumPlannedQuantity - analysis.SumQuantity;
					analysis.SumPlannedWeight = analysis.Items?.Sum(x => x.PlannedWeight ?? 0) ?? 0;
					analysis.SumUnrealizedWeight = analysis.SumPlannedWeight - analysis.SumWeight;
					// Each average is computed only when its divisor is non-zero; otherwise it
					// keeps its default value. For example, SumWeight 50 over SumQuantity 10 gives
					// 5.
					if (analysis.SumQuantity != 0) {
						analysis.AverageWeightQuantity = analysis.SumWeight / analysis.SumQuantity;
					}

					if (analysis.SumPlannedQuantity != 0) {
						analysis.AveragePlannedWeightQuantity = analysis.SumPlannedWeight / analysis.SumPlannedQuantity;
					}

					if (analysis.SumUnrealizedQuantity != 0) {
						analysis.AverageUnrealizedWeightQuantity = analysis.SumUnrealizedWeight / analysis.SumUnrealizedQuantity;
					}
					analysiss.Add(analysis);
				}
			}
			
			// The last cancellation check; once saving begins, the token is only passed on to
			// SaveAsync.
			cancellationToken.ThrowIfCancellationRequested();

			request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.SavingAnalysis ?? "", 100));
			

			// Number is a fresh GUID string. The request parameters and the full list of
			// per-machine reports are stored as JSON, so the saved document can be read back
			// without rerunning the queries.
			var analysisDocument = new AnalysisDocument() {
				Number = Guid.NewGuid().ToString(),
				FriendlyName = request.FriendlyName,
				Parameters = JsonConvert.SerializeObject(request.Parameters),
				CreateDate = DateTime.Now,
				Type = AnalysisDocumentTypeEnum.OccupancyProductionStations,
				Report = JsonConvert.SerializeObject(analysiss)
			};
			// A separate, writable unit of work is used for the save. Complete is reached only
			// after SaveAsync returns without throwing.
			using (UnitOfWorkItem worker = _factory.Create()) {
				await worker.Session.SaveAsync(analysisDocument, cancellationToken);
				worker.Complete();

			}
			

			request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(Messages.AnalysisSavingCompletedExecutionTime0,DateTime.Now-startTime),100));
			request.ProgressChannel.OnCompleted();

			// Id is read after the save, so it holds the identifier the session assigned to the
			// new document.
			return analysisDocument.Id;
		}

		/// <summary>
		/// Returns the cached document, or loads it in its own short read-only unit of work and
		/// caches the result. Later machines therefore reuse the same instance instead of querying
		/// again.
		/// </summary>
		private ProductionDocument GetProductionDocument(long id) {
			if (!_productionDocuments.TryGetValue(id, out ProductionDocument doc)) {
				using (UnitOfWorkItem worker = _factory.Create(readOnly: true)) {
					doc = worker.Session.Query<ProductionDocument>().FirstOrDefault(x => x.Id == id);
				}
				_productionDocuments.Add(id, doc);
			}
			return doc;
		}

		/// <summary>
		/// Returns false as soon as any active filter rejects the position. The status must be in
		/// Statuses. Each date range applies only when both of its ends are set, and its bounds are
		/// inclusive. The status-specific ranges apply only to positions in that status. For
		/// example, a Done position planned outside the DonePlanned range is dropped, while a
		/// Planned position is never checked against that range.
		/// </summary>
		private bool FilterPositions(OccupancyProductionStationsParametersDto parameters,
			ProductionDocumentPosition position) {
				if (!parameters.Statuses.Contains(position.Status)) return false;
				if(parameters.ClosureDateTo != null && parameters.ClosureDateFrom != null)
				{
						if(!(parameters.ClosureDateFrom.Value <= position.ClosureDate && parameters.ClosureDateTo.Value >= position.ClosureDate)) return false;
				}
				if (parameters.PlannedDateTo != null && parameters.PlannedDateFrom != null)
				{
						if(!(parameters.PlannedDateFrom.Value <= position.PlannedDate && parameters.PlannedDateTo.Value >= position.PlannedDate)) return false;
				}
				if(position.Status == ProductionDocumentPositionStatus.Planned){
					
					if(parameters.WaitingPlannedDateTo != null && parameters.WaitingPlannedDateFrom != null)
					{
							if(!(parameters.WaitingPlannedDateFrom.Value <= position.PlannedDate && parameters.WaitingPlannedDateTo.Value >= position.PlannedDate)) return false;
					}
				}

				if(position.Status == ProductionDocumentPositionStatus.InProgress){
					if(parameters.InProgressPlannedDateTo != null && parameters.InProgressPlannedDateFrom != null)
					{
							if(!(parameters.InProgressPlannedDateFrom.Value <= position.PlannedDate && parameters.InProgressPlannedDateTo.Value >= position.PlannedDate)) return false;
					}
				}
				if(position.Status == ProductionDocumentPositionStatus.Done){
					if(parameters.DoneClosureDateTo != null && parameters.DoneClosureDateFrom != null)
					{
						if(!(parameters.DoneClosureDateFrom.Value <= position.ClosureDate && parameters.DoneClosureDateTo.Value >= position.ClosureDate)) return false;
					}
					if(parameters.DonePlannedDateTo != null && parameters.DonePlannedDateFrom != null)
					{
							if(!(parameters.DonePlannedDateFrom.Value <= position.PlannedDate && parameters.DonePlannedDateTo.Value >= position.PlannedDate)) return false;
					}
				}
				if(position.Status == ProductionDocumentPositionStatus.Canceled){
					if(parameters.CanceledPlannedDateTo != null && parameters.CanceledPlannedDateFrom != null)
					{
							if(!(parameters.CanceledPlannedDateFrom.Value <= position.PlannedDate && parameters.CanceledPlannedDateTo.Value >= position.PlannedDate)) return false;
					}
				}

			return true;
		}
	}
}
