/*
 * Exercises the material catalog through the API clients: creating, finding, editing and deleting
 * materials, importing them, and keeping recipes, machines, side products, groups and multipacks.
 * Each test builds its references from a prefix taken from Catalog.Unique, then filters or asserts
 * on that prefix, so the rows it checks are the ones it made itself. NewMaterial and
 * CreateMaterial are shared helpers, also called from the other catalog tests, that fill in the
 * default measurement unit and tax rate a material needs. Every refusal by the server is expected
 * to surface as a WmsException.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Catalogs
{
    public class MaterialTests
    {
        /// <summary>
        /// Builds an unsaved material DTO. The unit and tax rate are fetched from the
        /// measurement-unit and tax-rate clients' defaults on every call, which costs two requests.
        /// Callers that only need those two values call it with throwaway reference and name.
        /// </summary>
        internal static async Task<MaterialDto> NewMaterial(string reference, string name)
        {
            var unit = await (await Catalog.Client<IMeasurementUnitClient>()).GetDefault();
            var taxRate = await (await Catalog.Client<ITaxRateClient>()).GetDefault();
            return new MaterialDto { Reference = reference, Name = name, Unit = unit, TaxRate = taxRate };
        }

        /// <summary>
        /// Saves a material built by NewMaterial and returns the id the server assigns.
        /// </summary>
        internal static async Task<long> CreateMaterial(string reference, string name)
        {
            var materials = await Catalog.Client<IMaterialClient>();
            return await materials.Create(await NewMaterial(reference, name));
        }

        /// <summary>
        /// Appends % to the prefix for the reference filter. The tests rely on this pattern
        /// matching references such as prefix-A and prefix-B, so % works as a trailing wildcard
        /// here.
        /// </summary>
        private static MaterialFilterDto Filter(string prefix) => new MaterialFilterDto { ReferenceFilter = prefix + "%" };

        [Fact]
        public async Task Materials_are_created_found_edited_and_deleted()
        {
            var materials = await Catalog.Client<IMaterialClient>();
            var prefix = Catalog.Unique("C08");
            var firstId = await CreateMaterial(prefix + "-A", "Śruba");
            var secondId = await CreateMaterial(prefix + "-B", "Nakrętka");

            // SearchReference makes Single match the text against references, so prefix-B must
            // resolve to the second material.
            var found = await materials.Single(new SingleMaterialFilterDto { Filter = prefix + "-B", SearchReference = true });
            Assert.Equal(secondId, found.Id);
            // The first material is read back from the list rather than rebuilt, so the update
            // sends the server's own copy with only the fields below changed.
            var first = (await materials.List(Filter(prefix))).Items.Single(x => x.Id == firstId);
            first.Name = "Śruba M8";
            // Unit and TaxRate are replaced with the full default objects from NewMaterial; the
            // reference and name of that throwaway DTO are discarded.
            first.Unit = (await NewMaterial("x", "x")).Unit;
            first.TaxRate = (await NewMaterial("x", "x")).TaxRate;
            await materials.Update(firstId, first);
            // After the first material is renamed and the second deleted, the POST form of the
            // list with the same filter must return exactly one name, the new one.
            await materials.Delete(secondId);

            var listed = (await materials.ListPost(Filter(prefix))).Items;
            Assert.Equal(new[] { "Śruba M8" }, listed.Select(x => x.Name).ToArray());
        }

        [Fact]
        public async Task A_material_without_a_name_or_with_a_taken_reference_is_refused()
        {
            var materials = await Catalog.Client<IMaterialClient>();
            var reference = Catalog.Unique("C08R");
            // An empty name is refused before anything is stored, so the same reference is still
            // free on the next line.
            await Assert.ThrowsAnyAsync<WmsException>(async () => await materials.Create(await NewMaterial(reference, "")));
            await CreateMaterial(reference, "Podkładka");
            // A second create with a reference already in use is refused even though the name
            // differs.
            await Assert.ThrowsAnyAsync<WmsException>(async () => await materials.Create(await NewMaterial(reference, "Inna")));
        }

        [Fact]
        public async Task Materials_are_imported_and_then_updated_field_by_field()
        {
            var materials = await Catalog.Client<IMaterialClient>();
            var prefix = Catalog.Unique("C09");
            // Only Unit and TaxRate of these defaults are used: the import takes the unit by its
            // description and the tax rate by its name, not by id.
            var defaults = await NewMaterial("x", "x");
            await materials.Import(new ImportMaterialDto { Reference = prefix + "-A", Name = "Kabel", Unit = defaults.Unit.Description, TaxRate = defaults.TaxRate.Name });
            await materials.Import(new ImportMaterialDto { Reference = prefix + "-B", Name = "Wtyczka", Unit = defaults.Unit.Description, TaxRate = defaults.TaxRate.Name });
            // The unit description is built from the prefix and matches no unit, so this import is
            // refused and prefix-C never shows up in the list.
            await Assert.ThrowsAnyAsync<WmsException>(() => materials.Import(new ImportMaterialDto { Reference = prefix + "-C", Name = "Bez jednostki", Unit = "brak-" + prefix, TaxRate = defaults.TaxRate.Name }));

            // ImportUpdate finds the material by ReferenceBefore and applies only the fields whose
            // changed flag is set. NameChanged is true, so the name is replaced; Ean is sent
            // without its flag and is therefore expected to stay null.
            await materials.ImportUpdate(new ImportMaterialDto { ReferenceBefore = prefix + "-A", Reference = prefix + "-A", Name = "Kabel 3m", NameChanged = true, Ean = "5900000000011" });

            // Ordering by reference puts prefix-A before prefix-B, so index 0 is the material that
            // was updated.
            var listed = (await materials.List(Filter(prefix))).Items.OrderBy(x => x.Reference).ToList();
            Assert.Equal(new[] { "Kabel 3m", "Wtyczka" }, listed.Select(x => x.Name).ToArray());
            Assert.Null(listed[0].Ean);
        }

        [Fact]
        public async Task A_material_imported_with_an_initial_quantity_is_put_on_its_suggested_place()
        {
            var materials = await Catalog.Client<IMaterialClient>();
            var prefix = Catalog.Unique("C09Q");
            var client = (await ApiServer.Shared).AdminClient();
            // Only the place id and the place reference from the fixture's topology are used: the
            // import names the place by reference and the check finds it by id.
            var (_, _, placeId, placeReference) = await StockFixture.CreateTopologyAsync(client, prefix);
            var defaults = await NewMaterial("x", "x");
            // InitialQuantity 5 together with a SuggestedPlace is expected to create stock:
            // exactly one logistic unit holding 5 on that place.
            await materials.Import(new ImportMaterialDto { Reference = prefix + "-A", Name = "Listwa", Unit = defaults.Unit.Description, TaxRate = defaults.TaxRate.Name, InitialQuantity = 5m, SuggestedPlace = placeReference });

            // IncludeAllPlaces false makes the Places list act as the filter, so only units on the
            // fixture's place come back.
            var units = await client.ApiClientFactory.Create<ILogisticUnitClient>().List(new LogisticUnitFilterDto { IncludeAllPlaces = false, Places = { placeId } });
            Assert.Equal(new decimal?[] { 5m }, units.Items.Select(x => x.Quantity).ToArray());
        }

        [Fact]
        public async Task Recipes_are_saved_per_version_and_listed_where_used()
        {
            var materials = await Catalog.Client<IMaterialClient>();
            var prefix = Catalog.Unique("C10");
            var productId = await CreateMaterial(prefix + "-P", "Stół");
            var legsId = await CreateMaterial(prefix + "-N", "Noga");
            var topId = await CreateMaterial(prefix + "-B", "Blat");

            // One save carries two recipe versions: version 1 needs 4 legs and 1 top, and version
            // 2 needs 3 legs. Each row names the product and the raw material by id only.
            await materials.SaveRecipe(productId, new List<MaterialRecipeDto>
            {
                new MaterialRecipeDto { Product = new MaterialDto { Id = productId }, RawMaterial = new MaterialDto { Id = legsId }, Quantity = 4, Version = "1" },
                new MaterialRecipeDto { Product = new MaterialDto { Id = productId }, RawMaterial = new MaterialDto { Id = topId }, Quantity = 1, Version = "1" },
                new MaterialRecipeDto { Product = new MaterialDto { Id = productId }, RawMaterial = new MaterialDto { Id = legsId }, Quantity = 3, Version = "2" },
            });

            Assert.Equal(new[] { "1", "2" }, (await materials.RecipeVersionList(productId)).OrderBy(x => x).ToArray());
            var version1 = await materials.RecipeList(productId, "1");
            // Sorting by raw-material id expects the legs, created before the top, to come first,
            // giving quantities 4 then 1.
            Assert.Equal(new[] { 4m, 1m }, version1.OrderBy(x => x.RawMaterial.Id).Select(x => x.Quantity).ToArray());
            // The legs appear in both versions, so the where-used list holds two rows for the same
            // product; Distinct reduces them to one id.
            Assert.Equal(new[] { productId }, (await materials.RecipeBelongingList(legsId)).Select(x => x.Product.Id).Distinct().ToArray());
            // A recipe that lists the product as its own raw material is refused.
            await Assert.ThrowsAnyAsync<WmsException>(() => materials.SaveRecipe(productId, new List<MaterialRecipeDto>
            {
                new MaterialRecipeDto { Product = new MaterialDto { Id = productId }, RawMaterial = new MaterialDto { Id = productId }, Quantity = 1, Version = "3" },
            }));
        }

        [Fact]
        public async Task Machines_and_side_products_are_assigned_to_a_material()
        {
            var materials = await Catalog.Client<IMaterialClient>();
            var machines = await Catalog.Client<IMachineClient>();
            var prefix = Catalog.Unique("C11");
            var productId = await CreateMaterial(prefix + "-P", "Deska");
            var sideId = await CreateMaterial(prefix + "-S", "Trociny");
            var sawId = await machines.Create(new MachineDto { Reference = prefix + "-M1", Name = "Piła" });
            var planerId = await machines.Create(new MachineDto { Reference = prefix + "-M2", Name = "Strugarka" });

            // Machines are saved with IsOnMachines set and an OrderItem for each machine. The
            // read-back is sorted by OrderItem, so the expected sequence is the saw (1) then the
            // planer (2).
            await materials.SaveMachines(productId, new MaterialDto
            {
                Id = productId,
                IsOnMachines = true,
                Machines = new List<MaterialMachineDto>
                {
                    new MaterialMachineDto { Machine = new MachineDto { Id = sawId }, Quantity = 2, OrderItem = 1 },
                    new MaterialMachineDto { Machine = new MachineDto { Id = planerId }, Quantity = 3, OrderItem = 2 },
                },
            });
            // Side products are saved by a separate call on the same material, here with a value
            // ratio of 0.1.
            await materials.SaveSideProducts(productId, new MaterialDto
            {
                Id = productId,
                SideProducts = new List<MaterialSideProductDto> { new MaterialSideProductDto { SideProduct = new MaterialDto { Id = sideId }, ValueRatio = 0.1m } },
            });

            Assert.Equal(new[] { sawId, planerId }, (await materials.MachinesList(productId)).OrderBy(x => x.OrderItem).Select(x => x.Machine.Id).ToArray());
            Assert.Equal(new[] { sideId }, (await materials.SideProductsList(productId)).Select(x => x.SideProduct.Id).ToArray());
        }

        [Fact]
        public async Task Material_groups_are_created_edited_and_deleted()
        {
            var groups = await Catalog.Client<IMaterialGroupClient>();
            var prefix = Catalog.Unique("C12");
            var firstId = await groups.Create(new MaterialGroupDto { Reference = prefix + "-1", Name = "Okucia" });
            var secondId = await groups.Create(new MaterialGroupDto { Reference = prefix + "-2", Name = "Farby" });
            // Renames the first group and keeps its reference. The second group is deleted, so
            // listing by prefix leaves one name.
            await groups.Update(firstId, new MaterialGroupDto { Id = firstId, Reference = prefix + "-1", Name = "Okucia meblowe" });
            await groups.Delete(secondId);

            var listed = (await groups.List()).Where(x => x.Reference.StartsWith(prefix)).Select(x => x.Name).ToArray();
            Assert.Equal(new[] { "Okucia meblowe" }, listed);
            // The first group's reference is still in use after the update, so a new group with
            // that reference is refused.
            await Assert.ThrowsAnyAsync<WmsException>(() => groups.Create(new MaterialGroupDto { Reference = prefix + "-1", Name = "Kopia" }));
        }

        [Fact]
        public async Task A_material_group_is_updated_by_the_id_of_the_request()
        {
            var groups = await Catalog.Client<IMaterialGroupClient>();
            var prefix = Catalog.Unique("C12U");
            var id = await groups.Create(new MaterialGroupDto { Reference = prefix, Name = "Kleje" });
            // The body carries no Id, so the rename has to take its target from the route id
            // alone.
            await groups.Update(id, new MaterialGroupDto { Reference = prefix, Name = "Kleje i silikony" });

            Assert.Equal(new[] { "Kleje i silikony" }, (await groups.List()).Where(x => x.Reference == prefix).Select(x => x.Name).ToArray());
        }

        [Fact]
        public async Task Multipacks_are_kept_with_a_unique_reference_and_a_positive_quantity()
        {
            var packs = await Catalog.Client<IMaterialPackClient>();
            var prefix = Catalog.Unique("C13");
            var materialId = await CreateMaterial(prefix, "Woda");
            // Packs refer to the material by id only.
            var material = new MaterialDto { Id = materialId };
            var sixId = await packs.Create(new MaterialPackDto { Reference = prefix + "-6", Name = "Zgrzewka", Quantity = 6, Material = material });
            var palletId = await packs.Create(new MaterialPackDto { Reference = prefix + "-P", Name = "Paleta", Quantity = 480, Material = material });

            var pallet = await packs.Get(palletId);
            // The pallet is read back, its quantity changed from 480 to 504, and the whole record
            // is sent back.
            pallet.Quantity = 504;
            await packs.Update(palletId, pallet);
            var found = await packs.Single(new SingleMaterialPackFilterDto { Filter = prefix + "-6", SearchReference = true });
            Assert.Equal(sixId, found.Id);
            // IncludeAllMaterialId false makes MaterialIdList act as the filter. Ordering by id
            // expects the six-pack, which was created first, before the pallet.
            var listed = await packs.List(new MaterialPackFilterDto { IncludeAllMaterialId = false, MaterialIdList = new List<long> { materialId } });
            Assert.Equal(new[] { 6m, 504m }, listed.Items.OrderBy(x => x.Id).Select(x => x.Quantity).ToArray());

            // A reference already in use and a zero quantity are both refused. Neither call adds a
            // pack, so exactly one pack remains after the six-pack is deleted.
            await Assert.ThrowsAnyAsync<WmsException>(() => packs.Create(new MaterialPackDto { Reference = prefix + "-6", Name = "Kopia", Quantity = 6, Material = material }));
            await Assert.ThrowsAnyAsync<WmsException>(() => packs.Create(new MaterialPackDto { Reference = prefix + "-0", Name = "Pusta", Quantity = 0, Material = material }));
            await packs.Delete(sixId);
            Assert.Single((await packs.List(new MaterialPackFilterDto { IncludeAllMaterialId = false, MaterialIdList = new List<long> { materialId } })).Items);
        }
    }
}
