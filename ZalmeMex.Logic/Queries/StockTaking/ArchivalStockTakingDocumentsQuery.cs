/*
 * Lists every archival stock-taking document as DTOs. The query carries no filter, so the handler
 * opens a unit of work and fetches all documents from the repository. It maps each document with
 * ArchivalStockTakingDocumentMapper before the unit of work is disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.StockTaking.Archive;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.StockTaking.Archive;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Logic.Queries.StockTaking
{
	public class ArchivalStockTakingDocumentsQuery : UserRequest<IList<ArchivalStockTakingDocumentDto>>
	{
		public ArchivalStockTakingDocumentsQuery()
		{
		}
	}

	internal class ArchivalStockTakingDocumentsQueryHandler : IRequestHandler<ArchivalStockTakingDocumentsQuery, IList<ArchivalStockTakingDocumentDto>>
	{
		private readonly ArchivalStockTakingDocumentRepository _archivalStockTakingDocumentRepository;
		private readonly UnitOfWorkFactory _factory;

		public ArchivalStockTakingDocumentsQueryHandler
			(ArchivalStockTakingDocumentRepository archivalStockTakingDocumentRepository,
				UnitOfWorkFactory factory)
		{
			_archivalStockTakingDocumentRepository = archivalStockTakingDocumentRepository;
			_factory = factory;
		}

		public async Task<IList<ArchivalStockTakingDocumentDto>> Handle(ArchivalStockTakingDocumentsQuery request, CancellationToken cancellationToken)
		{
			// Opened with the same false, true arguments as the archival positions handler.
			using (_factory.Create(false, true))
			{
				var documents = await _archivalStockTakingDocumentRepository.FindAllAsync(cancellationToken);

				// A null result from FindAllAsync passes through as null; otherwise ToList builds
				// the DTO list inside the using block.
				return documents?.Select(d => ArchivalStockTakingDocumentMapper.MapToDto(d)).ToList();
			}
		}
	}
}
