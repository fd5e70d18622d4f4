/*
 * Returns the result of a visibility preview as four lists: materials and material groups, each
 * split into visible and forbidden. This type does not check that an item appears in only one
 * list.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    using System.Collections.Generic;

    [DataContract]
    public class PreviewEffectiveVisibleMaterialDto : ZalmeMex.Common.EntityDto<PreviewEffectiveVisibleMaterialDto>
	{
		[DataMember]
		public IList<MaterialDto> VisibleMaterials { get; set; }

		[DataMember]
		public IList<MaterialDto> ForbiddenMaterials { get; set; }

		[DataMember]
		public IList<MaterialGroupDto> VisibleGroups { get; set; }

		[DataMember]
		public IList<MaterialGroupDto> ForbiddenGroups { get; set; }
	}
}
