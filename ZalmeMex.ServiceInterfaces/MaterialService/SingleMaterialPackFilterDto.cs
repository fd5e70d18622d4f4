/*
 * Criteria for finding one material pack by Filter text. The constructor turns on only
 * SearchReference and leaves material reference search and IncludeMaterial off.
 */
using System.Xml.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
	public class SingleMaterialPackFilterDto
	{
		public SingleMaterialPackFilterDto()
		{
			SearchReference = true;
		}

		public string Filter { get; set; }

		public bool SearchReference { get; set; }
		public bool SearchMaterialReference { get; set; }
		public bool IncludeMaterial { get; set; }
	}
}
