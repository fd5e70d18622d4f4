/*
 * Imports a recipient from a flat supplier-recipient DTO by reshaping it into a RecipientDto and
 * sending a CreateRecipientCommand through the mediator; it returns the id that command produces.
 * The only lookup it makes itself is the country, found by name in a short unit of work. That unit
 * of work is disposed before the create command is sent, so the command runs outside it. When no
 * country matches, the DTO's Country is null, while the address still carries the imported country
 * name as text.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;


namespace ZalmeMex.Logic.Commands.Recipients
{
     public class ImportRecipientCommand : UserRequest<long>
    {
        public ImportSupplierRecipientDto ImportSupplierRecipientDto { get; set; }

        public ImportRecipientCommand(ImportSupplierRecipientDto importSupplierRecipientDto)
        {
            ImportSupplierRecipientDto = importSupplierRecipientDto;
        }
    }

    class ImportRecipientCommandHandler : IRequestHandler<ImportRecipientCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CountryRepository _countryRepository;
        private readonly IMediator _mediator;

        public ImportRecipientCommandHandler(UnitOfWorkFactory factory, CountryRepository countryRepository, IMediator mediator)
        {
            _factory = factory;
            _countryRepository = countryRepository;
            _mediator = mediator;
        }
        
        public async Task<long> Handle(ImportRecipientCommand request, CancellationToken cancellationToken)
        {
            CountryDto country;
            // Not assigned to a variable and never completed; it only scopes the read done by
            // FindByName.
            using( _factory.Create(true, false))
            {
                var countryModel = _countryRepository.FindByName(request.ImportSupplierRecipientDto.Country);
                // Mapped before the block ends, so only the DTO leaves the using block.
                country = countryModel == null ? null : CountryMapper.MapToDto(countryModel);
            }

            // Each field of the import DTO is copied by name. Address and company fields go into
            // nested DTOs, notification settings are a new empty DTO, and Country is the looked-up
            // DTO or null.
            var recipientDto = new ServiceInterfaces.RecipientService.RecipientDto
            {
                Address = new AddressDto
                {
                    City = request.ImportSupplierRecipientDto.City,
                    Country = request.ImportSupplierRecipientDto.Country,
                    PostalCode = request.ImportSupplierRecipientDto.PostalCode,
                    Street = request.ImportSupplierRecipientDto.Street,
                },
                CompanyDetail = new CompanyDetailDto
                {
                    BankAccount = request.ImportSupplierRecipientDto.BankAccount,
                    Fax = request.ImportSupplierRecipientDto.Fax,
                    Nip = request.ImportSupplierRecipientDto.Nip,
                    Phone = request.ImportSupplierRecipientDto.Phone,
                },
                ExternalReference = request.ImportSupplierRecipientDto.ExternalReference,
                GlnIln = request.ImportSupplierRecipientDto.GlnIln,
                Login = request.ImportSupplierRecipientDto.Login,
                Mail = request.ImportSupplierRecipientDto.Mail,
                NameLine1 = request.ImportSupplierRecipientDto.NameLine1,
                NameLine2 = request.ImportSupplierRecipientDto.NameLine2,
                PersonOnDocuments = request.ImportSupplierRecipientDto.PersonOnDocuments,
                Reference = request.ImportSupplierRecipientDto.Reference,
                UserComment = request.ImportSupplierRecipientDto.UserComment,
                NotificationSetting = new RecipientNotificationSettingDto(),
                Country = country
            };
            
            // This handler saves nothing itself. Persistence happens in the handler of
            // CreateRecipientCommand, reached through the mediator, and the id it returns becomes
            // this command's result.
            return await _mediator.Send(new CreateRecipientCommand(recipientDto), cancellationToken);
        }
    }
}
