/*
 * Checks the price lists and reference codes kept per material, along with the catalogs of
 * material features, available sizes and logistic-unit features. The price lists are base prices
 * per price group and prices per recipient and per supplier; the reference codes are the
 * material's own codes and its supplier and recipient codes. Each test creates its own material,
 * partners and groups under a Catalog.Unique prefix, writes a few rows, updates one, deletes one,
 * and then compares what the Find or List call returns. The Material, Recipient and Supplier
 * helpers create those prerequisites, and price-group writes go through ICatalogRoutesClient.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Tests.Catalogs
{
    public class PriceAndReferenceTests
    {
        /// <summary>
        /// Returns the new material's id together with an unsaved DTO that carries the default unit
        /// and tax rate, so prices can reuse the tax rate. That DTO's reference and name equal the
        /// prefix but are never stored, because CreateMaterial builds its own DTO with a different
        /// name.
        /// </summary>
        private static async Task<(long Id, MaterialDto Defaults)> Material(string prefix)
        {
            var defaults = await MaterialTests.NewMaterial(prefix, prefix);
            return (await MaterialTests.CreateMaterial(prefix, "Towar " + prefix), defaults);
        }

        /// <summary>
        /// Creates a recipient under the given reference. Address, company details and notification
        /// settings are sent as empty objects rather than left null.
        /// </summary>
        private static async Task<long> Recipient(string reference)
        {
            var recipients = await Catalog.Client<IRecipientClient>();
            return await recipients.Create(new RecipientDto
            {
                Reference = reference, Name = "Odbiorca " + reference, Address = new AddressDto(), CompanyDetail = new CompanyDetailDto(),
                NotificationSetting = new RecipientNotificationSettingDto(),
            });
        }

        /// <summary>
        /// Creates a supplier the same way, without notification settings.
        /// </summary>
        private static async Task<long> Supplier(string reference)
        {
            var suppliers = await Catalog.Client<ISupplierClient>();
            return await suppliers.Create(new SupplierDto { Reference = reference, Name = "Dostawca " + reference, Address = new AddressDto(), CompanyDetail = new CompanyDetailDto() });
        }

        [Fact]
        public async Task Base_prices_are_kept_per_price_group()
        {
            var prices = await Catalog.Client<IMaterialPriceClient>();
            var routes = await Catalog.Client<ICatalogRoutesClient>();
            var currency = await (await Catalog.Client<ICurrencyClient>()).GetDefault();
            var prefix = Catalog.Unique("C14");
            var (materialId, defaults) = await Material(prefix);
            // Both price groups share the default currency and the material's default tax rate;
            // only their references and names differ.
            var retailId = await routes.CreatePriceGroup(new PriceGroupDto { Reference = prefix + "-D", Name = "Detal", DefaultCurrency = currency, DefaultTaxRate = defaults.TaxRate });
            var wholesaleId = await routes.CreatePriceGroup(new PriceGroupDto { Reference = prefix + "-H", Name = "Hurt", DefaultCurrency = currency, DefaultTaxRate = defaults.TaxRate });
            // The rename keeps the group's own reference, which the server accepts, unlike the
            // update that follows.
            await routes.UpdatePriceGroup(wholesaleId, new PriceGroupDto { Id = wholesaleId, Reference = prefix + "-H", Name = "Hurt 2", DefaultCurrency = currency, DefaultTaxRate = defaults.TaxRate });
            // An update may not take another group's reference.
            await Assert.ThrowsAsync<WmsException>(() => routes.UpdatePriceGroup(wholesaleId, new PriceGroupDto { Id = wholesaleId, Reference = prefix + "-D", Name = "Hurt 2", DefaultCurrency = currency, DefaultTaxRate = defaults.TaxRate }));

            var material = new MaterialDto { Id = materialId };
            // The retail price starts at 100 net and 123 gross and is later updated to 110 and
            // 135.3; the wholesale price stays at 80 and 98.4.
            var retailPrice = await prices.Create(new MaterialPriceDto { Material = material, Currency = currency, TaxRate = defaults.TaxRate, PriceGroup = new PriceGroupDto { Id = retailId }, PriceNetto = 100, PriceBrutto = 123 });
            await prices.Create(new MaterialPriceDto { Material = material, Currency = currency, TaxRate = defaults.TaxRate, PriceGroup = new PriceGroupDto { Id = wholesaleId }, PriceNetto = 80, PriceBrutto = 98.4m });
            // The update repeats every field, including the price group, with the new amounts.
            await prices.Update(retailPrice, new MaterialPriceDto { Id = retailPrice, Material = material, Currency = currency, TaxRate = defaults.TaxRate, PriceGroup = new PriceGroupDto { Id = retailId }, PriceNetto = 110, PriceBrutto = 135.3m });

            // Filters on this one material across all currencies and price groups, so the prices
            // of both groups come back.
            var filter = new MaterialPriceFilterDto { IncludeAllMaterials = false, Materials = new List<long> { materialId }, IncludeAllCurrencies = true, IncludeAllPriceGroups = true };
            // The net prices in sorted order are the wholesale 80, then the updated retail 110.
            Assert.Equal(new[] { 80m, 110m }, (await prices.Find(filter)).Select(x => x.PriceNetto).OrderBy(x => x).ToArray());
            // The listing client must already show the wholesale group under its new name.
            Assert.Contains((await (await Catalog.Client<IPriceGroupClient>()).FindAll()), x => x.Id == wholesaleId && x.Name == "Hurt 2");

            // Deleting the retail price leaves only the wholesale 80.
            await prices.Delete(retailPrice);
            Assert.Equal(new[] { 80m }, (await prices.Find(filter)).Select(x => x.PriceNetto).ToArray());
        }

        [Fact]
        public async Task Recipient_prices_are_kept_per_recipient()
        {
            var prices = await Catalog.Client<IMaterialRecipientPriceClient>();
            var currency = await (await Catalog.Client<ICurrencyClient>()).GetDefault();
            var prefix = Catalog.Unique("C15");
            var (materialId, defaults) = await Material(prefix);
            var firstRecipient = await Recipient(prefix + "-R1");
            var secondRecipient = await Recipient(prefix + "-R2");

            // Builds a recipient price whose gross is net × 1.23; for a net of 52 that gives
            // 63.96.
            MaterialRecipientPriceDto Price(long recipientId, decimal net) => new MaterialRecipientPriceDto
            {
                Material = new MaterialDto { Id = materialId }, Recipient = new RecipientDto { Id = recipientId }, Currency = currency, TaxRate = defaults.TaxRate, PriceNetto = net, PriceBrutto = net * 1.23m,
            };
            var firstId = await prices.Create(Price(firstRecipient, 50));
            var secondId = await prices.Create(Price(secondRecipient, 55));
            // The update sends a fresh DTO with Id set to the row being changed, which moves the
            // second recipient's price from 55 to 52.
            var changed = Price(secondRecipient, 52);
            changed.Id = secondId;
            await prices.Update(secondId, changed);

            var filter = new MaterialRecipientPriceFilterDto { IncludeAllRecipients = true, IncludeAllMaterials = false, Materials = new List<long> { materialId }, IncludeAllCurrencies = true };
            // Ordering by id lists the first recipient's price, which was created first, before
            // the second one.
            Assert.Equal(new[] { 50m, 52m }, (await prices.Find(filter)).OrderBy(x => x.Id).Select(x => x.PriceNetto).ToArray());
            await prices.Delete(firstId);
            // After the first recipient's row is deleted, only the second recipient is left for
            // this material.
            Assert.Equal(new[] { secondRecipient }, (await prices.Find(filter)).Select(x => x.Recipient.Id).ToArray());
        }

        [Fact]
        public async Task Supplier_prices_are_kept_per_supplier()
        {
            var prices = await Catalog.Client<IMaterialSupplierPriceClient>();
            var currency = await (await Catalog.Client<ICurrencyClient>()).GetDefault();
            var prefix = Catalog.Unique("C16");
            var (materialId, defaults) = await Material(prefix);
            var firstSupplier = await Supplier(prefix + "-S1");
            var secondSupplier = await Supplier(prefix + "-S2");

            // Has the same shape as the recipient price, plus a minimum order quantity of 10 and a
            // lead time of 7 on every row.
            MaterialSupplierPriceDto Price(long supplierId, decimal net) => new MaterialSupplierPriceDto
            {
                Material = new MaterialDto { Id = materialId }, Supplier = new SupplierDto { Id = supplierId }, Currency = currency, TaxRate = defaults.TaxRate, PriceNetto = net, PriceBrutto = net * 1.23m, Moq = 10, LeadTime = 7,
            };
            var firstId = await prices.Create(Price(firstSupplier, 30));
            await prices.Create(Price(secondSupplier, 28));
            // Moves the first supplier's price from 30 to 29.
            var changed = Price(firstSupplier, 29);
            changed.Id = firstId;
            await prices.Update(firstId, changed);

            var filter = new MaterialSupplierPriceFilterDto { IncludeAllSuppliers = true, IncludeAllMaterials = false, Materials = new List<long> { materialId } };
            // In ascending order: the second supplier's 28, then the first supplier's 29.
            Assert.Equal(new[] { 28m, 29m }, (await prices.Find(filter)).Select(x => x.PriceNetto).OrderBy(x => x).ToArray());
            await prices.Delete(firstId);
            Assert.Equal(new[] { secondSupplier }, (await prices.Find(filter)).Select(x => x.Supplier.Id).ToArray());
        }

        [Fact]
        public async Task Own_supplier_and_recipient_reference_codes_are_kept()
        {
            var references = await Catalog.Client<IMaterialReferenceClient>();
            var supplierReferences = await Catalog.Client<IMaterialSupplierReferenceClient>();
            var recipientReferences = await Catalog.Client<IMaterialRecipientReferenceClient>();
            var types = await Catalog.Client<IReferenceTypeClient>();
            var prefix = Catalog.Unique("C17");
            var (materialId, _) = await Material(prefix);
            var material = new MaterialDto { Id = materialId };
            // A reference type named after the prefix keeps these codes apart from codes of other
            // types.
            var eanType = await types.Create(new ReferenceTypeDto { Name = prefix + "-EAN" });

            // Creates two codes of this type for the material. The first is then changed, so the
            // expected values are the untouched second code and the new value of the first.
            var eanId = await references.Create(new MaterialReferenceDto { Material = material, ReferenceType = new ReferenceTypeDto { Id = eanType }, Reference = "5901234123457" });
            await references.Create(new MaterialReferenceDto { Material = material, ReferenceType = new ReferenceTypeDto { Id = eanType }, Reference = "5901234123464" });
            await references.Update(eanId, new MaterialReferenceDto { Id = eanId, Material = material, ReferenceType = new ReferenceTypeDto { Id = eanType }, Reference = "5901234123471" });
            var ownFilter = new MaterialReferenceFilterDto { IncludeAllMaterials = false, Materials = new List<long> { materialId }, IncludeAllTypes = true, IncludeAllIds = true };
            // The references are sorted as strings before they are compared.
            Assert.Equal(new[] { "5901234123464", "5901234123471" }, (await references.Find(ownFilter)).Select(x => x.Reference).OrderBy(x => x).ToArray());

            var supplierId = await Supplier(prefix + "-S");
            // A supplier code is created and then replaced, so only the new value should be found.
            var supplierReferenceId = await supplierReferences.Create(new MaterialSupplierReferenceDto { Material = material, Supplier = new SupplierDto { Id = supplierId }, Reference = "DOST-1" });
            await supplierReferences.Update(supplierReferenceId, new MaterialSupplierReferenceDto { Id = supplierReferenceId, Material = material, Supplier = new SupplierDto { Id = supplierId }, Reference = "DOST-2" });
            var supplierFilter = new MaterialSupplierReferenceFilterDto { IncludeAllSuppliers = true, IncludeAllMaterials = false, Materials = new List<long> { materialId } };
            Assert.Equal(new[] { "DOST-2" }, (await supplierReferences.Find(supplierFilter)).Select(x => x.Reference).ToArray());

            var recipientId = await Recipient(prefix + "-R");
            // A recipient code is created without any update.
            var recipientReferenceId = await recipientReferences.Create(new MaterialRecipientReferenceDto { Material = material, Recipient = new RecipientDto { Id = recipientId }, Reference = "ODB-1" });
            var recipientFilter = new MaterialRecipientReferenceFilterDto { IncludeAllRecipients = true, IncludeAllMaterials = false, Materials = new List<long> { materialId } };
            Assert.Equal(new[] { "ODB-1" }, (await recipientReferences.Find(recipientFilter)).Select(x => x.Reference).ToArray());

            // Each of the three codes is deleted by its id. The own-reference list keeps the
            // second code, and the supplier and recipient lists end up empty.
            await references.Delete(eanId);
            await supplierReferences.Delete(supplierReferenceId);
            await recipientReferences.Delete(recipientReferenceId);
            Assert.Single(await references.Find(ownFilter));
            Assert.Empty(await supplierReferences.Find(supplierFilter));
            Assert.Empty(await recipientReferences.Find(recipientFilter));
        }

        [Fact]
        public async Task Material_features_and_available_sizes_are_kept()
        {
            var features = await Catalog.Client<IMaterialFeatureClient>();
            var sizes = await Catalog.Client<IMaterialAvailableSizeClient>();
            var prefix = Catalog.Unique("C18");
            // Features form a shared catalog that is not tied to the material; the prefix on their
            // references is what picks them out of FindAll.
            var firstFeature = await features.Create(new MaterialFeatureDto { Reference = prefix + "-1", Name = "Ocynk" });
            var secondFeature = await features.Create(new MaterialFeatureDto { Reference = prefix + "-2", Name = "Malowany" });
            // Renames the first feature and deletes the second, so one name remains.
            await features.Update(firstFeature, new MaterialFeatureDto { Id = firstFeature, Reference = prefix + "-1", Name = "Ocynk ogniowy" });
            await features.Delete(secondFeature);
            Assert.Equal(new[] { "Ocynk ogniowy" }, (await features.FindAll()).Where(x => x.Reference.StartsWith(prefix)).Select(x => x.Name).ToArray());

            var (materialId, _) = await Material(prefix);
            var material = new MaterialDto { Id = materialId };
            // Lengths 1000 and 2000 are created. The first becomes 1500 and is later deleted,
            // leaving only 2000.
            var shortId = await sizes.Create(new MaterialAvailableSizeDto { Material = material, Length = 1000 });
            await sizes.Create(new MaterialAvailableSizeDto { Material = material, Length = 2000 });
            await sizes.Update(shortId, new MaterialAvailableSizeDto { Id = shortId, Material = material, Length = 1500 });
            // Limits the search to this material, while IncludeAllTypes keeps every size type in.
            var filter = new MaterialAvailableSizeFilterDto { IncludeAllMaterials = false, Materials = new List<long> { materialId }, IncludeAllTypes = true };
            Assert.Equal(new[] { 1500m, 2000m }, (await sizes.Find(filter)).Select(x => x.Length).OrderBy(x => x).ToArray());
            await sizes.Delete(shortId);
            Assert.Equal(new[] { 2000m }, (await sizes.Find(filter)).Select(x => x.Length).ToArray());
        }

        [Fact]
        public async Task Logistic_unit_features_are_kept()
        {
            var features = await Catalog.Client<ILogisticUnitFeatureClient>();
            var prefix = Catalog.Unique("C19");
            // The first feature auto-assigns to units with an expiry from 0 to 30. The update
            // narrows the upper bound to 14, which the last assert reads back. The second feature
            // is deleted.
            var firstId = await features.Create(new LogisticUnitFeatureDto { Reference = prefix + "-1", Name = "Krótka data", AutoAssignToUnits = true, AutoAssignExpirationFrom = 0, AutoAssignExpirationTo = 30 });
            var secondId = await features.Create(new LogisticUnitFeatureDto { Reference = prefix + "-2", Name = "Uszkodzona" });
            await features.Update(firstId, new LogisticUnitFeatureDto { Id = firstId, Reference = prefix + "-1", Name = "Krótka data", AutoAssignToUnits = true, AutoAssignExpirationFrom = 0, AutoAssignExpirationTo = 14 });
            await features.Delete(secondId);

            // Of the features under this prefix, only the first one is expected to remain.
            var listed = (await features.List()).Where(x => x.Reference.StartsWith(prefix)).ToList();
            Assert.Equal(new[] { firstId }, listed.Select(x => x.Id).ToArray());
            Assert.Equal(14, listed[0].AutoAssignExpirationTo);
        }
    }
}
