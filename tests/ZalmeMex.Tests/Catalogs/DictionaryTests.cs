/*
 * Covers the dictionary catalogs (measurement units, tax rates, currencies, countries, regions,
 * reference types, expense types, projects, machines and service items) through Refit clients on
 * the shared API server. Each test makes rows under a Catalog.Unique prefix, edits one, deletes
 * another, then narrows the full listing to that prefix, so only its own rows are compared.
 * Several catalogs expose a default entry read with GetDefault; the tax-rate and country steps
 * change that default, and since the server is shared, later tests can see the new one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Tests.Catalogs
{
    public class DictionaryTests
    {
        [Fact]
        public async Task Units_tax_rates_currencies_and_countries_are_maintained()
        {
            var units = await Catalog.Client<IMeasurementUnitClient>();
            var taxRates = await Catalog.Client<ITaxRateClient>();
            var currencies = await Catalog.Client<ICurrencyClient>();
            var countries = await Catalog.Client<ICountryClient>();
            var prefix = Catalog.Unique("C20");

            var boxId = await units.Create(new MeasurementUnitDto { Description = prefix + "-op", Precision = 0 });
            var meterId = await units.Create(new MeasurementUnitDto { Description = prefix + "-mb", Precision = 2, IsLenght = true });
            await units.Update(boxId, new MeasurementUnitDto { Id = boxId, Description = prefix + "-opak", Precision = 0 });
            // Only the renamed box unit is expected under the prefix once the metre unit is
            // deleted.
            await units.Delete(meterId);
            Assert.Equal(new[] { prefix + "-opak" }, (await units.FindAll(new MeasurementUnitFilterDto())).Where(x => x.Description.StartsWith(prefix)).Select(x => x.Description).ToArray());
            // A default unit must exist whatever this test created.
            Assert.NotNull(await units.GetDefault());

            var reducedId = await taxRates.Create(new TaxRateDto { Name = prefix + "-8", Value = 8 });
            var zeroId = await taxRates.Create(new TaxRateDto { Name = prefix + "-0", Value = 0 });
            // The update sets IsDefault on the 8 rate; the later GetDefault and single-default
            // assertions require that this clears the flag on any earlier default.
            await taxRates.Update(reducedId, new TaxRateDto { Id = reducedId, Name = prefix + "-8", Value = 8, IsDefault = true });
            await taxRates.Delete(zeroId);
            var rates = await taxRates.FindAll();
            Assert.Equal(new[] { prefix + "-8" }, rates.Where(x => x.Name.StartsWith(prefix)).Select(x => x.Name).ToArray());
            Assert.Equal(reducedId, (await taxRates.GetDefault()).Id);
            // Checked over every rate, not only this test's, so exactly one default may exist
            // across the shared catalog.
            Assert.Single(rates, x => x.IsDefault);

            // Currencies are only read: PLN is expected among the preset ones.
            Assert.Contains(await currencies.FindAll(), x => x.Symbol == "PLN");
            Assert.NotNull(await currencies.GetDefault());

            // KR and IN go to two countries so the next updates can first change one code and then
            // try to take the other's.
            var countryId = await countries.Create(new CountryDto { Name = prefix + "-Kraina", IsoAlfaReference = "KR" });
            var otherId = await countries.Create(new CountryDto { Name = prefix + "-Inna", IsoAlfaReference = "IN" });
            await countries.Update(countryId, new CountryDto { Id = countryId, Name = prefix + "-Kraina", IsoAlfaReference = "KA", PhonePrefix = "+999" });
            // Taking IN, still held by the other country, must fail; any exception type is
            // accepted.
            await Assert.ThrowsAnyAsync<System.Exception>(() => countries.Update(countryId, new CountryDto { Id = countryId, Name = prefix + "-Kraina", IsoAlfaReference = "IN" }));
            // The other country is deleted only after the clash check, which needs IN to be taken.
            await countries.Delete(otherId);
            var listed = (await countries.FindAll()).Where(x => x.Name.StartsWith(prefix)).ToList();
            // The kept country shows KA from the accepted update, so the refused one left it
            // unchanged.
            Assert.Equal(new[] { "KA" }, listed.Select(x => x.IsoAlfaReference).ToArray());
            Assert.NotNull(await countries.GetDefault());
            // Made default, then saved again with the flag still set, as its edit view does.
            var home = new CountryDto { Id = countryId, Name = prefix + "-Kraina", IsoAlfaReference = "KA", PhonePrefix = "+999", IsDefault = true };
            await countries.Update(countryId, home);
            await countries.Update(countryId, home);
            // GetDefault must still return this country after the repeated save.
            Assert.Equal(countryId, (await countries.GetDefault()).Id);
        }

        [Fact]
        public async Task Sales_regions_are_maintained()
        {
            var regions = await Catalog.Client<IRegionClient>();
            var prefix = Catalog.Unique("C21");
            var northId = await regions.Create(new RegionDto { Reference = prefix + "-N", Name = "Północ" });
            var southId = await regions.Create(new RegionDto { Reference = prefix + "-S", Name = "Południe" });
            await regions.Update(northId, new RegionDto { Id = northId, Reference = prefix + "-N", Name = "Pomorze" });
            await regions.Delete(southId);

            // The default listing must hide the deleted south region.
            var listed = (await regions.FindAll(new RegionFilterDto())).Items.Where(x => x.Reference.StartsWith(prefix)).Select(x => x.Name);
            Assert.Equal(new[] { "Pomorze" }, listed.ToArray());
            // With IncludeRemoved the deleted region is still returned, marked Removed.
            var withRemoved = (await regions.FindAll(new RegionFilterDto { IncludeRemoved = true })).Items.Where(x => x.Reference.StartsWith(prefix));
            Assert.True(withRemoved.Single(x => x.Id == southId).Removed);
        }

        [Fact]
        public async Task Reference_types_are_maintained()
        {
            var types = await Catalog.Client<IReferenceTypeClient>();
            var prefix = Catalog.Unique("C22");
            var gtinId = await types.Create(new ReferenceTypeDto { Name = prefix + "-GTIN" });
            var skuId = await types.Create(new ReferenceTypeDto { Name = prefix + "-SKU" });
            await types.Update(gtinId, new ReferenceTypeDto { Id = gtinId, Name = prefix + "-GTIN", Description = "Kod kreskowy" });
            await types.Delete(skuId);

            // List takes no filter, so StartsWith narrows it; the deleted SKU type must be gone
            // and the GTIN type must carry its new Description.
            var listed = (await types.List()).Where(x => x.Name.StartsWith(prefix)).ToList();
            Assert.Equal(new[] { gtinId }, listed.Select(x => x.Id).ToArray());
            Assert.Equal("Kod kreskowy", listed[0].Description);
        }

        [Fact]
        public async Task A_reference_type_is_updated_by_the_id_of_the_request()
        {
            var types = await Catalog.Client<IReferenceTypeClient>();
            var prefix = Catalog.Unique("C22U");
            var id = await types.Create(new ReferenceTypeDto { Name = prefix });
            // The body carries no Id, only the route does; the Description must still reach the
            // created row, so the route id decides which row is updated.
            await types.Update(id, new ReferenceTypeDto { Name = prefix, Description = "Numer katalogowy" });

            Assert.Equal("Numer katalogowy", (await types.List()).Single(x => x.Id == id).Description);
        }

        [Fact]
        public async Task Expense_types_are_kept_as_a_tree()
        {
            var routes = await Catalog.Client<ICatalogRoutesClient>();
            var expenseTypes = await Catalog.Client<IExpenseTypeClient>();
            var prefix = Catalog.Unique("C24");
            // Expense types are written through the catalog routes client but read through the
            // expense-type client below.
            var transportId = await routes.CreateExpenseType(new ExpenseTypeDto { Name = prefix + "-Transport" });
            // ParentId puts fuel and toll under transport, giving transport two children.
            var fuelId = await routes.CreateExpenseType(new ExpenseTypeDto { Name = prefix + "-Paliwo", ParentId = transportId });
            var tollId = await routes.CreateExpenseType(new ExpenseTypeDto { Name = prefix + "-Opłaty", ParentId = transportId });
            await routes.UpdateExpenseType(fuelId, new ExpenseTypeDto { Id = fuelId, Name = prefix + "-Paliwo ON", ParentId = transportId });
            await routes.DeleteExpenseType(tollId);

            // IncludeAllParents false with ParentsIdList limits the listing to transport's
            // children; the deleted toll type is left out.
            var children = await expenseTypes.List(new ExpenseTypeFilterDto { IncludeAllParents = false, ParentsIdList = new List<long?> { transportId } });
            Assert.Equal(new[] { prefix + "-Paliwo ON" }, children.Select(x => x.Name).ToArray());
            // With all parents and removed rows included, all three come back: transport, the
            // renamed fuel type and the toll type marked Removed.
            var all = (await expenseTypes.List(new ExpenseTypeFilterDto { IncludeAllParents = true, IncludeRemoved = true })).Where(x => x.Name.StartsWith(prefix)).ToList();
            Assert.Equal(3, all.Count);
            Assert.True(all.Single(x => x.Id == tollId).Removed);
        }

        [Fact]
        public async Task Projects_are_maintained()
        {
            var projects = await Catalog.Client<IProjectClient>();
            var prefix = Catalog.Unique("C25");
            var firstId = await projects.Create(new ProjectDto { Reference = prefix + "-1", Name = "Hala A" });
            var secondId = await projects.Create(new ProjectDto { Reference = prefix + "-2", Name = "Hala B" });
            await projects.Update(firstId, new ProjectDto { Id = firstId, Reference = prefix + "-1", Name = "Hala A1" });
            await projects.Delete(secondId);

            // Even with IncludeAllStatuses set, the deleted project must be absent.
            var listed = (await projects.FindAll(new ProjectFilterDto { IncludeAllStatuses = true })).Where(x => x.Reference.StartsWith(prefix)).Select(x => x.Name);
            Assert.Equal(new[] { "Hala A1" }, listed.ToArray());
        }

        [Fact]
        public async Task Machines_are_maintained()
        {
            var machines = await Catalog.Client<IMachineClient>();
            var prefix = Catalog.Unique("C26");
            var latheId = await machines.Create(new MachineDto { Reference = prefix + "-T", Name = "Tokarka" });
            var millId = await machines.Create(new MachineDto { Reference = prefix + "-F", Name = "Frezarka" });
            await machines.Update(latheId, new MachineDto { Id = latheId, Reference = prefix + "-T", Name = "Tokarka CNC" });
            await machines.Delete(millId);

            // Only the renamed lathe remains under the prefix after the mill is deleted.
            var listed = (await machines.FindAll(new MachineFilterDto())).Items.Where(x => x.Reference.StartsWith(prefix)).Select(x => x.Name);
            Assert.Equal(new[] { "Tokarka CNC" }, listed.ToArray());
        }

        [Fact]
        public async Task Service_items_are_maintained()
        {
            var items = await Catalog.Client<IServiceItemClient>();
            // A new material from MaterialTests supplies a valid unit and tax rate for the service
            // items; nothing else of it is used.
            var defaults = await MaterialTests.NewMaterial("x", "x");
            var prefix = Catalog.Unique("C27");
            var transportId = await items.Create(new ServiceItemDto { Reference = prefix + "-T", Name = "Transport", NetUnitPrice = 100, GrossUnitPrice = 123, MeasurementUnit = defaults.Unit, TaxRate = defaults.TaxRate, MaterialTradeInfo = new MaterialTradeInfoDto() });
            var assemblyId = await items.Create(new ServiceItemDto { Reference = prefix + "-M", Name = "Montaż", NetUnitPrice = 200, GrossUnitPrice = 246, MeasurementUnit = defaults.Unit, TaxRate = defaults.TaxRate, MaterialTradeInfo = new MaterialTradeInfoDto() });
            // 150 net and 184.5 gross keep the 1.23 ratio of the created prices (100/123,
            // 200/246); only the net price is read back.
            await items.Update(transportId, new ServiceItemDto { Id = transportId, Reference = prefix + "-T", Name = "Transport", NetUnitPrice = 150, GrossUnitPrice = 184.5m, MeasurementUnit = defaults.Unit, TaxRate = defaults.TaxRate, MaterialTradeInfo = new MaterialTradeInfoDto() });
            await items.Delete(assemblyId);

            var listed = (await items.FindAll(new ServiceItemFilterDto())).Items.Where(x => x.Reference.StartsWith(prefix)).ToList();
            Assert.Equal(new[] { 150m }, listed.Select(x => x.NetUnitPrice).ToArray());
        }
    }
}
