/*
 * Returns the positions of the delivery document linked to a correction document, each mapped with
 * FetchAll set. The correction document is found by id through its repository, and the delivery
 * document through a session query in the same unit of work. Unlike the query that returns the
 * whole document, a missing correction document or delivery document gives an empty list instead
 * of null. Callers can therefore iterate the result without a null check.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;

namespace ZalmeMex.Logic.Queries.Deliveries
{
    public class DeliveryDocumentPositionsOfCorrectionDocumentQuery : UserRequest<IList<DeliveryDocumentPositionDto>>
    {
        public DeliveryDocumentPositionsOfCorrectionDocumentQuery(long id)
        {
            Id = id;
        }
        /// <summary>
        /// Id of the correction document, not of the delivery document.
        /// </summary>
        public long Id { get; set; }
    }

    public class DeliveryDocumentPositionsOfCorrectionDocumentQueryHandler : IRequestHandler<DeliveryDocumentPositionsOfCorrectionDocumentQuery, IList<DeliveryDocumentPositionDto>>
    {
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly UnitOfWorkFactory _factory;
        public DeliveryDocumentPositionsOfCorrectionDocumentQueryHandler(CorrectionDocumentRepository correctionDocumentRepository, UnitOfWorkFactory factory)
        {
            _correctionDocumentRepository = correctionDocumentRepository;
            _factory = factory;
        }

        public async Task<IList<DeliveryDocumentPositionDto>> Handle(DeliveryDocumentPositionsOfCorrectionDocumentQuery request, CancellationToken cancellationToken)
        {
            using (var worker=_factory.Create())
            {
                var correctionDocument = await _correctionDocumentRepository.FindByIdAsync(request.Id);
                if (correctionDocument is null)
                {
                    return new List<DeliveryDocumentPositionDto>();
                }
                // Only the first delivery document that references this correction document is
                // used. Its positions are mapped in the order of its collection.
                var doc = await worker.Session.Query<DeliveryDocument>().Where(x => x.CorrectionDocument == correctionDocument).FirstOrDefaultAsync(cancellationToken);

                if (doc is null)
                {
                    return new List<DeliveryDocumentPositionDto>();
                }

                return doc.Positions.Select(x => DeliveryDocumentPositionMapper.MapToDto(x,new DeliveryDocumentPositionFilterDto{FetchAll = true})).ToList();
            }
        }
    }
}
