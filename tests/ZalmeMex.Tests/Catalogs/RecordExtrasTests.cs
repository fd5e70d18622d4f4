/*
 * Covers records attached to other records: resources and file attachments, a material's minimum
 * and optimal quantities per place, shop payment and courier mappings, and links between materials
 * and shop offers. Each test works under its own Catalog.Unique prefix, writes two rows, changes
 * or deletes one, and then checks the listing. Resources and attachments are addressed by an owner
 * kind plus a string Item key. Shop mappings are addressed by a source and a SourceDetails string.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.AttachmentService;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ResourceService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Tests.Catalogs
{
    public class RecordExtrasTests
    {
        [Fact]
        public async Task Resources_are_attached_to_a_material()
        {
            var resources = await Catalog.Client<IResourceClient>();
            var prefix = Catalog.Unique("C28");
            var materialId = await MaterialTests.CreateMaterial(prefix, "Lampa");
            // A resource names its owner by the material id written as a string.
            var item = materialId.ToString();
            // Creates a normal resource and an image; OrderValue 1 and 2 fix the order the first
            // list check sorts by.
            var linkId = await resources.Create(new ResourceDto { ResourceTo = ResourceTo.Material, Item = item, ResourceType = ResourceType.Normal, Name = "Karta", Value = "http://127.0.0.1/karta.pdf", OrderValue = 1 });
            var photoId = await resources.Create(new ResourceDto { ResourceTo = ResourceTo.Material, Item = item, ResourceType = ResourceType.Image, Name = "Zdjęcie", Value = "http://127.0.0.1/lampa.png", OrderValue = 2 });
            // Only the name changes; the update repeats all the other fields.
            await resources.Update(linkId, new ResourceDto { Id = linkId, ResourceTo = ResourceTo.Material, Item = item, ResourceType = ResourceType.Normal, Name = "Karta katalogowa", Value = "http://127.0.0.1/karta.pdf", OrderValue = 1 });

            Assert.Equal(new[] { "Karta katalogowa", "Zdjęcie" }, (await resources.List(ResourceTo.Material, item)).OrderBy(x => x.OrderValue).Select(x => x.Name).ToArray());
            await resources.Delete(photoId);
            Assert.Equal(new[] { linkId }, (await resources.List(ResourceTo.Material, item)).Select(x => x.Id).ToArray());
        }

        [Fact]
        public async Task File_attachments_are_stored_and_read_back()
        {
            var attachments = await Catalog.Client<IAttachmentClient>();
            // The item key is the prefix itself and no material is created, so the key only has to
            // match between create and list.
            var item = Catalog.Unique("C29");
            // Content is sent as UTF-8 bytes, read back through Content and decoded with the same
            // encoding.
            var noteId = await attachments.Create(new AttachmentDto { AttachmentTo = AttachmentTo.Material, Item = item, Name = "notatka", Extension = ".txt", Content = Encoding.UTF8.GetBytes("pierwszy plik") });
            var otherId = await attachments.Create(new AttachmentDto { AttachmentTo = AttachmentTo.Material, Item = item, Name = "druga", Extension = ".txt", Content = Encoding.UTF8.GetBytes("drugi plik") });

            // The ids are sorted ascending, which expects the first attachment to receive the
            // lower id.
            Assert.Equal(new[] { noteId, otherId }, (await attachments.List(AttachmentTo.Material, item)).Select(x => x.Id).OrderBy(x => x).ToArray());
            Assert.Equal("pierwszy plik", Encoding.UTF8.GetString(await attachments.Content(noteId)));
            await attachments.Delete(otherId);
            Assert.Equal(new[] { noteId }, (await attachments.List(AttachmentTo.Material, item)).Select(x => x.Id).ToArray());
        }

        [Fact]
        public async Task Min_and_optimal_quantities_are_kept_per_place()
        {
            var properties = await Catalog.Client<IPlaceMaterialPropertiesClient>();
            var topology = await Catalog.Client<ITopologyClient>();
            var prefix = Catalog.Unique("C30");
            var materialId = await MaterialTests.CreateMaterial(prefix, "Karton");
            var warehouseId = await topology.CreateWarehouse(new WarehouseDto { Name = prefix, Reference = prefix + "-W" });
            var sectorId = await topology.CreateSector(new SectorDto { Name = prefix, Reference = prefix + "-S" }, warehouseId);
            var firstPlace = await topology.CreatePlace(new PlaceDto { Name = prefix + "-P1", Reference = prefix + "-P1", Number = 1, Level = 1 }, sectorId);
            await topology.CreatePlace(new PlaceDto { Name = prefix + "-P2", Reference = prefix + "-P2", Number = 2, Level = 1 }, sectorId);

            // Save names the place by reference only and sets minimum 5 and optimal 20 on the
            // first place.
            await properties.Save(materialId, new List<PlaceMaterialPropertyDto>
            {
                new PlaceMaterialPropertyDto { Place = new PlaceDto { Reference = prefix + "-P1" }, MinQuantity = 5, OptimalQuantity = 20 },
            });
            // Import returns a string that is empty on success. It is passed as the assert
            // message, so a refusal shows its text.
            var imported = await properties.Import(new ImportPlaceMaterialPropertyDto { MaterialReference = prefix, PlaceReference = prefix + "-P2", MinQuantity = 1, OptimalQuantity = 4 });
            Assert.True(string.IsNullOrEmpty(imported), imported);
            // prefix-P9 was never created, so the import reports a non-empty message instead of
            // throwing.
            var missingPlace = await properties.Import(new ImportPlaceMaterialPropertyDto { MaterialReference = prefix, PlaceReference = prefix + "-P9", MinQuantity = 1 });
            Assert.False(string.IsNullOrEmpty(missingPlace));

            // Listing by material shows both places: optimal 4 from the import and 20 from the
            // save. Listing by the first place shows only its minimum of 5.
            Assert.Equal(new[] { 4m, 20m }, (await properties.ListMaterial(materialId)).Select(x => x.OptimalQuantity.Value).OrderBy(x => x).ToArray());
            Assert.Equal(new[] { 5m }, (await properties.ListPlace(firstPlace)).Select(x => x.MinQuantity.Value).ToArray());
        }

        [Fact]
        public async Task Shop_payments_and_couriers_are_mapped()
        {
            var ecommerce = await Catalog.Client<IEcommerceClient>();
            var shop = Catalog.Unique("C31");
            // Creates two payment mappings under the same shop key. The cash mapping is changed to
            // cash on delivery and the transfer mapping is deleted.
            var transferId = await ecommerce.CreatePayment(new EcommercePaymentDto { Source = DocumentSource.Ecommerce, SourceDetails = shop, PaymentName = "Przelew", PaymentWay = PaymentWay.Transfer });
            var codId = await ecommerce.CreatePayment(new EcommercePaymentDto { Source = DocumentSource.Ecommerce, SourceDetails = shop, PaymentName = "Pobranie", PaymentWay = PaymentWay.Cash });
            await ecommerce.UpdatePayment(codId, new EcommercePaymentDto { Id = codId, Source = DocumentSource.Ecommerce, SourceDetails = shop, PaymentName = "Pobranie", PaymentWay = PaymentWay.CashOnDelivery });
            await ecommerce.DeletePayment(transferId);
            // Filtering on SourceDetails across all sources keeps only this shop's mappings.
            var payments = await ecommerce.Payments(new EcommercePaymentFilterDto { IncludeAllSources = true, SourceDetailsFilter = shop });
            Assert.Equal(new[] { PaymentWay.CashOnDelivery }, payments.Items.Select(x => x.PaymentWay).ToArray());

            // Couriers follow the same pattern: the second courier gains Cod on update and the
            // first is deleted, so one courier with Cod set remains.
            var glsId = await ecommerce.CreateCourier(new EcommerceCourierDto { Source = DocumentSource.Ecommerce, SourceDetails = shop, ExternalCourierName = "Kurier GLS", CourierType = CourierTypeEnum.Gls });
            var dpdId = await ecommerce.CreateCourier(new EcommerceCourierDto { Source = DocumentSource.Ecommerce, SourceDetails = shop, ExternalCourierName = "Kurier DPD", CourierType = CourierTypeEnum.Dpd });
            await ecommerce.UpdateCourier(dpdId, new EcommerceCourierDto { Id = dpdId, Source = DocumentSource.Ecommerce, SourceDetails = shop, ExternalCourierName = "Kurier DPD", CourierType = CourierTypeEnum.Dpd, Cod = true });
            await ecommerce.DeleteCourier(glsId);
            var couriers = await ecommerce.Couriers(new EcommerceCourierFilterDto { IncludeAllSources = true, SourceDetailsFilter = shop });
            Assert.Equal(new[] { dpdId }, couriers.Items.Select(x => x.Id).ToArray());
            Assert.True(couriers.Items.Single().Cod);
        }

        [Fact]
        public async Task Materials_are_mapped_to_shop_offers_once()
        {
            var offers = await Catalog.Client<IMaterialEcommerceClient>();
            var prefix = Catalog.Unique("C32");
            var materialId = await MaterialTests.CreateMaterial(prefix, "Kubek");
            // Links two shop numbers to one material. Saving the first number again is refused,
            // even for the same material.
            var firstId = await offers.Save(new MaterialEcommerceDto { Material = new MaterialDto { Id = materialId }, EcommerceNumber = prefix + "-1001" });
            await offers.Save(new MaterialEcommerceDto { Material = new MaterialDto { Id = materialId }, EcommerceNumber = prefix + "-1002" });
            await Assert.ThrowsAnyAsync<WmsException>(() => offers.Save(new MaterialEcommerceDto { Material = new MaterialDto { Id = materialId }, EcommerceNumber = prefix + "-1001" }));

            // List takes a shop number and returns the material linked to it. After the first link
            // is deleted, its number finds nothing.
            Assert.Equal(new[] { materialId }, (await offers.List(prefix + "-1002")).Select(x => x.Material.Id).ToArray());
            await offers.Delete(firstId);
            Assert.Empty(await offers.List(prefix + "-1001"));
        }
    }
}
