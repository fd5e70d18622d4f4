/*
 * Builds an XYZ analysis: for each requested material it queries shipping statistics, derives the
 * coefficient of variation and assigns class X, Y, Z or Unknown, then stores all positions as one
 * JSON report in an AnalysisDocument and returns its id. Reading happens in one unit of work and
 * saving in a second one. Progress goes to the request's ProgressChannel and ends with
 * OnCompleted, so that channel must be set before the request is sent, because the handler calls
 * it without a null check.
 */
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Analysis;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Analysis;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;
using ZalmeMex.ServiceInterfaces.AnalysisService.Xyz;
using MediatR;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Data;

namespace ZalmeMex.Logic.Commands.Analysis.Xyz
{
    public class CreateXyzAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
    {
        /// <summary>
        /// Set after construction; the handler reports every step and the final completion through
        /// it.
        /// </summary>
        public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }

        public CreateXyzAnalysisCommand(string friendlyName, XyzAnalysisParametersDto parameters)
        {
            FriendlyName = friendlyName;
            Parameters = parameters;
        }

        public string FriendlyName { get; }

        public XyzAnalysisParametersDto Parameters { get; }
    }

    internal class CreateXyzAnalysisCommandHandler : IRequestHandler<CreateXyzAnalysisCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly MaterialRepository _materialRepository;
        private readonly AnalysisHelper _analysisHelper;

        public CreateXyzAnalysisCommandHandler(
            UnitOfWorkFactory factory,
            IMediator mediator,
            MaterialRepository materialRepository,
            AnalysisHelper analysisHelper)
        {
            _factory = factory;
            _mediator = mediator;
            _materialRepository = materialRepository;
            _analysisHelper = analysisHelper;
        }

        public async Task<long> Handle(CreateXyzAnalysisCommand request, CancellationToken cancellationToken)
        {
            // Start time for the total execution time shown in the last notification.
            var overallTimer = DateTime.Now;

            ICollection<XyzAnalysisPositionDto> positions = new List<XyzAnalysisPositionDto>();
            using (_factory.Create(true))
            {
                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.StartingTheAnalysisCreation, 0, AnalysisCreationProgressNotification.NotificationType.Information));
                // Material count used as the divisor for progress percentages; with no materials
                // the loop never runs, so no division by zero occurs.
                var coef = request.Parameters.MaterialIds.Count;
                var i = 0;

                foreach (var materialId in request.Parameters.MaterialIds)
                {
                    // Checked once per material, so cancellation takes effect between materials
                    // and before any document is saved.
                    cancellationToken.ThrowIfCancellationRequested();

                    var material = await _materialRepository.GetAsync(materialId, cancellationToken);
                    var position = new XyzAnalysisPositionDto
                    {
                        MaterialId = material.Id,
                        MaterialReference = material.Reference,
                        MaterialName = material.Name,
                        OwnerReference = material.Owner?.Reference,
                        MaterialExternalReference = material.ExternalReference,
                        SupplierReference = material.Supplier?.Reference,
                        GroupReference = material.MaterialGroup?.Reference,
                        MeasurementUnit = material.MeasurementUnit.Name,
                    };

                    // Shipping statistics for this material over the requested range and time
                    // unit; external order documents are always excluded, while internal and
                    // external documents follow the parameters.
                    var analysis = await _mediator.Send(new MaterialShippingAnalysisQuery(new MaterialShippingAnalysisParametersDto
                    {
                        MaterialId = materialId,
                        DateFrom = request.Parameters.DateFrom,
                        DateTo = request.Parameters.DateTo,
                        IncludeExternalDocuments = request.Parameters.IncludeExternal,
                        IncludeInternalDocuments = request.Parameters.IncludeInternal,
                        IncludeExternalOrderDocuments = false,
                        TimeUnit = request.Parameters.TimeUnit
                    }), cancellationToken);

                    position.AverageConsumption = analysis.AverageValue;
                    position.AverageConsumptionStandardDeviation = analysis.StandardDeviation;
                    // A zero or negative average would give a meaningless ratio or a division by
                    // zero, so such materials get no coefficient and class Unknown.
                    if (position.AverageConsumption > 0)
                    {
                        // Example: average 10 and standard deviation 2 give 0.2; with XClassShare
                        // 0.25 that is X, with XClassShare 0.1 and YClassShare 0.25 it is Y, and
                        // anything above YClassShare is Z.
                        position.CoefficientVariation = position.AverageConsumptionStandardDeviation / position.AverageConsumption;
                        if (position.CoefficientVariation <= request.Parameters.XClassShare)
                        {
                            position.XyzClass = XyzClass.X;
                        }
                        else if (position.CoefficientVariation > request.Parameters.XClassShare && position.CoefficientVariation <= request.Parameters.YClassShare)
                        {
                            position.XyzClass = XyzClass.Y;
                        }
                        else
                        {
                            position.XyzClass = XyzClass.Z;
                        }
                    }
                    else
                    {
                        position.CoefficientVariation = null;
                        position.XyzClass = XyzClass.Unknown;
                    }

                    positions.Add(position);
                    // i is incremented after use and divided as integers, so four materials report
                    // 0, 25, 50 and 75; 100 is sent only once saving starts.
                    request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(Messages.MaterialAdded0, material.Reference), i++ * 100 / coef, AnalysisCreationProgressNotification.NotificationType.Information));
                }

                // Positions with a coefficient come first, because true sorts after false and the
                // order is descending, then ascending from steadiest to most variable; Unknown
                // positions end the list.
                positions = positions.OrderByDescending(x => x.CoefficientVariation.HasValue).ThenBy(x => x.CoefficientVariation).ToList();
            }

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.SavingAnalysis ?? "", 100, AnalysisCreationProgressNotification.NotificationType.Information));
            // Last cancellation point; after it the document is saved and its id returned.
            cancellationToken.ThrowIfCancellationRequested();

            // Number is a fresh GUID string, and Parameters and Report hold the request parameters
            // and the sorted positions serialized with Json.NET.
            var document = new AnalysisDocument
            {
                Number = Guid.NewGuid().ToString(),
                FriendlyName = request.FriendlyName,
                Parameters = JsonConvert.SerializeObject(request.Parameters),
                CreateDate = DateTime.Now,
                Type = AnalysisDocumentTypeEnum.XyzAnalysis,
                Report = JsonConvert.SerializeObject(positions),
            };

            // A separate unit of work for the write; the one used for reading has already been
            // disposed.
            using (var worker = _factory.Create())
            {
                await worker.Session.SaveAsync(document, cancellationToken);
                worker.Complete();
            }

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(Messages.AnalysisSavingCompletedExecutionTime0, DateTime.Now - overallTimer), 100, AnalysisCreationProgressNotification.NotificationType.Information));
            request.ProgressChannel.OnCompleted();

            // Read after the save and commit, so it holds the identifier the session gave the
            // document.
            return document.Id;
        }
    }
}
