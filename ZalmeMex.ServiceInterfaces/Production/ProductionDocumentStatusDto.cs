/*
 * A production document status with a Description, which ToString returns directly, so the text is
 * null when no description is set.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Production
{
    [DataContract]
    public class ProductionDocumentStatusDto : EntityDto<ProductionDocumentStatusDto>
    {
        [DataMember]
        public string Description { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
