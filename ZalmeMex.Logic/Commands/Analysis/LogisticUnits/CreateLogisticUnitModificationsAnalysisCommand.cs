/*
 * Builds a list of changes to logistic units within a date range and stores it as a serialized
 * analysis document. The command carries the display name, the filter parameters and a progress
 * observer. The observer must be set before Handle runs, because every step reports through it.
 * Handle reads the history rows in one unit of work and compares each row with the row before it
 * for the same unit. It then saves the kept rows in a second unit of work and returns the new
 * document id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.Analysis.LogisticUnits
{
	public class CreateLogisticUnitModificationsAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
	{
		public string FriendlyName { get; }

		public LogisticUnitsModificationAnalysisParametersDto Parameters { get; }

		public CreateLogisticUnitModificationsAnalysisCommand(string friendlyName, LogisticUnitsModificationAnalysisParametersDto parameters)
		{
			FriendlyName = friendlyName;
			Parameters = parameters;
		}

		/// <summary>
		/// Assigned by the caller after construction; Handle calls OnNext on it with no null check
		/// and calls OnCompleted after a successful save.
		/// </summary>
		public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }
	}

	public class CreateLogisticUnitModificationsAnalysisCommandHandler : IRequestHandler<CreateLogisticUnitModificationsAnalysisCommand, long>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly LogisticUnitHistoryRepository _logisticUnitHistoryRepository;

		public CreateLogisticUnitModificationsAnalysisCommandHandler(UnitOfWorkFactory factory, LogisticUnitHistoryRepository logisticUnitHistoryRepository)
		{
			_factory = factory;
			_logisticUnitHistoryRepository = logisticUnitHistoryRepository;
		}

		public async Task<long> Handle(CreateLogisticUnitModificationsAnalysisCommand request, CancellationToken cancellationToken)
		{
			// Holds the last reported share of the 70 points given to the grouping loop; loading
			// the rows accounts for the first 30.
			decimal previousReportProgress = 0;
			long countExecute = 0;
			var startTime = DateTime.Now;
			var result = new List<LogisticUnitModificationAnalysisDto>();
			request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.CreatingAnalysisInProgress ?? string.Empty, 0, AnalysisCreationProgressNotification.NotificationType.Normal));
			using (_factory.Create(true))
			{
				// Removed units are included so their changes still appear; only the listed
				// materials are requested, with DateTo passed as the archival time.
				var logisticUnitHistory = _logisticUnitHistoryRepository.FindAll(new LogisticUnitFilterDto
				{
					IncludeRemoved = true,
					ArchivalTime = request.Parameters.DateTo,
					Materials = request.Parameters.MaterialIds,
					IncludeAllMaterials = false
				});
				var groupedLogisticUnitsHistory = logisticUnitHistory.GroupBy(x => x.LogisticUnitId);
				request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("", 30, AnalysisCreationProgressNotification.NotificationType.Normal));
				// Divisor for the progress share; when it is zero the loop body never runs, so no
				// division by zero happens.
				int count = groupedLogisticUnitsHistory.Count();
				foreach (var group in groupedLogisticUnitsHistory)
				{
					countExecute++;
					var notSorted = group.ToList();
					// Rows are walked from the highest Id down, and each row is compared with the
					// row at the next lower Id.
					var sorted = notSorted.OrderByDescending(x => x.Id).ToList();
					for (var i = 0; i < sorted.Count; i++)
					{
						var current = sorted[i];
						// The lowest-Id row is compared with an empty history entry holding
						// default values, so any set material, feature or place, or a non-default
						// quantity, counts as a change on it.
						var previous = i + 1 < sorted.Count ? sorted[i + 1] : new LogisticUnitHistory();
						// Reaching a row earlier than DateFrom ends the walk for this unit.
						if (current.Time < request.Parameters.DateFrom)
							break;
						var dto = new LogisticUnitModificationAnalysisDto
						{
							UserLogin = current.UserItem?.Login,
							UserFirstname = current.UserItem?.Name,
							UserSurname = current.UserItem?.Surname
						};
						if (current.Material != previous.Material)
							dto.MaterialChange = true;
						dto.MaterialNameBefore = previous.Material?.Name;
						dto.MaterialNameAfter = current.Material?.Name;
						dto.MaterialReferenceBefore = previous.Material?.Reference;
						dto.MaterialReferenceAfter = current.Material?.Reference;
						if (current.Feature != previous.Feature)
							dto.FeatureChange = true;
						dto.FeatureBefore = previous.Feature?.Reference;
						dto.FeatureAfter = current.Feature?.Reference;
						if (current.Place != previous.Place)
							dto.PlaceChange = true;
						dto.PlaceBefore = previous.Place?.Reference;
						dto.PlaceAfter = current.Place?.Reference;
						if (current.Quantity != previous.Quantity)
							dto.QuantityChange = true;
						dto.QuantityBefore = previous.Quantity;
						dto.QuantityAfter = current.Quantity;
						// Rows where none of the four compared values differ are dropped;
						// Reference and Time are filled only on kept rows.
						if (dto.MaterialChange || dto.FeatureChange || dto.PlaceChange || dto.QuantityChange)
						{
							dto.Reference = current.Reference;
							dto.Time = current.Time;
							result.Add(dto);
						}
						// Checked after the comparison, so the earliest in-range row is still
						// compared with its older predecessor before the walk stops.
						if (previous.Time < request.Parameters.DateFrom)
							break;
					}
					// Example: with 300 units, after 10 of them 10 * 70 / 300 rounds to 2.3, so
					// the message shows 32.3% and the integer progress is 32. A notification is
					// sent only when this rounded value changes.
					if (previousReportProgress != Math.Round(countExecute * 70 / (decimal)count, 1))
					{
						previousReportProgress = Math.Round(countExecute * 70 / (decimal)count, 1);
						request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification($"{ZalmeMex.Resources.Messages.Progress}: {previousReportProgress + 30}%", Convert.ToInt32(30 + previousReportProgress), AnalysisCreationProgressNotification.NotificationType.Normal));
					}
				}
			}
			request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.SavingAnalysis ?? string.Empty, 100, AnalysisCreationProgressNotification.NotificationType.Normal));

			var document = new AnalysisDocument
			{
				Number = Guid.NewGuid().ToString(),
				FriendlyName = request.FriendlyName,
				Parameters = JsonConvert.SerializeObject(request.Parameters),
				CreateDate = DateTime.Now,
				Type = Common.Enums.AnalysisDocumentTypeEnum.LogisticUnitModificationAnalysis,
				Report = JsonConvert.SerializeObject(result),
			};

			// Complete runs only after SaveAsync returns, so an exception during the save skips
			// it.
			using (var worker = _factory.Create())
			{
				await worker.Session.SaveAsync(document, cancellationToken);
				worker.Complete();
			}
			request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(ZalmeMex.Resources.Messages.AnalysisSavingCompletedExecutionTime0, (DateTime.Now - startTime)), 100, AnalysisCreationProgressNotification.NotificationType.Normal));
			request.ProgressChannel.OnCompleted();
			// Read after the save, when the session has assigned the id.
			return document.Id;
		}
	}
}
