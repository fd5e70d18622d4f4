/*
 * Updates the package status of one courier document by loading it and handing it to the status
 * command for its courier type, all inside one unit of work. The document is found by the request
 * id through the repository. The switch then sends exactly one courier-specific command through
 * the mediator, passing the loaded entity itself, and awaits it. The unit of work is completed
 * only after that command returns, so an exception from the lookup, the type check or the courier
 * handler leaves it uncompleted. A document typed None, or with a type the switch does not list,
 * raises an exception rather than being skipped.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Settings;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Courier.Dhl;
using ZalmeMex.Logic.Commands.Courier.Dpd;
using ZalmeMex.Logic.Commands.Courier.Gel;
using ZalmeMex.Logic.Commands.Courier.Geis;
using ZalmeMex.Logic.Commands.Courier.Gls;
using ZalmeMex.Logic.Commands.Courier.Inpost;
using ZalmeMex.Logic.Commands.Courier.PolishPost;
using ZalmeMex.Logic.Commands.Courier.Torritor;
using ZalmeMex.Logic.Commands.Courier.Suus;
using ZalmeMex.Logic.Commands.Courier.Ups;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Courier
{
    /// <summary>
    /// Dispatcher that adds no status logic of its own; each supported courier type maps to one
    /// command sent through the mediator.
    /// </summary>
    public class UpdatePackageStatusCommandHandler : IRequestHandler<UpdatePackageStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        /// <summary>
        /// Used to forward the per-courier command, so that command runs in the same call and under
        /// the unit of work opened in Handle.
        /// </summary>
        private readonly IMediator _mediator;

        /// <summary>
        /// The settings repository is accepted for injection but is not stored.
        /// </summary>
        public UpdatePackageStatusCommandHandler(
            UnitOfWorkFactory factory,
            CourierDocumentRepository courierDocumentRepository,
            DbSettingRepository dbSettingRepository,
            IMediator mediator)
        {
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
            _mediator = mediator;
        }

        public async Task<Unit> Handle(UpdatePackageStatusCommand request, CancellationToken cancellationToken)
        {
            // The unit of work spans the lookup and the courier command, so changes that command
            // makes to the document are committed together by Complete below.
            using (var worker = _factory.Create())
            {
                // The entity loaded here is passed as is to the courier command, so that command
                // works on the same tracked instance.
                var courierDoc = await _courierDocumentRepository.FindByIdAsync(request.Id);

                // Adding a courier type to the enum needs a case here too; otherwise the default
                // branch throws for it.
                switch (courierDoc.CourierType)
                {
                    // A document with no courier type has no status service to ask, so this is
                    // reported as a user-facing error.
                    case CourierTypeEnum.None:
                        throw new WmsException(ErrorMessages.ThereIsNoCourierDocumentTypeDefined);
                    
                    case CourierTypeEnum.Gls:
                        await _mediator.Send(new UpdateGlsPackageStatusCommand(courierDoc), cancellationToken);
                        break;

                    case CourierTypeEnum.Dpd:
                        await _mediator.Send(new UpdateDpdPackageStatusCommand(courierDoc), cancellationToken);
                        break;

                    case CourierTypeEnum.Ups:
                        await _mediator.Send(new UpdateUpsPackageStatusCommand(courierDoc), cancellationToken);
                        break;
                    
                    case CourierTypeEnum.Gel:
                        await _mediator.Send(new UpdateGelPackageStatusCommand(courierDoc), cancellationToken);
                        break;
                    
                    case CourierTypeEnum.Torritor:
                        await _mediator.Send(new UpdateTorritorPackageStatusCommand(courierDoc), cancellationToken);
                        break;
                    
                    case CourierTypeEnum.Suus:
                        await _mediator.Send(new UpdateSuusPackageStatusCommand(courierDoc), cancellationToken);
                        break;
                    
                    case CourierTypeEnum.Inpost:
                        await _mediator.Send(new UpdateInpostPackageStatusCommand(courierDoc), cancellationToken);
                        break;
                    
                    case CourierTypeEnum.Dhl:
                        await _mediator.Send(new UpdateDhlPackageStatusCommand(courierDoc), cancellationToken);
                        break;
                   
                    case CourierTypeEnum.PolishPost:
                        await _mediator.Send(new UpdatePolishPostPackageStatusCommand(courierDoc), cancellationToken);
                        break;
                   
                    case CourierTypeEnum.Geis:
                        await _mediator.Send(new UpdateGeisPackageStatusCommand(courierDoc), cancellationToken);
                        break;
                    
                    // Reached for enum values with no case above, including values that are not
                    // defined in the enum.
                    default: throw new System.ArgumentOutOfRangeException();
                }
                
                // Reached only when the chosen courier command finished without throwing.
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
