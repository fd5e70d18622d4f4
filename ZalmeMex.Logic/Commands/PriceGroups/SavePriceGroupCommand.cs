/*
 * Creates a price group when Id is 0, and otherwise updates the group with that id. Both paths
 * copy the DTO onto the domain object and reject a reference that another group already uses. Both
 * paths then fetch the default currency and tax rate by the DTO's ids, or clear them when the DTO
 * leaves them null, and save the group in one unit of work, returning its id. A new group is
 * mapped before the reference check, while an existing group is checked before mapping. An unknown
 * non-zero id throws a WmsException.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Common;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Commands.PriceGroups
{
  public class SavePriceGroupCommand : UserRequest<long>
  {
    public long Id { get; set; }
    public PriceGroupDto PriceGroupDto { get; set; }

    public SavePriceGroupCommand(long id, PriceGroupDto priceGroupDto)
    {
      Id = id;
      PriceGroupDto = priceGroupDto;
    }
  }

  public class SavePriceGroupCommandHandler : IRequestHandler<SavePriceGroupCommand, long>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly PriceGroupRepository _priceGroupRepository;
    private readonly CurrencyRepository _currencyRepository;
    private readonly TaxRateRepository _taxRateRepository;

    public SavePriceGroupCommandHandler(UnitOfWorkFactory factory, PriceGroupRepository priceGroupRepository, CurrencyRepository currencyRepository, TaxRateRepository taxRateRepository)
    {
      _factory = factory;
      _priceGroupRepository = priceGroupRepository;
      _currencyRepository = currencyRepository;
      _taxRateRepository = taxRateRepository;
    }

    public async Task<long> Handle(SavePriceGroupCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create(false))
      {
        // Id 0 marks a new group. Any other value must name an existing group, or the command
        // throws.
        if (request.Id == 0)
        {
          var model = new PriceGroup();
          PriceGroupMapper.MapToDomain(request.PriceGroupDto, model);

          // References must be unique.
          if ((await _priceGroupRepository.FindByReferenceAsync(model.Reference)) != null)
          {
            throw new WmsException(string.Format(ErrorMessages.GroupWithReference0AlreadyExist, model.Reference));
          }

          // Only the Id of the DTO's currency and tax rate is used to fetch the stored entity, and
          // their other DTO fields are ignored. A null value leaves the default empty.
          model.DefaultCurrency = request.PriceGroupDto.DefaultCurrency != null ? await _currencyRepository.LoadAsync(request.PriceGroupDto.DefaultCurrency.Id) : null;
          model.DefaultTaxRate = request.PriceGroupDto.DefaultTaxRate != null ? await _taxRateRepository.LoadAsync(request.PriceGroupDto.DefaultTaxRate.Id) : null;

          await _priceGroupRepository.SaveAsync(model);
          worker.Complete();
          return model.Id;
        }
        else
        {
          var model = await _priceGroupRepository.FindByIdAsync(request.Id);
          if (model == null)
          {
            throw new WmsException(string.Format(ErrorMessages.PriceGroupWithId0DoesNotExist, request.Id));
          }

          // Checked before mapping, since the query flushes the loaded group with its new reference.
          var existing = await _priceGroupRepository.FindByReferenceAsync(request.PriceGroupDto.Reference);
          // A match on the group's own id passes, so resaving a group under its current reference
          // does not fail. Example: group 5 with reference A is saved again as A; the lookup finds
          // group 5, the ids are equal, and the save goes ahead.
          if (existing != null && existing.Id != model.Id)
          {
            throw new WmsException(string.Format(ErrorMessages.GroupWithReference0AlreadyExist, request.PriceGroupDto.Reference));
          }
          PriceGroupMapper.MapToDomain(request.PriceGroupDto, model);

          // Same rule as for a new group: a null in the DTO clears the stored default instead of
          // keeping the old one.
          model.DefaultCurrency = request.PriceGroupDto.DefaultCurrency != null ? await _currencyRepository.LoadAsync(request.PriceGroupDto.DefaultCurrency.Id) : null;
          model.DefaultTaxRate = request.PriceGroupDto.DefaultTaxRate != null ? await _taxRateRepository.LoadAsync(request.PriceGroupDto.DefaultTaxRate.Id) : null;

          await _priceGroupRepository.UpdateAsync(model);
          worker.Complete();
          return model.Id;
        }
      }
    }
  }
}
