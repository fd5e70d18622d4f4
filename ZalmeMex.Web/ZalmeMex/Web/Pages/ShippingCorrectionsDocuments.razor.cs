/*
 * Code-behind for the shipping corrections documents page, holding only the request handler and
 * current user cascaded from an ancestor component.
 */
using Microsoft.AspNetCore.Components;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Resources;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Pages
{
    public partial class ShippingCorrectionsDocuments
    {
        [CascadingParameter] private RequestHandler _requestHandler { get; init; } = default!;
        [CascadingParameter] private UserDto _user { get; init; } = default!;
    }
}
