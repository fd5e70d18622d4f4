using System;

namespace ZalmeMex.Common.Context
{
    /// <summary>
    /// What an operation context carries: the correlation id shared by everything done in one
    /// operation and the user it runs for.
    /// </summary>
    public class OperationContextData
    {
        public OperationContextData(Guid correlationId, AuthenticatedUserInfo? authenticatedUser)
        {
            CorrelationId = correlationId;
            AuthenticatedUser = authenticatedUser;
        }

        public Guid CorrelationId { get; }

        public AuthenticatedUserInfo? AuthenticatedUser { get; }
    }
}
