using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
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
	/// This query returns attribute value by documents types and documents id from database.
	/// </summary>
	public class AttributesValueQuery : UserRequest<IList<AttributeValueDto>>
	{
		/// <summary>
		/// Id of document.
		/// </summary>
		public long Id;
		/// <summary>
		/// Type of document.
		/// </summary>
		public DocumentType Type;

		/// <summary>
		/// Create new query of <see cref="AttributesValueQuery"/>
		/// </summary>
		/// <param name="id"> Id of document </param>
		/// <param name="type"> Type of document </param>
		public AttributesValueQuery(long id, DocumentType type)
		{
			Id = id;
			Type = type;
		}
	}
	
	/// <inheritdoc/>
	/// <summary>
	/// This handler extends <see cref="IRequestHandler{TRequest,TResponse}"/> of <see cref="AttributesValueQuery"/>
	/// which returns array of <see cref="AttributeValueDto"/>
	/// </summary>
	public class AttributesValueQueryHandler : IRequestHandler<AttributesValueQuery, IList<AttributeValueDto>>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly AttributesValueRepository _attributesValueRepository;

		public AttributesValueQueryHandler(UnitOfWorkFactory factory, AttributesValueRepository attributesValueRepository)
		{
			_factory = factory;
			_attributesValueRepository = attributesValueRepository;
		}

		/// <summary>
		/// Returns the attribute values stored for a single document, identified by its type and
		/// id.
		/// </summary>
		public async Task<IList<AttributeValueDto>> Handle(AttributesValueQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create(true))
			{
				// The repository takes lists, so each single value is wrapped in a one-element
				// list.
				var list = await _attributesValueRepository.FindByDocumentTypesAndIdAsync(new List<DocumentType> { request.Type }, new List<long> { request.Id });

				// When no values exist for the document, the result is an empty list rather than
				// null.
				var result = list.Select(x => AttributeValueMapper.MapToDto(x)).ToList();

				return result;
			}
		}
	}
}
