/*
 * Rebuilds the per-user table of effective visible materials, with stock, prices, currency and
 * photo flags. The visibility rules come from the user's role when the user inherits them,
 * otherwise from the user. Rows for materials that are no longer visible are deleted, then one row
 * per visible material is created or updated. All of this runs in one transaction, and the user's
 * cached settings are cleared only after it completes.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Attachments;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Users;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Users
{
    public class UpdateEffectiveVisibleMaterialsCommand : UserRequest<Unit>
    {
        public UpdateEffectiveVisibleMaterialsCommand(long userId)
        {
            UserId = userId;
        }
        public long UserId { get; set; }
    }

    public class UpdateEffectiveVisibleMaterialsCommandHandler : IRequestHandler<UpdateEffectiveVisibleMaterialsCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly UserRepository _userRepository;
        private readonly UserHelper _userHelper;
        private readonly MaterialRepository _materialRepository;
        private readonly UserEffectiveVisibleMaterialRepository _userEffectiveVisibleMaterialRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly MaterialRecipientPriceRepository _materialRecipientPriceRepository;
        private readonly MaterialPriceRepository _materialPriceRepository;
        private readonly IMediator _mediator;

        public UpdateEffectiveVisibleMaterialsCommandHandler(UnitOfWorkFactory factory,
            UserRepository userRepository,
            UserHelper userHelper,
            MaterialRepository materialRepository,
            UserEffectiveVisibleMaterialRepository userEffectiveVisibleMaterialRepository,
            LogisticUnitRepository logisticUnitRepository,
            CurrencyRepository currencyRepository,
            MaterialRecipientPriceRepository materialRecipientPriceRepository,
            MaterialPriceRepository materialPriceRepository,
            IMediator mediator)
        {
            _factory = factory;
            _userRepository = userRepository;
            _userHelper = userHelper;
            _materialRepository = materialRepository;
            _userEffectiveVisibleMaterialRepository = userEffectiveVisibleMaterialRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _currencyRepository = currencyRepository;
            _materialRecipientPriceRepository = materialRecipientPriceRepository;
            _materialPriceRepository = materialPriceRepository;
            _mediator = mediator;
        }

        public async Task<Unit> Handle(UpdateEffectiveVisibleMaterialsCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(inTransaction: true);

            var user = await _userRepository.GetAsync(request.UserId, cancellationToken);
            // Role rules apply only when inheritance is on and a role is set; rows are still
            // stored against the user, never the role.
            var userOrRole = user.InheritVisibleMaterialsFromRole && user.Role != null ? user.Role : user;

            // PageSize int.MaxValue fetches everything in one page; the same filter also drives
            // mapping and the current-row lookup.
            var materialFilter = new MaterialFilterDto
            {
                FetchAll = false,
                FetchTaxRate = true,
                PageSize = int.MaxValue,
            };

            ICollection<MaterialDto> effective = null;
            // With AllMaterialsVisible every material is listed; otherwise four queries gather
            // visible and forbidden materials and groups, and
            // PreviewEffectiveVisibleMaterialsQuery combines them.
            if (userOrRole.AllMaterialsVisible)
            {
                var materials = await _materialRepository.FindAllAsync(materialFilter, cancellationToken);
                effective = materials.Select(x => MaterialMapper.MapToDto(x, materialFilter)).ToList();
            }
            else
            {
                var visibleMaterials = await _mediator.Send(new VisibleMaterialsQuery(userOrRole.Id), cancellationToken);
                var forbiddenMaterials = await _mediator.Send(new ForbiddenMaterialsQuery(userOrRole.Id), cancellationToken);
                var visibleGroups = await _mediator.Send(new VisibleMaterialGroupsQuery(userOrRole.Id), cancellationToken);
                var forbiddenGroups = await _mediator.Send(new ForbiddenMaterialGroupsQuery(userOrRole.Id), cancellationToken);
                effective = await _mediator.Send(new PreviewEffectiveVisibleMaterialsQuery(visibleMaterials, forbiddenMaterials, visibleGroups, forbiddenGroups), cancellationToken);
            }

            var current = await _userEffectiveVisibleMaterialRepository.FindAllAsync(user, materialFilter, false);
            var currentEffective = current.ToList();

            //Remove no longer valid materials
            foreach(var x in currentEffective.Where(x => effective.All(ef => ef.Id != x.Material.Id)))
            {
                //Remove this one
                await _userEffectiveVisibleMaterialRepository.DeleteAsync(x, cancellationToken);
            }

            // Logistic units are loaded only for effective materials; their quantities become the
            // stock figures below.
            var logisticUnits = await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto
            {
                FetchAll = false,
                IncludeAllMaterials = false,
                Materials = effective.Select(x => x.Id).ToList(),
                PageSize = int.MaxValue,
            });

            IList<MaterialRecipientPrice> recipientPrices = new List<MaterialRecipientPrice>();
            IList<MaterialPrice> materialSells = new List<MaterialPrice>();
            var currency = (Currency)null;
            // Recipient prices and price-group prices are loaded only for users with a recipient,
            // in the recipient's currency or PLN when it has none.
            if (user.Recipient != null)
            {
                currency = user.Recipient.Currency ?? await _currencyRepository.FindBySymbolAsync("PLN");
                recipientPrices = await _materialRecipientPriceRepository.FindAllAsync(
                    new MaterialRecipientPriceFilterDto()
                    {
                        IncludeAllRecipients = false,
                        Recipients = new List<long>() { user.Recipient.Id },
                        IncludeAllCurrencies = false,
                        Currencies = new List<long>() { currency.Id }
                    }, cancellationToken);

                if (user.Recipient.PriceGroup != null)
                {
                    materialSells = await _materialPriceRepository.FindAllAsync(
                        new MaterialPriceFilterDto()
                        {
                            IncludeAllPriceGroups = false,
                            PriceGroups = new List<long>() { user.Recipient.PriceGroup.Id },
                            IncludeAllCurrencies = false,
                            Currencies = new List<long>() { currency.Id },
                        }, cancellationToken);
                }
            }

            // Users without a recipient fall back to PLN, so currency is never null below.
            if (currency == null)
            {
                currency = await _currencyRepository.FindBySymbolAsync("PLN");
            }

            IList<MaterialPrice> retailMaterialSells = new List<MaterialPrice>();
            // Retail prices are fetched only when the discount column is shown and a retail price
            // group is set, in the same currency.
            if (user.B2BShowDiscountPercentColumn && user.RetailPriceGroup != null)
            {
                retailMaterialSells = await _materialPriceRepository.FindAllAsync(new MaterialPriceFilterDto()
                {
                    IncludeAllPriceGroups = false,
                    PriceGroups = new List<long>() { user.RetailPriceGroup.Id },
                    IncludeAllCurrencies = false,
                    Currencies = new List<long>() { currency.Id }
                }, cancellationToken);
            }

            var resources = new List<Resource>();
            // Photo resources are loaded only when photos are shown; otherwise the list stays
            // empty and both photo flags end up false.
            if (user.B2BShowPhotos)
            {
                resources = worker.Session.Query<Resource>().Where(x => x.ResourceTo == Common.Enums.ResourceTo.Material && x.ResourceType == Common.Enums.ResourceType.Photo)
                    .ToList();
            }

            foreach (var materialDto in effective) {
                var material = await _materialRepository.LoadAsync(materialDto.Id, cancellationToken);

                // Existing rows are matched by material and user; new rows are saved before their
                // fields are set and written by the update at the end of the loop.
                var exist = currentEffective.FirstOrDefault(x => x.Material == material && x.UserItem == user);

                if(exist == null)
                {
                    exist = new UserEffectiveVisibleMaterial()
                    {
                        UserItem = user,
                        Material = material,
                    };

                    await _userEffectiveVisibleMaterialRepository.SaveAsync(exist, cancellationToken);
                }

                // Stock is the sum of the material's logistic unit quantities, so a material with
                // no units gets 0.
                exist.Quantity = logisticUnits.Where(x => x.Material == material).Sum(x => x.Quantity) ?? 0;

                // Buckets: 50 or more gives 100, 25 to under 50 gives 50, 10 to under 25 gives 20,
                // above 0 gives 10, else 0; for example 30 gives 50 and 7 gives 10.
                if (exist.Quantity >= 50)
                {
                    exist.QuantityPercent = 100;
                }
                else if (exist.Quantity >= 25)
                {
                    exist.QuantityPercent = 50;
                }
                else if (exist.Quantity >= 10)
                {
                    exist.QuantityPercent = 20;
                }
                else if (exist.Quantity >0)
                {
                    exist.QuantityPercent = 10;
                }
                else
                {
                    exist.QuantityPercent = 0;
                }

                // Price order: recipient-specific price first, then the recipient's price group,
                // then a price computed from the material.
                var sell = materialSells.FirstOrDefault(x => x.Material == material);
                var recip = recipientPrices.FirstOrDefault(x => x.Material == material);
                if (recip != null)
                {
                    exist.NettoPrice = recip.PriceNetto;
                    exist.BruttoPrice = recip.PriceBrutto;
                }
                else if(sell != null)
                {
                    exist.NettoPrice = sell.PriceNetto;
                    exist.BruttoPrice = sell.PriceBrutto;
                }
                else
                {
                    // Example: net unit price 10 with profit 0.2 gives netto 12; tax rate 0.23
                    // then gives brutto 14.76.
                    exist.NettoPrice = materialDto.NetUnitPrice + (materialDto.NetUnitPrice * materialDto.PercantageProfit);
                    exist.BruttoPrice = exist.NettoPrice + (exist.NettoPrice * materialDto.TaxRate.Value);
                }

                // Retail prices are written only when a retail price is found; otherwise the row
                // keeps its earlier retail values.
                var sellRetail = retailMaterialSells.FirstOrDefault(x => x.Material == material);
                if (sellRetail != null)
                {
                    exist.RetailNettoPrice = sellRetail.PriceNetto;
                    exist.RetailBruttoPrice = sellRetail.PriceBrutto;
                }

                // Photos are matched by resource Item against the material Reference; the
                // thumbnail flag also needs the Thumbnail mark.
                exist.PhotoExist = resources.Any(x => x.Item == materialDto.Reference);
                exist.ThumbnailExist = resources.Any(x => x.Item == materialDto.Reference && x.Thumbnail);

                // Every row stores the one currency symbol chosen above, whichever price source it
                // used.
                exist.Currency = currency.Symbol;

                await worker.Session.UpdateAsync(exist, cancellationToken);
            }

            // Deletes, inserts and updates are committed together here; an earlier exception
            // leaves the table unchanged.
            worker.Complete();

            // The cache is cleared only after a successful commit.
            _userHelper.RemoveSettingFromCache(request.UserId);

            return Unit.Value;
        }
    }
}
