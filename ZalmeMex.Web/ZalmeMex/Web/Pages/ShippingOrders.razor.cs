/*
 * Renders the shipping-orders page: a localized heading, then ShippingDocumentsPartial set to
 * ShippingOrder, inside three nested cascading values. These pass the request handler, currency
 * list and user that this page receives by cascade on to the partial, which sits in the innermost
 * fragment and so can see all three.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Components.Shipping;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Pages;

[Route("/shipping-orders")]
public class ShippingOrders : ComponentBase
{
    [CascadingParameter] private RequestHandler _requestHandler { get; init; } = default!;
    /// <summary>
    /// The currency list comes in by cascade and is only passed on here; this page never reads it.
    /// </summary>
    [CascadingParameter] private ICollection<CurrencyDto> _curr { get; init; } = default!;
    [CascadingParameter] private UserDto _user { get; init; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h2");
        builder.AddContent(1, Captions.ShippingOrders);
        builder.CloseElement();
        builder.AddMarkupContent(2, "\r\n");

        builder.OpenComponent<CascadingValue<RequestHandler>>(3);
        builder.AddAttribute(4, "Value", _requestHandler);
        // All three cascades here are marked IsFixed, so Blazor does not track them for changes,
        // and a handler, currency list or user replaced later is not pushed to descendants.
        builder.AddAttribute(5, "IsFixed", true);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(handlerBuilder =>
        {
            handlerBuilder.OpenComponent<CascadingValue<ICollection<CurrencyDto>>>(7);
            handlerBuilder.AddAttribute(8, "Value", _curr);
            handlerBuilder.AddAttribute(9, "IsFixed", true);
            handlerBuilder.AddAttribute(10, "ChildContent", (RenderFragment)(currencyBuilder =>
            {
                currencyBuilder.OpenComponent<CascadingValue<UserDto>>(11);
                currencyBuilder.AddAttribute(12, "Value", _user);
                currencyBuilder.AddAttribute(13, "IsFixed", true);
                currencyBuilder.AddAttribute(14, "ChildContent", (RenderFragment)(userBuilder =>
                {
                    userBuilder.OpenComponent<ShippingDocumentsPartial>(15);
                    // Type is the only setting that differs from the shipping-documents page,
                    // which renders the same partial.
                    userBuilder.AddAttribute(16, "Type", ShippingDocumentType.ShippingOrder);
                    userBuilder.CloseComponent();
                }));
                currencyBuilder.CloseComponent();
            }));
            handlerBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
