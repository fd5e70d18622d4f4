/*
 * Adds one position to an existing shipping document and returns the new position's id. The
 * command carries the target document id and the position DTO. The handler loads the document,
 * builds the position from the DTO plus the loaded material, tax rate and optional order position,
 * saves it and recomputes the document sum. All of this runs in one unit of work, completed just
 * before returning.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// Request to add the given position to the document with DocumentId; its result is the new
    /// position's id.
    /// </summary>
    public class CreateShippingDocumentPositionCommand : UserRequest<long>
    {
        public CreateShippingDocumentPositionCommand(long documentId, ShippingDocumentPositionDto position)
        {
            DocumentId = documentId; 
            Position = position;
        }

        public long DocumentId { get; set; }
        public ShippingDocumentPositionDto Position { get; }
    }

    public class CreateShippingDocumentPositionCommandHandler : IRequestHandler<CreateShippingDocumentPositionCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly ShippingHelper _shippingHelper;

        public CreateShippingDocumentPositionCommandHandler(
            UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository,
            MaterialRepository materialRepository,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            TaxRateRepository taxRateRepository, ShippingHelper shippingHelper)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _materialRepository = materialRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _taxRateRepository = taxRateRepository;
            _shippingHelper = shippingHelper;
        }

        public async Task<long> Handle(CreateShippingDocumentPositionCommand request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);
                // A closed document takes no new positions; the error names the document number.
                if (document.DocumentStatus == DocumentStatus.Closed)
                {
                    throw new WmsException(ErrorMessages.Document0HasBeenAlreadyClosed, document.Number);
                }
                var material = await _materialRepository.FindByIdAsync(request.Position.Material.Id, cancellationToken);

                var shippingDocumentPosition = new ShippingDocumentPosition();
                // The mapper runs first, so the assignments below replace whatever it set for
                // Material, ShippingDocument, MeasurementUnit and TaxRate.
                ShippingDocumentPositionMapper.MapToDomain(request.Position, shippingDocumentPosition);
                shippingDocumentPosition.Material = material;
                shippingDocumentPosition.ShippingDocument = document;
                // The unit always comes from the material, not from the DTO.
                shippingDocumentPosition.MeasurementUnit = material.MeasurementUnit;
                shippingDocumentPosition.TaxRate = await _taxRateRepository.LoadAsync(request.Position.TaxRate.Id, cancellationToken);
                // The order position link is optional and loaded only when the DTO carries one.
                if (request.Position.OrderPosition != null)
                {
                    shippingDocumentPosition.OrderPosition =
                        await _shippingDocumentPositionRepository.GetAsync(request.Position.OrderPosition.Id, cancellationToken);
                }

                await _shippingDocumentPositionRepository.SaveAsync(shippingDocumentPosition, cancellationToken);
                // The sum is recomputed after the position is saved, so it includes the new
                // position, and UpdateAsync then persists it.
                await _shippingHelper.UpdateDocumentSum(document);
                await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);
                worker.Complete();

                // Returned from inside the using block, after Complete has run.
                return shippingDocumentPosition.Id;
            }

        }
    }
}
