/*
 * Copies recipients into suppliers within one unit of work. The handler loads the recipients,
 * looks up a supplier by each recipient's reference, and builds any missing supplier from the
 * recipient's names, references and NIP. It fills fresh address and company detail objects through
 * their DTO mappings, then saves them ahead of the supplier.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Serilog;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Recipients;

namespace ZalmeMex.Logic.Commands.Suppliers
{
    /// <summary>
    /// The handler reads nothing from this request.
    /// </summary>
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
                    // The same false flag is passed as in the duplicate check of supplier
                    // creation.
                    var supplier = await _supplierRepository.FindByReferenceAsync(recipient.Reference, false, cancellationToken);
                    if (supplier==null)
                    {
                        // The recipient's Address and CompanyDetail are copied into new rows, so
                        // editing one record later leaves the other unchanged.
                        supplier = new Supplier { Address = new Address(), CompanyDetail = new CompanyDetail { NipCleaned = recipient.CompanyDetail.NipCleaned }, ExternalReference = recipient.ExternalReference, NameLine1 = recipient.NameLine1, NameLine2 = recipient.NameLine2, PersonOnDocuments = recipient.PersonOnDocuments, Reference = recipient.Reference };
                        // Both copies pass through a DTO, so only fields the DTO carries reach the
                        // new objects.
                        recipient.Address.MapToDto().MapToDomain(supplier.Address);
                        recipient.CompanyDetail.MapToDto().MapToDomain(supplier.CompanyDetail);
                        // Address and company details are saved through the session before the
                        // supplier that refers to them; no sequence number is taken, so the
                        // recipient's reference is kept.
                        await unit.Session.SaveAsync(supplier.Address, cancellationToken);
                        await unit.Session.SaveAsync(supplier.CompanyDetail, cancellationToken);
                        await _supplierRepository.SaveAsync(supplier, cancellationToken);
                    }
                }
                // A throw for any recipient skips Complete, so none of the new suppliers are kept.
                unit.Complete();
            }

            return Unit.Value;
        }
    }
}
