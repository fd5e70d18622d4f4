/*
 * Filter for production document positions. It has include-all switches with material and document
 * id lists, an issue date range, and three Fetch flags that all start true and that FetchAll sets
 * together.
 */
using System.Collections.Generic;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.Production
{
    public class ProductionDocumentPositionFilterDto: FilterDto<ProductionDocumentPositionFilterDto>
    {
        /// <summary>
        /// Unlike ProductionDocumentFilterDto, every flag here already starts true, so FetchAll =
        /// false switches all three off at once.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchMaterial           = value;
                FetchDocument           = value;
                FetchMeasurementUnit    = value;
            }
        }
        
        public bool IncludeAllMaterials { get; set; } = true;
        public List<long> Materials { get; set; } = new List<long>();


        public bool IncludeAllDocuments { get; set; } = true;
        public List<long> Documents { get; set; } = new List<long>();

        public DateFilterDto IssueDateFilter { get; set; } = new DateFilterDto();

        public bool FetchMaterial { get; set; } = true;
        public bool FetchDocument { get; set; } = true;
        public bool FetchMeasurementUnit { get; set; } = true;
    }
}
