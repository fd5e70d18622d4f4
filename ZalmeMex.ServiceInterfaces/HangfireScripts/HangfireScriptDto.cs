/*
 * Entity record that holds a script's Name together with its C# source text in CsharpCode.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.HangfireScripts
{
    public class HangfireScriptDto : EntityDto<HangfireScriptDto>
    {
        [DataMember] public string Name { get; set; }
        [DataMember] public string CsharpCode { get; set; }
    }
}
