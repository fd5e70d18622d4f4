/*
 * Defines the command and handler that save, for several user document types, whether all document
 * numbers are visible and which ones are. For each DTO the handler loads the UserDocumentType by
 * id and stores the AllVisible flag. It then deletes the visible-number rows that are not listed
 * and adds rows for listed numbers that are not yet linked. All document types share one unit of
 * work, which is marked complete only after the last one is done.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Logic.Commands.Users.Settings {
    public class SaveVisibleDocumentTypesCommand : UserRequest<Unit> {
        public long Id { get; set; }
        public ICollection<UserDocumentTypeDto> DocumentTypesDto { get; set; }

        public SaveVisibleDocumentTypesCommand(long id, ICollection<UserDocumentTypeDto> documentTypesDto) {
            Id = id;
            DocumentTypesDto = documentTypesDto;
        }
    }
    
    public class SaveVisibleDocumentTypesCommandHandler : IRequestHandler<SaveVisibleDocumentTypesCommand,Unit> {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        
        public SaveVisibleDocumentTypesCommandHandler(UnitOfWorkFactory factory, UserRepository userRepository) {
            _factory = factory;
            _userRepository = userRepository;
        }
        
        public async Task<Unit> Handle(SaveVisibleDocumentTypesCommand request, CancellationToken cancellationToken) {
            using (var worker = _factory.Create()) {
                // Document types missing from the DTO collection are left untouched; only the ones
                // listed are changed.
                foreach (var userDocumentTypeDto in request.DocumentTypesDto) {
                    var userDocumentType = await worker.Session.GetAsync<UserDocumentType>(userDocumentTypeDto.Id);

                    userDocumentType.AllDocumentNumbersVisible = userDocumentTypeDto.AllVisible;

                    await worker.Session.UpdateAsync(userDocumentType);

                    // Unlike the other settings this list is diffed, not replaced: rows whose document
                    // number id is missing from the DTO list are deleted.
                    var visibleDocumentNumbers = await worker.Session.Query<UserDocumentTypeVisibleDocumentNumber>().Where(x => x.UserDocumentType == userDocumentType).ToListAsync();

                    foreach (var visibleDocumentNumber in visibleDocumentNumbers) {
                        // The comparison is between the linked DocumentNumber id and the DTO ids, as
                        // in the insert loop below.
                        if (userDocumentTypeDto.VisibleDocumentNumbers.All(x => x.Id != visibleDocumentNumber.DocumentNumber.Id)) {
                            await worker.Session.DeleteAsync(visibleDocumentNumber);
                        }
                    }
                    
                    // Example: stored numbers 10 and 11 with DTO ids 11 and 12 delete 10, keep 11
                    // because the AnyAsync check finds its row, and add 12. An empty
                    // VisibleDocumentNumbers list deletes every row and adds none, while
                    // AllVisible is still saved.
                    foreach (var visibleDocumentNumberDto in userDocumentTypeDto.VisibleDocumentNumbers) {
                        var documentNumber = await worker.Session.GetAsync<DataModel.Documents.DocumentNumber>(visibleDocumentNumberDto.Id);

                        // The existence check keeps a number that is already linked from getting a
                        // second row for the same document type.
                        if (!await worker.Session.Query<UserDocumentTypeVisibleDocumentNumber>().AnyAsync(x => x.DocumentNumber == documentNumber && x.UserDocumentType == userDocumentType)) {
                            var visibleDocumentNumber = new UserDocumentTypeVisibleDocumentNumber {DocumentNumber = documentNumber, UserDocumentType = userDocumentType};
                            await worker.Session.SaveAsync(visibleDocumentNumber);
                        }
                    }
                }
                
                // An exception in any document type skips this call, so the changes to the earlier
                // types are not marked complete either.
                worker.Complete();
            }
            
            return Unit.Value;
        }
    }
}
