/*
 * Keeps material–supplier price records on the server in line with a list edited for one material
 * or one supplier, or removes all of a supplier's prices. Each method fetches the stored prices
 * through the price client using a filter limited to that one Id. The save methods delete stored
 * prices whose Id is absent from the list before they update existing entries and create new ones,
 * and each call is awaited in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Views.Helpers.Materials;

public class MaterialSupplierPricesHelper
{
    /// <summary>
    /// Example: stored Ids 7 and 9 with a list holding 9 and an entry with Id 0 gives one delete
    /// (7), one update (9) and one create.
    /// </summary>
    public static async Task SaveByMaterial(MaterialDto materialDto, ICollection<MaterialSupplierPriceDto> list)
    {
        var oldList =
            await ClientProvider.Provide<Api.Client.Interfaces.IMaterialSupplierPriceClient>().Find(
                new MaterialSupplierPriceFilterDto()
                {
                    IncludeAllMaterials = false,
                    Materials = {materialDto.Id}
                });

        foreach (var materialSupplierPriceDto in oldList)
        {
            // An empty list matches nothing, so All stays true and every stored price of the
            // material is deleted.
            if (list.All(x => x.Id != materialSupplierPriceDto.Id))
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialSupplierPriceClient>().Delete(materialSupplierPriceDto.Id);
            }
        }

        foreach (var m in list)
        {
            m.Material = materialDto;
            // Entries with Id zero or below are created and the rest are updated by their Id,
            // after Material has been set on the caller's object.
            if (m.Id > 0)
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialSupplierPriceClient>().Update(m.Id, m);
            }
            else
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialSupplierPriceClient>().Create(m);
            }
        }
    }

    /// <summary>
    /// Same sync keyed by supplier, which also sets Supplier on each entry in the list.
    /// </summary>
    public static async Task SaveBySupplier(SupplierDto supplierDto, ICollection<MaterialSupplierPriceDto> list)
    {
        var oldList =
            await ClientProvider.Provide<Api.Client.Interfaces.IMaterialSupplierPriceClient>().Find(
                new MaterialSupplierPriceFilterDto()
                {
                    IncludeAllSuppliers = false,
                    Suppliers = { supplierDto.Id }
                });

        foreach (var materialSupplierPriceDto in oldList)
        {
            if (list.All(x => x.Id != materialSupplierPriceDto.Id))
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialSupplierPriceClient>().Delete(materialSupplierPriceDto.Id);
            }
        }

        foreach (var m in list)
        {
            m.Supplier = supplierDto;
            if (m.Id > 0)
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialSupplierPriceClient>().Update(m.Id, m);
            }
            else
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialSupplierPriceClient>().Create(m);
            }
        }
    }

    /// <summary>
    /// This deletes every price found for the supplier and stops at the first failing call, leaving
    /// the remaining prices stored.
    /// </summary>
    public static async Task DeleteBySupplier(SupplierDto supplierDto)
    {
        var oldList =
            await ClientProvider.Provide<Api.Client.Interfaces.IMaterialSupplierPriceClient>().Find(
                new MaterialSupplierPriceFilterDto()
                {
                    IncludeAllSuppliers = false,
                    Suppliers = { supplierDto.Id }
                });

        foreach (var materialSupplierPriceDto in oldList)
        {
            await ClientProvider.Provide<Api.Client.Interfaces.IMaterialSupplierPriceClient>().Delete(materialSupplierPriceDto.Id);
        }
    }
}
