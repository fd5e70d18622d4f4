/*
 * Price filter that pairs an include-all flag with an id list for materials, currencies and price
 * groups; a new instance has every flag true and every list empty.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    public class MaterialPriceFilterDto
    {
        public bool IncludeAllMaterials { get; set; } = true;

        public List<long> Materials { get; set; } = new List<long>();

        public bool IncludeAllCurrencies { get; set; } = true;

        public List<long> Currencies { get; set; } = new List<long>();

        public bool IncludeAllPriceGroups { get; set; } = true;

        public List<long> PriceGroups { get; set; } = new List<long>();
    }
}
