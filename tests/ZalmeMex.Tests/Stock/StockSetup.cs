/*
 * Builds each test's private stock through the desk API and returns the ids and references that
 * tests index by position. CreateAsync creates a topology with StockFixture and adds a second
 * place in the same sector. It then creates two materials with the server's default unit and tax
 * rate, and one logistic unit of each material on the first place. UnitsOnPlaceAsync is the query
 * the tests use to read what a place holds.
 */
using System;
using System.Threading.Tasks;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Stock
{
    /// <summary>
    /// The smallest stock for the stock, stock-taking and production tests: a warehouse with two
    /// places, two materials and one logistic unit of each material on the first place, made at the
    /// desk rather than through a delivery.
    /// </summary>
    public sealed class StockSetup
    {
        /// <summary>
        /// Random per call, so references never clash between tests on the shared server.
        /// </summary>
        public string Prefix { get; private set; }
        public long WarehouseId { get; private set; }
        public long SectorId { get; private set; }
        /// <summary>
        /// Index 0 is the place holding the setup's units, and index 1 is a place that starts
        /// empty.
        /// </summary>
        public long[] PlaceIds { get; private set; }
        public string[] PlaceReferences { get; private set; }
        public MeasurementUnitDto Unit { get; private set; }
        public TaxRateDto TaxRate { get; private set; }
        /// <summary>
        /// Index i matches LogisticUnitIds[i] and the i-th quantity passed to CreateAsync.
        /// </summary>
        public long[] MaterialIds { get; private set; }
        public string[] MaterialReferences { get; private set; }
        /// <summary>
        /// LU1 holds quantity1 of the first material and LU2 holds quantity2 of the second, both on
        /// the first place.
        /// </summary>
        public long[] LogisticUnitIds { get; private set; }

        /// <summary>
        /// Defaults of 10 and 4 are what most tests build on when they derive expected quantities.
        /// </summary>
        public static async Task<StockSetup> CreateAsync(WmsApiClient client, decimal quantity1 = 10m, decimal quantity2 = 4m)
        {
            // "ST" plus the first 8 upper-case hex digits of a GUID in "N" format.
            var prefix = "ST" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            var topology = await StockFixture.CreateTopologyAsync(client, prefix);
            var secondReference = prefix + "-P02";
            // The second place gets Number 2 and Level 1 in the fixture's sector, so it is in the
            // same warehouse as the first.
            var secondPlaceId = await client.ApiClientFactory.Create<ITopologyClient>()
                .CreatePlace(new PlaceDto { Name = secondReference, Reference = secondReference, Number = 2, Level = 1 }, topology.SectorId);
            var unit = await client.ApiClientFactory.Create<IMeasurementUnitClient>().GetDefault();
            var taxRate = await client.ApiClientFactory.Create<ITaxRateClient>().GetDefault();
            var materialReferences = new[] { prefix + "-M1", prefix + "-M2" };
            var materialIds = new[]
            {
                await StockFixture.CreateMaterialAsync(client, materialReferences[0], unit, taxRate),
                await StockFixture.CreateMaterialAsync(client, materialReferences[1], unit, taxRate),
            };
            var units = client.ApiClientFactory.Create<ILogisticUnitClient>();
            // Both units cost 2 per unit; tests derive values such as a document's net value from
            // this price.
            var quantities = new[] { quantity1, quantity2 };
            var unitIds = new long[2];
            for (var i = 0; i < 2; i++)
            {
                // References are LU1 and LU2 (i + 1), which tests and tasks use to address units
                // by reference.
                unitIds[i] = await units.Create(new LogisticUnitDto
                {
                    Reference = $"{prefix}-LU{i + 1}",
                    Material = new MaterialDto { Id = materialIds[i] },
                    PlaceReference = topology.PlaceReference,
                    Quantity = quantities[i],
                    NetUnitPrice = 2m,
                });
            }

            return new StockSetup
            {
                Prefix = prefix,
                WarehouseId = topology.WarehouseId,
                SectorId = topology.SectorId,
                PlaceIds = new[] { topology.PlaceId, secondPlaceId },
                PlaceReferences = new[] { topology.PlaceReference, secondReference },
                Unit = unit,
                TaxRate = taxRate,
                MaterialIds = materialIds,
                MaterialReferences = materialReferences,
                LogisticUnitIds = unitIds,
            };
        }

        /// <summary>
        /// IncludeAllPlaces = false makes the Places filter apply, so only units on placeId are
        /// returned.
        /// </summary>
        public static Task<ListDto<LogisticUnitDto>> UnitsOnPlaceAsync(WmsApiClient client, long placeId) =>
            client.ApiClientFactory.Create<ILogisticUnitClient>().List(new LogisticUnitFilterDto { IncludeAllPlaces = false, Places = { placeId } });
    }
}
