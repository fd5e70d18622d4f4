using System;

namespace ZalmeMex.Common.Enums.Document
{
    /// <summary>
    /// Fills the name and date tokens of a stored numbering pattern such as
    /// "[Name]/[Year]/[Number]"; the number tokens are left to the caller.
    /// </summary>
    public static class DocumentNumberPatternToDocumentNumber
    {
        public static string MapDateAndNameToPattern(string pattern, DateTime date, string name)
        {
            pattern = pattern.Replace("[" + DocumentNumberPattern.Name + "]", name);
            pattern = pattern.Replace("[" + DocumentNumberPattern.Year + "]", date.ToString("yyyy"));
            pattern = pattern.Replace("[" + DocumentNumberPattern.Month + "]", date.ToString("MM"));

            return pattern;
        }
    }
}
