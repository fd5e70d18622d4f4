/*
 * Renders the delivery documents page: a localized heading, then a DeliveryDocumentsPartial set to
 * the Delivery document type. The request handler and the user that this page receives as
 * cascading parameters are cascaded again around the partial. This lets the partial and its
 * descendants read both values.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Components.Delivery;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Pages
{
    [Route("/delivery-documents")]
    public class DeliveryDocuments : ComponentBase
    {
        [CascadingParameter]
        private RequestHandler? _requestHandler { get; init; }

        [CascadingParameter]
        private UserDto? _user { get; init; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h2");
            builder.AddContent(1, Captions.DeliveryDocuments);
            builder.CloseElement();
            builder.AddMarkupContent(2, "\r\n");

            // The handler is cascaded without IsFixed, so a new handler instance passed to this
            // page is pushed to the subscribed descendants when it re-renders.
            builder.OpenComponent<CascadingValue<RequestHandler>>(3);
            builder.AddAttribute(4, "Value", _requestHandler);
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(handlerScope =>
            {
                handlerScope.OpenComponent<CascadingValue<UserDto>>(6);
                handlerScope.AddAttribute(7, "Value", _user);
                // IsFixed tells Blazor that the user value will not change, so consumers skip
                // change tracking. A later change to _user would not reach the partial.
                handlerScope.AddAttribute(8, "IsFixed", true);
                handlerScope.AddAttribute(9, "ChildContent", (RenderFragment)(userScope =>
                {
                    userScope.OpenComponent<DeliveryDocumentsPartial>(10);
                    userScope.AddAttribute(11, "Type", DeliveryDocumentType.Delivery);
                    userScope.CloseComponent();
                }));
                handlerScope.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
