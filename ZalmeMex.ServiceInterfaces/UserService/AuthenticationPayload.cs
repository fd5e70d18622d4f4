/*
 * Holds the fields sent to authenticate a user or device: user name, password, barcode, and the
 * device's name, WMS version and operating system.
 */
using Destructurama.Attributed;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    public struct AuthenticationPayload
    {
        public string UserName { get; set; }

        /// <summary>
        /// With PreserveLength false, Destructurama masks the password in structured logs with a
        /// fixed-length mask, so the log does not reveal how long it is.
        /// </summary>
        [LogMaskedAttribute(PreserveLength = false)]
        public string Password { get; set; }

        public string Barcode { get; set; }
        
        public string DeviceName { get; set; }
        
        public string WmsVersion { get; set; }
        
        public string Os { get; set; }
    }
}
