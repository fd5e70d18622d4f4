/*
 * Code-behind for the materials page, holding only the request handler and current user cascaded
 * from an ancestor component.
 */
using Microsoft.AspNetCore.Components;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Components.Material;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Pages
{
    public partial class Materials
    {
        [CascadingParameter] private RequestHandler _requestHandler { get; init; } = default!;
        [CascadingParameter] private UserDto _user { get; init; } = default!;
    }
}
