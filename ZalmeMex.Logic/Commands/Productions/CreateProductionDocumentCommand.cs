/*
 * Creates a production document, its positions and their machines from a DTO, and records a
 * creation event. Handle validates the DTO, rejects a number that already exists, maps the DTO
 * onto a new document, fills the number from the selected number series, resolves references and
 * the owner, and saves the document. Each position is then mapped, linked to the document, saved
 * and given its machines, after which the document totals are recalculated. The creation event is
 * appended inside the unit of work, the worker is completed, and only then is the event scope
 * submitted. The handler returns the new document's Id.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Events.Production;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Productions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Commands.Productions;

/// <summary>
/// Carries the DTO to create; the result is the Id of the saved document, and the requesting user
/// comes from UserRequest.
/// </summary>
public class CreateProductionDocumentCommand : UserRequest<long>
{
    public ProductionDocumentDto Document { get; set; }

    public CreateProductionDocumentCommand(ProductionDocumentDto document)
    {
        Document = document;
    }
}

public class CreateProductionDocumentCommandHandler : IRequestHandler<CreateProductionDocumentCommand, long>
{
    private readonly UnitOfWorkFactory _factory;
    private readonly Repositories.Settings.DbSettingRepository _dbSettingRepository;
    private readonly Repositories.Production.ProductionDocumentRepository _productionDocumentRepository;
    private readonly DocumentNumberRepository _documentNumberRepository;
    private readonly SequenceHelper _sequenceHelper;
    private readonly ProductionDocumentHelper _productionDocumentHelper;
    private readonly Repositories.Production.ProductionDocumentPositionRepository _productionDocumentPositionRepository;
    private readonly UserRepository _userRepository;
    private readonly IEventStore _eventStore;

    public CreateProductionDocumentCommandHandler(UnitOfWorkFactory factory,
        Repositories.Settings.DbSettingRepository dbSettingRepository,
        Repositories.Production.ProductionDocumentRepository productionDocumentRepository,
        DocumentNumberRepository documentNumberRepository,
        SequenceHelper sequenceHelper,
        ProductionDocumentHelper productionDocumentHelper,
        Repositories.Production.ProductionDocumentPositionRepository productionDocumentPositionRepository,
        UserRepository userRepository,
        IEventStore eventStore)
    {
        _factory = factory;
        _dbSettingRepository = dbSettingRepository;
        _productionDocumentRepository = productionDocumentRepository;
        _documentNumberRepository = documentNumberRepository;
        _sequenceHelper = sequenceHelper;
        _productionDocumentHelper = productionDocumentHelper;
        _productionDocumentPositionRepository = productionDocumentPositionRepository;
        _userRepository = userRepository;
        _eventStore = eventStore;
    }

    public async Task<long> Handle(CreateProductionDocumentCommand request, CancellationToken cancellationToken)
    {
        // The document is created before both scopes, so the same instance, with its Id, is still
        // available after they close.
        var document = new ProductionDocument()
        {
            CreateDate = DateTime.Now,
            Status = ProductionDocumentStatus.New
        };
        // The event scope encloses the unit of work, so events appended inside it are submitted
        // only after the worker has been completed and disposed.
        using (var scope = _eventStore.CreateScope())
        {
            using (var worker = _factory.Create())
            {

                // provedu validaci predanych dat
                await _productionDocumentHelper.ValidateProductionDocumentDto(request.Document);

                // pokud existuje zaznam se stejnym evidencnim cislem, vyhodim vyjimku

                if (_productionDocumentRepository.FindByNumber(request.Document.Number) != null)
                {
                    throw new WmsException(ErrorMessages.DocumentWithNumber0AlreadyExists, request.Document.Number);
                }

                // namapujeme data
                ProductionDocumentMapper.MapToDomain(request.Document, document);

                    // The priority enum is stored as its integer value.
                    document.Priority = (int)(request.Document.PriorityEnum);


                //zkontroluji, zda jsou zadane vsechny potrebne udaje, pokud ne, dogeneruju cisla z parametru

                document.DocumentNumber = await _documentNumberRepository.GetAsync(request.Document.DocumentNumber.Id, cancellationToken);
                (document.Number, document.LastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(request.Document.DocumentNumber, document.Number, document.IssueDate.Value);

                // namapujeme cizi klice
                await _productionDocumentHelper.MapDocumentReferences(request.Document, document);
                // The owner is always the requesting user, never a value taken from the DTO.
                document.Owner = await _userRepository.LoadAsync(request.User.Id,cancellationToken);
                // ulozim dokument
                await _productionDocumentRepository.SaveAsync(document, cancellationToken);

                // A null list produces a document with no positions, and the sum is still
                // recalculated below.
                if (request.Document.Positions != null)
                {
                    // Positions are stored in PositionOrder sequence; for example, orders 3, 1, 2
                    // are saved as 1, 2, 3.
                    foreach (var positionDto in request.Document.Positions.OrderBy(p => p.PositionOrder))
                    {
                        // vytvorim pozici dokumentu
                        var position = new ProductionDocumentPosition();
                        ProductionDocumentPositionMapper.MapToDomain(positionDto, position);
                        position.ProductionDocument = document;

                        // namapuju cizi klice
                        await _productionDocumentHelper.MapPositionReferences(positionDto, position);
                        // ulozim pozici
                        await _productionDocumentPositionRepository.SaveAsync(position, cancellationToken);

                        // Machines are created only after the position has been saved, so they can
                        // refer to it.
                        await _productionDocumentHelper.CreatePositionMachinesAsync(position);




                    }
                }
                // This runs after every position exists, so the totals include all of them.
                await _productionDocumentHelper.UpdateDocumentSum(document);

                // The event carries the requesting user's Id and the saved document's Id, under a
                // newly generated Guid.
                scope.AppendEvents(Guid.NewGuid(), new object[] { new ProductionDocumentCreatedEvent(request.User.Id, document.Id) });

                worker.Complete();
            }
            // When anything above throws, this line is skipped and no event is submitted.
            await scope.Submit(cancellationToken);
            return document.Id;
        }
    }
}
