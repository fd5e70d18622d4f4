/*
 * Lists courier documents page by page using the request's filter. The handler counts the matching
 * documents, loads them, and maps each one to a DTO with the same filter. When the filter asks for
 * attributes, their values are fetched for the listed ids in chunks of at most 1000. Each
 * document's values are then appended to its DTO.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.Helpers.Attributes;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier
{
    public class CourierDocumentsListQuery : UserRequest<ListDto<CourierDocumentDto>>
    {
        public CourierDocumentFilterDto Filter { get; set; }

        public CourierDocumentsListQuery(CourierDocumentFilterDto filter)
        {
            Filter = filter;
        }
    }

    public class CourierDocumentsListQueryHandler : IRequestHandler<CourierDocumentsListQuery, ListDto<CourierDocumentDto>>
    {
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly AttributesHelper _attributesHelper;

        public CourierDocumentsListQueryHandler(CourierDocumentRepository courierDocumentRepository,
            UnitOfWorkFactory factory, AttributesHelper attributesHelper)
        {
            _courierDocumentRepository = courierDocumentRepository;
            _factory = factory;
            _attributesHelper = attributesHelper;
        }

        public async Task<ListDto<CourierDocumentDto>> Handle(CourierDocumentsListQuery request,
            CancellationToken cancellationToken)
        {
            using (_factory.Create(true, false))
            {
                // The count and the data are two separate queries on one filter. The count is
                // passed to ListDto together with Page and PageSize.
                var count = await _courierDocumentRepository.CountAllAsync(request.Filter);
                var data = await _courierDocumentRepository.FindAllAsync(request.Filter);

                var result = new ListDto<CourierDocumentDto>(request.Filter.Page, request.Filter.PageSize, count)
                {
                    Items = data.Select(x => CourierDocumentMapper.MapToDto(x, request.Filter)).ToList(),
                };

                // Without FetchAttributes, the items are returned with Attributes left as the
                // mapper set them.
                if (request.Filter.FetchAttributes)
                {
                    var documentTypes = !request.Filter.IncludeAllTypes
                        ? request.Filter.Types.Select(x => x.ToDocumentType())
                        : new System.Collections.Generic.List<DocumentType>
                            {DocumentType.Courier, DocumentType.ShippingAdvice};
                    
                    // The ids of the listed items are split into chunks. For example, 2500 ids
                    // give chunks of 1000, 1000 and 500, and an empty list gives no chunks and no
                    // attribute calls.
                    var chunks = SplitList(result.Items.Select(x => x.Id).ToList());

                    foreach (var chunk in chunks)
                    {
                        var ids = await _attributesHelper.FetchAttributes(documentTypes, chunk);

                        // The returned values are grouped by DocumentId and matched back to the
                        // listed item with that id.
                        foreach (var item in ids.GroupBy(x => x.DocumentId))
                        {
                            var courierDocument = result.Items.FirstOrDefault(x => x.Id == item.Key);
                            
                            // The list is created only on first use, so values for one document
                            // that arrive in different chunks build up in a single list.
                            if (courierDocument.Attributes == null)
                            {
                                courierDocument.Attributes = new System.Collections.Generic.List<AttributeValueDto>();
                            }
                            
                            courierDocument.Attributes.AddRange(item.ToList());
                        }
                    }
                }

                return result;
            }
        }
        
        /// <summary>
        /// Yields consecutive slices of nSize elements, with a shorter last slice. With 1000
        /// default, 1001 elements give slices of 1000 and 1. GetRange returns a new list for each
        /// slice.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Collections.Generic.List<T>> SplitList<T>(System.Collections.Generic.List<T> attributes, int nSize = 1000)
        {
            for (var i = 0; i < attributes.Count; i += nSize)
            {
                yield return attributes.GetRange(i, System.Math.Min(nSize, attributes.Count - i));
            }
        }
    }
}
