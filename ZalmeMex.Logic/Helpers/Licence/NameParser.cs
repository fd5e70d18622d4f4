/*
 * Extension methods that split a licence string on '#' into a first and a second line.
 */
using System;

namespace ZalmeMex.Logic.Helpers.Licence
{
    public static class NameParser
    {
        public static string GetFirstLine(this string licence)
        {
            if (licence.Contains("#"))
            {
                // For "A#B#C" this returns "A".
                return licence.Split(new char[] { '#' })[0];
            }
            return licence;
        }

        public static string GetSecondLine(this string licence)
        {
            if (licence.Contains("#"))
            {
                // Returns the text between the first and second '#', so "A#B#C" gives "B".
                return licence.Split(new char[] { '#' })[1];
            }
            return string.Empty;
        }
    }
}
