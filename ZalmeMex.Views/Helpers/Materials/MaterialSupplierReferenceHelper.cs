/*
 * Synchronises the stored material-supplier references with a list edited in the UI, working from
 * either side of the link, and copies supplier-specific references onto delivery positions. The
 * Save methods first load what is stored for the material or supplier and delete stored entries
 * whose Id is not in the list. They then update entries with a positive Id and create the rest,
 * after pointing each entry at the owning DTO. Every server call is awaited in turn and nothing is
 * rolled back here, so a failure part way leaves the earlier calls applied.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Views.Helpers.Materials
{
    public class MaterialSupplierReferenceHelper
    {
        /// <summary>
        /// For example, with stored Ids {1,2,3} and list Ids {2,0}: 1 and 3 are deleted, 2 is
        /// updated, and the entry with Id 0 is created.
        /// </summary>
        public static async Task SaveByMaterial(MaterialDto materialDto, ICollection<MaterialSupplierReferenceDto> list)
        {
            var saved = await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Find(
                new MaterialSupplierReferenceFilterDto
                {
                    IncludeAllMaterials = false,
                    Materials = { materialDto.Id }
                });

            foreach (var materialSupplierReferenceDto in saved)
            {
                // All returns true for an empty list, so passing an empty collection deletes every
                // stored reference for the material.
                if (list.All(x => x.Id != materialSupplierReferenceDto.Id))
                {
                    await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Delete(materialSupplierReferenceDto.Id);
                }
            }

            foreach (var m in list)
            {
                // Each entry is re-pointed at materialDto before saving, so an entry that belonged
                // to another material is saved under this one.
                m.Material = materialDto;

                // An Id above zero marks an existing row; an Id of zero or less is treated as new.
                if (m.Id > 0)
                {
                    await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Update(m.Id, m);
                }
                else
                {
                    await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Create(m);
                }
            }
        }

        /// <summary>
        /// This mirrors SaveByMaterial but is keyed on the supplier, with the same order of
        /// deleting first and then updating or creating.
        /// </summary>
        public static async Task SaveBySupplier(SupplierDto supplierDto, ICollection<MaterialSupplierReferenceDto> list)
        {
            var saved = await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Find(
                new MaterialSupplierReferenceFilterDto
                {
                    IncludeAllSuppliers = false,
                    Suppliers = { supplierDto.Id }
                });

            foreach (var materialSupplierReferenceDto in saved)
            {
                if (list.All(x => x.Id != materialSupplierReferenceDto.Id))
                {
                    await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Delete(materialSupplierReferenceDto.Id);
                }
            }

            foreach (var m in list)
            {
                m.Supplier = supplierDto;

                if (m.Id > 0)
                {
                    await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Update(m.Id, m);
                }
                else
                {
                    await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Create(m);
                }
            }
        }

        /// <summary>
        /// Removes every stored reference for the supplier, one awaited call per row.
        /// </summary>
        public static async Task DeleteBySupplier(SupplierDto supplierDto)
        {
            var saved = await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Find(
                new MaterialSupplierReferenceFilterDto
                {
                    IncludeAllSuppliers = false,
                    Suppliers = { supplierDto.Id }
                });

            foreach (var materialSupplierReferenceDto in saved)
            {
                await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Delete(materialSupplierReferenceDto.Id);
            }
        }

        /// <summary>
        /// Matches each position's material to the supplier's references by material Id and takes
        /// the first match. Positions without a material, or without a match, are left unchanged.
        /// The match's Reference and Name are written onto the position's own material object.
        /// </summary>
        public static async Task FillContractorReferences(long supplierId, ICollection<DeliveryDocumentPositionDto> positions)
        {
            var list = await ClientProvider.Provide<IMaterialSupplierReferenceClient>().Find(
                new MaterialSupplierReferenceFilterDto
                {
                    IncludeAllSuppliers = false,
                    Suppliers = { supplierId }
                });

            foreach (var deliveryDocumentPositionDto in positions.Where(x => x.Material != null))
            {
                var reference = list.FirstOrDefault(x => x.Material.Id == deliveryDocumentPositionDto.Material.Id);
                if (reference != null)
                {
                    deliveryDocumentPositionDto.Material.ContractorReference = reference.Reference;
                    deliveryDocumentPositionDto.Material.ContractorName = reference.Name;
                }
            }
        }
    }
}
