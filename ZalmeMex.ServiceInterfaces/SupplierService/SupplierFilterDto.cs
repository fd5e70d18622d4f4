/*
 * Query criteria for suppliers: switches for removed records and owners, CleanNipFilter and
 * ReferenceFilter text, a CloseAfterAdding flag and fetch flags for related data.
 */
using System.Runtime.Serialization;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.SupplierService
{
    [DataContract]
    public class SupplierFilterDto : FilterDto<SupplierFilterDto>
    {
        public SupplierFilterDto()
        {
        }

        [DataMember]
        public bool IncludeRemoved { get; set; }

        /// <summary>
        /// IsOwner is nullable, giving a third state besides true and false.
        /// </summary>
        [DataMember]
        public bool? IsOwner { get; set; }

        [DataMember]
        public bool FetchDetails { get; set; } = true;

        [DataMember]
        public bool FetchAddress { get; set; } = true;

        [DataMember]
        public bool FetchOwner { get; set; } = true;

        [DataMember]
        public bool FetchOwnerDefaultPackage { get; set; } = true;

        [DataMember]
        public string CleanNipFilter { get; set; }

        [DataMember]
        public bool CloseAfterAdding { get; set; } = true;

        [DataMember]
        public string ReferenceFilter { get; set; }

        /// <summary>
        /// Setter-only override that assigns one value to the four fetch flags, which all start
        /// true; IncludeRemoved, CloseAfterAdding and the text filters are left unchanged.
        /// </summary>
        public override bool FetchAll
        {
            set
            {
                FetchAddress = value;
                FetchDetails = value;
                FetchOwner = value;
                FetchOwnerDefaultPackage = value;
            }
        }
    }
}
