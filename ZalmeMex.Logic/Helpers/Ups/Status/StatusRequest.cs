/*
 * These request classes track a shipment. StatusRequest pairs UPSSecurity credentials with a
 * TrackRequest that holds a request header and the inquiry number to look up. The credential
 * classes repeat the order and recovery ones with the same shape.
 */
namespace ZalmeMex.Logic.Helpers.Ups.Status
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

    public class TransactionReference
    {
        public string CustomerContext { get; set; }
    }

    public class TrackRequest
    {
        public Request Request { get; set; }
        public string InquiryNumber { get; set; }
    }

    public class StatusRequest
    {
        public UPSSecurity UPSSecurity { get; set; }
        public TrackRequest TrackRequest { get; set; }
    }
}
