/*
 * Defines a request carrying one edited stock-taking document position, and the handler that
 * applies it. The handler loads the stored position and copies the counted quantity, price,
 * dimensions and nested place from the DTO. It stamps the position with the current local time,
 * the Inventarisiert status and the login of the requesting user, then saves it within one unit of
 * work. Material and place after counting are replaced only when the DTO supplies their
 * references, which are resolved through the OrFail repository lookups.
 */
using System;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using System.Threading.Tasks;
using System.Threading;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Users;
using NHibernate.Linq;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    public class UpdateStockTakingPositionsCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Its Id locates the stored position; the other fields supply the values after counting.
        /// </summary>
        public StockTakingDocumentPositionDto Position { get; }

        public UpdateStockTakingPositionsCommand(StockTakingDocumentPositionDto position)
        {
            Position = position;
        }
    }

    internal class UpdateStockTakingPositionsCommandHandler : IRequestHandler<UpdateStockTakingPositionsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly StockTakingDocumentPositionRepository _stockTakingDocumentPositionRepository;
        private readonly UserHelper _userHelper;
        private readonly MaterialRepository _materialRepository;
        private readonly PlaceRepository _placeRepository;

        public UpdateStockTakingPositionsCommandHandler(UnitOfWorkFactory factory, StockTakingDocumentPositionRepository stockTakingDocumentPositionRepository,
            UserHelper userHelper, MaterialRepository materialRepository, PlaceRepository placeRepository)
        {
            _factory = factory;
            _stockTakingDocumentPositionRepository = stockTakingDocumentPositionRepository;
            _userHelper = userHelper;
            _materialRepository = materialRepository;
            _placeRepository = placeRepository;
        }

        public async Task<Unit> Handle(UpdateStockTakingPositionsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var position = await _stockTakingDocumentPositionRepository.GetAsync(request.Position.Id, cancellationToken);
                position.QuantityAfter = request.Position.QuantityAfter;
                position.PriceAfter = request.Position.PriceAfter;
                // DateTime.Now gives server local time, not UTC.
                position.StockTakingDate = DateTime.Now;
                // The position is marked as counted whatever its previous status, so submitting it
                // again overwrites the earlier count, date and user.
                position.Status = Common.Enums.StockTaking.StockTakingElementStatus.Inventarisiert;
                position.LengthAfter = request.Position.LengthAfter;
                position.WidthAfter = request.Position.WidthAfter;
                position.HeightAfter = request.Position.HeightAfter;
                // The login comes from the user loaded by the request's user id, not from the DTO.
                position.StockTakingUserName = (await _userHelper.GetUserAsync(request.User.Id)).Login;
                position.NestedPlaceAfter = request.Position.NestedPlaceAfter;
                // A null reference leaves the current MaterialAfter in place rather than clearing
                // it; an empty string is not null and is still looked up.
                if(request.Position.MaterialAfterReference != null)
                    position.MaterialAfter = await _materialRepository.FindByReferenceOrFailAsync(request.Position.MaterialAfterReference, cancellationToken);
                // Follows the same rule as the material: a null reference keeps the stored
                // PlaceAfter.
                if (request.Position.PlaceAfterReference != null)
                    position.PlaceAfter = await _placeRepository.FindByReferenceOrFailAsync(request.Position.PlaceAfterReference, cancellationToken);

                // The update is issued before Complete, so it is part of the same unit of work as
                // the lookups above.
                await _stockTakingDocumentPositionRepository.UpdateAsync(position, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
