/*
 * Quantity is the only member, so it is also default(AbcAnalysisImportanceType), 0.
 */
namespace ZalmeMex.Common.Enums
{
    public enum AbcAnalysisImportanceType
    {
        Quantity
    }
}
