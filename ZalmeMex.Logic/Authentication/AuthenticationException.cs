/*
 * An application exception for authentication failures that carries either a failure reason or a
 * message, with the serialization constructor passed through to the base class.
 */
using System;
using System.Runtime.Serialization;

namespace ZalmeMex.Logic.Authentication;

[Serializable]
public class AuthenticationException : ApplicationException
{
    public AuthenticationFailureReason Reason { get; }

    /// <summary>
    /// Only this constructor sets Reason; the message-based ones leave it at the enum's default
    /// value.
    /// </summary>
    public AuthenticationException(AuthenticationFailureReason reason)
    {
        Reason = reason;
    }

    public AuthenticationException(string message) : base(message)
    {
    }

    public AuthenticationException(string message, Exception inner) : base(message, inner)
    {
    }

    protected AuthenticationException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
}
