/*
 * Converts an advice courier document into a shipping document within one unit of work. It loads
 * the document, rejects it if it is blocked or is no longer of type Advice, and then reads the
 * packing list of each linked shipping document through the mediator. Each distinct package number
 * in a packing list becomes one saved CourierPackage. After the packages are saved, the document
 * gets a new number from the ShippingAdvice sequence, its type is switched to Shipping, and a past
 * shipping date is moved to today. worker.Complete() is reached only after every step has
 * succeeded.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Shipping;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Materials;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Logic.Commands.Courier
{
    /// <summary>
    /// The request carries only the id of the courier document to convert.
    /// </summary>
    public class ConvertCourierAdviceDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ConvertCourierAdviceDocumentCommand(long id)
        {
            Id = id;
        }
    }

    internal class ConvertCourierAdviceDocumentCommandHandler : IRequestHandler<ConvertCourierAdviceDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly IMediator _mediator;
        private readonly CourierPackageRepository _courierPackageRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly MaterialRepository _materialRepository;
        
        public ConvertCourierAdviceDocumentCommandHandler(UnitOfWorkFactory factory, CourierDocumentRepository courierDocumentRepository, IMediator mediator, CourierPackageRepository courierPackageRepository, SequenceHelper sequenceHelper, MaterialRepository materialRepository)
        {
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
            _mediator = mediator;
            _courierPackageRepository = courierPackageRepository;
            _sequenceHelper = sequenceHelper;
            _materialRepository = materialRepository;
        }

        public async Task<Unit> Handle(ConvertCourierAdviceDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.Id);

                // A blocked document is rejected before any package is created or any number is
                // taken.
                if (courierDocument.Blocked)
                {
                    throw new WmsException(ErrorMessages.DocumentBlocked);
                }

                // The type is set to Shipping further down, so a second run on the same document
                // stops here with "Document already converted!".
                if (courierDocument.DocumentType != CourierDocumentType.Advice)
                {
                    throw new WmsException("Document already converted!");
                }

                foreach (var shippingDocument in courierDocument.ShippingDocuments)
                {
                    // The packing list items are fetched per shipping document, so a document with
                    // three shipping documents sends three queries.
                    var packingListItems = await _mediator.Send(new ShippingPackingListItemsQuery(shippingDocument.Id), cancellationToken);
                    
                    // Items are grouped by PackageNumber, and each group yields one package. For
                    // example, items with package numbers 1, 1, 2 and 3 produce three packages.
                    foreach (var package in packingListItems.GroupBy(x => x.PackageNumber))
                    {
                        // Dimensions, gross weight and reference come only from the first item of
                        // the group, and each missing measure becomes 0.
                        var courierPackage = new CourierPackage
                        {
                            Height = package.First().PackageHeight ?? 0,
                            Width = package.First().PackageWidth ?? 0,
                            Length = package.First().PackageLength ?? 0,
                            Weight = package.First().PackageWeightGross ?? 0,
                            Reference = package.First().Reference,
                            CourierDocument = courierDocument
                        };

                        // A weight of zero, whether missing or actually 0, is replaced by the
                        // DefaultContentWeight of the material whose reference equals the first
                        // item's PackageType. The replacement happens only when that material
                        // exists and its default weight is above 0; otherwise the package keeps
                        // weight 0.
                        if (courierPackage.Weight == 0)
                        {
                            var material = await _materialRepository.FindByReferenceAsync(package.First().PackageType, cancellationToken);

                            if (material != null && material.DefaultContentWeight > 0)
                            {
                                courierPackage.Weight = material.DefaultContentWeight.Value;
                            }
                        }

                        await _courierPackageRepository.SaveAsync(courierPackage, cancellationToken);
                    }   
                }

                // The number is taken only after all packages are saved. Next is stored in Number,
                // and the whole number object is stored in DocumentNumber.
                var number = await _sequenceHelper.GetNumberAndUpdate(Common.Enums.Document.DocumentType.ShippingAdvice);
                
                courierDocument.Number = number.Next;
                courierDocument.DocumentNumber = number;
                courierDocument.DocumentType = CourierDocumentType.Shipping;
                // A shipping date earlier than today is reset to today's date at midnight, while a
                // null or future date is left as it is. For example, a date two days ago becomes
                // today.
                if (courierDocument.DatePackageShipping != null &&
                    courierDocument.DatePackageShipping < System.DateTime.Now.Date)
                {
                    courierDocument.DatePackageShipping = System.DateTime.Now.Date;
                }
                
                await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);
                
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
