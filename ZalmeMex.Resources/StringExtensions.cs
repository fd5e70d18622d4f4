namespace ZalmeMex.Resources
{
    public static class StringExtensions
    {
        /// <summary>
        /// Formats a resource text with its placeholder values, as string.Format does.
        /// </summary>
        public static string F(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}
