/*
 * Converts between DocumentStatus values and the order status ids from a ShoperConfigDto, using
 * the same rules as the PrestaShop mapping.
 */
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Helpers.Ecommerce
{
    public static class Shoper
    {
        /// <summary>
        /// The first matching id in the order waiting, in progress, canceled, finished decides the
        /// result. An unknown id maps to New.
        /// </summary>
        public static DocumentStatus MapToStatus(int status, ShoperConfigDto config)
        {
            return status == config.OrderStatusWaitingId ? DocumentStatus.New
                : status == config.OrderStatusInProgressId ? DocumentStatus.Executed
                : status == config.OrderStatusCanceledId ? DocumentStatus.Rejected
                : status == config.OrderStatusFinishedId ? DocumentStatus.Completed
                : DocumentStatus.New;
        }

        /// <summary>
        /// A status outside the four mapped ones returns 1.
        /// </summary>
        public static int MapToShoperStatus(DocumentStatus status, ShoperConfigDto config)
        {
            return status == DocumentStatus.New ? config.OrderStatusWaitingId
                : status == DocumentStatus.Executed ? config.OrderStatusInProgressId
                : status == DocumentStatus.Rejected ? config.OrderStatusCanceledId
                : status == DocumentStatus.Completed ? config.OrderStatusFinishedId
                : 1;
        }
    }
}
