using System.Collections.Generic;
using System.Linq;

namespace ZalmeMex.Common.Helpers
{
    public static class StringHelper
    {
        private const char ListSeparator = ';';

        /// <summary>
        /// The ids of a list stored as text, e.g. "3;7" gives 3 and 7. Null or empty text gives an
        /// empty list.
        /// </summary>
        public static List<long> ToLongList(this string text)
        {
            return SplitList(text).Select(long.Parse).ToList();
        }

        /// <summary>
        /// The numbers of a list stored as text, e.g. "1;4" gives 1 and 4.
        /// </summary>
        public static List<int> ToIntList(this string text)
        {
            return SplitList(text).Select(int.Parse).ToList();
        }

        /// <summary>
        /// The tax number with everything but letters and digits removed, e.g. "PL 123-456-32-18"
        /// gives "PL1234563218".
        /// </summary>
        public static string CleanNip(this string nip)
        {
            if (nip == null)
            {
                return null;
            }

            return new string(nip.Where(char.IsLetterOrDigit).ToArray());
        }

        /// <summary>
        /// The text cut to at most maxLength characters.
        /// </summary>
        public static string Shorten(this string text, int maxLength)
        {
            if (string.IsNullOrEmpty(text) || text.Length <= maxLength)
            {
                return text;
            }

            return text.Substring(0, maxLength);
        }

        private static IEnumerable<string> SplitList(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return Enumerable.Empty<string>();
            }

            return text.Split(ListSeparator).Select(x => x.Trim()).Where(x => x.Length > 0);
        }
    }
}
