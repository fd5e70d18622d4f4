/*
 * Flat data contract summarising one shipping package for mobile. Its reference, material,
 * warehouse and owner are strings, alongside an open flag, a material count and a total weight.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class ShipmentPackageMobileDto
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public string MaterialReference { get; set; }

        [DataMember]
        public string MaterialName { get; set; }

        [DataMember]
        public string WarehouseReference { get; set; }

        [DataMember]
        public string OwnerLogin { get; set; }

        [DataMember]
        public bool IsOpen { get; set; }

        [DataMember]
        public int MaterialsCount { get; set; }

        /// <summary>
        /// Decimal keeps fractional weights exact; the contract carries no weight unit.
        /// </summary>
        [DataMember]
        public decimal TotalWeight { get;set; }
    }
}
