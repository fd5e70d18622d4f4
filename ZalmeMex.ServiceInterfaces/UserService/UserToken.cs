/*
 * Struct describing a logged-on session; as a value type, each assignment or argument pass copies
 * all six fields.
 */
using System;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    
    public struct UserToken
    {
        public long UserId { get; set; }

        public string UserName { get; set; }

        public DateTime LogonDate { get; set; }

        public TimeSpan Validity { get; set; }

        public long SessionId { get; set; }

        public string Token { get; set; }
    }
}
