 /*
  * Keeps RecipientEffectiveMaterialPrice rows, the net price a recipient gets per material and
  * currency, in step with price-group prices and individual recipient prices. An event naming a
  * recipient rebuilds that recipient's whole price set; otherwise an event naming a material
  * pushes that material's group prices to the recipients in each group. Both paths read source
  * data in one unit of work, then compare against the stored rows and write in a second one. Rows
  * are never deleted here: missing prices are flagged Removed, and every change stamps LastChange.
  */
 using System;
 using System.Collections.Generic;
 using System.Linq;
 using System.Threading;
 using System.Threading.Tasks;
 using ZalmeMex.DataModel.Materials;
 using ZalmeMex.DataModel.Recipients;
 using ZalmeMex.Events;
 using ZalmeMex.Events.Projections;
 using ZalmeMex.Infrastructure.DataAccess.Hibernate;
 using ZalmeMex.Logic.Repositories.Materials;
 using ZalmeMex.Logic.Repositories.Recipients;
 using ZalmeMex.ServiceInterfaces.MaterialService;
 
 namespace ZalmeMex.Logic.Events.Recipient
 {
     public class RecipientEffectiveMaterialPriceMangedProjection : Projection<RecipientEffectiveMaterialPriceMangedEvent>
     {
         private readonly RecipientRepository _recipientRepository;
         private readonly MaterialRepository _materialRepository;
         private readonly MaterialPriceRepository _materialPriceRepository;
         private readonly MaterialRecipientPriceRepository _materialRecipientPriceRepository;
         private readonly UnitOfWorkFactory _factory;

         public RecipientEffectiveMaterialPriceMangedProjection(RecipientRepository recipientRepository,
             MaterialRepository materialRepository, MaterialPriceRepository materialPriceRepository,
             MaterialRecipientPriceRepository materialRecipientPriceRepository, UnitOfWorkFactory factory)
         {
             _recipientRepository = recipientRepository;
             _materialRepository = materialRepository;
             _materialPriceRepository = materialPriceRepository;
             _materialRecipientPriceRepository = materialRecipientPriceRepository;
             _factory = factory;
         }

         protected override async Task ApplyEvent(Event<RecipientEffectiveMaterialPriceMangedEvent> @event,
             CancellationToken cancellationToken)
         {
             // The recipient takes precedence: when both ids are non-zero only the recipient path
             // runs, and when both are zero nothing happens.
             if (@event.Data.Recipient != 0)
                 await UpdateRecipientPrice(@event.Data.Recipient, cancellationToken);
             else if (@event.Data.Material != 0) await UpdateMaterialPrice(@event.Data.Material, cancellationToken);
         }

         private async Task UpdateRecipientPrice(long recipientId, CancellationToken cancellationToken)
         {
             var updates = new List<RecipientEffectiveMaterialPrice>();

             DataModel.Recipients.Recipient recipient;
             using (_factory.Create())
             {
                 updates = new List<RecipientEffectiveMaterialPrice>();
                 recipient = await _recipientRepository.FindByIdAsync(recipientId, false, cancellationToken);
                 // Recipients without a positive PrestaB2BId get no effective prices; returning
                 // here also leaves their stored rows untouched.
                 if (recipient == null || recipient.PrestaB2BId <= 0)
                     return;

                 // Group prices are added first so that individual prices below can override them;
                 // entries taken from the group keep PriceGroup set.
                 if (recipient.PriceGroup != null)
                 {
                     var priceGroupPrice = await _materialPriceRepository.FindAllAsync(new MaterialPriceFilterDto
                         {IncludeAllPriceGroups = false, PriceGroups = new List<long> {recipient.PriceGroup.Id}},
                         cancellationToken);
                     foreach (var individualPrice in priceGroupPrice)
                         updates.Add(new RecipientEffectiveMaterialPrice
                         {
                             Recipient = recipient,
                             Material = individualPrice.Material,
                             Currency = individualPrice.Currency,
                             NetPrice = individualPrice.PriceNetto,
                             PriceGroup = recipient.PriceGroup
                         });
                 }

                 // Individual prices for this recipient are matched by recipient, material and
                 // currency. Example: a group price of 10 for material M in PLN and an individual
                 // price of 8 for M in PLN give one entry with NetPrice 8 and PriceGroup null; an
                 // individual price for M in EUR with no group price adds a second entry.
                 var materialPrice = await _materialRecipientPriceRepository.FindAllAsync(
                     new MaterialRecipientPriceFilterDto
                     {
                         IncludeAllRecipients = false, Recipients = new List<long> {recipient.Id}
                     }, cancellationToken);

                 foreach (var individualPrice in materialPrice)
                 {
                     var updatesSingle = updates.FirstOrDefault(x => x.Recipient.Id == individualPrice.Recipient.Id &&
                                                                     x.Material.Id == individualPrice.Material.Id &&
                                                                     x.Currency.Id == individualPrice.Currency.Id);
                     if (updatesSingle == null)
                     {
                         updatesSingle = new RecipientEffectiveMaterialPrice
                         {
                             Currency = individualPrice.Currency,
                             Material = individualPrice.Material,
                             Recipient = recipient,
                             NetPrice = individualPrice.PriceNetto,
                             LastChange = DateTime.Now
                         };
                         updates.Add(updatesSingle);
                     }
                     else
                     {
                         updatesSingle.NetPrice = individualPrice.PriceNetto;
                         // A null PriceGroup marks the entry as individually priced, which keeps
                         // the row out of the material path's group updates.
                         updatesSingle.PriceGroup = null;
                     }
                 }
             }

             // Runs after the read unit of work is disposed, in its own unit of work that it
             // completes.
             await UpdateOnRecipient(updates, recipient, cancellationToken);
         }

         /// <summary>
         /// Reconciles the recipient's stored rows with the computed list. A stored row with no
         /// material-currency match is flagged Removed. A matched row is rewritten only when the
         /// price, Removed flag or price group differ, and its entry is then taken out of the list,
         /// so whatever remains is saved as new rows. The caller's list is mutated. If two stored
         /// rows share a material and currency, the first consumes the entry and the second is
         /// flagged Removed.
         /// </summary>
         private async Task UpdateOnRecipient(List<RecipientEffectiveMaterialPrice> list, DataModel.Recipients.Recipient recipient,
             CancellationToken cancellationToken)
         {
             using var worker = _factory.Create(false);
             var existing = worker.Session.Query<RecipientEffectiveMaterialPrice>()
                 .Where(x => x.Recipient.Id == recipient.Id).ToList();
             foreach (var price in existing)
             {
                 var newPrice = list.FirstOrDefault(x => x.Material.Id == price.Material.Id &&
                                                         x.Currency.Id == price.Currency.Id);
                 if (newPrice == null)
                 {
                     price.Removed = true;
                     price.LastChange = DateTime.Now;

                     await worker.Session.UpdateAsync(price, cancellationToken);
                 }
                 else
                 {
                     // The price group is compared too, so a row that moves between group and
                     // individual pricing is rewritten even at an unchanged price.
                     if (newPrice.NetPrice != price.NetPrice || price.Removed ||
                         newPrice.PriceGroup?.Id != price.PriceGroup?.Id)
                     {
                         price.Removed = false;
                         price.NetPrice = newPrice.NetPrice;
                         price.LastChange = DateTime.Now;
                         price.PriceGroup = newPrice.PriceGroup;
                         await worker.Session.UpdateAsync(price, cancellationToken);
                     }

                     list.Remove(newPrice);
                 }
             }

             if (list.Count > 0)
                 foreach (var price in list)
                 {
                     // Group-derived entries were built without LastChange, so it is stamped here
                     // on every new row.
                     price.LastChange = DateTime.Now;
                     await worker.Session.SaveAsync(price, cancellationToken);
                 }

             worker.Complete();
         }

         /// <summary>
         /// Loads the material and the MaterialPrice rows filtered to it; a missing material ends
         /// the handling without any writes.
         /// </summary>
         private async Task UpdateMaterialPrice(long materialId, CancellationToken cancellationToken)
         {
             var prices = new List<MaterialPrice>();
             Material material;
             using (_factory.Create())
             {
                 material = await _materialRepository.FindByIdAsync(materialId, cancellationToken);
                 if (material == null)
                     return;
                 prices = (await _materialPriceRepository.FindAllAsync(
                     new MaterialPriceFilterDto {IncludeAllMaterials = false, Materials = new List<long> {materialId}},
                     cancellationToken)).ToList();
             }

             await UpdateOnMaterial(prices.ToList(), material, cancellationToken);
         }

         /// <summary>
         /// Propagates one material's price-group prices to recipient rows that came from a price
         /// group. Rows holding individual prices are excluded by the PriceGroup filter, and rows of
         /// recipients no longer in that group stay as they are.
         /// </summary>
         private async Task UpdateOnMaterial(List<MaterialPrice> list, Material material,
             CancellationToken cancellationToken)
         {
             using var worker = _factory.Create(false);
             // Only rows whose price group is still the recipient's current group are reconciled;
             // rows with a null PriceGroup never match.
             var existing = worker.Session.Query<RecipientEffectiveMaterialPrice>()
                 .Where(x => x.Material.Id == material.Id && x.PriceGroup != null && x.PriceGroup.Id == x.Recipient.PriceGroup.Id).ToList();
             foreach (var price in existing)
             {
                 // Matched by currency and price group. With no matching MaterialPrice the row is
                 // flagged Removed; otherwise it is revived or repriced only when needed.
                 var newPrice = list.FirstOrDefault(x => (x.Currency.Id == price.Currency.Id) &&
                                                         x.PriceGroup.Id == price.PriceGroup.Id);
                 if (newPrice == null)
                 {
                     price.Removed = true;
                     price.LastChange = DateTime.Now;

                     await worker.Session.UpdateAsync(price, cancellationToken);
                 }
                 else if (newPrice.PriceNetto != price.NetPrice || price.Removed)
                 {
                     price.Removed = false;
                     price.NetPrice = newPrice.PriceNetto;
                     price.LastChange = DateTime.Now;
                     await worker.Session.UpdateAsync(price, cancellationToken);
                 }
             }

             // Unlike the recipient path, matched prices stay in the list, so this pass walks
             // every price and only adds rows that are missing.
             if (list.Count > 0)
             {
                 // Recipients are loaded once and filtered in memory per price group, with the
                 // same PrestaB2BId condition as the recipient path.
                 var recipients = worker.Session.Query<DataModel.Recipients.Recipient>().Where(x => x.PrestaB2BId > 0 && x.PriceGroup != null)
                     .ToList();
                 foreach (var price in list)
                 {
                     var pg = price.PriceGroup.Id;
                     var affected = recipients.Where(x => x.PriceGroup.Id == pg).ToList();
                     foreach (var recipient in affected)
                     {
                         // Looks for any row for this material, recipient and currency, whatever
                         // its Removed flag or PriceGroup, so individual and removed rows are left
                         // as they are. Each price-recipient pair runs its own query. Example:
                         // group G has a PLN price of 10, recipients A and B are in G, and only A
                         // has a row; B gets a new row with NetPrice 10 and PriceGroup G.
                         var existingPrice = worker.Session.Query<RecipientEffectiveMaterialPrice>()
                             .FirstOrDefault(x => x.Material.Id == material.Id &&
                                                  x.Recipient.Id == recipient.Id &&
                                                  x.Currency.Id == price.Currency.Id);
                         if (existingPrice == null)
                         {
                             var newPrice = new RecipientEffectiveMaterialPrice
                             {
                                 Recipient = recipient,
                                 Material = price.Material,
                                 Currency = price.Currency,
                                 NetPrice = price.PriceNetto,
                                 PriceGroup = recipient.PriceGroup,
                                 LastChange = DateTime.Now
                             };
                             await worker.Session.SaveAsync(newPrice, cancellationToken);
                         }
                     }
                 }
             }

             worker.Complete();
         }
     }
 }
