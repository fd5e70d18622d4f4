/*
 * Closes a shipping document in one transactional unit of work and publishes a status-change event
 * afterwards. It rejects documents that are already closed. A user setting can also block closing
 * while quantities differ from the plan. When asked, it fills package positions to their planned
 * quantity and takes that amount from a matching package logistic unit. Document sums are updated
 * before the status and dates are set. The event is appended inside the transaction, but it is
 * submitted only after the unit of work has been completed and disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using ZalmeMex.Events.Store;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// ProcessPackages switches on filling package positions and deducting their stock during
    /// closing.
    /// </summary>
    public class CloseShippingDocumentCommand : UserRequest<Unit>
    {
        public long DocumentId { get; set; }
        public bool ProcessPackages { get; }
        public CloseShippingDocumentCommand(long documentId, bool processPackages)
        {
            DocumentId = documentId;
            ProcessPackages = processPackages;
        }
    }

    public class CloseShippingDocumentCommandHandler : IRequestHandler<CloseShippingDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly UserHelper _userHelper;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly IEventStore _eventStore;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ShippingHelper _shippingHelper;

        public CloseShippingDocumentCommandHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository, UserHelper userHelper, ShippingDocumentPositionRepository shippingDocumentPositionRepository, IEventStore eventStore, LogisticUnitRepository logisticUnitRepository, ShippingHelper shippingHelper)
        {
            _factory = factory;           
            _shippingDocumentRepository = shippingDocumentRepository;
            _userHelper = userHelper;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _eventStore = eventStore;
            _logisticUnitRepository = logisticUnitRepository;
            _shippingHelper = shippingHelper;
        }

        public async Task<Unit> Handle(CloseShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            var settings = await _userHelper.GetSettingsAsync(request.User.Id);

            // The event scope wraps the transaction. Any exception inside the using block leaves
            // before Submit, so no event goes out for a failed close.
            using var scope = _eventStore.CreateScope();
            using (var worker = _factory.Create(inTransaction: true))
            {
                var document = await _shippingDocumentRepository.GetAsync(request.DocumentId, cancellationToken);
                    
                if (document.DocumentStatus == DocumentStatus.Closed)
                {
                        throw new WmsException(ErrorMessages.Document0HasBeenAlreadyClosed, document.Number);
                }

                // The status before closing is kept for the event, because it is overwritten
                // below.
                var statusBefore = document.DocumentStatus;

                var positions = await _shippingDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken);

                // This check runs before package positions are set to planned, so a package
                // position whose quantity differs still blocks closing.
                if (settings.ShippingBlockClosingDocumentWithInconsistentQuantities)
                {
                    if (positions.Any(x => x.Quantity != x.PlannedQuantity))
                        throw new WmsException(ErrorMessages.YouCannotCloseADocumentWithDiscrepanciesInQuantities);
                }

                if (request.ProcessPackages)
                {
                    // Each package position is marked as fully shipped, and its planned quantity
                    // is deducted from the first package unit found for that material.
                    foreach (var packagePosition in positions.Where(x => x.Material.Type == Common.Enums.Material.MaterialType.Package))
                    {
                        packagePosition.Quantity = packagePosition.PlannedQuantity;
                        await _shippingDocumentPositionRepository.UpdateAsync(packagePosition, cancellationToken);

                        LogisticUnitFilterDto filter = new LogisticUnitFilterDto
                        {
                            FetchAll = false,
                            IncludeAllMaterials = false,
                            Materials = new List<long> { packagePosition.Material.Id },
                        };

                        // Without an owner, the owner settings on the filter are left as the DTO
                        // provides them.
                        if (document.Owner != null)
                        {
                            filter.IncludeAllOwners = false;
                            filter.Owners = new List<long> { document.Owner.Id };
                        }

                        var packages = await _logisticUnitRepository.FindAllAsync(filter);
                        var package = packages.FirstOrDefault();

                        if (package == null)
                            throw new WmsException(ErrorMessages.NoPackagingForTheSelectedGoodsOwner);

                        // A unit holding 5 against a plan of 8 fails. A unit holding 10 is left
                        // with 2.
                        if (package.Quantity < packagePosition.PlannedQuantity)
                            throw new WmsException(string.Format(ErrorMessages.TooSmallPackagingQuantity0ForOwner1, packagePosition.Material.Reference, document.Owner?.Reference ?? string.Empty));

                        package.Quantity -= packagePosition.PlannedQuantity;
                        await _logisticUnitRepository.UpdateAsync(package, cancellationToken);
                    }
                }

                // Sums are recalculated while the document is still open and after package
                // quantities have changed.
                await _shippingHelper.UpdateDocumentSum(document);
            
                document.DocumentStatus = DocumentStatus.Closed;
                document.ClosureDate = DateTime.Now;
                document.LastOperationDate = DateTime.Now;
            
                await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);

                scope.AppendEvents(Guid.NewGuid(), new ShippingDocumentStatusChangedEvent(request.User.Id, document.Id, statusBefore, DocumentStatus.Closed));
                
                worker.Complete();
            }
            // Submit runs only after the unit of work has been completed and disposed.
            await scope.Submit(cancellationToken);

            return Unit.Value;
        }
    }
}
