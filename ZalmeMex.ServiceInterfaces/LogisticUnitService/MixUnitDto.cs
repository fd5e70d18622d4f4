/*
 * Mix unit entity that groups logistic units. It carries a creation date, a reference, the package
 * as a MaterialDto, a user comment, a PlaceDto with a NestedPlace number, and the list of
 * LogisticUnitDto it holds.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
    public class MixUnitDto : EntityDto<MixUnitDto>
    {
        #region PublicProperties

        [DataMember]
        public DateTime CreateDate { get; set; }

        [DataMember]
        public string Reference { get; set; }

        [DataMember]
        public MaterialDto Package { get; set; }

        [DataMember]
        public string UserComment { get; set; }

        [DataMember]
        public PlaceDto Place { get; set; }

        [DataMember]
        public int NestedPlace { get; set; }

        [DataMember]
        public IList<LogisticUnitDto> LogisticUnits { get; set; }
        #endregion PublicProperties

        #region PublicMethods

        /// <summary>
        /// Returns Reference, so any list or binding that shows the object displays its reference,
        /// and gets null when Reference is unset.
        /// </summary>
        public override string ToString()
        {
            return Reference;
        }

        #endregion PublicMethods
    }
}
