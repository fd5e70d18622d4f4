/*
 * Moves every logistic unit of a mix unit onto a shipping document and then marks the mix unit
 * removed. The handler loads the mix unit and rejects it if it has no logistic units. For each
 * unit it creates a document position through the mediator, then ships that unit's full quantity
 * against the new position through the shipping helper. All database work runs in one unit of work
 * nested inside an event store scope, and the scope is submitted only after the unit of work has
 * completed and been disposed.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Common.Exceptions;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// Request naming the shipping document to add to and the mix unit whose logistic units are
    /// unloaded onto it.
    /// </summary>
    public class AddMixUnitShippingDocumentCommand : UserRequest<Unit>
    {
        public AddMixUnitShippingDocumentCommand(long documentId, long mixUnitId)
        {
            DocumentId = documentId;
            MixUnitId = mixUnitId;
        }

        public long DocumentId { get; set; }
        public long MixUnitId { get; }
    }

    public class AddMixUnitShippingDocumentCommandHandler : IRequestHandler<AddMixUnitShippingDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingHelper _shippingHelper;
        private readonly IMediator _mediator;
        private readonly IEventStore _eventStore;
        private readonly MixUnitRepository _mixUnitRepository;

        public AddMixUnitShippingDocumentCommandHandler(UnitOfWorkFactory factory, ShippingHelper shippingHelper, IMediator mediator, IEventStore eventStore, MixUnitRepository mixUnitRepository)
        {
            _factory = factory;
            _shippingHelper = shippingHelper;
            _mediator = mediator;
            _eventStore = eventStore;
            _mixUnitRepository = mixUnitRepository;
        }

        public async Task<Unit> Handle(AddMixUnitShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            // Submit is reached only if the whole unit of work block finishes without throwing, so
            // a failed check below leaves the scope unsubmitted.
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var mixUnit = await _mixUnitRepository.FindByIdAsync(request.MixUnitId, cancellationToken);
                    
                    // An empty mix unit is rejected before any position is created.
                    if (!mixUnit.LogisticUnits.Any())
                    {
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.AmixUnitIsEmpty);
                    }

                    // Checks run per unit inside the loop, so a removed or zero-quantity unit
                    // found later throws after earlier units already got positions;
                    // worker.Complete is then never reached.
                    foreach (LogisticUnit logisticUnit in mixUnit.LogisticUnits)
                    {
                        if (logisticUnit.Removed)
                        {
                            throw new WmsException(ZalmeMex.Resources.ErrorMessages.LogisticUnitWithReference0DoesNotExistOrRemoved, logisticUnit.Reference);
                        }

                        // A missing quantity and an exact zero are both rejected, so the quantity
                        // shipped below is always a non-zero value.
                        if (!logisticUnit.Quantity.HasValue || logisticUnit.Quantity.Value == decimal.Zero)
                        {
                            throw new WmsException(ZalmeMex.Resources.ErrorMessages.LogisticUnitHasZeroQuantity, logisticUnit.Reference);
                        }

                        // The position starts with planned quantity 0 and status None; material,
                        // measurement unit and tax rate come from the logistic unit's material.
                        var posDto = new ShippingDocumentPositionDto()
                        {
                            Material = MaterialMapper.MapToDto(logisticUnit.Material, new MaterialFilterDto() { FetchAll = false }),
                            PlannedQuantity = 0,
                            Unit = MeasurementUnitMapper.MapToDto(logisticUnit.Material.MeasurementUnit),
                            Status = ShippingDocumentPositionStatus.None,
                            TaxRate = TaxRateMapper.MapToDto(logisticUnit.Material.TaxRate)
                        };

                        // Position creation goes through the mediator as its own command, which
                        // returns the id of the new position used for shipping.
                        var createdPosId = await _mediator.Send(new CreateShippingDocumentPositionCommand(request.DocumentId, posDto), cancellationToken);

                        // GetValueOrDefault cannot fall back to the default here, because the
                        // check above already threw for a missing quantity.
                        await _shippingHelper.PerformPositionShipping(createdPosId, logisticUnit, logisticUnit.Quantity.GetValueOrDefault(), true, request.User.Id, null);
                    }

                    // The mix unit is marked removed only after all its units were shipped, and it
                    // is saved in the same unit of work.
                    mixUnit.Removed = true;
                    await _mixUnitRepository.UpdateAsync(mixUnit, cancellationToken);

                    worker.Complete();
                }

                await scope.Submit(cancellationToken);
            }

            return Unit.Value;
        }
    }
}
