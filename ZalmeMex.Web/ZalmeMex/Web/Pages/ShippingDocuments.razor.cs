/*
 * Renders the shipping-documents page: a localized heading, then ShippingDocumentsPartial set to
 * ShippingDocument, nested inside cascading values that pass on the request handler and user this
 * page itself receives by cascade.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Components.Shipping;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Pages;

[Route("/shipping-documents")]
public class ShippingDocuments: ComponentBase
{
    [CascadingParameter] private RequestHandler _requestHandler { get; init; } = default!;
    [CascadingParameter] private UserDto _user { get; init; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h2");
        builder.AddContent(1, Captions.Shipping_documents);
        builder.CloseElement();
        builder.AddMarkupContent(2, "\r\n");

        // This cascade is not marked IsFixed, unlike the user cascade below, so Blazor tracks its
        // value and notifies subscribing descendants when it changes.
        builder.OpenComponent<CascadingValue<RequestHandler>>(3);
        builder.AddAttribute(4, "Value", _requestHandler);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(handlerBuilder =>
        {
            handlerBuilder.OpenComponent<CascadingValue<UserDto>>(6);
            handlerBuilder.AddAttribute(7, "Value", _user);
            handlerBuilder.AddAttribute(8, "IsFixed", true);
            handlerBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(userBuilder =>
            {
                userBuilder.OpenComponent<ShippingDocumentsPartial>(10);
                // Type picks which kind of document the shared partial shows; the shipping-orders
                // page passes ShippingOrder instead.
                userBuilder.AddAttribute(11, "Type", ShippingDocumentType.ShippingDocument);
                userBuilder.CloseComponent();
            }));
            handlerBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
