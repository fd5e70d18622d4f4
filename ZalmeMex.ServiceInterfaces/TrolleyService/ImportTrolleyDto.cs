/*
 * Flat import record for a trolley. Warehouse, section and container type are given as reference
 * strings, not as nested DTOs.
 */
namespace ZalmeMex.ServiceInterfaces.TrolleyService
{
    public class ImportTrolleyDto
    {
        public string Reference { get; set; }

        public string Name { get; set; }

        public string WarehouseReference { get; set; }

        public string SectionReference { get; set; }

        public string ContainerTypeReference { get; set; }

        public int ContainerQuantity { get; set; }
    }
}
