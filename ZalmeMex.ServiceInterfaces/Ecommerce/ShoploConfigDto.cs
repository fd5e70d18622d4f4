/*
 * Settings for a Shoplo store connector. They cover API access, order download, status mapping by
 * numeric id, stock update and courier document creation. Defaults apply only to instances built
 * in code, because DataContractSerializer skips initializers. Equality and hashing depend on Name
 * alone, so two configs with the same name but different settings compare equal.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Ecommerce
{
	[DataContract]
	public class ShoploConfigDto
	{
        [DataMember]
        public string Name { get; set; }

		[DataMember]
		public string ApiUrl { get; set; } = "http://api.shoplo.com";

		[DataMember]
		public string ApiToken { get; set; } = "";

		[DataMember]
		public string ApiSecretToken { get; set; } = "";

		[DataMember]
		public int OrderDownloadDays { get; set; } = 10;

		[DataMember]
		public string OrderCodName { get; set; } = "Pobranie";

		[DataMember]
		public bool OrderCreateCourierDocument { get; set; } = true;

		[DataMember]
		public bool OrderCreateEmptyWhenError { get; set; } = true;

		/// <summary>
		/// InProgress, Canceled and Waiting status ids all default to 1, while Finished defaults to
		/// 2.
		/// </summary>
		[DataMember]
		public int OrderStatusInProgressId { get; set; } = 1;

		[DataMember]
		public int OrderStatusCanceledId { get; set; } = 1;

		[DataMember]
		public int OrderStatusFinishedId { get; set; } = 2;

		[DataMember]
		public int OrderStatusUpdateDays { get; set; } = 20;

	    [DataMember]
	    public int OrderStatusWaitingId { get; set; } = 1;

        [DataMember]
		public int StockUpdateDays { get; set; } = 10;

		[DataMember]
		public bool UseMaterialExternalReference { get; set; }

        [DataMember]
        public bool OrderDownloadCreateReservation { get; set; }

        [DataMember]
        public bool OrderDownloadAll { get; set; }

        [DataMember]
        public bool OrderDownloadPaid { get; set; }

        [DataMember]
	    public bool OrderDownloadCod { get; set; }

	    [DataMember]
	    public Int64? OrderDeliveryCostServiceId { get; set; }

        [DataMember]
        public Int32 OrderCreateCourierDocumentCourierType { get; set; }

        [DataMember]
        public Int64 DocumentNumberTypeId { get; set; }

        [DataMember]
        public bool StockSubtractReservations { get; set; }




        /// <summary>
        /// The as cast gives null for null or unrelated types, which returns false. A subclass
        /// instance with the same Name compares equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var dto = obj as ShoploConfigDto;
            return dto != null &&
                Name == dto.Name;
        }

        /// <summary>
        /// Consistent with Equals because only Name feeds the hash.
        /// </summary>
        public override int GetHashCode()
        {
            // EqualityComparer<string>.Default hashes a null Name as 0, so a nameless config
            // hashes to the constant alone.
            return 539060726 + EqualityComparer<string>.Default.GetHashCode(Name);
        }
    }
}
