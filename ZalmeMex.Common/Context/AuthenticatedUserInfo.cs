namespace ZalmeMex.Common.Context
{
    /// <summary>
    /// The signed-in user an operation runs for.
    /// </summary>
    public struct AuthenticatedUserInfo
    {
        public AuthenticatedUserInfo(long id, string firstName, string lastName)
        {
            Id = id;
            FirstName = firstName;
            LastName = lastName;
        }

        public long Id { get; }

        public string FirstName { get; }

        public string LastName { get; }
    }
}
