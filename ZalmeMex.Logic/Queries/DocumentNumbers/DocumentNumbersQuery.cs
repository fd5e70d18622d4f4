/*
 * Lists the document numbers that match a filter, each with its next value. It can also hide
 * numbers that the current user may not see. When Filter.OnlyUserVisible is set, the handler loads
 * the user's document-type entries, and any entry with AllDocumentNumbersVisible set to false
 * limits that type to the numbers linked to it. Document types with no entry for the user are not
 * restricted. The result keeps the order the repository returns.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Queries.DocumentNumbers
{
    public class DocumentNumbersQuery : UserRequest<ICollection<DocumentNumberDto>>
    {
        public DocumentNumberFilterDto Filter { get; set; }

        public DocumentNumbersQuery(DocumentNumberFilterDto filter)
        {
            Filter = filter;
        }
    }

    public class DocumentNumbersQueryHandler : IRequestHandler<DocumentNumbersQuery, ICollection<DocumentNumberDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly UserHelper _userHelper;
        private readonly UserDocumentTypeRepository _userDocumentTypeRepository;

        public DocumentNumbersQueryHandler(UnitOfWorkFactory factory, DocumentNumberRepository documentNumberRepository, UserHelper userHelper, UserDocumentTypeRepository userDocumentTypeRepository)
        {
            _factory = factory;
            _documentNumberRepository = documentNumberRepository;
            _userHelper = userHelper;
            _userDocumentTypeRepository = userDocumentTypeRepository;
        }

        public async Task<ICollection<DocumentNumberDto>> Handle(DocumentNumbersQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var dbResult = await _documentNumberRepository.FindAllAsync(request.Filter, cancellationToken);

                // This list stays empty unless OnlyUserVisible is set. With an empty list no
                // restriction applies, and every number the filter found is returned.
                IList<ZalmeMex.DataModel.Users.UserDocumentType> userDocumentTypeCollection = new List<ZalmeMex.DataModel.Users.UserDocumentType>();

                if (request.Filter.OnlyUserVisible)
                {
                    var user = await _userHelper.GetUserAsync(request.User.Id);
                    userDocumentTypeCollection = await _userDocumentTypeRepository.FindByUserAsync(user);
                }

                var resultList = new List<DocumentNumberDto>();
                foreach (DocumentNumber documentNumber in dbResult)
                {
                    // Only the first entry for the number's document type counts.
                    var userDocumentType = userDocumentTypeCollection.FirstOrDefault(x => x.DocumentType == documentNumber.DocumentType);
                    if (userDocumentType != null && userDocumentType.AllDocumentNumbersVisible == false)
                    {
                        // This runs one query per restricted document number. Example: the user's
                        // Invoice entry allows only number X, and the filter finds invoice numbers
                        // X and Y. Y has no link, so only X is kept.
                        bool hasDocumentNumberRestriction = worker.Session.Query<ZalmeMex.DataModel.Users.UserDocumentTypeVisibleDocumentNumber>().Any(x => x.UserDocumentType == userDocumentType && x.DocumentNumber == documentNumber);
                        if (hasDocumentNumberRestriction == false)
                        {
                            continue;
                        }
                    }
                    DocumentNumberDto dto = DocumentNumberMapper.MapToDto(documentNumber);
                    dto.Next = documentNumber.NextValue(false);
                    resultList.Add(dto);
                }
                return resultList;
            }
        }
    }
}
