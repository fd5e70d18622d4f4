/*
 * Builds an ABC analysis over the requested materials and saves it as a JSON report. For each
 * material, it sums quantity and net value from external and/or internal shipping transactions in
 * the date range through mediator queries, reporting progress on the request's ProgressChannel.
 * After the first unit of work closes, it computes each position's share of the total value, sorts
 * positions by share in descending order, and assigns A, B or C by the running share against two
 * thresholds. The document is saved in a second unit of work, and its Id is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Analysis;
using ZalmeMex.Logic.Queries.Shipping;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Abc;
using ZalmeMex.ServiceInterfaces.Common;
using Messages = ZalmeMex.Resources.Messages;

namespace ZalmeMex.Logic.Commands.Analysis.Abc;

internal class CreateAbcAnalysisCommandHandler : IRequestHandler<CreateAbcAnalysisCommand, long>
{
    private readonly UnitOfWorkFactory _factory;
    private readonly IMediator _mediator;
    private readonly MaterialRepository _materialRepository;
    private readonly AnalysisHelper _analysisHelper;

    public CreateAbcAnalysisCommandHandler(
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

    public async Task<long> Handle(CreateAbcAnalysisCommand request, CancellationToken cancellationToken)
    {
        // Used only for the elapsed time in the final progress message.
        var startTime = DateTime.Now;
        ICollection<AbcAnalysisPositionDto> positions = new List<AbcAnalysisPositionDto>();

        using (_factory.Create(true))
        {
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.StartingTheAnalysisCreation, 0));

            // The divisor for progress; it is reached only inside the loop, so an empty list never
            // divides by zero.
            var materialsCount = request.Parameters.MaterialIds.Count;
            var progress = 0;

            foreach (var materialId in request.Parameters.MaterialIds)
            {
                // Cancellation is checked once per material, before its reads.
                cancellationToken.ThrowIfCancellationRequested();

                // Supplier, group and owner may be null and yield null references; MeasurementUnit
                // is read without that check.
                var material = await _materialRepository.GetAsync(materialId, cancellationToken);

                var position = new AbcAnalysisPositionDto
                {
                    MaterialId = material.Id,
                    MaterialReference = material.Reference,
                    MaterialName = material.Name,
                    MaterialExternalReference = material.ExternalReference,
                    SupplierReference = material.Supplier?.Reference,
                    GroupReference = material.MaterialGroup?.Reference,
                    MeasurementUnit = material.MeasurementUnit.Name,
                    OwnerReference = material.Owner?.Reference
                };

                // Accumulates net unit price times quantity over the selected transactions, so it
                // is the total net value.
                var documentValue = 0m;

                if (request.Parameters.IncludeExternal)
                {
                    var external = await _mediator.Send(new ShippingMaterialTransactionsQuery(
                        materialId,
                        new DateFilterDto
                        {
                            DateFrom = request.Parameters.DateFrom,
                            DateFromAvailable = true,
                            DateTo = request.Parameters.DateTo,
                            DateToAvailable = true
                        }, Common.Enums.Shipping.ShippingDocumentType.ExternalShipping, null), cancellationToken);

                    // A null quantity or price counts as zero. If neither include flag is set,
                    // quantity and value both stay zero.
                    position.Quantity += external.Sum(x => x.Quantity ?? 0);
                    documentValue += external.Sum(x => (x.NetUnitPrice ?? 0) * (x.Quantity ?? 0));
                }

                if (request.Parameters.IncludeInternal)
                {
                    var internalTrans = await _mediator.Send(new ShippingMaterialTransactionsQuery(
                        materialId,
                        new DateFilterDto
                        {
                            DateFrom = request.Parameters.DateFrom,
                            DateFromAvailable = true,
                            DateTo = request.Parameters.DateTo,
                            DateToAvailable = true
                        }, 
                        Common.Enums.Shipping.ShippingDocumentType.Internal, null), cancellationToken);

                    position.Quantity += internalTrans.Sum(x => x.Quantity ?? 0);
                    documentValue += internalTrans.Sum(x => (x.NetUnitPrice ?? 0) * (x.Quantity ?? 0));
                }

                // In quantity mode, value is the quantity and importance is 1. Otherwise, value is
                // the net value and importance is the average unit price: for example, 10 over 4
                // units gives 2.5. Zero quantity leaves Importance unset.
                if (request.Parameters.ImportanceType == AbcAnalysisImportanceType.Quantity)
                {
                    position.Value = position.Quantity;
                    position.Importance = 1;
                }
                else
                {
                    position.Value = documentValue;

                    if (position.Quantity > 0)
                    {
                        position.Importance = documentValue / position.Quantity;
                    }
                }

                positions.Add(position);
                // Postfix increment with integer division: four materials report 0, 25, 50 and 75,
                // and 100 comes only from the saving step.
                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(
                    string.Format(Messages.MaterialAdded0, material.Reference),
                    progress++ * 100 / materialsCount));
            }
        }

        // share calculation, positions sorting, abc classification
        var totalValue = positions.Sum(x => x.Value);
        // For values 60, 30 and 10, the total is 100 and the shares are 0.6, 0.3 and 0.1; a zero
        // total gives every share 0.
        foreach (var cmd in positions) cmd.Share = totalValue == 0 ? 0 : cmd.Value / totalValue;
        positions = positions.OrderByDescending(x => x.Share).ToList();

        var share = 0m;
        foreach (var p in positions)
        {
            // The accumulated share includes the current position, so the thresholds must be on
            // the same 0 to 1 scale. With A at 0.8 and B at 0.95, running shares of 0.6, 0.9 and
            // 1.0 give A, B and C.
            share = p.AccumulatedShare = share + p.Share;

            if (share <= request.Parameters.AClassShare)
            {
                p.AbcClass = AbcClass.A;
            }
            else if (share > request.Parameters.AClassShare && share <= request.Parameters.BClassShare)
            {
                p.AbcClass = AbcClass.B;
            }
            else
            {
                p.AbcClass = AbcClass.C;
            }
        }

        // saving
        request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.SavingAnalysis ?? "", 100));
        // The last cancellation check; after it, cancellation reaches only SaveAsync.
        cancellationToken.ThrowIfCancellationRequested();

        // Number is a fresh GUID string; Parameters and Report hold the request parameters and the
        // sorted positions as JSON.
        var document = new AnalysisDocument
        {
            Number = Guid.NewGuid().ToString(),
            FriendlyName = request.FriendlyName,
            Parameters = JsonConvert.SerializeObject(request.Parameters),
            CreateDate = DateTime.Now,
            Type = AnalysisDocumentTypeEnum.ABC,
            Report = JsonConvert.SerializeObject(positions),
        };

        using (var item = _factory.Create())
        {
            // Saving assigns document.Id, which the method returns.
            await item.Session.SaveAsync(document, cancellationToken);
            item.Complete();
        }

        // finish
        request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(
            string.Format(Messages.AnalysisSavingCompletedExecutionTime0, DateTime.Now - startTime), 100));
        // Reached only on success; exceptions and cancellation call neither OnError nor
        // OnCompleted.
        request.ProgressChannel.OnCompleted();

        return document.Id;
    }
}
