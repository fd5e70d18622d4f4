/*
 * Mix unit filter that declares FetchAll itself instead of inheriting FilterDto. Its constructor
 * turns on fetching of place and package and excludes removed units.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
    public class MixUnitFilterDto
    {
        public MixUnitFilterDto()
        {
            IncludeRemoved = false;
            FetchPackage = true;
            FetchPlace = true;
        }
        /// <summary>
        /// FetchAll is write-only and has no DataMember, so it never travels with the contract; it
        /// only writes both fetch flags.
        /// </summary>
        public bool FetchAll
        {
            set
            {
                FetchPlace = value;
                FetchPackage = value;
            }
        }
        [DataMember] public bool FetchPlace { get; set; }
        [DataMember] public bool FetchPackage { get; set; }
        [DataMember] public bool IncludeRemoved { get; set; }
    }
}
