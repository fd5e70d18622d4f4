/*
 * A serializable template carrying a version, search field names and a root function, with Clone
 * producing a deep copy by serializing to JSON and reading it back.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Collections.Generic;


namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class CustomLineTemplateDto
    {
        [DataMember]
        public int Version { get; set; } = 1;
        [DataMember]
        public List<string> SearchFields { get; set; }
        [DataMember]
        public CustomLineFunctionDto Root { get; set; }

        public CustomLineTemplateDto Clone()
        {
            // Replace makes Json.NET build new objects and lists instead of filling ones the
            // constructor already created, so the copy holds only serialized data.
            var settings = new JsonSerializerSettings() {
            ObjectCreationHandling = ObjectCreationHandling.Replace
            };
            return JsonConvert.DeserializeObject<CustomLineTemplateDto>(JsonConvert.SerializeObject(this), settings);
        }
    }
}
