/*
 * Adds a newly found logistic unit to a stock-taking document in two steps. First it creates a
 * blocked logistic unit with quantity 0 and a new lot, saves the lot and then the unit, and
 * registers a creation event. Then it adds a stock-taking position linked to that unit and the
 * document, holding the counted values from the DTO. All writes share one unit of work, and
 * Complete is called only after every lookup and save has returned.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Logic.Repositories.Topology;
using System;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Logic.DtoMappings.StockTaking;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    internal class AddStockTakingPositionCommandHandler : IRequestHandler<AddStockTakingPositionCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SequenceHelper _sequenceHelper;
        private readonly LotRepository _lotRepository;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;
        private readonly UserHelper _userHelper;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly StockTakingDocumentPositionRepository _stockTakingDocumentPositionRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly MaterialRepository _materialRepository;

        public AddStockTakingPositionCommandHandler(UnitOfWorkFactory factory, SequenceHelper sequenceHelper, LotRepository lotRepository, EventRecorderOld eventRecorderOld, StockTakingDocumentRepository stockTakingDocumentRepository, UserHelper userHelper, LogisticUnitRepository logisticUnitRepository, StockTakingDocumentPositionRepository stockTakingDocumentPositionRepository, PlaceRepository placeRepository, MaterialRepository materialRepository)
        {
            _factory = factory;
            _sequenceHelper = sequenceHelper;
            _lotRepository = lotRepository;
            _eventRecorderOld = eventRecorderOld;
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
            _userHelper = userHelper;
            _logisticUnitRepository = logisticUnitRepository;
            _stockTakingDocumentPositionRepository = stockTakingDocumentPositionRepository;
            _placeRepository = placeRepository;
            _materialRepository = materialRepository;
        }

        public async Task<Unit> Handle(AddStockTakingPositionCommand request, CancellationToken cancellationToken)
        {
            using (var unitOfWork = _factory.Create())
            {
                // A reference given in the request is kept, and only a null one draws the next
                // logistic-unit number from the sequence. The unit starts blocked with quantity 0,
                // so the counted quantity, price and dimensions live only on the position. Booking
                // unblocks the unit and copies each After value that differs from the Before
                // value, which this position leaves unset. Place is looked up with the non-failing
                // call here and may stay null.
                LogisticUnit logisticUnit = new LogisticUnit
                {
                    Reference = request.Position.LogisticUnitReference ?? await _sequenceHelper.GetValueAndUpdate(DocumentType.LogisticUnit),
                    Lot = new Lot
                    {
                        Time = DateTime.Now
                    },
                    Material = await _materialRepository.FindByReferenceOrFailAsync(request.Position.MaterialAfterReference, cancellationToken),
                    Place = await _placeRepository.FindByReferenceAsync(request.Position.PlaceAfterReference, cancellationToken),
                    Quantity = 0,
                    Blocked = true,
                    CreateDate = DateTime.Now
                };
                // The new lot is saved before the logistic unit that refers to it, so the unit is
                // saved with an already persisted lot.
                await _lotRepository.SaveAsync(logisticUnit.Lot, cancellationToken);

                await _logisticUnitRepository.SaveAsync(logisticUnit, cancellationToken);

                // The creation event is registered after the unit has been saved.
                await _eventRecorderOld.RegisterLogisticUnitCreate(logisticUnit);

                // StockTakingDocumentId is nullable, and .Value throws InvalidOperationException
                // when it is null, after the unit and lot have already been saved in this unit of
                // work.
                StockTakingDocument document =
                    await _stockTakingDocumentRepository.FindByIdOrFailAsync(request.Position.StockTakingDocumentId.Value, cancellationToken);

                // PlaceAfter uses the failing lookup, so a place reference that left the unit's
                // Place null above stops the command here. The material is looked up a second time
                // by the same reference. The Before fields are not set, and the user's login, not
                // the id, is stored as the counting user.
                StockTakingDocumentPosition position = new StockTakingDocumentPosition
                {
                    StockTakingDocument = document,
                    LogisticUnit = logisticUnit,
                    PlaceAfter = await _placeRepository.FindByReferenceOrFailAsync(request.Position.PlaceAfterReference, cancellationToken),
                    NestedPlaceAfter = request.Position.NestedPlaceAfter,
                    MaterialAfter = await _materialRepository.FindByReferenceOrFailAsync(request.Position.MaterialAfterReference, cancellationToken),
                    QuantityAfter = request.Position.QuantityAfter,
                    PriceAfter = request.Position.PriceAfter,
                    StockTakingDate = DateTime.Now,
                    LengthAfter = request.Position.LengthAfter,
                    WidthAfter = request.Position.WidthAfter,
                    HeightAfter = request.Position.HeightAfter,
                    Status = StockTakingElementStatus.AddLogUnit,
                    StockTakingUserName = (await _userHelper.GetUserAsync(request.User.Id)).Login
                };

                await _stockTakingDocumentPositionRepository.SaveAsync(position, cancellationToken);

                // Reached only if every lookup and save above returned without throwing.
                unitOfWork.Complete();
            }

            return Unit.Value;
        }
    }
}
