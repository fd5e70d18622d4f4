/*
 * Finds the delivery document linked to a correction document and returns it as a DTO with all of
 * its positions mapped. The correction document is resolved by id through its repository, then the
 * session of the same unit of work is queried for a delivery document that references it. If
 * either lookup finds no match, the result is null rather than an empty DTO.
 */
using MediatR;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Linq;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryDocumentOfCorrectionDocumentQuery : UserRequest<DeliveryDocumentDto>
    {
        public DeliveryDocumentOfCorrectionDocumentQuery(long id)
        {
            Id = id;
        }
        /// <summary>
        /// Id of the correction document, not of the delivery document.
        /// </summary>
        public long Id { get; set; }
    }

    public class DeliveryDocumentOfCorrectionDocumentQueryHandler : IRequestHandler<DeliveryDocumentOfCorrectionDocumentQuery,DeliveryDocumentDto>
    {
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly UnitOfWorkFactory _factory;
        public DeliveryDocumentOfCorrectionDocumentQueryHandler(CorrectionDocumentRepository correctionDocumentRepository, UnitOfWorkFactory factory)
        {
            _correctionDocumentRepository = correctionDocumentRepository;
            _factory = factory;
        }

        public async Task<DeliveryDocumentDto> Handle(DeliveryDocumentOfCorrectionDocumentQuery request, CancellationToken cancellationToken)
        {
            using (var worker=_factory.Create())
            {
                var correctionDocument = await _correctionDocumentRepository.FindByIdAsync(request.Id);
                if (correctionDocument is null)
                {
                    return null;
                }
                // Compares on the entity reference, so the match is against the correction
                // document loaded above; if several delivery documents reference it, only the
                // first one returned is used.
                var doc = await worker.Session.Query<DeliveryDocument>().Where(x => x.CorrectionDocument == correctionDocument).FirstOrDefaultAsync(cancellationToken);

                if (doc is null)
                {
                    return null;
                }

                var result = DeliveryDocumentMapper.MapToDto(doc, new DeliveryDocumentFilterDto()); 
                // Positions is assigned after the header mapping, so every position is mapped with
                // FetchAll set, independent of the empty filter passed for the header.
                result.Positions
                    = doc.Positions.Select(x => DeliveryDocumentPositionMapper.MapToDto(x,new DeliveryDocumentPositionFilterDto{FetchAll = true})).ToList();

                return result;

            }
        }
    }
}
