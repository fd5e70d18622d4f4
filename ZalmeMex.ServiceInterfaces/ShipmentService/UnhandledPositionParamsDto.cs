/*
 * Carries two data contract flags, OmitWarehouseZeros and SubstractPlannedPositions, and both are
 * false by default.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class UnhandledPositionParamsDto 
    {
        [DataMember]
        public bool OmitWarehouseZeros { get; set; }
        [DataMember]
        public bool SubstractPlannedPositions { get; set; }
    }
}
