/*
 * Deletes an attribute together with every AttributeValue that points to it, in one unit of work.
 * The handler loads the attribute and throws WmsException with a formatted message when no
 * attribute has that id. It then deletes the values one by one through the session, deletes the
 * attribute through the repository and completes the unit.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Attributes;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Attributes;
using ZalmeMex.Resources;
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Commands.Attributes
{
    public class DeleteAttributeCommand : UserRequest<Unit>
    {
        public DeleteAttributeCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class DeleteAttributeCommandHandler : IRequestHandler<DeleteAttributeCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly AttributesRepository _attributesRepository;

        public DeleteAttributeCommandHandler(UnitOfWorkFactory factory, AttributesRepository attributesRepository)
        {
            _factory = factory;
            _attributesRepository = attributesRepository;
        }

        public async Task<Unit> Handle(DeleteAttributeCommand request, CancellationToken cancellationToken)
        {
            Attribute model;
            using (var worker = _factory.Create())
            {  
                model = await _attributesRepository.GetAsync(request.Id, cancellationToken);

                // The id is checked before any delete, so a missing attribute stops here without
                // the unit of work being completed.
                if (await _attributesRepository.GetAsync(request.Id, cancellationToken) == null)
                {
                    throw new WmsException(string.Format(ErrorMessages.Attribute_with_id_0_does_not_exist, request.Id));
                }

                // Values are deleted before their attribute so none is left referring to a deleted
                // attribute; the query runs when the loop enumerates it.
                var attributeValues = worker.Session.Query<AttributeValue>().Where(x => x.Attribute == model);
                foreach (var attributeValue in attributeValues)
                {
                    await worker.Session.DeleteAsync(attributeValue, cancellationToken);
                }

                await _attributesRepository.DeleteAsync(model, cancellationToken);
                worker.Complete();

                return Unit.Value;
            }
        }
    }
}
