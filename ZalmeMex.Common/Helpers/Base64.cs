using System;
using System.Text;

namespace ZalmeMex.Common.Helpers
{
    /// <summary>
    /// Base64 text of UTF-8 strings and of binary data.
    /// </summary>
    public static class Base64
    {
        public static string Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        public static string Encode(byte[] data)
        {
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// The UTF-8 string encoded in the given Base64 text.
        /// </summary>
        public static string Decoder(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }
    }
}
