/*
 * Serializable import record that describes a material and its recipe as a tree: each node names a
 * material by reference or external reference, and lists its own components in Recipe.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.MaterialService
{
    [DataContract]
    public class ImportMaterialRecipeDto
    {
        [DataMember]
        public string MaterialReference { get; set; }
        [DataMember]
        public string MaterialExternalReference { get; set; }
        [DataMember]
        public decimal? Quantity { get; set; }
        [DataMember]
        public bool IsProduct { get; set; }
        [DataMember]
        public string Version { get; set; }
        /// <summary>
        /// Each child has the same type as its parent, so a recipe can nest to any depth.
        /// </summary>
        [DataMember]
        public ICollection<ImportMaterialRecipeDto> Recipe { get; set; }
    }
}
