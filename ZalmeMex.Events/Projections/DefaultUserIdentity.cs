/*
 * Holds the user identity that EventProcessor turns into an authenticated operation context.
 */
using ZalmeMex.Events.Db;

namespace ZalmeMex.Events.Projections
{
    public class DefaultUserIdentity
    {
        public int Id { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
