/*
 * Updates only the customer, external-integration and comment fields of a production document from
 * a DTO, leaving positions, machine rows and status untouched. Unlike the full update above, it
 * makes no status check and calls no validation, so these fields can be changed at any status.
 * External warehouses are resolved by id in the same session; every other value is copied as
 * given.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Commands.Productions
{
    public class UpdateProductionDocumentDetailsCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ProductionDocumentDto ProductionDocumentDto { get; set; }

        public UpdateProductionDocumentDetailsCommand(long id, ProductionDocumentDto productionDocumentDto)
        {
            Id = id;
            ProductionDocumentDto = productionDocumentDto;
        }
    }

    internal class UpdateProductionDocumentDetailsCommandHandler : IRequestHandler<UpdateProductionDocumentDetailsCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentRepository _productionDocumentRepository;

        public UpdateProductionDocumentDetailsCommandHandler(UnitOfWorkFactory factory, ProductionDocumentRepository productionDocumentRepository)
        {
            _factory = factory;
            _productionDocumentRepository = productionDocumentRepository;
        }

        public async Task<Unit> Handle(UpdateProductionDocumentDetailsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var doc = await _productionDocumentRepository.GetAsync(request.Id, cancellationToken );

                // Customer fields are copied as they are, null included, so a DTO without them
                // clears them.
                doc.CustomerNumber = request.ProductionDocumentDto.CustomerNumber;
                doc.CustomerDate = request.ProductionDocumentDto.CustomerDate;

                doc.ExportToExternal = request.ProductionDocumentDto.ExportToExternal;
                doc.ExternalProductionPriceStrategy = request.ProductionDocumentDto.ExternalProductionPriceStrategy;
                doc.ExternalPriceGroup = request.ProductionDocumentDto.ExternalPriceGroup;
                // A null warehouse reference in the DTO clears the field. Otherwise the entity is
                // loaded by the DTO's Id, and any other warehouse data in the DTO is ignored.
                doc.ExternalWarehouseOut = request.ProductionDocumentDto.ExternalWarehouseOut != null ? worker.Session.Get<ExternalWarehouse>(request.ProductionDocumentDto.ExternalWarehouseOut.Id) : null;
                doc.ExternalOutDocumentDefinition = request.ProductionDocumentDto.ExternalOutDocumentDefinition;
                doc.ExternalConfirmOutDocument = request.ProductionDocumentDto.ExternalConfirmOutDocument;
                doc.ExternalWarehouseIn = request.ProductionDocumentDto.ExternalWarehouseIn != null ? worker.Session.Get<ExternalWarehouse>(request.ProductionDocumentDto.ExternalWarehouseIn.Id) : null;
                doc.ExternalInDocumentDefinition = request.ProductionDocumentDto.ExternalInDocumentDefinition;
                doc.ExternalConfirmInDocument = request.ProductionDocumentDto.ExternalConfirmInDocument;

                // The comment is overwritten as well, so a null comment in the DTO clears it.
                doc.UserComment = request.ProductionDocumentDto.UserComment;

                await _productionDocumentRepository.UpdateAsync(doc, cancellationToken );

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
