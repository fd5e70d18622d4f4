/*
 * Translates number patterns between stored tokens and display labels, and fills a pattern with a
 * sequence value. Each step is an ordinal, case-sensitive string.Replace run on the previous
 * result, so text inserted by one step is seen by the next, and a null pattern throws.
 */
using System;
using System.Globalization;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Logic.DtoMappings.Documents
{
    public static class DocumentNumberPatternMapper
    {
        public static string MapPatternToDto(this string pattern)
        {
            pattern = pattern.Replace("Name", EnumHelper.ToDescription(DocumentNumberPattern.Name));
            pattern = pattern.Replace("Year", EnumHelper.ToDescription(DocumentNumberPattern.Year));
            pattern = pattern.Replace("Rand", EnumHelper.ToDescription(DocumentNumberPattern.Rand));
            pattern = pattern.Replace("Number", EnumHelper.ToDescription(DocumentNumberPattern.Number));
            pattern = pattern.Replace("Month", EnumHelper.ToDescription(DocumentNumberPattern.Month));

            return pattern;
        }

        /// <summary>
        /// Labels are mapped back with fixed literals, so a pattern round-trips through
        /// MapPatternToDto only when the enum descriptions equal these literals.
        /// </summary>
        public static string MapDtoToPattern(this string pattern)
        {
            pattern = pattern.Replace("Nazwa", "Name");
            pattern = pattern.Replace("Rok", "Year");
            pattern = pattern.Replace("Losowy", "Rand");
            pattern = pattern.Replace("Numer", "Number");
            pattern = pattern.Replace("Miesiąc", "Month");

            return pattern;
        }

        public static string GetDocumentNumber(this string pattern, int newValue, string name = null, DateTime? issueTime = null)
        {
            // The bare [?] cannot match the padded forms, which have a digit before the bracket.
            // Padding sets only a minimum width: 42 gives 0042 for [?4] and 000042 for [?6], while
            // 12345 stays 12345 under [?3].
            pattern = pattern.Replace("[?]", newValue.ToString(CultureInfo.InvariantCulture));
            pattern = pattern.Replace("[?2]", newValue.ToString("00"));
            pattern = pattern.Replace("[?3]", newValue.ToString("000"));
            pattern = pattern.Replace("[?4]", newValue.ToString("0000"));
            pattern = pattern.Replace("[?5]", newValue.ToString("00000"));
            pattern = pattern.Replace("[?6]", newValue.ToString("000000"));
            pattern = pattern.Replace("[?7]", newValue.ToString("0000000"));

            // Date and name are applied only when both are given; otherwise only the number
            // placeholders are filled.
            if (name != null && issueTime.HasValue)
            {
                pattern = DocumentNumberPatternToDocumentNumber.MapDateAndNameToPattern(pattern, issueTime.Value, name);
            }

            return pattern;
        }
    }
}
