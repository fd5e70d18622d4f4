/*
 * Copies an existing shipping document position as a new position with a different material and
 * returns the new Id. The source is read in one unit of work and detached from that session. A
 * second transactional unit of work then clears its identity and quantities and saves it as a new
 * entity.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
	public class CloneShippingDocumentPositionCommand : UserRequest<long>
	{
		public long PositionId { get; set; }
		public long MaterialId { get; set; }

		public CloneShippingDocumentPositionCommand(long positionId, long materialId)
		{
			PositionId = positionId;
			MaterialId = materialId; 
		}
	}

	/// <summary>
	/// Returns the Id generated for the copy, not the Id of the source position.
	/// </summary>
	public class CloneShippingDocumentPositionCommandHandler : IRequestHandler<CloneShippingDocumentPositionCommand, long> {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly MaterialRepository _materialRepository;

        public CloneShippingDocumentPositionCommandHandler(UnitOfWorkFactory factory, ShippingDocumentPositionRepository shippingDocumentPositionRepository, MaterialRepository materialRepository)
        {
            _factory = factory;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _materialRepository = materialRepository;
        }

        public async Task<long> Handle(CloneShippingDocumentPositionCommand request, CancellationToken cancellationToken)
		{
			ShippingDocumentPosition position;

			using (var worker = _factory.Create(inTransaction: true))
			{
				// The first unit of work only reads and never calls Complete. Evicting detaches
				// the entity, so changing its Id below does not touch the stored source row.
				position = await _shippingDocumentPositionRepository.FindByIdAsync(request.PositionId);
				await worker.Session.EvictAsync(position, cancellationToken);
			}

			using (var worker2 = _factory.Create(inTransaction: true))
			{
				// Setting Id to 0 lets the save insert a new row. Quantities and status are reset,
				// while the remaining fields, including the owning document, are carried over from
				// the source.
				position.Id = 0;
				position.Quantity = 0;
				position.PlannedQuantity = 0;
                position.Status = ShippingDocumentPositionStatus.Waiting;
                position.Material = await _materialRepository.LoadAsync(request.MaterialId, cancellationToken);

				await _shippingDocumentPositionRepository.SaveAsync(position, cancellationToken);

				worker2.Complete();

				// Position.Id holds the value assigned during the save.
				return position.Id;

            }
        }
    }
}
