/*
 * Code-behind for the recipients page; its only members are the request handler and current user,
 * both cascaded by type from an ancestor.
 */
using Microsoft.AspNetCore.Components;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Components.Material;
using ZalmeMex.Web.Shared;
using ZalmeMex.Web.Components.Recipients;

namespace ZalmeMex.Web.Pages
{
    public partial class Recipients
    {
        [CascadingParameter] private RequestHandler _requestHandler { get; init; } = default!;
        [CascadingParameter] private UserDto _user { get; init; } = default!;
    }
}
