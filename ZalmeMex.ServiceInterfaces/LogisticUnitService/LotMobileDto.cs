/*
 * Mobile-side lot record in which every time, including Time, is nullable and the supplier is
 * omitted. It adds a nullable DefaultExpirationTimePeriod and does not derive from EntityDto.
 */
using System;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
    public class LotMobileDto
    {
        #region PublicProperties

        [DataMember]
        public DateTime? Time { get; set; }

        [DataMember]
        public DateTime? ExpirationTime { get; set; }

        [DataMember]
        public DateTime? ProductionTime { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int? DefaultExpirationTimePeriod { get; set; }
        #endregion PublicProperties
    }
}
