/*
 * Returns the positions of one archival stock-taking document as DTOs through a MediatR request
 * and its handler. The handler opens a unit of work, loads the document by the request's Id, and
 * asks the position repository for the positions of that loaded document. It then maps each
 * position with ArchivalStockTakingDocumentPositionMapper. Both repository calls and the mapping
 * run inside the same unit of work.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.StockTaking.Archive;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.StockTaking.Archive;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Logic.Queries.StockTaking
{
	public class ArchivalStockTakingDocumentPositionsQuery : UserRequest<IList<ArchivalStockTakingDocumentPositionDto>>
	{
		public long Id { get; }

		public ArchivalStockTakingDocumentPositionsQuery(long id)
		{
			Id = id;
		}
	}

	internal class ArchivalStockTakingDocumentPositionsQueryHeader : IRequestHandler<ArchivalStockTakingDocumentPositionsQuery, IList<ArchivalStockTakingDocumentPositionDto>>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly ArchivalStockTakingDocumentPositionRepository _archivalStockTakingDocumentPositionRepository;
		private readonly ArchivalStockTakingDocumentRepository _archivalStockTakingDocumentRepository;

		public ArchivalStockTakingDocumentPositionsQueryHeader
			(UnitOfWorkFactory factory,
				ArchivalStockTakingDocumentPositionRepository archivalStockTakingDocumentPositionRepository,
				ArchivalStockTakingDocumentRepository archivalStockTakingDocumentRepository)
		{
			_factory = factory;
			_archivalStockTakingDocumentPositionRepository = archivalStockTakingDocumentPositionRepository;
			_archivalStockTakingDocumentRepository = archivalStockTakingDocumentRepository;
		}

		public async Task<IList<ArchivalStockTakingDocumentPositionDto>> Handle(ArchivalStockTakingDocumentPositionsQuery request, CancellationToken cancellationToken)
		{
			// The unit of work is created with false and true and stays open until ToList below
			// has run, so both loads and the mapping happen before it is disposed.
			using (_factory.Create(false, true))
			{
				var document = await _archivalStockTakingDocumentRepository.LoadAsync(request.Id, cancellationToken);
				// The loaded document object, not the Id, is passed on, so which positions come
				// back depends on what LoadAsync returns for that Id.
				var positions = await _archivalStockTakingDocumentPositionRepository.FindPositionsOfDocument(document, cancellationToken);

				// A null from the repository is returned as null rather than as an empty list;
				// otherwise ToList maps every position while the unit of work is still open.
				return positions?.Select(x => ArchivalStockTakingDocumentPositionMapper.MapToDto(x)).ToList();
			}
		}
	}
}
