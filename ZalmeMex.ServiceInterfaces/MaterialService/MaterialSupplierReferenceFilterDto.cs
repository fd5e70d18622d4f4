/*
 * Query filter for material-supplier references, without serialization attributes. Its constructor
 * starts both IncludeAll flags true and both lists empty rather than null, the same pattern as the
 * recipient filter.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    public class MaterialSupplierReferenceFilterDto
    {
        public MaterialSupplierReferenceFilterDto()
        {
            IncludeAllSuppliers = true;
            Suppliers = new List<long>();

            IncludeAllMaterials = true;
            Materials = new List<long>();
        }

        public bool IncludeAllSuppliers { get; set; }
        public List<long> Suppliers { get; set; }

        public bool IncludeAllMaterials { get; set; }
        public List<long> Materials { get; set; }
    }
}
