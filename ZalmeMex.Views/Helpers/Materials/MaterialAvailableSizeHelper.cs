/*
 * Keeps the stored available sizes of one material and one size type in step with an edited list,
 * reads them back, and can delete them in bulk. SaveByMaterial fetches the stored records for that
 * material and type and deletes any whose Id is missing from the list. It then stamps each list
 * item with the material and type, updating items that have a positive Id and creating the others.
 * Every client call is awaited one after another, so a failure partway leaves the earlier deletes
 * and writes in place.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Views.Helpers.Materials
{
    public class MaterialAvailableSizeHelper
    {

        public static async Task SaveByMaterial(MaterialDto materialDto, ICollection<MaterialAvailableSizeDto> list, MaterialSizeType type)
        {
            // Materials is filled through a collection initializer, which adds the Id to the list
            // the filter already holds; Types is replaced outright.
            var storedSizes = await ClientProvider.Provide<IMaterialAvailableSizeClient>().Find(new MaterialAvailableSizeFilterDto
            {
                Materials = { materialDto.Id },
                Types = new List<MaterialSizeType> { type },
                IncludeAllMaterials = false,
                IncludeAllTypes = false
            });

            foreach (var materialAvailableSizeDto in storedSizes)
            {
                // All is true for an empty list, so passing an empty list deletes every stored
                // size of this material and type.
                if (list.All(x => x.Id != materialAvailableSizeDto.Id))
                {
                    await ClientProvider.Provide<IMaterialAvailableSizeClient>().Delete(materialAvailableSizeDto.Id);
                }
            }

            foreach (var materialAvailableSizeDto in list)
            {
                // The caller's objects are changed here, so new items get the right material and
                // type even if the caller never set them.
                materialAvailableSizeDto.Material = materialDto;
                materialAvailableSizeDto.MaterialSizeType = type;

                // A positive Id counts as already stored; an Id of 0 or below is sent to Create.
                if (materialAvailableSizeDto.Id > 0)
                {
                    await ClientProvider.Provide<IMaterialAvailableSizeClient>().Update(materialAvailableSizeDto.Id, materialAvailableSizeDto);
                }
                else
                {
                    await ClientProvider.Provide<IMaterialAvailableSizeClient>().Create(materialAvailableSizeDto);
                }
            }
        }

        public static async Task<ICollection<MaterialAvailableSizeDto>> FindByMaterial(MaterialDto materialDto, MaterialSizeType type)
        {
            return await ClientProvider.Provide<IMaterialAvailableSizeClient>().Find(new MaterialAvailableSizeFilterDto
            {
                Materials = { materialDto.Id },
                Types = new List<MaterialSizeType> { type },
                IncludeAllMaterials = false,
                IncludeAllTypes = false
            });
        }

        public static async Task RemoveAll()
        {
            // This sends a filter with no properties set and deletes each record the call returns,
            // one Delete call per record.
            var list = await ClientProvider.Provide<IMaterialAvailableSizeClient>().Find(new MaterialAvailableSizeFilterDto ());

            foreach (var materialAvailableSizeDto in list)
            {
                await ClientProvider.Provide<IMaterialAvailableSizeClient>().Delete(materialAvailableSizeDto.Id);
            }
        }
    }
}
