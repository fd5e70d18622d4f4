using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ZalmeMex.Common.Helpers
{
    public static class UserAccountHelper
    {
        private const string LoginSigns = "._-@";

        /// <summary>
        /// The MD5 hash of the text as lower-case hex; passwords and login codes are stored so.
        /// </summary>
        public static string ToMd5(this string text)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                var result = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                {
                    result.Append(b.ToString("x2"));
                }

                return result.ToString();
            }
        }

        /// <summary>
        /// A login may hold only letters, digits and the signs . _ - @.
        /// </summary>
        public static bool IsValidLogin(string login)
        {
            return login.All(x => char.IsLetterOrDigit(x) || LoginSigns.IndexOf(x) >= 0);
        }
    }
}
