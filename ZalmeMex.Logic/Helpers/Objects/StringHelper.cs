/*
 * Supplies a string extension that shortens text to a given length, optionally appending an
 * ellipsis.
 */
namespace ZalmeMex.Logic.Helpers.Objects
{
  public static class StringHelper
  {
    public static string Truncate(this string str, int maxLength, bool addDots = false)
    {
      if (string.IsNullOrEmpty(str) || str.Length <= maxLength)
      {
        return str;
      }

      // With addDots the result is maxLength plus three characters long, e.g. "abcdef" with 4
      // gives "abcd...".
      return str.Substring(0, maxLength) + (addDots ? "..." : "");
    }
  }
}
