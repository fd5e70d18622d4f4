/*
 * Runs against one shared API server, so each test makes its own suppliers, recipients or
 * documents under a random six-character tag and uses that tag in every reference, number and
 * filter value. It then lists through the typed client with an "and" dynamic filter and compares
 * the returned references or numbers with the one expected row. The tag keeps rows left by other
 * tests or earlier runs out of the results, which the exact-sequence assertions rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Tests.Outbound;

namespace ZalmeMex.Tests.Web
{
    /// <summary>
    /// The web lists send an "and" node whose children are the page's fixed conditions (the
    /// signed-in user's supplier as owner) and the grid's; the children reach the server's filter.
    /// </summary>
    public class WebListFilterTests
    {
        /// <summary>
        /// Builds a one-element "IsIn" condition whose value is sent as text, so a supplier id
        /// passes as its decimal digits and an enum cast to int passes as its number; a null value
        /// throws on ToString.
        /// </summary>
        private static DynamicFilter IsIn(string name, object value) =>
            new DynamicFilter { Operator = "IsIn", Name = name, ArrayValue = new[] { value.ToString() } };

        /// <summary>Two suppliers, a user of the first; returns the admin, the user and both supplier ids.</summary>
        private static async Task<(WmsApiClient Admin, WmsApiClient User, long A, long B)> SuppliersAsync(string tag)
        {
            // The server is shared across tests, so everything created here stays visible to later
            // tests.
            var server = await ApiServer.Shared;
            var admin = server.AdminClient();
            var suppliers = admin.ApiClientFactory.Create<ISupplierClient>();
            // Create returns the new supplier's id, which the tests later use as the owner id in
            // their filters.
            var a = await suppliers.Create(new SupplierDto { Reference = "LA-" + tag, Name = "List A", Address = new AddressDto() });
            var b = await suppliers.Create(new SupplierDto { Reference = "LB-" + tag, Name = "List B", Address = new AddressDto() });
            // The new user is tied to supplier A by its reference, not its id, so it depends on
            // that reference being unique, which the tag provides.
            await admin.ApiClientFactory.Create<IUserClient>().CreateUser(new UserDto { Login = "la-" + tag, Password = "pass1", Name = "A", Surname = "A", Supplier = new SupplierDto { Reference = "LA-" + tag } });
            // The second client signs in as the user just created, so its calls run with that
            // user's rights.
            return (admin, server.Client("la-" + tag, "pass1"), a, b);
        }

        [Fact]
        public async Task Web_the_user_of_a_supplier_lists_only_that_suppliers_shipping_documents()
        {
            // Six hex characters from a fresh Guid give a per-run suffix for every name below.
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var (admin, user, a, b) = await SuppliersAsync(tag);
            var recipient = await OutboundData.CreateRecipientAsync(admin, "L" + tag);
            var numbering = await OutboundData.DocumentNumberAsync(admin, DocumentType.ShippingDocument);
            // One document is made for each supplier; only supplier A's should come back to A's
            // user.
            foreach (var (number, owner) in new[] { ("WZA-" + tag, a), ("WZB-" + tag, b) })
                await admin.ApiClientFactory.Create<IShippingDocumentClient>().Create(new ShippingDocumentDto
                {
                    Number = number, DocumentType = ShippingDocumentType.ShippingDocument, DocumentNumber = numbering, Recipient = new RecipientDto { Id = recipient },
                    Owner = new SupplierDto { Id = owner }, PlannedDate = DateTime.Now, Positions = new List<ShippingDocumentPositionDto>(),
                });

            // The call the shipping documents page makes: document type and the user's supplier.
            var supplier = (await user.ApiClientFactory.Create<IUserClient>().AuthenticatedUser()).Supplier.Id;
            // The owner id comes from AuthenticatedUser, which should be supplier A, so this
            // request mirrors what the page sends for the signed-in user.
            var list = await user.ApiClientFactory.Create<IShippingDocumentClient>().FindAll(new ShippingDocumentFilterDto
            {
                PageSize = 20,
                IncludeAllTypes = false,
                Types = { ShippingDocumentType.ShippingDocument },
                DynamicFilter = new DynamicFilter
                {
                    Operator = "and", SortBy = new SortBy { Desc = true, Field = "Id" },
                    Children = { IsIn("DocumentType", (int)ShippingDocumentType.ShippingDocument), IsIn("Owner.Id", supplier) },
                },
                SelectFields = new[] { "Number" },
                FetchCreator = true,
            });

            // Exact sequence equality fails if B's document appears or any extra row shares the
            // tag.
            Assert.Equal(new[] { "WZA-" + tag }, list.Items.Select(x => x.Number));
        }

        [Fact]
        public async Task Web_the_recipients_list_with_a_grid_condition_keeps_to_the_users_supplier()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var (admin, user, a, b) = await SuppliersAsync(tag);
            // Two recipients of A differ only in suffix, and B owns one with the same "-K" suffix,
            // so each of the two conditions excludes a different row.
            foreach (var (reference, owner) in new[] { ("RA-" + tag + "-K", a), ("RA-" + tag + "-X", a), ("RB-" + tag + "-K", b) })
                await admin.ApiClientFactory.Create<IRecipientClient>().Create(new RecipientDto { Reference = reference, Name = reference, Owner = new SupplierDto { Id = owner }, Address = new AddressDto() });

            // The page's owner condition and one typed into the grid's filter row.
            var list = await user.ApiClientFactory.Create<IRecipientClient>().List(new RecipientFilterDto
            {
                PageSize = 20,
                DynamicFilter = new DynamicFilter
                {
                    Operator = "and", SortBy = new SortBy { Desc = true, Field = "Id" },
                    Children = { IsIn("Owner.Id", a), new DynamicFilter { Name = "Reference", Operator = "contains", Value = tag + "-K" } },
                },
                SelectFields = new[] { "Name", "Reference" },
            });

            // RB-…-K is dropped by the owner condition and RA-…-X by the "contains" condition,
            // leaving one row.
            Assert.Equal(new[] { "RA-" + tag + "-K" }, list.Items.Select(x => x.Reference));
        }

        [Fact]
        public async Task Web_the_recipients_list_filters_on_a_field_of_the_owners_address()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            // Here the admin lists, so only the filter itself limits the owner.
            var admin = (await ApiServer.Shared).AdminClient().ApiClientFactory;
            // Owner and recipient get different cities, so a match must come through Owner.Address
            // rather than the recipient's own address.
            var owner = await admin.Create<ISupplierClient>().Create(new SupplierDto { Reference = "LC-" + tag, Name = "List C", Address = new AddressDto { City = "Owner-" + tag } });
            await admin.Create<IRecipientClient>().Create(new RecipientDto { Reference = "RC-" + tag, Name = "RC-" + tag, Owner = new SupplierDto { Id = owner }, Address = new AddressDto { City = "Recipient-" + tag } });

            // The owner condition and a grid condition on the owner's address (two joins deep).
            var list = await admin.Create<IRecipientClient>().List(new RecipientFilterDto
            {
                PageSize = 20,
                DynamicFilter = new DynamicFilter
                {
                    Operator = "and", SortBy = new SortBy { Desc = true, Field = "Id" },
                    Children = { IsIn("Owner.Id", owner), new DynamicFilter { Name = "Owner.Address.City", Operator = "contains", Value = "Owner-" + tag } },
                },
                SelectFields = new[] { "Name", "Reference" },
            });

            // One row is expected: the recipient whose owner's city contains the tag.
            Assert.Equal(new[] { "RC-" + tag }, list.Items.Select(x => x.Reference));
        }
    }
}
