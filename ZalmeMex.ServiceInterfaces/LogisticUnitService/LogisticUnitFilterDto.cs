/*
 * Selects logistic units for a query and controls which related objects are loaded with them. Most
 * criteria come as a pair: an IncludeAll flag that starts true and a list that starts empty.
 * MaterialLike, the dates and the nullable blocking flags add single conditions. The Fetch flags
 * match the names given in FetchAttribute on LogisticUnitDto and LogisticUnitHistoryDto, and
 * FetchAll sets all of them at once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    using ZalmeMex.ServiceInterfaces.Common;

    [DataContract]
    public class LogisticUnitFilterDto : FilterDto<LogisticUnitFilterDto>
    {
        [DataMember]
        public bool IncludeRemoved { get; set; }

        /// <summary>
        /// Initializers here and below apply only when the object is built with new.
        /// DataContractSerializer skips them, so a member missing from a message comes back false
        /// or null rather than true or an empty list.
        /// </summary>
        [DataMember]
        public bool CurrentTime { get; set; } = true;

        [DataMember]
        public DateTime? ArchivalTime { get; set; }

        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

		/// <summary>
		/// These two flags are nullable, so null is a third state apart from true and false.
		/// </summary>
		[DataMember]
		public bool? Blocked { get; set; }

		[DataMember]
		public bool? ShippingBlocked { get; set; }
        
        [DataMember]
        public bool IncludeAllMaterialTypes { get; set; } = true;

        [DataMember]
        public List<long> MaterialTypes { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllMaterialGroups { get; set; } = true;

        [DataMember]
        public List<long> MaterialGroups { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllMaterials { get; set; } = true;

        [DataMember]
        public List<long> Materials { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllWarehouses { get; set; } = true;

        [DataMember]
        public List<long> Warehouses { get; set; } = new List<long>();
		/// <summary>
		/// Unlike the lists around it, this one has no IncludeAll companion flag.
		/// </summary>
		[DataMember]
		public List<long> RestrictedWarehouses { get; set; } = new List<long>();

		[DataMember]
        public bool IncludeAllPlaces { get; set; } = true;

        [DataMember]
        public List<long> Places { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllFeatures { get; set; } = true;

        [DataMember]
        public List<long> Features { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllLogisticUnitIds { get; set; } = true;

        [DataMember]
        public List<long> LogisticUnitIds { get; set; } = new List<long>();

        [DataMember]
        public bool IncludeAllLogisticUnitReferences { get; set; } = true;

        [DataMember]
        public List<string> LogisticUnitReferences { get; set; } = new List<string>();

		[DataMember]
		public bool IncludeAllOwners { get; set; } = true;

		[DataMember]
		public List<long> Owners { get; set; } = new List<long>();

        [DataMember]
		public string MaterialLike { get; set; }

		/// <summary>
		/// A write-only override: setting it copies the value into all eleven Fetch flags below,
		/// including FetchPlaceProperties and FetchUser, which otherwise start false. Setting it to
		/// false clears the nine flags that start true.
		/// </summary>
		public override bool FetchAll
		{
			set
			{
				this.FetchLot = value;
				this.FetchOwner = value;
				this.FetchPackage = value;
				this.FetchFeature = value;
				this.FetchMaterialGroup = value;
				this.FetchPlace = value;
				this.FetchSector = value;
				this.FetchWarehouse = value;
				this.FetchMixUnit = value;
                this.FetchPlaceProperties = value;
                this.FetchUser = value;
			}
		}

        [DataMember] public bool FetchLot { get; set; } = true;

        [DataMember] public bool FetchOwner { get; set; } = true;

        [DataMember] public bool FetchPackage { get; set; } = true;

        [DataMember] public bool FetchFeature { get; set; } = true;

        [DataMember] public bool FetchMaterialGroup { get; set; } = true;

        [DataMember] public bool FetchPlace { get; set; } = true;

        [DataMember] public bool FetchSector { get; set; } = true;

        [DataMember] public bool FetchWarehouse { get; set; } = true;

        [DataMember] public bool FetchMixUnit { get; set; } = true;

        /// <summary>
        /// Starts false, unlike the nine flags above, and only FetchAll or a direct set turns it
        /// on.
        /// </summary>
        [DataMember]
        public bool FetchPlaceProperties { get; set; }

        [DataMember]
        public bool FetchUser { get; set; }
    }
}
