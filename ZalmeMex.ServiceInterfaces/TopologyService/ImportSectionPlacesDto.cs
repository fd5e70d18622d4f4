/*
 * Pairs one reference with a list of place references and applies no data-contract attributes.
 */
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.TopologyService
{
    public class ImportSectionPlacesDto
    {
		public string Reference { get; set; }

        public List<string> PlaceReferences { get; set; }
    }
}
