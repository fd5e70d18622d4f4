using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Serilog;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Recipients;

namespace ZalmeMex.Logic.Commands.Suppliers
{
    public class DownloadFromRecipientsCommand : UserRequest<Unit>
    {

    }

    /// <summary>
    /// Copies every recipient into a supplier with the same reference, skipping references that
    /// already exist, so a repeated run adds only new ones.
    /// </summary>
    public class DownloadFromRecipientsCommandHandler : IRequestHandler<DownloadFromRecipientsCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SupplierRepository _supplierRepository;
        private readonly RecipientRepository _recipientRepository;

        public DownloadFromRecipientsCommandHandler(UnitOfWorkFactory factory, SupplierRepository supplierRepository, RecipientRepository recipientRepository)
        {
            _factory = factory;
            _supplierRepository = supplierRepository;
            _recipientRepository = recipientRepository;
        }

        public async Task<Unit> Handle(DownloadFromRecipientsCommand request, CancellationToken cancellationToken)
        {
            using (var unit = _factory.Create())
            {
                // PageSize of int.MaxValue loads all recipients in a single page.
                var recipients = await _recipientRepository.FindAllAsync(new ServiceInterfaces.RecipientService.RecipientFilterDto { PageSize = int.MaxValue }, cancellationToken);
                foreach (var recipient in recipients)
                {
                    var supplier = await _supplierRepository.FindByReferenceAsync(recipient.Reference, false, cancellationToken);
                    if (supplier==null)
                    {
                        // The recipient's Address and CompanyDetail objects are assigned directly
                        // rather than copied, so both records share them.
                        supplier = new Supplier { Address = recipient.Address, CompanyDetail = recipient.CompanyDetail, ExternalReference = recipient.ExternalReference, NameLine1 = recipient.NameLine1, NameLine2 = recipient.NameLine2, PersonOnDocuments = recipient.PersonOnDocuments, Reference = recipient.Reference };
                        await _supplierRepository.SaveAsync(supplier, cancellationToken);
                    }
                }
                unit.Complete();
            }

            return Unit.Value;
        }
    }
}
