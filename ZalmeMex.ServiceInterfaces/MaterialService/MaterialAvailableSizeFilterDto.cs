/*
 * Query criteria for available sizes made of two pairs; each pairs an include-all flag that
 * defaults to true with a list of material ids or size types that starts empty.
 */
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Attributes;
using System.ComponentModel.DataAnnotations;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    public class MaterialAvailableSizeFilterDto
    {
        public bool IncludeAllMaterials { get; set; } = true;
        public List<long> Materials { get; set; } = new List<long>();

        public bool IncludeAllTypes { get; set; } = true;
        public List<MaterialSizeType> Types { get; set; } = new List<MaterialSizeType>();
    }
}
