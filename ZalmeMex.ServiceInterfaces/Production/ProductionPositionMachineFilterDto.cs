/*
 * Filter for the machine steps of production positions. It has include-all switches and lists for
 * document statuses, position statuses, machines and positions, plus a mobile-availability switch
 * and free text. It does not derive from FilterDto, so it has no FetchAll or any other FilterDto
 * member.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common.Enums.Production;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionPositionMachineFilterDto
    {
        /// <summary>
        /// Each switch starts true with an empty, non-null list beside it.
        /// </summary>
        [DataMember]
        public bool IncludeAllProductionDocumentStatuses { get; set; } = true;
        [DataMember]
        public List<ProductionDocumentStatus> ProductionDocumentStatuses { get; set; } =
            new List<ProductionDocumentStatus>();
        [DataMember]
        public bool IncludeAllProductionDocumentPositionStatuses { get; set; } = true;
        [DataMember]
        public List<ProductionDocumentPositionStatus> ProductionDocumentPositionStatuses { get; set; } =
        new List<ProductionDocumentPositionStatus>();

        [DataMember]
        public bool IncludeAllMachines { get; set; } = true;
        [DataMember]
        public List<long> Machines { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllProductionDocumentPositions { get; set; } = true;
        [DataMember]
        public List<long> ProductionDocumentPositions { get; set; } = new List<long>();
        /// <summary>
        /// Explicitly null by default, leaving three states: null, true and false.
        /// </summary>
        [DataMember]
        public bool? ProductionDocumentAvailableOnMobile { get; set; } = null;
        [DataMember]
        public string FilterLike { get; set; }
    }
}
