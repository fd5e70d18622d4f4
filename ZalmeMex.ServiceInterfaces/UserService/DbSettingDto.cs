/*
 * Serializable setting entry whose key is a DbSettingEnum member, with a display label for people
 * and its value held as a string whatever its real type.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    [DataContract]
    public class DbSettingDto : EntityDto<DbSettingDto>
    {
        [DataMember]
        public DbSettingEnum Name { get; set; }
        
        [DataMember]
        public string DisplayName { get; set; }
        
        [DataMember]
        public string Value { get; set; }
    }
}
