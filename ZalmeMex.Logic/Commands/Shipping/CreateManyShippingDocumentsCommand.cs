/*
 * Creates a batch of shipping documents, numbers each one and returns all the numbers as one
 * string. Inside one unit of work, the handler asks for the next shipping document number for each
 * DTO in turn, writes it into the DTO and sends CreateShippingDocumentCommand, then calls Complete
 * after the loop.
 */
namespace ZalmeMex.Logic.Commands.Shipping
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using MediatR;
    using ZalmeMex.Common.Enums.Document;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Logic.Mediator;
    using ZalmeMex.Logic.Queries.DocumentNumbers;
    using ZalmeMex.ServiceInterfaces.ShipmentService;

    public class CreateManyShippingDocumentsCommand : UserRequest<string>
    {
        public CreateManyShippingDocumentsCommand(ICollection<ShippingDocumentDto> documents)
        {
            Documents = documents;
        }

        public ICollection<ShippingDocumentDto> Documents { get; set; }
    }

    internal class CreateManyShippingDocumentsCommandHandler : IRequestHandler<CreateManyShippingDocumentsCommand, string>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;

        public CreateManyShippingDocumentsCommandHandler(UnitOfWorkFactory factory, IMediator mediator)
        {
            _factory = factory;
            _mediator = mediator;
        }

        public async Task<string> Handle(CreateManyShippingDocumentsCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();
            // Each number is followed by a space, so documents numbered A and B give "A B ", and
            // an empty collection returns an empty string.
            var numbers = string.Empty;

            foreach (var shippingDocumentDto in request.Documents)
            {
                // A number is requested once per document inside the loop, so each DTO gets its
                // own.
                var numberDto = await _mediator.Send(new BaseDocumentNumberQuery(DocumentType.ShippingDocument) { }, cancellationToken);
                shippingDocumentDto.Number = numberDto.Next;
                shippingDocumentDto.DocumentNumber = numberDto;
                numbers = numbers + shippingDocumentDto.Number + " ";
                // The DTO is changed before it is sent, and the id this command returns is
                // discarded.
                await _mediator.Send(new CreateShippingDocumentCommand(shippingDocumentDto), cancellationToken);
            }

            worker.Complete();
            return numbers;
        }
    }
}
