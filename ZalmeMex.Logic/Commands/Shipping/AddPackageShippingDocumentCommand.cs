/*
 * Defines a command naming a shipping document, a package material and an optional package
 * reference, plus a handler that checks the material really is a package before asking
 * PackageHelper to add it to the document. The handler works inside one unit of work and completes
 * it only after the package is added.
 */
namespace ZalmeMex.Logic.Commands.Shipping
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using FluentValidation;

    using MediatR;

    using ZalmeMex.Common.Exceptions;
    using ZalmeMex.DataModel.Users;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Logic.Mediator;
    using ZalmeMex.Logic.Repositories.Shipment;
    using ZalmeMex.DataModel.Shipment;
    using ZalmeMex.Logic.Helpers.Materials;
    using ZalmeMex.DataModel.Materials;
    using ZalmeMex.Resources;
    using NHibernate.Linq;

    /// <summary>
    /// Carries the input; DocumentId is settable, while both references are fixed at construction.
    /// </summary>
    public class AddPackageShippingDocumentCommand : UserRequest<long>
    {
        public AddPackageShippingDocumentCommand(long documentId, string materialReference, string packageReference)
        {
            DocumentId = documentId;
            MaterialReference = materialReference;
            PackageReference = packageReference;
        }

        public long DocumentId { get; set; }

        public string MaterialReference { get; }

        public string PackageReference { get; }
    }

    public class AddPackageShippingDocumentCommandHandler : IRequestHandler<AddPackageShippingDocumentCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly PackageHelper _packageHelper;

        public AddPackageShippingDocumentCommandHandler(
            UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            PackageHelper packageHelper)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _packageHelper = packageHelper;
        }

        public async Task<long> Handle(AddPackageShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();

            var packageReference = request.PackageReference;
            // Only non-empty references are trimmed; null or empty values reach the helper
            // unchanged. The material reference is matched exactly as given, without trimming.
            if (!string.IsNullOrEmpty(request.PackageReference))
                packageReference = packageReference.Trim();

            var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);
            // A missing material and a material of another type raise different errors, checked in
            // that order.
            var materialPackage = await worker.Session.Query<Material>().FirstOrDefaultAsync(x => x.Reference == request.MaterialReference, cancellationToken);
            if (materialPackage is null)
                throw new WmsException(ErrorMessages.ThePackagingWithTheGivenCodeDoesNotExist);

            if (materialPackage.Type != Common.Enums.Material.MaterialType.Package)    
                throw new WmsException(ErrorMessages.ThePackagingWithTheGivenCodeDoesNotExistHaSaDifferentType);

            // The helper's returned id becomes the command result.
            var result = await _packageHelper.AddShippingPackage(request.User.Id, document, materialPackage, packageReference, true);
            worker.Complete();

            return result;
        }
    }
}
