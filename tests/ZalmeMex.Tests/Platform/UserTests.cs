/*
 * Integration tests of user accounts, sign-in and roles, run against the one shared ApiServer,
 * with each test awaiting ApiServer.Shared and mostly working through an admin client. Every test
 * writes to the same server data, so logins and role names come from Unique to keep tests and runs
 * from clashing. For the same reason, assertions find their own records by login or Id instead of
 * counting whole lists. CreateUser creates an account and then reads it back from List, which
 * gives the stored record with its Id. The later calls for codes, passwords, rights and deletion
 * need that Id.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Tests.Platform
{
    public class UserTests
    {
        /// <summary>
        /// Appends the first 8 hex digits of a new GUID in "N" form (no hyphens), so Unique("code")
        /// gives "code" followed by 8 characters. With a non-empty prefix the result always has at
        /// least 9 characters, far longer than the two-character login that the validation test
        /// expects to be refused.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        private static async Task<UserDto> CreateUser(IUserClient users, string login, string password)
        {
            await users.CreateUser(new UserDto { Login = login, Password = password, Name = "Jan", Surname = login });
            // Single throws when nothing matches or when more than one record matches, so the
            // helper also fails if the new login shows up twice in the list.
            return (await users.List()).Single(x => x.Login == login);
        }

        [Fact]
        public async Task Sign_in_with_a_login_code_after_it_is_set()
        {
            var server = await ApiServer.Shared;
            var users = server.AdminClient().ApiClientFactory.Create<IUserClient>();
            var login = Unique("code");
            var user = await CreateUser(users, login, "pass1");

            // The code is the login plus a suffix, which keeps it unique for each run as well.
            await users.ChangeCode(user.Id, login + "-badge");

            // WithSessionAuth with a single argument signs in by the code alone, with no password,
            // and the authenticated user must be the one the code was set on.
            var byCode = server.Client().WithSessionAuth(login + "-badge").ApiClientFactory.Create<IUserClient>();
            Assert.Equal(login, (await byCode.AuthenticatedUser()).Login);
            var wrongCode = server.Client().WithSessionAuth("no-such-badge").ApiClientFactory.Create<IUserClient>();
            // An unknown code must be refused with exactly WmsException, because ThrowsAsync does
            // not accept derived types.
            await Assert.ThrowsAsync<WmsException>(() => wrongCode.AuthenticatedUser());
        }

        [Fact]
        public async Task Requests_without_a_token_are_refused()
        {
            var server = await ApiServer.Shared;
            var users = server.Client().ApiClientFactory.Create<IUserClient>();
            // A client from Client() that has not signed in gets UnauthorizedException or a type
            // derived from it; ThrowsAnyAsync accepts either.
            await Assert.ThrowsAnyAsync<UnauthorizedException>(() => users.List());
        }

        [Fact]
        public async Task The_signed_in_user_gets_its_rights_map_and_the_rights_tree()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient().ApiClientFactory;

            var me = await client.Create<IUserClient>().AuthenticatedUser();
            var map = await client.Create<IUserClient>().RightsMap();
            var tree = await client.Create<IRightClient>().FindAllRights();

            Assert.Equal(ApiServer.AdminLogin, me.Login);
            // The admin's rights map must hold at least one entry, and the rights tree must have
            // at least one node.
            Assert.NotEmpty(map);
            Assert.True(tree.Count >= 1);
        }

        [Fact]
        public async Task Signing_in_again_on_the_same_client_uses_the_new_credentials()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var login = Unique("again");
            await CreateUser(client.ApiClientFactory.Create<IUserClient>(), login, "pass1");

            // Signs the same admin client in again as the new user. The factory read afterwards
            // must then act as that user and not as the admin.
            client.WithSessionAuth(login, "pass1");

            Assert.Equal(login, (await client.ApiClientFactory.Create<IUserClient>().AuthenticatedUser()).Login);
        }

        [Fact]
        public async Task Users_are_created_listed_edited_given_a_new_password_and_deleted()
        {
            var server = await ApiServer.Shared;
            var users = server.AdminClient().ApiClientFactory.Create<IUserClient>();
            var first = await CreateUser(users, Unique("u1"), "pass1");
            var second = await CreateUser(users, Unique("u2"), "pass2");

            first.Name = "Anna";
            first.Remarks = "night shift";
            // Name and Remarks are changed on the record read back from List, and the whole record
            // is then sent to UpdateUser.
            await users.UpdateUser(first.Id, first);
            await users.ChangePassword(second.Id, "pass3");
            // Only the first user is deleted. The second user stays so the test can prove that its
            // new password works.
            await users.DeleteUser(first.Id);

            var listed = await users.List();
            // The default List leaves deleted users out. List(true) still returns them, with the
            // edits made before deletion.
            Assert.DoesNotContain(listed, x => x.Id == first.Id);
            Assert.Contains(listed, x => x.Id == second.Id);
            var removed = (await users.List(true)).Single(x => x.Id == first.Id);
            Assert.Equal("Anna", removed.Name);
            Assert.Equal("night shift", removed.Remarks);
            // The second user signs in on a fresh client with the new password, pass3.
            var signedIn = await server.Client(second.Login, "pass3").ApiClientFactory.Create<IUserClient>().AuthenticatedUser();
            Assert.Equal(second.Id, signedIn.Id);
            // The deleted first user can no longer sign in with its old password.
            await Assert.ThrowsAnyAsync<UnauthorizedException>(
                () => server.Client(first.Login, "pass1").ApiClientFactory.Create<IUserClient>().AuthenticatedUser());
        }

        [Fact]
        public async Task A_user_without_login_a_short_login_or_a_taken_login_is_refused()
        {
            var server = await ApiServer.Shared;
            var users = server.AdminClient().ApiClientFactory.Create<IUserClient>();
            var login = Unique("dup");
            await CreateUser(users, login, "pass1");

            // Each bad request must be refused with exactly WmsException: an empty login, a
            // two-character login, a login that is already taken, and the deletion of an Id that
            // no user is expected to have.
            await Assert.ThrowsAsync<WmsException>(() => users.CreateUser(new UserDto { Login = "" }));
            await Assert.ThrowsAsync<WmsException>(() => users.CreateUser(new UserDto { Login = "ab" }));
            await Assert.ThrowsAsync<WmsException>(() => users.CreateUser(new UserDto { Login = login, Password = "x" }));
            await Assert.ThrowsAsync<WmsException>(() => users.DeleteUser(987654321));
            // The refused duplicate must not have left a second record with that login.
            Assert.Single(await users.List(), x => x.Login == login);
        }

        [Fact]
        public async Task Roles_are_created_edited_and_deleted_and_rights_are_granted_and_revoked()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient().ApiClientFactory;
            var users = client.Create<IUserClient>();
            var roleName = Unique("role");
            // Roles are created with a UserDto whose Login holds the unique role name, and they
            // are found again by that name in Roles(false).
            await users.CreateRole(new UserDto { Login = roleName, Name = "Storekeepers" });
            var role = (await users.Roles(false)).Single(x => x.Login == roleName);
            role.Name = "Senior storekeepers";
            await users.UpdateRole(role.Id, role);
            Assert.Equal("Senior storekeepers", (await users.Roles(false)).Single(x => x.Id == role.Id).Name);

            var user = await CreateUser(users, Unique("r"), "pass1");
            // Takes the second to fourth entries of the rights list as DTOs that carry only an Id.
            // The later count of 2 after one revoke depends on three being taken, so the list must
            // hold at least four rights.
            var rights = (await client.Create<IRightClient>().FindAllRights()).Skip(1).Take(3).Select(x => new RightDto { Id = x.Id }).ToList();
            await users.ChangeUserRights(user.Id, new ChangeRightsDto { GrantedRights = rights, RevokedRights = new RightDto[0] });
            // Both Id lists are sorted, so the order in which UserRights returns them does not
            // matter.
            Assert.Equal(rights.Select(x => x.Id).OrderBy(x => x), (await users.UserRights(user.Id)).Select(x => x.Id).OrderBy(x => x));

            // Revokes only the first of the three granted rights and grants nothing, which leaves
            // 3 − 1 = 2.
            await users.ChangeUserRights(user.Id, new ChangeRightsDto { GrantedRights = new RightDto[0], RevokedRights = rights.Take(1).ToList() });
            Assert.Equal(2, (await users.UserRights(user.Id)).Count);

            await users.DeleteRole(role.Id);
            Assert.DoesNotContain(await users.Roles(false), x => x.Id == role.Id);
        }
    }
}
