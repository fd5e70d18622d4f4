using System;

namespace ZalmeMex.Common.Exceptions
{
    /// <summary>
    /// An error whose message is meant for the user.
    /// </summary>
    public class WmsException : Exception
    {
        protected WmsException()
        {
        }

        public WmsException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The message is a format string filled with the given arguments.
        /// </summary>
        public WmsException(string message, params object[] args)
            : base(string.Format(message, args))
        {
        }
    }
}
