/*
 * Builds the next document number from a DocumentNumber's pattern. It fills in bracketed
 * placeholders for the name, the current date, a running number padded to two to seven digits, and
 * random uppercase letters. NextValue works out the number, restarting at 1 when the monthly or
 * yearly period has changed since LastNumberTime. It then hands the text to ReplaceRandom, which
 * draws its letters through RandomLetter. Only a string is returned, and nothing here writes the
 * new number back to documentNumber.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.DataModel.Documents;

namespace ZalmeMex.Logic.Helpers.Documents
{
    public static class SequenceExtensions
    {
        /// <summary>
        /// Wartość kolejna dla tego sekwenta
        /// </summary>
        /// <param name="documentNumber">Dokument</param>
        /// <param name="replaceQuestionMark">Czy w przypadku używania wildcard "?" ma zostać zastąpiony 
        /// wartością następną numeratora</param>
        /// <returns>Wartość następny numeratora</returns>
        public static string NextValue(this DocumentNumber documentNumber, bool replaceQuestionMark = false)
        {
            // Placeholders are plain substring replacements, and the closing bracket is part of
            // each token, so "[Month]" never matches inside "[Month2]" and their order doesn't
            // matter.
            string pattern = documentNumber.ActualPattern;
            pattern = pattern.Replace("[Name]", documentNumber.DocumentName);
            pattern = pattern.Replace("[Year]", DateTime.Now.Year.ToString(CultureInfo.InvariantCulture));
            pattern = pattern.Replace("[Month]", DateTime.Now.Month.ToString(CultureInfo.InvariantCulture));
            pattern = pattern.Replace("[Month2]", DateTime.Now.Month.ToString("00"));
            
            // Periods are compared as year*12+month, so December of year Y (12Y+12) is less than
            // the next January (12Y+13) and ResetMonthly restarts at 1. ResetYearly compares years
            // only, and otherwise Number is incremented.
            long nextNumber = (documentNumber.ResetMonthly
                    && documentNumber.LastNumberTime.Year * 12 + documentNumber.LastNumberTime.Month < DateTime.Now.Year * 12 + DateTime.Now.Month) 
                || (documentNumber.ResetYearly && documentNumber.LastNumberTime.Year < DateTime.Now.Year)
                    ? 1 : documentNumber.Number + 1;

            pattern = pattern.Replace("[Number]", nextNumber.ToString(CultureInfo.InvariantCulture));
            // The zero formats pad but never truncate: 7 becomes "07", while 123 stays "123" even
            // under [Number2].
            pattern = pattern.Replace("[Number2]", nextNumber.ToString("00"));
            pattern = pattern.Replace("[Number3]", nextNumber.ToString("000"));
            pattern = pattern.Replace("[Number4]", nextNumber.ToString("0000"));
            pattern = pattern.Replace("[Number5]", nextNumber.ToString("00000"));
            pattern = pattern.Replace("[Number6]", nextNumber.ToString("000000"));
            pattern = pattern.Replace("[Number7]", nextNumber.ToString("0000000"));
            // GetDocumentNumber runs only when replaceQuestionMark is true, and it receives the
            // long narrowed to int.
            pattern = replaceQuestionMark ? pattern.GetDocumentNumber((int)nextNumber) : pattern;
            pattern = ReplaceRandom(pattern);
            return pattern;
        }

        /// <summary>
        /// Obsługa wildcardów losowych. Obecnie tylko losowa duża liter.
        /// </summary>
        /// <param name="pattern">Pattern</param>
        /// <returns>Ustawione wartość losowe</returns>
        private static string ReplaceRandom(string pattern)
        {
            // Only the first RandL marker found is handled. Its letters replace every identical
            // marker, so "[RandL3]-[RandL3]" gets the same three letters twice, while a marker of
            // another length is left in place.
            if (pattern.Contains("Rand"))
            {
                Random random = new Random();
                RegexOptions options = RegexOptions.Singleline | RegexOptions.IgnoreCase;

                // ".*?" is lazy and stops at the first "]" after the marker, so only the
                // length of that marker is captured.
                string regExPattern = @"RandL(?<theBody>.*?)]";

                Regex regex = new Regex(regExPattern, options);

                var match = regex.Match(pattern);

                if (match.Success)
                {
                    string randLen = match.Groups["theBody"].Value;

                    // A body that isn't an integer, such as "[RandLx]", leaves the pattern
                    // unchanged, and a length of 0 replaces the marker with an empty string.
                    if (Int32.TryParse(randLen, out var len))
                    {
                        string rand = string.Empty;
                        for (int idx = 0; idx < len; idx++)
                        {
                            rand += RandomLetter(random);
                        }
                        pattern = pattern.Replace($"[RandL{randLen}]", rand);
                    }
                }
            }

            return pattern;
        }

        private static string RandomLetter(Random random)
        {
            // Lists the 26 letters 'A' to 'Z'. Next(0, 26) excludes 26, so the index always falls
            // between 0 and 25.
            List<char> letters = new List<char>();
            for (int i = 'A'; i < 'Z' + 1; i++)
            {
                letters.Add((char)i);
            }
            return letters[random.Next(0, 26)].ToString().ToUpper();
        }
    }
}
