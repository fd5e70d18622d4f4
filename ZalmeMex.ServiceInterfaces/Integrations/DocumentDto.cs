/*
 * Integration document with its own and external numbers, create, planned and closure dates, a
 * contractor reference, transport numbers and remarks. It holds items at two levels: Positions,
 * where each position has its own ItemDto list, and a flat Items list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Integrations
{
    [DataContract]
    public class DocumentDto : EntityDto<DocumentDto>
    {
        [DataMember] public string Number { get; set; }
        [DataMember] public string ExternalNumber { get; set; }
        [DataMember] public long? DocumentNumberId { get; set; }
        [DataMember] public DateTime? CreateDate { get; set; }
        [DataMember] public DateTime? PlannedDate { get; set; }
        [DataMember] public DateTime? ClosureDate { get; set; }
        [DataMember] public string ContractorReference { get; set; }
        [DataMember] public string Remarks { get; set; }
        [DataMember] public string CarNumber { get; set; }
        [DataMember] public string TrailerNumber { get; set; }
        [DataMember] public string SourceDetails { get; set; }
        /// <summary>
        /// PositionCount and ItemCount are plain stored ints, not computed from the lists. They are
        /// set independently and can hold a count even when the matching list is null.
        /// </summary>
        [DataMember] public int PositionCount { get; set; }
        [DataMember] public List<PositionDto> Positions { get; set; }
        [DataMember] public int ItemCount { get; set; }
        [DataMember] public List<ItemDto> Items { get; set; }
    }
}
