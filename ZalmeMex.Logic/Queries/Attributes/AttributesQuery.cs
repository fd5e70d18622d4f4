using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MediatR;
using System.Threading;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Attributes;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Attributes;
using ZalmeMex.ServiceInterfaces.AttributeService;

namespace ZalmeMex.Logic.Queries.Attributes
{

	/// <inheritdoc/>
	/// <summary>
	/// This query returns attribute by documents types from database.
	/// </summary>
	public class AttributesQuery : UserRequest<IList<AttributeDto>>
	{
		/// <summary>
		/// Filter for selection array of attribute.
		/// </summary>
		public List<DocumentType> DocumentTypes;
	
		/// <summary>
		/// Create new query of <see cref="AttributesQuery"/>
		/// </summary>
		/// <param name="documentTypes"> List of document types </param>
		public AttributesQuery(List<DocumentType> documentTypes)
		{
			DocumentTypes = documentTypes;
		}
	}
	
	/// <inheritdoc/>
	/// <summary>
	/// This handler extends <see cref="IRequestHandler{TRequest,TResponse}"/> of <see cref="AttributesQuery"/>
	/// which returns array of <see cref="AttributeDto"/>
	/// </summary>
	public class AttributesQueryHandler : IRequestHandler<AttributesQuery, IList<AttributeDto>>
	{

		private readonly UnitOfWorkFactory _factory;

		private readonly AttributesRepository _attributesRepository;

		public AttributesQueryHandler(UnitOfWorkFactory factory, AttributesRepository attributesRepository)
		{
			_factory = factory;
			_attributesRepository = attributesRepository;
		}

		/// <summary>
		/// Returns the attribute definitions for the requested document types, mapped to DTOs.
		/// </summary>
		public async Task<IList<AttributeDto>> Handle(AttributesQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create(true))
			{
				// The list of types is passed to the repository unchanged, so how a null or empty
				// list is handled is decided there.
				var list = await _attributesRepository.FindByDocumentTypesAsync(request.DocumentTypes);

				// The mapping runs inside the unit of work so that any lazily loaded data is still
				// reachable.
				var result = list.Select(x => AttributeMapper.MapToDto(x)).ToList();

				return result;
			}
		}
	}
}
