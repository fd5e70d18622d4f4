/*
 * Fourteen additional service options without data contract attributes; ToString returns their
 * lowercase, underscore-joined names exactly as written.
 */
namespace ZalmeMex.ServiceInterfaces.CourierService
{
    public enum InpostAdditionalServiceEnum
    {
        sms,
        email,
        saturday,
        dor1720,
        forhour_9,
        forhour_10,
        forhour_11,
        forhour_12,
        forhour_13,
        forhour_14,
        forhour_15,
        forhour_16,
        forhour_17,
        rod
    }
}
