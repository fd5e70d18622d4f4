/*
 * Checks on the shared server that a user tied to a supplier can list recipients filtered to that
 * supplier as owner. Two suppliers each own one recipient, and a user is created for the first
 * supplier. The list call the recipients page makes, run with that user's credentials, returns
 * only the first supplier's recipient. A random six-character tag keeps the references apart from
 * other tests' data.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Tests.Web
{
    public class RecipientOwnerFilterTests
    {
        [Fact]
        public async Task Web_the_user_of_a_supplier_lists_only_that_suppliers_recipients()
        {
            var server = await ApiServer.Shared;
            var admin = server.AdminClient().ApiClientFactory;
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var supplierA = await admin.Create<ISupplierClient>().Create(new SupplierDto { Reference = "OA-" + tag, Name = "Owner A", Address = new AddressDto() });
            var supplierB = await admin.Create<ISupplierClient>().Create(new SupplierDto { Reference = "OB-" + tag, Name = "Owner B", Address = new AddressDto() });
            // The user is linked to supplier A by its reference only; AuthenticatedUser later
            // returns that supplier with its id.
            await admin.Create<IUserClient>().CreateUser(new UserDto { Login = "oa-" + tag, Password = "pass1", Name = "A", Surname = "A", Supplier = new SupplierDto { Reference = "OA-" + tag } });
            var recipients = admin.Create<IRecipientClient>();
            foreach (var (reference, owner) in new[] { ("RA-" + tag, supplierA), ("RB-" + tag, supplierB) })
                await recipients.Create(new RecipientDto { Reference = reference, Name = reference, Owner = new SupplierDto { Id = owner }, Address = new AddressDto { City = "Gdańsk" } });

            // The call the recipients page makes: the signed-in user's supplier as the owner filter.
            var user = server.Client("oa-" + tag, "pass1").ApiClientFactory;
            var supplier = (await user.Create<IUserClient>().AuthenticatedUser()).Supplier.Id;
            // IsIn on Owner.Id, with the supplier id given as a string, limits the list to that
            // owner. SelectFields asks only for name and reference, which is enough to check
            // Reference.
            var list = await user.Create<IRecipientClient>().List(new RecipientFilterDto
            {
                PageSize = 20,
                DynamicFilter = new DynamicFilter { Operator = "IsIn", ArrayValue = new[] { supplier.ToString() }, Name = "Owner.Id", SortBy = new SortBy { Desc = true, Field = "Id" } },
                SelectFields = new[] { "Name", "Reference" },
            });

            // A Count of 1 shows that the total was filtered too, and not only the returned page.
            Assert.Equal(("RA-" + tag, 1L), (list.Items.Single().Reference, list.Count));
        }
    }
}
