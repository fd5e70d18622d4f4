/*
 * Holds the claim-type name used for a user's id claim.
 */
namespace ZalmeMex.Api.Security
{
    public static class BradezoClaimTypes
    {
        public const string UserId = "usrId";
    }
}
