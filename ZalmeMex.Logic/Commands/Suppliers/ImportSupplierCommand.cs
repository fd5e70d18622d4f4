/*
 * Turns a flat supplier import record into the nested SupplierDto shape and hands it to
 * CreateSupplierCommand through the mediator. The returned Id, validation, duplicate-reference
 * check and sequence numbering therefore all come from that handler rather than being repeated
 * here.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Serilog;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.Commands.Suppliers
{
    /// <summary>
    /// Request wrapping one import record; its result is the Id returned by the supplier creation.
    /// </summary>
    public class ImportSupplierCommand : UserRequest<long>
    {
        public ImportSupplierCommand(ImportSupplierRecipientDto importSupplierRecipientDto)
        {
            ImportDto = importSupplierRecipientDto;
        }

        public ImportSupplierRecipientDto ImportDto { get; set; }
    }

    public class ImportSupplierCommandHandler : IRequestHandler<ImportSupplierCommand, long>
    {
        private readonly IMediator _mediator;

        public ImportSupplierCommandHandler(IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<long> Handle(ImportSupplierCommand request, CancellationToken cancellationToken)
        {
            // Address fields and company detail fields are grouped into their own DTOs, and the
            // remaining fields are copied one to one; any SupplierDto field not set here keeps its
            // default.
            var supplier = new SupplierDto
            {
                Address = new AddressDto { City = request.ImportDto.City, Country = request.ImportDto.Country, PostalCode = request.ImportDto.PostalCode, Street = request.ImportDto.Street },
                CompanyDetail = new CompanyDetailDto { BankAccount = request.ImportDto.BankAccount, Fax = request.ImportDto.Fax, Nip = request.ImportDto.Nip, Phone = request.ImportDto.Phone },
                ExternalReference = request.ImportDto.ExternalReference,
                GlnIln = request.ImportDto.GlnIln,
                Login = request.ImportDto.Login,
                Mail = request.ImportDto.Mail,
                NameLine1 = request.ImportDto.NameLine1,
                NameLine2 = request.ImportDto.NameLine2,
                PersonOnDocuments = request.ImportDto.PersonOnDocuments,
                Reference = request.ImportDto.Reference,
                UserComment = request.ImportDto.UserComment
            };

            // The mediator resolves the handler for CreateSupplierCommand, and the cancellation
            // token is passed through so the nested creation can be cancelled along with the
            // import.
            return await _mediator.Send(new CreateSupplierCommand( supplier ), cancellationToken);
        }
    }
}
