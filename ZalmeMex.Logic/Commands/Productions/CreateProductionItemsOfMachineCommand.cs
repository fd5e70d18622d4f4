/*
 * Adds one work item to an existing production position machine. The handler maps the item DTO to
 * a domain object, requires a worker with a positive Id, and loads that user. It then attaches the
 * machine named by the command's Id, saves the item in the session and completes the unit of work,
 * returning the new item's Id.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Commands.Productions;

public class CreateProductionItemsOfMachineCommand : UserRequest<long>
{
    /// <summary>
    /// Id names the machine the item is attached to, not the item itself.
    /// </summary>
    public long Id { get; set; }
    public ProductionPositionMachineItemDto Item { get; }
    public CreateProductionItemsOfMachineCommand(long id, ProductionPositionMachineItemDto item)
    {
        Id = id;
        Item = item;
    }
}

public class CreateProductionItemsOfMachineCommandHandler : IRequestHandler<CreateProductionItemsOfMachineCommand, long>
{
    private readonly UnitOfWorkFactory _factory;
    private readonly UserHelper _userHelper;
    private readonly ProductionPositionMachineRepository _productionPositionMachineRepository;

    public CreateProductionItemsOfMachineCommandHandler(UnitOfWorkFactory factory, UserHelper userHelper, ProductionPositionMachineRepository productionPositionMachineRepository)
    {
        _factory = factory;
        _userHelper = userHelper;
        _productionPositionMachineRepository = productionPositionMachineRepository;
    }

    public async Task<long> Handle(CreateProductionItemsOfMachineCommand request, CancellationToken cancellationToken)
    {
        using (var worker = _factory.Create())
        {
            var data = ProductionPositionMachineItemMapper.MapToDomian(request.Item);

            // A missing worker, or one whose Id is zero or negative, throws before anything is
            // saved.
            if (request.Item.Worker != null && request.Item.Worker.Id > 0)
            {
                data.Worker = await _userHelper.GetUserAsync(request.Item.Worker.Id);
            }
            else
            {
                // The message is the resource text followed by ": Worker".
                throw new WmsException(ErrorMessages.FieldCannotBeEmpty + ": Worker");
            }

            data.ProductionPositionMachine = await _productionPositionMachineRepository.LoadAsync(request.Id, cancellationToken);
            await worker.Session.SaveAsync(data, cancellationToken);
            worker.Complete();
            // The Id is read after SaveAsync, which assigns the entity's identifier.
            return data.Id;
        }
    }
}
