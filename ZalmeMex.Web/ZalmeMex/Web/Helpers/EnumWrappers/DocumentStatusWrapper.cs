/*
 * Pairs a document status value with the text shown for it.
 */
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.Web.Helpers.EnumWrappers
{
    public class DocumentStatusWrapper
    {
        public DocumentStatus Status { get; set; }

        public string DisplayText { get; set; }
    }
}
