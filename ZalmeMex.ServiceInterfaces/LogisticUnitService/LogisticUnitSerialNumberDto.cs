/*
 * Serial number attached to a logistic unit, with its own long Id, a Selected flag, and a
 * reference back to the full LogisticUnitDto rather than a reference string.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.LogisticUnitService
{
    [DataContract]
    public class LogisticUnitSerialNumberDto
    {
        #region PublicProperties

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public bool Selected { get; set; }

        [DataMember]
        public LogisticUnitDto LogisticUnit { get; set; }
        #endregion PublicProperties
    }
}
