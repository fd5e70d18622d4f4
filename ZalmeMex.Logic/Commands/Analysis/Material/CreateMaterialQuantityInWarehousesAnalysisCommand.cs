/*
 * Holds the display name for a request to create a material-quantity-in-warehouses analysis, whose
 * result is a long, and carries a settable observer that receives progress notifications.
 */
using System;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.AnalysisService;

namespace ZalmeMex.Logic.Commands.Analysis.Material {
	public class CreateMaterialQuantityInWarehousesAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification> {
		public CreateMaterialQuantityInWarehousesAnalysisCommand(string friendlyName) {
			FriendlyName = friendlyName;
		}

		public string FriendlyName { get; }

		public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }
	}
}
