using MediatR;
using ZalmeMex.DataModel.Export;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.DataExport;
using ZalmeMex.Logic.Repositories.DataExport;
using ZalmeMex.Logic.Trackers;
using ZalmeMex.ServiceInterfaces.DataExport;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// Takes the id of the shipping document to export; the result is an array of strings.
    /// </summary>
    public class ExportEdiCsvShippingDocumentCommand : UserRequest<string[]>
    {
        public long Id { get; set; }

        public ExportEdiCsvShippingDocumentCommand(long id)
        {
            Id = id;
        }
    }
}
