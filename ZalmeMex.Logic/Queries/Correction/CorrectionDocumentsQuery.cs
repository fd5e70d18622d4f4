/*
 * Defines the request for a filtered list of correction documents. It carries only the
 * CorrectionDocumentFilterDto and expects a ListDto of CorrectionDocumentDto in reply.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CorrectionService;

namespace ZalmeMex.Logic.Queries.Correction
{
    public class CorrectionDocumentsQuery : UserRequest<ListDto<CorrectionDocumentDto>>
    {
        public CorrectionDocumentsQuery(CorrectionDocumentFilterDto filter)
        {
            Filter = filter;
        }

        /// <summary>
        /// The setter allows the filter to be replaced after construction.
        /// </summary>
        public CorrectionDocumentFilterDto Filter { get; set; }
    }
}
