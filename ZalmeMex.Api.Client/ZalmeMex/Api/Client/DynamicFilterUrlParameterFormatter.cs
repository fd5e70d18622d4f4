using Newtonsoft.Json;
using Refit;
using System;
using System.Reflection;

namespace ZalmeMex.Api.Client
{
   /// <summary>
   /// Writes a DynamicFilter that stands as one query value (each child of a filter node) as JSON,
   /// which the API binds back into the node.
   /// </summary>
   internal class DynamicFilterUrlParameterFormatter : IUrlParameterFormatter
   {
      public string Format(object value, ICustomAttributeProvider attributeProvider, Type type)
      {
         return JsonConvert.SerializeObject(value);
      }
   }
}
