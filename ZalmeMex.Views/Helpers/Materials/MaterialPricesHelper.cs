/*
 * Saves the price list of one material by computing each gross price, deleting stored prices that
 * are missing from the list, and then updating items with a positive Id or creating the rest.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Views.Helpers.Materials
{
    public class MaterialPricesHelper
    {
        
        public static async Task SaveByMaterial(MaterialDto materialDto, ICollection<MaterialPriceDto> list)
        {
            foreach (var materialPriceDto in list)
            {
                // The tax rate is a fraction, not a percent: a net price of 100 with a rate of
                // 0.23 gives 100 + 100 × 0.23 = 123. TaxRate is read through .Value, so every item
                // needs a rate. This runs before any client call, so the caller's items are
                // changed even if a later call fails.
                materialPriceDto.PriceBrutto = materialPriceDto.PriceNetto + materialPriceDto.PriceNetto * materialPriceDto.TaxRate.Value;
            }
            
            var storedPrices = await ClientProvider.Provide<IMaterialPriceClient>().Find(new MaterialPriceFilterDto
            {
                Materials = { materialDto.Id },
                IncludeAllMaterials = false
            });

            foreach (var materialPriceDto in storedPrices)
            {
                // With an empty list, All is true for every stored price, so all of the material's
                // prices are deleted.
                if (list.All(x => x.Id != materialPriceDto.Id))
                {
                    await ClientProvider.Provide<IMaterialPriceClient>().Delete(materialPriceDto.Id);
                }
            }

            foreach (var materialPriceDto in list)
            {
                materialPriceDto.Material = materialDto;
                // A positive Id means the price is updated in place; an Id of 0 or below creates a
                // new price.
                if (materialPriceDto.Id > 0)
                {
                    await ClientProvider.Provide<IMaterialPriceClient>().Update(materialPriceDto.Id, materialPriceDto);
                }
                else
                {
                    await ClientProvider.Provide<IMaterialPriceClient>().Create(materialPriceDto);
                }
            }
        }
    }
}
