/*
 * Request that carries a single Id and is answered with an array of strings; it holds no other
 * data.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ExportEdiCsvShippingDocumentCommand : UserRequest<string[]>
    {
        public long Id { get; set; }

        public ExportEdiCsvShippingDocumentCommand(long id)
        {
            Id = id;
        }
    }
}
