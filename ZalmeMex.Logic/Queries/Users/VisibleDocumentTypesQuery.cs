/*
 * Builds the per-document-type visibility settings for a user and returns exactly one DTO for each
 * DocumentType value. Stored rows are loaded once and matched by type. A missing type gets a new
 * row saved with every document number visible. Each row's visible document numbers are then
 * queried and added to its DTO. The unit of work is completed only after the loop.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Queries.Users
{
    public class VisibleDocumentTypesQuery : UserRequest<ICollection<UserDocumentTypeDto>>
	{
        public long UserId { get; set; }

        public VisibleDocumentTypesQuery(long userId)
        {
            UserId = userId;
        }
    }

    public class VisibleDocumentTypesQueryHandler : IRequestHandler<VisibleDocumentTypesQuery, ICollection<UserDocumentTypeDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;

        public VisibleDocumentTypesQueryHandler(UnitOfWorkFactory factory, UserRepository userRepository)
        {
            _factory = factory;
            _userRepository = userRepository;
        }

        public async Task<ICollection<UserDocumentTypeDto>> Handle(VisibleDocumentTypesQuery request, CancellationToken cancellationToken)
		{
			using (UnitOfWorkItem worker = _factory.Create())
			{
                User user = await _userRepository.GetAsync(request.UserId);
                // Loads all of the user's stored rows in one query. Each document type is then
                // matched against this list in memory.
                List<UserDocumentType> documentTypes = await worker.Session.Query<UserDocumentType>().Where(x => x.UserItem == user).ToListAsync();
                List<UserDocumentTypeDto> result = new List<UserDocumentTypeDto>();

                // Walks every enum value once (a value of several names too), so the result always
                // holds one entry per document type, even for types the user has no stored row for.
                foreach (var documentType in ((DocumentType[])System.Enum.GetValues(typeof(DocumentType))).Distinct())
                {
                    UserDocumentTypeDto dto;
                    // If two stored rows share a type, the first one found is used.
                    UserDocumentType userDocumentType = documentTypes.FirstOrDefault(x => x.DocumentType == documentType);

                    if (userDocumentType == null)
                    {
                        // Default for a type without a row: all document numbers visible, linked
                        // to this user. For example, with five enum values and two stored rows,
                        // three rows are saved here and five DTOs are returned.
                        userDocumentType = new UserDocumentType()
                        {
                            AllDocumentNumbersVisible = true,
                            DocumentType = documentType,
                            UserItem = user
                        };
                        await worker.Session.SaveAsync(userDocumentType);
                    }

                    dto = UserDocumentTypeMapper.MapToDto(userDocumentType);
                    // One query per document type. A row created just above has no visible
                    // numbers, so its DTO list stays empty.
                    var visibleDocumentNumbers = await worker.Session.Query<UserDocumentTypeVisibleDocumentNumber>().Where(x => x.UserDocumentType == userDocumentType).ToListAsync();

                    foreach (UserDocumentTypeVisibleDocumentNumber userVisibleDocumentNumber in visibleDocumentNumbers)
                    {
                        dto.VisibleDocumentNumbers.Add(DocumentNumberMapper.MapToDto(userVisibleDocumentNumber.DocumentNumber, false));
                    }
					result.Add(dto);
                }
                // Completes the unit of work holding the rows saved in the loop. An exception
                // earlier in the loop skips this call.
                worker.Complete();

				return result;
            }
        }
    }
}
