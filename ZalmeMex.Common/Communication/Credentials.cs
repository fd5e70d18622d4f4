using System.Collections.Generic;
using ZalmeMex.Common.RightSystem;

namespace ZalmeMex.Common.Communication
{
    /// <summary>
    /// The user signed in to the desktop client and the rights the API granted to that user.
    /// </summary>
    public static class Credentials
    {
        private static readonly HashSet<RightEnum> Rights = new HashSet<RightEnum>();

        public static string Login { get; private set; }

        /// <summary>
        /// MD5 hash of the password the user signed in with.
        /// </summary>
        public static string Password { get; private set; }

        public static long UserId { get; private set; }

        public static void LoginUser(string login, string password, long userId)
        {
            Login = login;
            Password = password;
            UserId = userId;
        }

        /// <summary>
        /// Replaces the rights of the signed-in user.
        /// </summary>
        public static void SetRights(IEnumerable<RightEnum> rights)
        {
            Rights.Clear();
            Rights.UnionWith(rights);
        }

        public static bool UserHasRight(RightEnum right)
        {
            return Rights.Contains(right);
        }
    }
}
