/*
 * Manages a material's references to reference types. SaveByMaterial deletes stored references of
 * the material that are missing from the list, sets the material on each item, and updates or
 * creates it by Id. RemoveByType deletes every reference of one type. Import upserts a single
 * reference, matched by its material and type pair rather than by its own Id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Views.Helpers.Materials
{
    public class MaterialReferenceHelper
    {

        public static async Task SaveByMaterial(MaterialDto materialDto, ICollection<MaterialReferenceDto> list)
        {
            var storedReferences = await ClientProvider.Provide<IMaterialReferenceClient>().Find(new MaterialReferenceFilterDto
            {
                Materials = { materialDto.Id },
                IncludeAllMaterials = false
            });

            foreach (var materialReferenceDto in storedReferences)
            {
                // All holds on an empty list, so saving an empty list removes every reference the
                // material has.
                if (list.All(x => x.Id != materialReferenceDto.Id))
                {
                    await ClientProvider.Provide<IMaterialReferenceClient>().Delete(materialReferenceDto.Id);
                }
            }

            foreach (var materialReferenceDto in list)
            {
                materialReferenceDto.Material = materialDto;
                // Positive Ids are updated; Ids of 0 or below are created as new references.
                if (materialReferenceDto.Id > 0)
                {
                    await ClientProvider.Provide<IMaterialReferenceClient>().Update(materialReferenceDto.Id, materialReferenceDto);
                }
                else
                {
                    await ClientProvider.Provide<IMaterialReferenceClient>().Create(materialReferenceDto);
                }
            }
        }

        public static async Task<ICollection<MaterialReferenceDto>> FindByMaterial(MaterialDto materialDto)
        {
            return await ClientProvider.Provide<IMaterialReferenceClient>().Find(new MaterialReferenceFilterDto
            {
                Materials = { materialDto.Id },
                IncludeAllMaterials = false
            });
        }

        public static async Task RemoveByType(long typeId)
        {
            // Only the type is narrowed here; the material part of the filter is left as the
            // filter object sets it by default.
            var storedReferences = await ClientProvider.Provide<IMaterialReferenceClient>().Find(new MaterialReferenceFilterDto
            {
                Types = new List<long> { typeId },
                IncludeAllTypes = false
            });

            foreach (var materialReferenceDto in storedReferences)
            {
                await ClientProvider.Provide<IMaterialReferenceClient>().Delete(materialReferenceDto.Id);
            }
        }

        public static async Task Import(MaterialReferenceDto materialReferenceDto)
        {
            // Material and ReferenceType of the incoming reference must both be set, since their
            // Ids build the filter. If several stored references match the pair, only the first
            // one returned is used.
            var reference = (await ClientProvider.Provide<IMaterialReferenceClient>().Find(new MaterialReferenceFilterDto()
            {
                Materials = {materialReferenceDto.Material.Id},
                Types = {materialReferenceDto.ReferenceType.Id},
                IncludeAllTypes = false,
                IncludeAllMaterials = false
            })).FirstOrDefault();

            if (reference != null)
            {
                // The update goes to the Id of the stored match, not to any Id carried by the
                // incoming object, so importing the same material and type twice overwrites one
                // record instead of adding a second.
                await ClientProvider.Provide<IMaterialReferenceClient>().Update(reference.Id, materialReferenceDto);
            }
            else
            {
                await ClientProvider.Provide<IMaterialReferenceClient>().Create(materialReferenceDto);
            }
        }
    }
}
