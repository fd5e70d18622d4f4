/*
 * Code-behind for the delivery orders page; it only receives the request handler and current user
 * that an ancestor component cascades down.
 */
using Microsoft.AspNetCore.Components;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Resources;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Pages
{
    public partial class DeliveryOrders
    {
        [CascadingParameter] private RequestHandler _requestHandler { get; init; } = default!;
        [CascadingParameter] private UserDto _user { get; init; } = default!;
    }
}
