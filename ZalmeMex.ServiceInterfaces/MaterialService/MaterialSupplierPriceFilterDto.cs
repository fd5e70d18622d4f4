/*
 * Filter with an include-all flag and an id list for suppliers and for materials; the flags start
 * true and the lists start empty.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    public class MaterialSupplierPriceFilterDto
    {
        public bool IncludeAllSuppliers { get; set; } = true;

        public List<long> Suppliers { get; set; } = new List<long>();

        public bool IncludeAllMaterials { get; set; } = true;

        public List<long> Materials { get; set; } = new List<long>();
    }
}
