/*
 * Creates a recipient for each supplier that has no recipient with the same Reference, all in a
 * single unit of work. For each supplier the handler looks up a recipient by Reference. When none
 * exists, it builds a recipient with fresh Address and CompanyDetail entities, fills them from the
 * supplier's own through a DTO round trip, saves those two on the session and then saves the
 * recipient. Suppliers that already have a matching recipient are skipped rather than updated.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Logic.Commands.Recipients
{
    public class DownloadFromSuppliersCommand : UserRequest<Unit>
    {
    }

    class DownloadFromSuppliersCommandHandler : IRequestHandler<DownloadFromSuppliersCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SupplierRepository _supplierRepository;
        private readonly RecipientRepository _recipientRepository;

        public DownloadFromSuppliersCommandHandler(UnitOfWorkFactory factory, SupplierRepository supplierRepository, RecipientRepository recipientRepository)
        {
            _factory = factory;
            _supplierRepository = supplierRepository;
            _recipientRepository = recipientRepository;
        }
        
        public async Task<Unit> Handle(DownloadFromSuppliersCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                
                // The filter is built with FetchAll set, and the result is walked one supplier at
                // a time.
                var suppliers =await _supplierRepository.FindAllAsync(new SupplierFilterDto() { FetchAll = true}, cancellationToken);

                foreach (var supplier in suppliers)
                {
                    // Reference is the only key used for matching. A recipient whose other fields
                    // differ from the supplier still counts as existing and is left alone.
                    var exist = _recipientRepository.FindByReference(supplier.Reference);

                    if (exist == null)
                    {
                        // Address and CompanyDetail are copied into new rows, so editing the
                        // recipient later leaves the supplier's rows unchanged.
                        var recipient = new Recipient()
                        {
                            Address = new Address(),
                            CompanyDetail = new CompanyDetail { NipCleaned = supplier.CompanyDetail.NipCleaned },
                            
                            ExternalReference = supplier.ExternalReference,
                            NameLine1 = supplier.NameLine1,
                            NameLine2 = supplier.NameLine2,
                            PersonOnDocuments = supplier.PersonOnDocuments,
                            Reference = supplier.Reference
                        };
                        supplier.Address.MapToDto().MapToDomain(recipient.Address);
                        supplier.CompanyDetail.MapToDto().MapToDomain(recipient.CompanyDetail);
                        // The address and company detail are saved before the recipient that
                        // refers to them.
                        await worker.Session.SaveAsync(recipient.Address, cancellationToken);
                        await worker.Session.SaveAsync(recipient.CompanyDetail, cancellationToken);
                        
                        await _recipientRepository.SaveAsync(recipient, cancellationToken);
                    }    
                }
                
                // One completion covers every recipient created in the loop. An exception on any
                // supplier skips it, so none of that run's new recipients are completed.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
