/*
 * Builds and stores a shipping analysis and lets its parameters be changed later. The create
 * handler loads every logistic unit once. For each requested material it then loads the material,
 * asks the mediator for a daily shipping analysis over the requested range and document kinds, and
 * sums the stock held for it. The positions and parameters are serialized to JSON into a new
 * analysis document, which is saved together with the shipping projections from AnalysisHelper.
 * The update handler rewrites the stored parameters of an existing document and refreshes those
 * projections. Progress goes out through the command's ProgressChannel, which must be assigned
 * before sending.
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
using ZalmeMex.Logic.Helpers.Analysis;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Analysis;
using ZalmeMex.Logic.Repositories.Analysis;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;
using ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.Analysis.Shipping
{
    /// <summary>
    /// FriendlyName and Parameters are fixed at construction, while ProgressChannel is settable so
    /// the sender can attach an observer afterwards; the handler calls it without a null check.
    /// </summary>
    public class CreateShippingAnalysisCommand : UserRequest<long>, IProgressReportingRequest<AnalysisCreationProgressNotification>
    {
        public CreateShippingAnalysisCommand(string friendlyName, ShippingAnalysisParametersDto parameters)
        {
            FriendlyName = friendlyName;
            Parameters = parameters;
        }

        public string FriendlyName { get; }
        public ShippingAnalysisParametersDto Parameters { get; }
        public IObserver<AnalysisCreationProgressNotification> ProgressChannel { get; set; }
    }

    internal class CreateShippingAnalysisCommandCommandHandler :
        IRequestHandler<CreateShippingAnalysisCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly MaterialRepository _materialRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly AnalysisHelper _analysisHelper;

        public CreateShippingAnalysisCommandCommandHandler(UnitOfWorkFactory factory, IMediator mediator, MaterialRepository materialRepository,
            LogisticUnitRepository logisticUnitRepository, AnalysisHelper analysisHelper)
        {
            _factory = factory;
            _mediator = mediator;
            _materialRepository = materialRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _analysisHelper = analysisHelper;
        }

        /// <summary>
        /// Reads happen in a first unit of work, the document is built outside it, and the save
        /// runs in a second unit of work, so the long material loop is kept apart from the write.
        /// </summary>
        public async Task<long> Handle(CreateShippingAnalysisCommand request, CancellationToken cancellationToken)
        {
            // Taken before any work so the final notification can report the total elapsed time,
            // including the save.
            var startTime = DateTime.Now;

            ICollection<ShippingAnalysisPositionDto> positions = new List<ShippingAnalysisPositionDto>();

            using (_factory.Create(true))
            {
                // Every logistic unit is fetched once with no related data and a page size of
                // int.MaxValue, so the whole set comes back in one page and is filtered in memory
                // for each material instead of being queried again.
                var allUnits =
                    await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto()
                    {
                        FetchFeature = false,
                        FetchLot = false,
                        FetchOwner = false,
                        FetchPackage = false,
                        FetchPlace = false,
                        FetchMaterialGroup = false,
                        FetchSector = false,
                        FetchWarehouse = false,
                        PageSize = int.MaxValue
                    });

                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.StartingTheAnalysisCreation));
                // count is the divisor for the progress percentage; if MaterialIds is empty the
                // loop never runs, so no division happens.
                var count = request.Parameters.MaterialIds.Count;
                var i = 0;
                foreach (var materialId in request.Parameters.MaterialIds)
                {
                    // Checked before each material, so cancellation stops between materials and
                    // the document is never saved.
                    cancellationToken.ThrowIfCancellationRequested();
                    var material = await _materialRepository.GetAsync(materialId, cancellationToken);

                    // Supplier and group may be absent and then give null references, while
                    // MeasurementUnit is dereferenced directly. The nested query is sent with a
                    // daily time unit and maps the three include flags onto the matching document
                    // kinds. QuantityInWarehouse sums the quantities of the preloaded units whose
                    // Material equals this material, giving 0 when none match.
                    var position = new ShippingAnalysisPositionDto()
                    {
                        MaterialId = material.Id,
                        MaterialReference = material.Reference,
                        MaterialName = material.Name,
                        MaterialExternalReference = material.ExternalReference,
                        SupplierReference = material.Supplier?.Reference,
                        GroupReference = material.MaterialGroup?.Reference,
                        MeasurementUnit = material.MeasurementUnit.Name,
                        MeasurementUnitPrecision = material.MeasurementUnit.Precision,
                        MaterialShippingAnalysis = await _mediator.Send(new
                            MaterialShippingAnalysisQuery(new MaterialShippingAnalysisParametersDto()
                            {
                                MaterialId = materialId,
                                DateFrom = request.Parameters.DateFrom,
                                DateTo = request.Parameters.DateTo,
                                IncludeExternalDocuments = request.Parameters.IncludeExternal,
                                IncludeInternalDocuments = request.Parameters.IncludeInternal,
                                IncludeExternalOrderDocuments = request.Parameters.IncludeExternalOrders,
                                TimeUnit = Common.Enums.TimeUnitEnum.Day
                            }), cancellationToken),
                        QuantityInWarehouse = allUnits.Where(x => x.Material == material).Sum(x => x.Quantity) ?? 0
                    };
                    positions.Add(position);
                    // The percentage uses i before it is incremented, so with 4 materials the
                    // reports are 0, 25, 50 and 75; the 100 arrives with the saving message below.
                    request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(ZalmeMex.Resources.Messages.MaterialAdded0, material.Reference),
                        100 * i++ / count));
                }
            }

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.SavingAnalysis ?? "", 100));
            // This is the last cancellation check before the document is built; after it, only the
            // save calls receive the token.
            cancellationToken.ThrowIfCancellationRequested();

            // Number is a fresh GUID string, and both the parameters and the list of positions are
            // stored as JSON text inside the document.
            var document = new AnalysisDocument()
            {
                Number = Guid.NewGuid().ToString(),
                FriendlyName = request.FriendlyName,
                Parameters = JsonConvert.SerializeObject(request.Parameters),
                CreateDate = DateTime.Now,
                Type = Common.Enums.AnalysisDocumentTypeEnum.ShippingAnalysis,
                Report = JsonConvert.SerializeObject(positions)
            };

            // The save and the projection update share one unit of work, and Complete runs only
            // after both succeed, so an exception in either skips it.
            using (var worker = _factory.Create())
            {
                await worker.Session.SaveAsync(document, cancellationToken);
                //aggiorno le proiezioni
                await _analysisHelper.UpdateShippingAnalysis(document, cancellationToken);
                
                worker.Complete();
            }

            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(ZalmeMex.Resources.Messages.AnalysisSavingCompletedExecutionTime0,
                DateTime.Now - startTime), 100));
            request.ProgressChannel.OnCompleted();
            // The Id is read from the document after it was saved in the unit of work above.
            return document.Id;
        }
    }

    /// <summary>
    /// Identifies an existing analysis document by Id and carries replacement parameters; it
    /// reports no progress and returns Unit.
    /// </summary>
    public class UpdateShippingParametersAndAnalysisCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public ShippingAnalysisParametersDto Parameters { get; }

        public UpdateShippingParametersAndAnalysisCommand(long id, ShippingAnalysisParametersDto parameters)
        {
            Id = id;
            Parameters = parameters;
        }
    }
    
    internal class UpdateShippingParametersAndAnalysisCommandHandler :
        IRequestHandler<UpdateShippingParametersAndAnalysisCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly AnalysisHelper _analysisHelper;
        private readonly AnalysisDocumentRepository _analysisDocumentRepository;

        public UpdateShippingParametersAndAnalysisCommandHandler(UnitOfWorkFactory factory,
            AnalysisHelper analysisHelper, AnalysisDocumentRepository analysisDocumentRepository)
        {
            _factory = factory;
            _analysisHelper = analysisHelper;
            _analysisDocumentRepository = analysisDocumentRepository;
        }


        /// <summary>
        /// Loads the document, overwrites only its Parameters JSON, persists it and then recomputes
        /// the shipping projections from the updated document, all inside one unit of work that is
        /// completed only if every step succeeds.
        /// </summary>
        public async Task<Unit> Handle(UpdateShippingParametersAndAnalysisCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var document = await _analysisDocumentRepository.GetAsync(request.Id, cancellationToken);
                document.Parameters = JsonConvert.SerializeObject(request.Parameters);
                await _analysisDocumentRepository.UpdateAsync(document,  cancellationToken);

                await _analysisHelper.UpdateShippingAnalysis(document, cancellationToken);   
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
