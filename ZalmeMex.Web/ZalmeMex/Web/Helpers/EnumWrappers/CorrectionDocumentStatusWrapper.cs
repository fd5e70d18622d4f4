/*
 * Pairs a correction document status value with the text shown for it.
 */
using ZalmeMex.Common.Enums.Correction;

namespace ZalmeMex.Web.Helpers.EnumWrappers
{
    public class CorrectionDocumentStatusWrapper
    {
        public CorrectionDocumentStatus Status { get; set; }

        public string DisplayText { get; set; }
    }
}
