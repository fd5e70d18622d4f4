/*
 * Event payload for one login attempt: the login as entered, whether the password matched, and the
 * user id. Failed attempts are carried as well, with PasswordCorrect false.
 */
namespace ZalmeMex.Logic.Events.Users
{
    public class UserAuthenticatedEvent : IWmsEvent
    {
        public UserAuthenticatedEvent(string login, bool passwordCorrect, long userId)
        {
            Login = login;
            PasswordCorrect = passwordCorrect;
            UserId = userId;
        }

        public string Login { get; set; }
        public bool PasswordCorrect { get; set; }
        public long UserId { get; set; }
    }
}
