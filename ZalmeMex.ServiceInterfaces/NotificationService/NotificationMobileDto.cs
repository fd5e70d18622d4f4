/*
 * Mobile notification with a type, a text and an optional item count; NumberOfItems is nullable,
 * so the count may be absent.
 */
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.NotificationService
{
    [DataContract]
    public class NotificationMobileDto
    {
        [DataMember]
        public NotificationTypeEnumMobileDto NotificationType { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public int? NumberOfItems { get; set; }
    }
}
