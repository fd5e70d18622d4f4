/*
 * Lot entity with a time, nullable expiration and production times, a number, a description and
 * its SupplierDto.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
	public class LotDto : EntityDto<LotDto>
    {
        #region PublicProperties

        /// <summary>
        /// Time is non-nullable here, unlike in LotMobileDto, so an unset lot time holds
        /// default(DateTime), which is DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Time { get; set; }

        [DataMember]
        public DateTime? ExpirationTime { get; set; }

        [DataMember]
        public DateTime? ProductionTime { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public SupplierDto Supplier { get; set; }

        #endregion PublicProperties
    }
}
