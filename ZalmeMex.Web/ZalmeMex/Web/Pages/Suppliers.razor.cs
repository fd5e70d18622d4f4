/*
 * Serves the supplier list page by rendering SuppliersPartial in full-page mode. The request
 * handler and the current user it receives as cascading parameters are cascaded again around the
 * partial.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using UserService = ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Suppliers;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Pages
{
    [Route("/suppliers")]
    public class Suppliers : ComponentBase
    {
#pragma warning disable 8618
        [Inject] private ClientProvider _clientProvider { get; set; }
        [CascadingParameter] private RequestHandler _requestHandler { get; init; }
        [CascadingParameter] private UserService.UserDto _user { get; init; }
#pragma warning restore 8618

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Neither cascade here sets IsFixed, so consumers below are notified when a re-render
            // supplies a new request handler or user.
            builder.OpenComponent<CascadingValue<RequestHandler>>(0);
            builder.AddAttribute(1, "Value", _requestHandler);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(userBuilder =>
            {
                userBuilder.OpenComponent<CascadingValue<UserService.UserDto>>(3);
                userBuilder.AddAttribute(4, "Value", _user);
                userBuilder.AddAttribute(5, "ChildContent", (RenderFragment)(contentBuilder =>
                {
                    contentBuilder.OpenComponent<SuppliersPartial>(6);
                    // IsPopup false selects the partial's full-page mode.
                    contentBuilder.AddAttribute(7, "IsPopup", false);
                    contentBuilder.CloseComponent();
                }));
                userBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
