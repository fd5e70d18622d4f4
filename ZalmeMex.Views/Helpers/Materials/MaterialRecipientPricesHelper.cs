/*
 * Keeps a recipient's material prices in step with an edited list, and can remove all of them.
 * SaveByRecipient fetches the prices stored for the recipient and deletes those whose Id is not in
 * the list. It then sets the recipient on each item and updates or creates it depending on its Id.
 * DeleteByRecipient runs the same filter and deletes every match.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Views.Helpers.Materials
{
    public class MaterialRecipientPricesHelper
    {
        
        public static async Task SaveByRecipient(RecipientDto recipientDto, ICollection<MaterialRecipientPriceDto> list)
        {
            var storedPrices = await ClientProvider.Provide<IMaterialRecipientPriceClient>().Find(new MaterialRecipientPriceFilterDto
            {
                Recipients = { recipientDto.Id },
                IncludeAllRecipients = false
            });

            foreach (var materialRecipientPriceDto in storedPrices)
            {
                // An empty list matches nothing, so All is true each time and every stored price
                // of the recipient is deleted.
                if (list.All(x => x.Id != materialRecipientPriceDto.Id))
                {
                    await ClientProvider.Provide<IMaterialRecipientPriceClient>().Delete(materialRecipientPriceDto.Id);
                }
            }

            foreach (var materialRecipientPriceDto in list)
            {
                // Setting the recipient here ties new items to this recipient whatever the caller
                // put in them.
                materialRecipientPriceDto.Recipient = recipientDto;
                // Items with Id > 0 are updated under that Id; the rest are created.
                if (materialRecipientPriceDto.Id > 0)
                {
                    await ClientProvider.Provide<IMaterialRecipientPriceClient>().Update(materialRecipientPriceDto.Id, materialRecipientPriceDto);
                }
                else
                {
                    await ClientProvider.Provide<IMaterialRecipientPriceClient>().Create(materialRecipientPriceDto);
                }
            }
        }

        public static async Task DeleteByRecipient(RecipientDto recipientDto)
        {
            
            // The filter is the same one SaveByRecipient uses. Each match is deleted in its own
            // awaited call, so a failure stops the loop with some prices already gone.
            var storedPrices = await ClientProvider.Provide<IMaterialRecipientPriceClient>().Find(new MaterialRecipientPriceFilterDto
            {
                Recipients = { recipientDto.Id },
                IncludeAllRecipients = false
            });

            foreach (var materialRecipientPriceDto in storedPrices)
            {
                await ClientProvider.Provide<IMaterialRecipientPriceClient>().Delete(materialRecipientPriceDto.Id);
                
            }
        }
    }
}
