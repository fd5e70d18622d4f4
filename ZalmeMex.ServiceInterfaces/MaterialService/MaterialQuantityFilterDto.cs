/*
 * Plain options for quantity queries: a warehouse include-all flag that defaults to true with an
 * empty id list, plus three switches that default to false.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    public class MaterialQuantityFilterDto
    {
        public bool IncludeAllWarehouses { get; set; } = true;
        public List<long> Warehouses { get; set; } = new List<long>();
        public bool IncludeReservations { get; set; }
        public bool IncludeExistingShippingDocuments { get; set; }
        public bool IncludeMultipickingPositions { get; set; }
    }
}
