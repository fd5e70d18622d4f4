/*
 * Record of one API session. It holds the user, start and optional end time, the client's device
 * name, version, OS and IP, who ended the session, a request counter and the time of last
 * activity.
 */
using System;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.ServiceInterfaces.ApiSessions
{
    [DataContract]
    public class ApiSessionDto : EntityDto<ApiSessionDto>
    {
        [DataMember]
        public UserDto UserItem { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        /// <summary>
        /// EndTime is nullable and LastActive is not, so a session with no end yet still carries a
        /// last activity time.
        /// </summary>
        [DataMember]
        public DateTime? EndTime { get; set; }

        [DataMember]
        public string ClientDeviceName { get; set; }

        [DataMember]
        public string ClientWmsVersion { get; set; }

        [DataMember]
        public string ClientOs { get; set; }

        [DataMember]
        public string ClientIp { get; set; }

        [DataMember]
        public string KickOffBy { get; set; }

        [DataMember]
        public long RequestCount { get; set; }

        [DataMember]
        public DateTime LastActive { get; set; }
    }
}
