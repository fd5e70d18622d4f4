/*
 * Query filter for material-recipient references, without serialization attributes. Its
 * constructor starts both IncludeAll flags true and both lists empty rather than null, so ids can
 * be added directly.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    public class MaterialRecipientReferenceFilterDto
    {
        public MaterialRecipientReferenceFilterDto()
        {
            IncludeAllRecipients = true;
            Recipients = new List<long>();

            IncludeAllMaterials = true;
            Materials = new List<long>();
        }

        public bool IncludeAllRecipients { get; set; }
        public List<long> Recipients { get; set; }

        public bool IncludeAllMaterials { get; set; }
        public List<long> Materials { get; set; }
    }
}
