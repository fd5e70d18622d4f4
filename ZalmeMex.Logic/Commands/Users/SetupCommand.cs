/*
 * Mediator request carrying a login and password pair; it returns no value, and its constructor
 * sets both properties.
 */
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Users
{
    public class SetupCommand : BaseRequest<MediatR.Unit>
    {
        public string Login { get; set; }
        public string Password { get; set; }

        public SetupCommand(string login, string password)
        {
            Login = login;
            Password = password;
        }
    }
}
