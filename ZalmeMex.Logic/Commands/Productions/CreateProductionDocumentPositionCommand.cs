/*
 * Adds one line to an existing order: the command carries the order id and the line data, and the
 * handler does all its work in one unit of work. It loads the order and checks its status. It then
 * maps the data onto a new line, attaches the order, resolves references, saves the line, builds
 * its machine steps and refreshes the order sum. If any step throws, Complete is never reached, so
 * nothing is committed. Unlike order creation, no event is recorded.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Helpers.Productions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Productions;

public class CreateProductionDocumentPositionCommand:UserRequest<long>
{
    /// <summary>
    /// DocumentId selects the order the line is added to; the line data is stored unchecked and is
    /// only mapped later by the handler.
    /// </summary>
    public CreateProductionDocumentPositionCommand(long documentId, ProductionDocumentPositionDto position)
    {
        DocumentId = documentId;
        Position = position;
    }
    public long DocumentId { get; set; }
    public ProductionDocumentPositionDto Position { get; }
}

/// <summary>
/// Adds one line to an existing order and recalculates the order sum.
/// </summary>
public class CreateProductionDocumentPositionCommandHandler : IRequestHandler<CreateProductionDocumentPositionCommand, long>
{
    private readonly UnitOfWorkFactory _factory;
    private readonly ProductionDocumentRepository _productionDocumentRepository;
    private readonly MaterialRepository _materialRepository;
    private readonly ProductionDocumentHelper _productionDocumentHelper;
    private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;

    public CreateProductionDocumentPositionCommandHandler(UnitOfWorkFactory factory,
        ProductionDocumentRepository productionDocumentRepository,
        MaterialRepository materialRepository,
        ProductionDocumentHelper productionDocumentHelper,
        ProductionDocumentPositionRepository productionDocumentPositionRepository)
    {
        _factory = factory;
        _productionDocumentRepository = productionDocumentRepository;
        _materialRepository = materialRepository;
        _productionDocumentHelper = productionDocumentHelper;
        _productionDocumentPositionRepository = productionDocumentPositionRepository;
    }
	
    public async Task<long> Handle(CreateProductionDocumentPositionCommand request, CancellationToken cancellationToken)
    {
        using (var worker = _factory.Create())
        {


            // An unknown order id fails here before anything is created.
            var document = await _productionDocumentRepository.FindByIdOrFailAsync(request.DocumentId, cancellationToken);


            // Lines cannot be added to cancelled or closed orders; other statuses are allowed.
            if ((document.Status==ProductionDocumentStatus.Cancelled) ||(document.Status==ProductionDocumentStatus.Closed))
            {
                throw new WmsException(ErrorMessages.Document0HasBeenAlreadyClosed, document.Number);
            }
            var productionDocumentPosition = new ProductionDocumentPosition();
            ProductionDocumentPositionMapper.MapToDomain(request.Position, productionDocumentPosition);
            // The order link is set after mapping, so the line always belongs to the order loaded
            // by id, whatever link the mapping set.
            productionDocumentPosition.ProductionDocument = document;



            // References are resolved after the order link is set and before the save, so the line
            // is written with them in place.
            await _productionDocumentHelper.MapPositionReferences(request.Position, productionDocumentPosition);

            // The line is saved first so the machine steps created next can refer to it.
            await _productionDocumentPositionRepository.SaveAsync(productionDocumentPosition, cancellationToken);

            await _productionDocumentHelper.CreatePositionMachinesAsync(productionDocumentPosition);

            // The sum must be refreshed after every added line to stay consistent with the lines.
            await _productionDocumentHelper.UpdateDocumentSum(document);
            // Complete comes after the sum update, so the line, its machine steps and the new sum
            // are committed together or not at all.
            worker.Complete();
            // The id is read after the line was saved, inside the unit of work.
            return productionDocumentPosition.Id;
        }

    }
}
