/*
 * Query filter for material references, without serialization attributes. Its constructor starts
 * each of the three criteria, materials, types and ids, with its IncludeAll flag true and an empty
 * list rather than null.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    public class MaterialReferenceFilterDto
    {
        public MaterialReferenceFilterDto()
        {
            IncludeAllMaterials = true;
            Materials = new List<long>();
            IncludeAllTypes = true;
            Types = new List<long>();
            IncludeAllIds = true;
            IdList = new List<long>();
        }

        public bool IncludeAllMaterials { get; set; }
        public List<long> Materials { get; set; }

        public bool IncludeAllTypes { get; set; }
        public List<long> Types { get; set; }

        public bool IncludeAllIds { get; set; }
        public List<long> IdList { get; set; }
    }
}
