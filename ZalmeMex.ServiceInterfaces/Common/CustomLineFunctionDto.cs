/*
 * Extends the line contract with an identity and variable bindings. A Guid identifies each line,
 * ParentGuid links it to a parent, and FunctionLines holds its children. Each VariableDto binding
 * supplies the value, width, colors or font size. Equality and hashing use only Guid, so sets and
 * dictionaries treat two instances with the same Guid as one item. Clone makes an independent copy
 * through a JSON round trip, while CopyPropertiesFrom copies values in place by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class CustomLineFunctionDto : CustomLineDto
    {
        [DataMember]
        public bool RemoveEmptyChildren { get; set; } = true;
        
        [DataMember]
        public string Name { get; set; }
        
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public Guid ParentGuid { get; set; }

        [DataMember]
        public List<CustomLineFunctionDto> FunctionLines { get; set; }

        [DataMember]
        public VariableDto ValueVariable { get; set; }

        [DataMember]
        public VariableDto PercentWidthVariable { get; set; }
        
        [DataMember]
        public VariableDto BackColorVariable { get; set; }

        [DataMember]
        public VariableDto FrontColorVariable { get; set; }
        
        [DataMember]
        public VariableDto FontSizeVariable { get; set; }

        [DataMember]
        public List<string> SearchFields { get; set; }

        /// <summary>
        /// Hides the ErrorMessage declared on CustomLineDto; code that holds the object as a
        /// CustomLineDto reads and writes the base property, which is a separate value.
        /// </summary>
        [DataMember]
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Compares only Guid and ignores every other field, so two new instances that both still
        /// have Guid.Empty are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is CustomLineFunctionDto funcDto)
            {
                return funcDto.Guid.Equals(Guid);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return Guid.GetHashCode();
        }

        /// <summary>
        /// Serializes to JSON and deserializes into a new object. With Replace, the deserializer
        /// creates fresh lists and child objects instead of filling existing ones, so the copy
        /// shares no references with the original. The result is always a plain
        /// CustomLineFunctionDto, even when called on a derived type.
        /// </summary>
        public CustomLineFunctionDto Clone()
        {
            var settings = new JsonSerializerSettings
                {ObjectCreationHandling = ObjectCreationHandling.Replace};
            return JsonConvert.DeserializeObject<CustomLineFunctionDto>(JsonConvert.SerializeObject(this), settings);
        }

        /// <summary>
        /// Reads every public readable property of CustomLineFunctionDto, including inherited ones,
        /// and writes the same-named writable property on this object's runtime type. Values are
        /// assigned by reference, so lists and VariableDto objects end up shared with source.
        /// </summary>
        public void CopyPropertiesFrom(CustomLineFunctionDto source)
        {
            var sourceProps = typeof(CustomLineFunctionDto).GetProperties().Where(x => x.CanRead).ToList();
            var destProps =
                GetType()
                    .GetProperties()
                    .Where(x => x.CanWrite)
                    .ToList();

            foreach (var sourceProp in sourceProps)
            {
                // First throws InvalidOperationException when no writable property of that name
                // exists; every property declared here has a public setter, so each one finds a
                // match.
                var destProp = destProps.First(x => x.Name == sourceProp.Name);
                if (destProp.CanWrite)
                    destProp.SetValue(this, sourceProp.GetValue(source, null), null);
            }
        }
    }
}
