/*
 * Keeps material–recipient references on the server in line with lists edited in the UI, and
 * copies a recipient's references onto shipping and invoice positions. Each method first asks the
 * reference client for the records of one material or recipient. The save methods then delete
 * every stored record whose Id is missing from the edited list, and afterwards update or create
 * each list entry. Calls are awaited one at a time, so an exception stops the sequence with the
 * earlier deletes and saves already applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Views.Helpers.Materials;

public class MaterialRecipientReferenceHelper
{
    /// <summary>
    /// Example: the server holds Ids 3 and 5 and the list holds Id 5 plus a new entry with Id 0, so
    /// 3 is deleted, 5 is updated and the new entry is created.
    /// </summary>
    public static async Task SaveByMaterial(MaterialDto materialDto, ICollection<MaterialRecipientReferenceDto> list)
    {
        var oldList =
            await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Find(
                new MaterialRecipientReferenceFilterDto()
                {
                    IncludeAllMaterials = false,
                    Materials = {materialDto.Id}
                });

        foreach (var materialRecipientReferenceDto in oldList)
        {
            // All is true for an empty list, so passing an empty list deletes every stored
            // reference of the material.
            if (list.All(x => x.Id != materialRecipientReferenceDto.Id))
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Delete(materialRecipientReferenceDto.Id);
            }
        }

        foreach (var m in list)
        {
            // This sets the material on the caller's own objects before sending them, so each
            // entry is saved against this material whatever it held before.
            m.Material = materialDto;
            // An Id of zero or below counts as not yet stored and goes to Create.
            if (m.Id > 0)
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Update(m.Id, m);
            }
            else
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Create(m);
            }
        }
    }

    /// <summary>
    /// This mirrors SaveByMaterial but is keyed by recipient, so entries are attached to the given
    /// recipient instead.
    /// </summary>
    public static async Task SaveByRecipient(RecipientDto RecipientDto, ICollection<MaterialRecipientReferenceDto> list)
    {
        var oldList =
            await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Find(
                new MaterialRecipientReferenceFilterDto()
                {
                    IncludeAllRecipients = false,
                    Recipients = { RecipientDto.Id }
                });

        foreach (var materialRecipientReferenceDto in oldList)
        {
            if (list.All(x => x.Id != materialRecipientReferenceDto.Id))
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Delete(materialRecipientReferenceDto.Id);
            }
        }

        foreach (var m in list)
        {
            m.Recipient = RecipientDto;
            if (m.Id > 0)
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Update(m.Id, m);
            }
            else
            {
                await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Create(m);
            }
        }
    }

    /// <summary>
    /// This removes every reference found for the recipient, one Delete call per record, without
    /// taking a replacement list.
    /// </summary>
    public static async Task DeleteByRecipient(RecipientDto recipientDto)
    {
        var oldList =
            await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Find(
                new MaterialRecipientReferenceFilterDto()
                {
                    IncludeAllRecipients = false,
                    Recipients = { recipientDto.Id }
                });

        foreach (var materialRecipientReferenceDto in oldList)
        {
            await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Delete(materialRecipientReferenceDto.Id);
        }
    }

    /// <summary>
    /// This runs one Find for the recipient and matches positions against that result in memory,
    /// with no further calls per position.
    /// </summary>
    public static async Task FillContractorReferences(long recipientId, ICollection<ShippingDocumentPositionDto> positions)
    {
        var referenceList =
            await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Find(
                new MaterialRecipientReferenceFilterDto()
                {
                    IncludeAllRecipients = false,
                    Recipients = {recipientId}
                });

        // Positions without a material are skipped, so the lookup below never reads Id from a null
        // Material.
        foreach (var deliveryDocumentPositionDto in positions.Where(x => x.Material != null))
        {
            // If several references share a material, the first one Find returned wins, and
            // positions with no match keep their current values.
            var reference =
                referenceList.FirstOrDefault(x => x.Material.Id == deliveryDocumentPositionDto.Material.Id);

            if (reference != null)
            {
                // This writes onto the position's Material object, so every holder of that same
                // instance sees the new values.
                deliveryDocumentPositionDto.Material.ContractorReference = reference.Reference;
                deliveryDocumentPositionDto.Material.ContractorName = reference.Name;
            }
        }
    }

    /// <summary>
    /// This is the invoice-position overload and runs the same single lookup and in-memory match as
    /// the shipping-position version.
    /// </summary>
    public static async Task FillContractorReferences(long recipientId, ICollection<InvoicePositionDto> positions)
    {
        var referenceList =
            await ClientProvider.Provide<Api.Client.Interfaces.IMaterialRecipientReferenceClient>().Find(
                new MaterialRecipientReferenceFilterDto()
                {
                    IncludeAllRecipients = false,
                    Recipients = { recipientId }
                });

        foreach (var deliveryDocumentPositionDto in positions.Where(x => x.Material != null))
        {
            var reference =
                referenceList.FirstOrDefault(x => x.Material.Id == deliveryDocumentPositionDto.Material.Id);

            if (reference != null)
            {
                deliveryDocumentPositionDto.Material.ContractorReference = reference.Reference;
                deliveryDocumentPositionDto.Material.ContractorName = reference.Name;
            }
        }
    }
}
