/*
 * Describes one progress update while an analysis is being created. The text and percent go to the
 * base class, and a severity type is kept here.
 */
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.ServiceInterfaces.AnalysisService
{
    public class AnalysisCreationProgressNotification : BaseProgressNotification
    {
        public NotificationType Type { get; set; }

        public AnalysisCreationProgressNotification(
            string text = null,
            int percent = 0,
            NotificationType type = NotificationType.Info
            ) : base(text, percent)
        {
            Type = type;
        }

        /// <summary>
        /// The parameterless constructor leaves Type at its default of 0, which is Info.
        /// </summary>
        public AnalysisCreationProgressNotification(){ }



        public enum NotificationType
        {
            Info = 0,
            Error,
            /// <summary>
            /// Normal and Information are aliases of Info, so all three compare equal. Error
            /// follows Info and so has the value 1.
            /// </summary>
            Normal = Info,
            Information = Info,
        }

    }



}
