/*
 * Filter that pairs an include-all flag with an id list for recipients, materials and currencies;
 * each flag starts true and each list starts empty.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    public class MaterialRecipientPriceFilterDto
    {
        public bool IncludeAllRecipients { get; set; } = true;

        public List<long> Recipients { get; set; } = new List<long>();

        public bool IncludeAllMaterials { get; set; } = true;

        public List<long> Materials { get; set; } = new List<long>();

        public bool IncludeAllCurrencies { get; set; } = true;

        public List<long> Currencies { get; set; } = new List<long>();
    }
}
