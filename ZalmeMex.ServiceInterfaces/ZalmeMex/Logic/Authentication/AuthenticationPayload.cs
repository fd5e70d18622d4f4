/*
 * User name and password held together as a value type.
 */
using Destructurama.Attributed;

namespace ZalmeMex.Logic.Authentication
{
    public struct AuthenticationPayload
    {
        public string UserName { get; set; }

        /// <summary>
        /// Masked in Destructurama logs; PreserveLength false hides the length as well.
        /// </summary>
        [LogMasked(PreserveLength = false)]
        public string Password { get; set; }
    }
}
