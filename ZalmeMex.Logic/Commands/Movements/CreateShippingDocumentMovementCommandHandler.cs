/*
 * Turns a shipping document into movement documents and returns their ids. It asks the mediator
 * for a preview of the movement documents, sends a create command for each previewed document that
 * has no id yet, and writes each new id back into its DTO. The result lists the ids of every
 * previewed document, both those that already existed and those just created. All creations run
 * inside one unit of work, and that unit is completed only after every create command has
 * returned.
 */
using MediatR;
using ZalmeMex.Logic.Queries.Movements;
using ZalmeMex.ServiceInterfaces.MovementService;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.DataModel.Movement;
using System;
using System.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Common.Enums.Movement;
using System.Collections.Generic;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class CreateShippingDocumentMovementCommandHandler : IRequestHandler<CreateShippingDocumentMovementCommand, ICollection<long>>
    {
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        public CreateShippingDocumentMovementCommandHandler(IMediator mediator, UnitOfWorkFactory factory)
        {
            _mediator = mediator;
            _factory = factory;
        }

        public async Task<ICollection<long>> Handle(CreateShippingDocumentMovementCommand request, CancellationToken cancellationToken)
        {
            // Without force the preview returns the stored movement documents when there are any,
            // so documents that already exist are not proposed a second time.
            var movementDocumentDtoList = await _mediator.Send(
                new PreviewShippingDocumentMovement(request.ShippingDocumentId, force: false),
                    cancellationToken);

            using (var worker = _factory.Create())
            {
                // An Id of 0 marks a previewed document that has not been stored yet, so only
                // those documents are created.
                foreach (var dto in movementDocumentDtoList.Where(x => x.Id == 0))
                {
                    var documentId = await _mediator.Send(new CreateMovementDocumentCommand(dto), cancellationToken);

                    // Writing the new id back into the DTO makes the returned list hold real ids
                    // for new documents instead of zeros.
                    dto.Id = documentId;
                }


                // Complete is reached only when every create command succeeded; an exception skips
                // it and leaves the using block through Dispose alone.
                worker.Complete();
            }

            return movementDocumentDtoList.Select(x => x.Id).ToList();
        }
    }
}
