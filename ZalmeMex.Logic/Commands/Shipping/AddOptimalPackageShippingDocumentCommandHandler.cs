/*
 * Adds packages to a shipping document until their combined usable volume covers the volume of all
 * its items, choosing package sizes greedily. Handle loads the document's position items and maps
 * each non-temporary package material's reference to 90% of its box volume. It then repeatedly
 * picks a package, subtracts its volume from what is left and asks PackageHelper to add it,
 * collecting the returned ids, all inside one unit of work.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FluentValidation;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Helpers.Materials;
using NHibernate.Linq;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class AddOptimalPackageShippingDocumentCommandHandler : IRequestHandler<AddOptimalPackageShippingDocumentCommand, List<long>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly PackageHelper _packageHelper;

        public AddOptimalPackageShippingDocumentCommandHandler(
            UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            PackageHelper packageHelper
        )
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _packageHelper = packageHelper;
        }

        /// <summary>
        /// Returns ids from AddShippingPackage in the order the packages were chosen; the list is
        /// empty when the items sum to zero or less volume, since the loop then never runs.
        /// </summary>
        public async Task<List<long>> Handle(AddOptimalPackageShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();
            var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);
            // Left as a query, so Any and Sum below each run it against the session.
            var documentPositionItems = worker.Session.Query<ShippingPositionItem>().Where(x => x.ShippingDocumentPosition.ShippingDocument == document);
            if (!documentPositionItems.Any()) throw new WmsException(ErrorMessages.NoShippingItemsAdded);
            var remainingVolume = documentPositionItems.Sum(x => x.Volume * x.Quantity);
            var documentLogisticUnitResult = new List<long>();
            var packages = worker.Session.Query<Material>().Where(x => x.Type == Common.Enums.Material.MaterialType.Package && !x.PackageIsTemporary);
            var packagesVolumes = new Dictionary<string, decimal>();
            foreach (var package in packages)
            {
                var packageVolume = package.Width * package.Height * package.Length;
                // Keeps 90% of the box volume as usable space, e.g. a 2 × 1 × 1 package counts as
                // 1.8.
                packageVolume = packageVolume - 0.1m * packageVolume;
                // Add throws if two packages share a reference.
                packagesVolumes.Add(package.Reference, packageVolume);
            }

            if (!packagesVolumes.Any())
                throw new WmsException(ErrorMessages.NoNonTemporaryPackaging);

            var counter = 0;
            while (remainingVolume > 0)
            {
                // Bounds the loop: the check first fails on the 302nd pass, so at most 301
                // packages are added, and it also ends the loop when package volumes cannot bring
                // the remainder down, e.g. when all are zero.
                if (counter++ > 300)
                    throw new WmsException(ErrorMessages.BadVolumesNumberOfPackagesGreaterThan300);

                var volume = packagesVolumes.OrderBy(x => x.Value).First();
                var bestPackageReference = volume.Key;
                // Walking sizes in ascending order, a larger package replaces the choice only
                // while the choice still leaves volume uncovered, so the result is the smallest
                // package that covers the rest, or the largest one if none does. Example:
                // remaining 20 with sizes 2, 4, 9 picks 9, then 9 (2 left), then 2.
                foreach (var package in packagesVolumes.OrderBy(x => x.Value))
                {
                    var decreaseRemainingVolumeVolumeChosenPackage = remainingVolume - packagesVolumes[bestPackageReference];
                    var decreaseRemainingVolumeVolumeCurrentPackage = remainingVolume - package.Value;
                    if (
                        decreaseRemainingVolumeVolumeChosenPackage > 0 &&
                        decreaseRemainingVolumeVolumeCurrentPackage < decreaseRemainingVolumeVolumeChosenPackage
                    )
                        bestPackageReference = package.Key;
                }

                remainingVolume -= packagesVolumes[bestPackageReference];
                // Reloads the chosen material by reference so the full entity can be passed to the
                // helper.
                var packageMaterial = await worker.Session.Query<Material>().FirstAsync(x => x.Reference == bestPackageReference, cancellationToken);
                documentLogisticUnitResult.Add(await _packageHelper.AddShippingPackage(request.User.Id, document, packageMaterial, string.Empty, true));
            }
            // Reached only when every package was added; an exception earlier skips it.
            worker.Complete();

            return documentLogisticUnitResult;
        }
    }
}
