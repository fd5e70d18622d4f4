/*
 * These request classes recover a label by tracking number. RecoveryRequest pairs credentials with
 * a LabelRecoveryRequest that holds the tracking number, the label settings and the translation
 * codes.
 */
namespace ZalmeMex.Logic.Helpers.Ups.Recovery
{
    public class UsernameToken
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class ServiceAccessToken
    {
        public string AccessLicenseNumber { get; set; }
    }

    public class UPSSecurity
    {
        public UsernameToken UsernameToken { get; set; }
        public ServiceAccessToken ServiceAccessToken { get; set; }
    }

    public class LabelSpecification
    {
        /// <summary>
        /// The image format here is a flat code string, unlike the order request, where it is a
        /// nested LabelImageFormat object.
        /// </summary>
        public string LabelImageFormatCode { get; set; }
        public string HTTPUserAgent { get; set; }
    }

    public class Translate
    {
        public string LanguageCode { get; set; }
        public string DialectCode { get; set; }
        public string Code { get; set; }
    }

    public class LabelRecoveryRequest
    {
        public LabelSpecification LabelSpecification { get; set; }
        public Translate Translate { get; set; }
        public string TrackingNumber { get; set; }
    }

    public class RecoveryRequest
    {
        public UPSSecurity UPSSecurity { get; set; }
        public LabelRecoveryRequest LabelRecoveryRequest { get; set; }
    }
}
