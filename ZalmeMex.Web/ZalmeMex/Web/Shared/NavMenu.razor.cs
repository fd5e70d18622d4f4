/*
 * Builds the application sidebar as a DevExpress tree view with selectable nodes. It has a
 * Documents group with five document pages, a Catalogs group with three catalog pages, and two
 * top-level stock pages. Each leaf links to a relative route and takes its label from the
 * localized Captions resources. Most leaves are added through AddNode, with whitespace markup
 * written between siblings. The outer div's class joins the fixed sidebar class with whatever
 * StateCssClass the parent passes.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using ZalmeMex.Resources;

namespace ZalmeMex.Web.Shared
{
    public class NavMenu : ComponentBase
    {
        /// <summary>
        /// Whitespace text written between sibling nodes: NodeSpacing inside a group, GroupSpacing
        /// between root-level entries.
        /// </summary>
        private const string NodeSpacing = "\r\n                    ";
        private const string GroupSpacing = "\r\n            ";

        /// <summary>
        /// Appended after "sidebar " in the div's class. A null value leaves just "sidebar ",
        /// because string concatenation treats null as empty.
        /// </summary>
        [Parameter]
        public string? StateCssClass { get; set; } = string.Empty;

        private MenuDisplayMode DisplayMode { get; set; } = MenuDisplayMode.Desktop;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "sidebar " + StateCssClass);
            builder.AddAttribute(2, "b-ucan22mqm1");
            builder.OpenComponent<DxTreeView>(3);
            builder.AddAttribute(4, "AllowSelectNodes", true);
            builder.AddAttribute(5, "CssClass", "app-sidebar");
            builder.AddAttribute(6, "Nodes", (RenderFragment)(rootNodes =>
            {
                rootNodes.OpenComponent<DxTreeViewNode>(7);
                rootNodes.AddAttribute(8, "Text", Captions.Documents);
                rootNodes.AddAttribute(9, "IconCssClass", "document-icon icon-menu");
                rootNodes.AddAttribute(10, "Nodes", (RenderFragment)(documentNodes =>
                {
                    // Blazor diffing needs each sequence number to stay the same at its call site,
                    // and AddNode uses four of them. So each call reserves a block: this one takes
                    // 11 to 14, and the spacing after it takes 15.
                    AddNode(documentNodes, 11, "delivery-orders", Captions.DeliveryOrders, "order-icon icon-menu");
                    documentNodes.AddMarkupContent(15, NodeSpacing);
                    AddNode(documentNodes, 16, "delivery-documents", Captions.DeliveryDocuments, "shipped-icon icon-menu");
                    documentNodes.AddMarkupContent(20, NodeSpacing);
                    AddNode(documentNodes, 21, "shipping-orders", Captions.ShippingOrders, "customer-order-icon icon-menu");
                    documentNodes.AddMarkupContent(25, NodeSpacing);

                    // This node is written inline rather than through AddNode because it also gets
                    // ChildContent, which AddNode does not set. Its frames use 26 to 31, so the
                    // next free number is 32.
                    documentNodes.OpenComponent<DxTreeViewNode>(26);
                    documentNodes.AddAttribute(27, "NavigateUrl", "shipping-documents");
                    documentNodes.AddAttribute(28, "Text", Captions.Shipping_documents);
                    documentNodes.AddAttribute(29, "IconCssClass", "shipped-out-icon icon-menu");
                    documentNodes.AddAttribute(30, "ChildContent", (RenderFragment)(content => content.AddContent(31, ">")));
                    documentNodes.CloseComponent();
                    documentNodes.AddMarkupContent(32, NodeSpacing);

                    AddNode(documentNodes, 33, "shipping-corrections", Captions.ShippingCorrections, "corrections-icon icon-menu");
                }));
                rootNodes.CloseComponent();
                rootNodes.AddMarkupContent(37, GroupSpacing);

                // The Catalogs group follows the same pattern as Documents: a parent node with
                // text and icon only, whose Nodes fragment holds the leaves, here numbered from
                // 42.
                rootNodes.OpenComponent<DxTreeViewNode>(38);
                rootNodes.AddAttribute(39, "Text", Captions.Catalogs);
                rootNodes.AddAttribute(40, "IconCssClass", "folder-icon icon-menu");
                rootNodes.AddAttribute(41, "Nodes", (RenderFragment)(catalogNodes =>
                {
                    AddNode(catalogNodes, 42, "recipients", Captions.Recipients, "customer-icon icon-menu");
                    catalogNodes.AddMarkupContent(46, NodeSpacing);
                    AddNode(catalogNodes, 47, "materials", Captions.Materials, "product-icon icon-menu");
                    catalogNodes.AddMarkupContent(51, NodeSpacing);
                    AddNode(catalogNodes, 52, "suppliers", Captions.Suppliers, "supplier-icon icon-menu");
                }));
                rootNodes.CloseComponent();
                rootNodes.AddMarkupContent(56, GroupSpacing);

                // These two leaves sit directly under the root, outside both groups. This one uses
                // 57 to 60, and the spacing after it uses 61.
                AddNode(rootNodes, 57, "warehouse-stock-lot", Captions.WarehouseStockLot, "stock-levels-icon icon-menu");
                rootNodes.AddMarkupContent(61, GroupSpacing);
                AddNode(rootNodes, 62, "warehouse-stock", Captions.WarehouseStock, "stock-levels-icon icon-menu");
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Opens one tree node and sets its route, label and icon class, using sequence through
        /// sequence + 3. A caller must leave these four numbers free before its next frame.
        /// Otherwise two frames would share a sequence number and the renderer could match the
        /// wrong frames when diffing.
        /// </summary>
        private static void AddNode(RenderTreeBuilder builder, int sequence, string navigateUrl, string text, string iconCssClass)
        {
            builder.OpenComponent<DxTreeViewNode>(sequence);
            builder.AddAttribute(sequence + 1, "NavigateUrl", navigateUrl);
            builder.AddAttribute(sequence + 2, "Text", text);
            builder.AddAttribute(sequence + 3, "IconCssClass", iconCssClass);
            builder.CloseComponent();
        }
    }
}
