/*
 * Drives the recipient, supplier, shipping-address, status, type and CRM clients against the
 * shared API server, each through a Refit client from Catalog.Client. Every test starts from a
 * Catalog.Unique prefix and filters its listings by that prefix, so rows left by other tests or
 * earlier runs on the same server do not change what is asserted. The Recipient and Supplier
 * builders supply fixed, differing addresses and company numbers, which the copy tests read back
 * to tell a copy from its source. Within each test the calls build on one another: create, then
 * edit or delete, then read back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CrmService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Tests.Catalogs
{
    public class ContractorTests
    {
        /// <summary>
        /// Only the reference and name vary; the Warszawa address is fixed so the copied-contractor
        /// test can check that the original recipient keeps it.
        /// </summary>
        private static RecipientDto Recipient(string reference, string name) => new RecipientDto
        {
            Reference = reference,
            Name = name,
            Address = new AddressDto { Street = "Polna", HomeNumber = "1", PostalCode = "00-001", City = "Warszawa" },
            CompanyDetail = new CompanyDetailDto { Nip = "525-000-00-01" },
            NotificationSetting = new RecipientNotificationSettingDto(),
        };

        /// <summary>
        /// The Leśna/Kraków address and the NIP differ from Recipient's, so a recipient copied from
        /// this supplier can be recognised by them, as the copied-contractor test asserts.
        /// </summary>
        private static SupplierDto Supplier(string reference, string name) => new SupplierDto
        {
            Reference = reference,
            Name = name,
            Address = new AddressDto { Street = "Leśna", HomeNumber = "2", PostalCode = "30-001", City = "Kraków" },
            CompanyDetail = new CompanyDetailDto { Nip = "675-000-00-02" },
        };

        [Fact]
        public async Task Recipients_are_created_listed_edited_imported_and_deleted()
        {
            var recipients = await Catalog.Client<IRecipientClient>();
            // The trailing % in the filters below makes this prefix match the -A, -B and -C
            // references, as the three-item assertion requires.
            var prefix = Catalog.Unique("C01");
            var firstId = await recipients.Create(Recipient(prefix + "-A", "Alfa"));
            var secondId = await recipients.Create(Recipient(prefix + "-B", "Beta"));
            // Import takes the flat ImportSupplierRecipientDto, not a RecipientDto; the later Get
            // checks that its City lands in Address.City.
            var importedId = await recipients.Import(new ImportSupplierRecipientDto
            {
                Reference = prefix + "-C", NameLine1 = "Gamma", Street = "Krótka 3", PostalCode = "60-001", City = "Poznań", Nip = "779-000-00-03",
            });

            var list = await recipients.List(new RecipientFilterDto { ReferenceFilter = prefix + "%" });
            // No sorting is applied, so this also requires the listing to return A, B and the
            // imported C in creation order.
            Assert.Equal(new[] { firstId, secondId, importedId }, list.Items.Select(x => x.Id).ToArray());

            // The edit is a full Get, change and Update round trip, so Update receives every other
            // field as it was stored.
            var first = await recipients.Get(firstId);
            first.Name = "Alfa 2";
            await recipients.Update(firstId, first);
            Assert.Equal("Alfa 2", (await recipients.Get(firstId)).Name);
            Assert.Equal("Poznań", (await recipients.Get(importedId)).Address.City);
            // A newly created recipient has no invoices, so the invoice listing must be empty.
            Assert.Empty(await recipients.Invoices(firstId));

            // After B is deleted the same filter must return only A and C, so deleted recipients
            // drop out of the listing.
            await recipients.Delete(secondId);
            list = await recipients.List(new RecipientFilterDto { ReferenceFilter = prefix + "%" });
            Assert.Equal(new[] { firstId, importedId }, list.Items.Select(x => x.Id).ToArray());
        }

        [Fact]
        public async Task A_recipient_without_a_name_or_with_a_taken_reference_is_refused()
        {
            var recipients = await Catalog.Client<IRecipientClient>();
            // This one reference is reused below, so the second successful-looking Create with it
            // has to hit the duplicate-reference rule.
            var reference = Catalog.Unique("C01R");
            // A blank name must be refused before anything is stored; otherwise the Create of
            // Delta just after would itself be the duplicate.
            await Assert.ThrowsAnyAsync<WmsException>(() => recipients.Create(Recipient(reference, "")));
            var id = await recipients.Create(Recipient(reference, "Delta"));
            // Same reference with a different name: the reference alone must make it a duplicate.
            await Assert.ThrowsAnyAsync<WmsException>(() => recipients.Create(Recipient(reference, "Epsilon")));

            // A second recipient with its own reference is then given Delta's reference by Update,
            // checking that uniqueness is also kept on edit.
            var otherId = await recipients.Create(Recipient(reference + "-2", "Zeta"));
            var other = await recipients.Get(otherId);
            other.Reference = reference;
            await Assert.ThrowsAnyAsync<WmsException>(() => recipients.Update(otherId, other));
            // The refused update must leave the recipient that holds the reference unchanged.
            Assert.Equal("Delta", (await recipients.Get(id)).Name);
        }

        [Fact]
        public async Task Shipping_addresses_are_created_and_attached_to_a_recipient()
        {
            var recipients = await Catalog.Client<IRecipientClient>();
            var addresses = await Catalog.Client<IShippingAddressClient>();
            var prefix = Catalog.Unique("C02");
            // The recipient and the two addresses are created independently; an address is tied to
            // the recipient only by AddShippingAddress.
            var recipientId = await recipients.Create(Recipient(prefix, "Eta"));
            var firstId = await addresses.Create(new ShippingAddressDto { Reference = prefix + "-1", Name = "Magazyn 1", Street = "Długa 1", PostalCode = "80-001", City = "Gdańsk" });
            var secondId = await addresses.Create(new ShippingAddressDto { Reference = prefix + "-2", Name = "Magazyn 2", Street = "Długa 2", PostalCode = "80-002", City = "Gdynia" });

            // The city is edited before attaching, so the attached list must show Sopot, not
            // Gdynia.
            var second = await addresses.One(secondId);
            second.City = "Sopot";
            await addresses.Update(secondId, second);
            await recipients.AddShippingAddress(recipientId, firstId);
            await recipients.AddShippingAddress(recipientId, secondId);

            var attached = await recipients.ShippingAddresses(recipientId);
            // Sorted by id, so the order ShippingAddresses returns does not matter; the test
            // expects ids to rise with creation, giving Gdańsk then Sopot.
            Assert.Equal(new[] { "Gdańsk", "Sopot" }, attached.OrderBy(x => x.Id).Select(x => x.City).ToArray());
            // The recipient's own ShippingAddressesCount must agree with the two links just made.
            Assert.Equal(2, (await recipients.Get(recipientId)).ShippingAddressesCount);

            // UpdateShippingAddresses replaces the whole set: passing only the second address
            // detaches the first, as the next assertion checks.
            await recipients.UpdateShippingAddresses(recipientId, new List<ShippingAddressDto> { second });
            Assert.Equal(new[] { secondId }, (await recipients.ShippingAddresses(recipientId)).Select(x => x.Id).ToArray());
        }

        [Fact]
        public async Task Recipient_statuses_and_types_are_created_edited_and_removed()
        {
            var statuses = await Catalog.Client<IRecipientStatusClient>();
            var types = await Catalog.Client<IRecipientTypeClient>();
            // Status and type names both carry this prefix, so StartsWith picks this test's rows
            // out of the unfiltered listings.
            var name = Catalog.Unique("C03");

            var firstStatus = await statuses.Create(new RecipientStatusDto { Name = name + "-S1" });
            var secondStatus = await statuses.Create(new RecipientStatusDto { Name = name + "-S2" });
            // The id is passed both in the route and in the body.
            await statuses.Update(secondStatus, new RecipientStatusDto { Id = secondStatus, Name = name + "-S2b" });
            // The deleted status must be absent from the default listing, yet Get still returns it
            // with Removed set.
            await statuses.Delete(firstStatus);
            var listed = (await statuses.List(new RecipientStatusFilterDto())).Items.Where(x => x.Name.StartsWith(name)).Select(x => x.Name);
            Assert.Equal(new[] { name + "-S2b" }, listed.ToArray());
            Assert.True((await statuses.Get(firstStatus)).Removed);

            var firstType = await types.Create(new RecipientTypeDto { Name = name + "-T1" });
            var secondType = await types.Create(new RecipientTypeDto { Name = name + "-T2" });
            await types.Update(firstType, new RecipientTypeDto { Id = firstType, Name = name + "-T1b" });
            // The deleted type must be absent from the listing; for types only the rename is read
            // back, no Removed flag.
            await types.Delete(secondType);
            var types1 = (await types.List(new RecipientTypeFilterDto())).Items.Where(x => x.Name.StartsWith(name)).Select(x => x.Name);
            Assert.Equal(new[] { name + "-T1b" }, types1.ToArray());
            Assert.Equal(name + "-T1b", (await types.Get(firstType)).Name);
        }

        [Fact]
        public async Task Suppliers_are_created_listed_edited_imported_and_deleted()
        {
            var suppliers = await Catalog.Client<ISupplierClient>();
            // Same lifecycle as the recipient test, except that the listing is sorted by id before
            // comparing, so list order is not checked.
            var prefix = Catalog.Unique("C04");
            var firstId = await suppliers.Create(Supplier(prefix + "-A", "Dostawca A"));
            var secondId = await suppliers.Create(Supplier(prefix + "-B", "Dostawca B"));
            var importedId = await suppliers.Import(new ImportSupplierRecipientDto
            {
                Reference = prefix + "-C", NameLine1 = "Dostawca C", Street = "Wąska 5", PostalCode = "50-001", City = "Wrocław", Nip = "898-000-00-04",
            });

            var second = await suppliers.Get(secondId);
            second.Name = "Dostawca B2";
            await suppliers.Update(secondId, second);
            // After B's rename and A's deletion, B2 and the imported C remain under the prefix.
            await suppliers.Delete(firstId);

            var list = await suppliers.List(new SupplierFilterDto { ReferenceFilter = prefix + "%" });
            Assert.Equal(new[] { "Dostawca B2", "Dostawca C" }, list.Items.OrderBy(x => x.Id).Select(x => x.Name).ToArray());
            Assert.Equal("Wrocław", (await suppliers.Get(importedId)).Address.City);
            // B was renamed, not deleted, so its reference is still taken and this Create must
            // throw.
            await Assert.ThrowsAnyAsync<WmsException>(() => suppliers.Create(Supplier(prefix + "-B", "Dostawca D")));
        }

        [Fact]
        public async Task Contractors_are_copied_between_suppliers_and_recipients_once()
        {
            var suppliers = await Catalog.Client<ISupplierClient>();
            var recipients = await Catalog.Client<IRecipientClient>();
            // Two suppliers and one recipient under one prefix; after copying both ways each side
            // must hold all three references exactly once.
            var prefix = Catalog.Unique("C05");
            await suppliers.Create(Supplier(prefix + "-S1", "Kopia S1"));
            await suppliers.Create(Supplier(prefix + "-S2", "Kopia S2"));
            await recipients.Create(Recipient(prefix + "-R1", "Kopia R1"));

            await recipients.SynchronizeFromSuppliers();
            // Running the copy twice checks that it adds nothing for references already present on
            // the recipient side.
            await recipients.SynchronizeFromSuppliers();
            // The recipient side now holds S1 and S2 as well, yet copying back must add only R1,
            // since S1 and S2 already exist as suppliers.
            await suppliers.SynchronizeFromRecipients();

            var recipientFilter = new RecipientFilterDto { ReferenceFilter = prefix + "%" };
            // References are sorted before comparing, so the set is checked, and the exact length
            // shows no reference appears twice.
            Assert.Equal(new[] { prefix + "-R1", prefix + "-S1", prefix + "-S2" },
                (await recipients.List(recipientFilter)).Items.Select(x => x.Reference).OrderBy(x => x).ToArray());
            Assert.Equal(new[] { prefix + "-R1", prefix + "-S1", prefix + "-S2" },
                (await suppliers.List(new SupplierFilterDto { ReferenceFilter = prefix + "%" })).Items.Select(x => x.Reference).OrderBy(x => x).ToArray());
        }

        [Fact]
        public async Task A_copied_contractor_keeps_its_own_address_and_company_details()
        {
            var suppliers = await Catalog.Client<ISupplierClient>();
            var recipients = await Catalog.Client<IRecipientClient>();
            var prefix = Catalog.Unique("C06");
            var supplierId = await suppliers.Create(Supplier(prefix + "-S", "Własny S"));
            var recipientId = await recipients.Create(Recipient(prefix + "-R", "Własny R"));
            await recipients.SynchronizeFromSuppliers();
            await suppliers.SynchronizeFromRecipients();

            // No wildcard here, so the filter matches only the -S reference; the recipient-side
            // copy keeps the supplier's reference, and Get loads the full record before editing.
            var copiedRecipient = (await recipients.List(new RecipientFilterDto { ReferenceFilter = prefix + "-S" })).Items.Single();
            copiedRecipient = await recipients.Get(copiedRecipient.Id);
            // Editing the copy's city and phone must not reach the supplier it was copied from.
            copiedRecipient.Address.City = "Lublin";
            copiedRecipient.CompanyDetail.Phone = "111";
            await recipients.Update(copiedRecipient.Id, copiedRecipient);
            var copiedSupplier = (await suppliers.List(new SupplierFilterDto { ReferenceFilter = prefix + "-R" })).Items.Single();
            copiedSupplier = await suppliers.Get(copiedSupplier.Id);
            // Likewise the supplier-side copy of the recipient is edited, and the original
            // recipient must still read Warszawa.
            copiedSupplier.Address.City = "Opole";
            await suppliers.Update(copiedSupplier.Id, copiedSupplier);

            var supplier = await suppliers.Get(supplierId);
            // The source supplier keeps Kraków and has no phone, so the copy holds its own address
            // and company-detail data.
            Assert.Equal("Kraków", supplier.Address.City);
            Assert.Null(supplier.CompanyDetail.Phone);
            Assert.Equal("Warszawa", (await recipients.Get(recipientId)).Address.City);
            copiedRecipient = await recipients.Get(copiedRecipient.Id);
            // The copy keeps the supplier's street and NIP from the copying but the city from its
            // own edit.
            Assert.Equal(("Leśna", "Lublin", "675-000-00-02"), (copiedRecipient.Address.Street, copiedRecipient.Address.City, copiedRecipient.CompanyDetail.Nip));
        }

        [Fact]
        public async Task Crm_entries_are_kept_per_recipient()
        {
            var recipients = await Catalog.Client<IRecipientClient>();
            var crm = await Catalog.Client<ICrmClient>();
            var recipientId = await recipients.Create(Recipient(Catalog.Unique("C07"), "Theta"));
            // The entries are given a RecipientDto that carries only the new recipient's id.
            var recipient = new RecipientDto { Id = recipientId };

            var firstId = await crm.Create(new CrmEntryDto { Recipient = recipient, Value = "Telefon w sprawie oferty" });
            var secondId = await crm.Create(new CrmEntryDto { Recipient = recipient, Value = "Spotkanie" });
            // IncludeAllRecipients false limits FindAll to the ids in IdRecipients, so entries of
            // other recipients on the shared server are left out.
            var filter = new CrmEntryFilterDto { IncludeAllRecipients = false, IdRecipients = new List<long> { recipientId } };
            Assert.Equal(new[] { firstId, secondId }, (await crm.FindAll(filter)).Items.Select(x => x.Id).OrderBy(x => x).ToArray());

            await crm.Delete(firstId);
            // After the first entry is deleted only the second's Value remains for this recipient.
            Assert.Equal(new[] { "Spotkanie" }, (await crm.FindAll(filter)).Items.Select(x => x.Value).ToArray());
        }
    }
}
