/*
 * Serves the supplier edit page by rendering SupplierEditPartial in full-page mode for one
 * supplier id. When the route action is "edit", OnInitializedAsync reads a numeric id from the
 * query string. It awaits nothing, so it finishes before the first render. The countries, request
 * handler and user it receives as cascading parameters are cascaded again around the partial. For
 * any other action, or an id that does not parse, _id stays 0.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using UserService = ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Web.Components.Suppliers;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Pages
{
    [Route("/suppliers/{action}")]
    public class SupplierEdit : ComponentBase
    {
#pragma warning disable 8618
        [Parameter] public string Action { get; set; }
        [Inject] private NavigationManager _navigationManager { get; set; }
        private long _id { get; set; }
        [CascadingParameter] private ICollection<CountryDto> _countries { get; init; }
        [CascadingParameter] private RequestHandler _requestHandler { get; init; }
        [CascadingParameter] private UserService.UserDto _user { get; init; }
#pragma warning restore 8618
        
        protected override async Task OnInitializedAsync()
        {
            // The full URI is reduced by cutting out the expected prefix. For example, a URI
            // ending "suppliers/edit?id=42" leaves "42", which parses to 42. Any further query
            // text makes TryParse fail, and _id keeps 0.
            if (Action == "edit" && long.TryParse(_navigationManager.Uri.Replace(_navigationManager.BaseUri + "suppliers/" + Action + "?id=", ""), out var id))
                _id = id;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // IsFixed true means Blazor does not track later changes to this value, so descendants
            // do not re-render when the country collection is replaced.
            builder.OpenComponent<CascadingValue<ICollection<CountryDto>>>(0);
            builder.AddAttribute(1, "Value", _countries);
            builder.AddAttribute(2, "IsFixed", true);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(handlerBuilder =>
            {
                handlerBuilder.OpenComponent<CascadingValue<RequestHandler>>(4);
                // This value has no IsFixed, so descendants that consume the request handler are
                // notified if a re-render supplies a different instance.
                handlerBuilder.AddAttribute(5, "Value", _requestHandler);
                handlerBuilder.AddAttribute(6, "ChildContent", (RenderFragment)(userBuilder =>
                {
                    userBuilder.OpenComponent<CascadingValue<UserService.UserDto>>(7);
                    userBuilder.AddAttribute(8, "Value", _user);
                    userBuilder.AddAttribute(9, "IsFixed", true);
                    userBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        // The sequence numbers 0 to 13 are fixed literals so that Blazor's
                        // render-tree diff can match each frame between renders.
                        contentBuilder.OpenComponent<SupplierEditPartial>(11);
                        contentBuilder.AddAttribute(12, "Id", _id);
                        contentBuilder.AddAttribute(13, "IsPopup", false);
                        contentBuilder.CloseComponent();
                    }));
                    userBuilder.CloseComponent();
                }));
                handlerBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
