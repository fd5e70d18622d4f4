/*
 * Drives the supplier web app in a real browser against an API of its own and checks the results
 * through the admin API. WebFixture builds that API, a supplier, a user of that supplier and the
 * web app once for the class; SignIn opens a browser on the login page and returns it signed in on
 * the recipients list. Every page step runs as JavaScript: the Helpers prefix finds inputs by form
 * caption, types into them with input and change events, clicks by visible text and searches the
 * page text, and each action is followed by WaitFor on a sign that the page has reacted. Tests tag
 * their records with six hex digits so they can share the fixture's server.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Web
{
    /// <summary>
    /// An API of its own (the supplier's reference is fixed), a supplier's user (the web app is
    /// for users of a supplier, and its lists show that supplier's own records), and the web app
    /// pointed at the API.
    /// </summary>
    public sealed class WebFixture : IDisposable
    {
        /// <summary>
        /// The login and password SignIn types; the constructor creates this user.
        /// </summary>
        public const string Login = "web-user";
        public const string Password = "web-pass1";

        public ApiServer Api { get; }
        public WebApp Web { get; }
        /// <summary>
        /// Owner of the records the signed-in user is expected to see.
        /// </summary>
        public long SupplierId { get; }

        public WebFixture()
        {
            // Constructors cannot await, so each API call blocks with GetAwaiter().GetResult();
            // setup with the admin login runs on an unsigned client before AdminClient is used.
            Api = ApiServer.Start();
            Api.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword).GetAwaiter().GetResult();
            var admin = Api.AdminClient().ApiClientFactory;
            SupplierId = admin.Create<ISupplierClient>().Create(new SupplierDto { Reference = "WEB-SUP", Name = "Web supplier", Address = new AddressDto() }).GetAwaiter().GetResult();
            // The user is tied to the supplier by "WEB-SUP", the reference the supplier was just
            // created with.
            admin.Create<IUserClient>().CreateUser(new UserDto
            {
                Login = Login, Password = Password, Name = "Jan", Surname = "Web", Supplier = new SupplierDto { Reference = "WEB-SUP" }
            }).GetAwaiter().GetResult();
            // The web app is pointed at this fixture's API url.
            Web = new WebApp(Api.Url);
        }

        public void Dispose()
        {
            // The web app is disposed before the API it points at, the reverse of creation.
            Web.Dispose();
            Api.Dispose();
        }
    }

    public class RecipientsPageTests : IClassFixture<WebFixture>
    {
        // Finds the visible input under a form caption ("Name:") and types into it as a user does.
        private const string Helpers = @"
            var zmInput = c => [...document.querySelectorAll('label')].filter(l => l.innerText.trim() === c + ':')
                .map(l => l.parentElement.querySelector('input')).filter(i => i && i.offsetParent !== null).pop();
            var zmSet = (c, v) => { const i = zmInput(c); i.value = v;
                i.dispatchEvent(new Event('input', {bubbles: true})); i.dispatchEvent(new Event('change', {bubbles: true})); };
            var zmClick = (s, t) => [...document.querySelectorAll(s)].filter(e => e.innerText.trim() === t).pop().click();
            var zmHas = t => document.body.innerText.includes(t);
            ";

        private readonly WebFixture _fixture;

        public RecipientsPageTests(WebFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Prepends the helpers so every script can use zmInput, zmSet, zmClick and zmHas.
        /// </summary>
        private static string Js(string script) => Helpers + script;

        /// <summary>
        /// The !! turns the expression into a boolean for WaitFor: an element or a non-empty value
        /// gives true, null or an empty string gives false.
        /// </summary>
        private static string True(string expression) => Helpers + "!!(" + expression + ")";

        // With wrongFirst, a wrong password is tried first and its message awaited.
        private async Task<Browser> SignIn(bool wrongFirst = false)
        {
            // The browser is returned to the caller, who disposes it; the tests do so with using.
            var browser = await Browser.Start();
            await browser.Navigate(_fixture.Web.Url + "/login");
            await browser.WaitFor(True("document.querySelector('#userName')"));
            // With wrongFirst the loop types "wrong" and then the real password, otherwise only
            // the real one.
            foreach (var password in wrongFirst ? new[] { "wrong", WebFixture.Password } : new[] { WebFixture.Password })
            {
                // Both fields get their values and a bubbling change event before submit is
                // clicked.
                await browser.Evaluate(Js($@"
                    for (const [id, v] of [['userName', '{WebFixture.Login}'], ['password', '{password}']]) {{
                        const i = document.getElementById(id); i.value = v; i.dispatchEvent(new Event('change', {{bubbles: true}}));
                    }}
                    document.querySelector('button[type=submit]').click();"));
                // After the wrong password the test waits for the error message and for the submit
                // button to be enabled again, so the second attempt is not clicked on a disabled
                // button.
                if (password != WebFixture.Password)
                    await browser.WaitFor(True($"zmHas('{ErrorMessages.WrongUsernameOrPassword}') && !document.querySelector('button[type=submit]').disabled"));
            }
            // Either way, a successful sign-in lands on /recipients.
            await browser.WaitFor(True("location.pathname === '/recipients'"));
            return browser;
        }

        // Types a recipient with one shipping address into the open new-recipient page and adds it.
        private static async Task AddOnPage(Browser browser, string tag)
        {
            // The reference is typed only after the page has filled in its numbering's next one,
            // which would otherwise overwrite it.
            await browser.WaitFor(True($"zmInput('{Captions.Reference}') && zmInput('{Captions.Reference}').value"));
            // Street "Długa" and home number "5" form the recipient's own address, which a later
            // test copies as the shipping address "Długa 5".
            await browser.Evaluate(Js($@"zmSet('{Captions.Reference}', 'WR-{tag}'); zmSet('{Captions.Name}', 'Web recipient {tag}');
                zmSet('{Captions.Street}', 'Długa'); zmSet('{Captions.City}', 'Gdańsk'); zmSet('{Captions.PostalCode}', '80-001');
                zmSet('{Captions.Home_number}', '5');"));
            // A shipping address typed in on the second tab (it has no id on the server yet).
            await browser.Evaluate(Js($"zmClick('a', '{Captions.ShippingAddresses}')"));
            // The Add button appears only once the shipping-addresses tab is shown.
            await browser.WaitFor(True($"[...document.querySelectorAll('button')].some(b => b.innerText.trim() === '{Captions.Add}')"));
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Add}')"));
            await browser.WaitFor(True($"zmInput('{Captions.PostalCode}')"));
            // The select gets its first option whose value is not "-1", with a change event so the
            // page records the choice.
            await browser.Evaluate(Js($@"zmSet('{Captions.City}', 'Sopot'); zmSet('{Captions.PostalCode}', '81-001'); zmSet('{Captions.Street}', 'Morska {tag}');
                const s = document.querySelector('form select'); s.value = [...s.options].find(o => o.value !== '-1').value;
                s.dispatchEvent(new Event('change', {{bubbles: true}}));"));
            // The "form button" selector clicks the Add inside the address form, not the grid's
            // Add button.
            await browser.Evaluate(Js($"zmClick('form button', '{Captions.Add}')"));
            // The new address appears in the grid once the form has added it.
            await browser.WaitFor(True($"zmHas('Morska {tag}')"));
            await browser.Evaluate(Js($"zmClick('a', '{Captions.Basic_informations}')"));
            await browser.WaitFor(True($"zmInput('{Captions.Name}')"));
            // The recipient is added from the basic tab, and the page returns to the list.
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Add_recipient}')"));
            await browser.WaitFor(True("location.pathname === '/recipients'"));
        }

        // Adds one typed shipping address on the open shipping-addresses tab.
        private static async Task AddAddress(Browser browser, string street)
        {
            // Same steps as the address part of AddOnPage, with the street given; the braces give
            // the const its own block.
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Add}')"));
            await browser.WaitFor(True($"zmInput('{Captions.PostalCode}')"));
            await browser.Evaluate(Js($@"zmSet('{Captions.City}', 'Sopot'); zmSet('{Captions.PostalCode}', '81-001'); zmSet('{Captions.Street}', '{street}');
                {{ const s = document.querySelector('form select'); s.value = [...s.options].find(o => o.value !== '-1').value;
                s.dispatchEvent(new Event('change', {{bubbles: true}})); }}"));
            await browser.Evaluate(Js($"zmClick('form button', '{Captions.Add}')"));
            await browser.WaitFor(True($"zmHas('{street}')"));
        }

        [Fact]
        public async Task Web_recipients_of_the_users_supplier_created_through_the_api_are_listed_after_sign_in_and_no_others()
        {
            var admin = _fixture.Api.AdminClient().ApiClientFactory;
            var recipients = admin.Create<IRecipientClient>();
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var other = await admin.Create<ISupplierClient>().Create(new SupplierDto { Reference = "OTHER-" + tag, Name = "Other", Address = new AddressDto() });
            // Two recipients belong to the user's supplier and one to the other; spaces become
            // dashes in the reference, so "Listed B " + tag gives "Listed-B-" + tag, which the
            // page must also show.
            foreach (var (name, owner) in new[] { ("Listed A " + tag, _fixture.SupplierId), ("Listed B " + tag, _fixture.SupplierId), ("Foreign " + tag, other) })
                await recipients.Create(new RecipientDto { Reference = name.Replace(" ", "-"), Name = name, Owner = new SupplierDto { Id = owner }, Address = new AddressDto { City = "Gdańsk" } });

            // Signing in with a wrong password first also covers the login error path.
            using var browser = await SignIn(true);

            await browser.WaitFor(True($"zmHas('Listed A {tag}') && zmHas('Listed B {tag}') && zmHas('Listed-B-{tag}')"));
            // The foreign recipient is checked only after the list has shown both listed ones, so
            // its absence is not just a list still loading.
            Assert.DoesNotContain("Foreign " + tag, await browser.Text());
        }

        [Fact]
        public async Task Web_a_recipient_added_on_the_page_is_checked_and_saved_with_its_typed_shipping_address()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using var browser = await SignIn();
            await browser.Navigate(_fixture.Web.Url + "/recipients/new");
            await browser.WaitFor(True($"zmInput('{Captions.Name}')"));

            // Nothing typed: the page's own checks answer, and nothing is sent.
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Add_recipient}')"));
            // Both the name and the shipping-address checks answer; the recipient is added only by
            // the next step.
            await browser.WaitFor(True($"zmHas('{ErrorMessages.Name_is_requierd}') && zmHas('{ErrorMessages.The_shipping_address_is_required}')"));

            await AddOnPage(browser, tag);

            var recipients = _fixture.Api.AdminClient().ApiClientFactory.Create<IRecipientClient>();
            // The typed reference "WR-" + tag finds the recipient through the admin API.
            var saved = (await recipients.List(new RecipientFilterDto { ReferenceFilter = "WR-" + tag })).Items.Single();
            Assert.Equal("Web recipient " + tag, saved.Name);
            // Exactly one shipping address is saved, the one typed on the second tab.
            var address = Assert.Single(await recipients.ShippingAddresses(saved.Id));
            Assert.Equal(("Sopot", "Morska " + tag), (address.City, address.Street));
        }

        [Fact]
        public async Task Web_a_recipient_of_the_users_supplier_is_edited_on_the_page_and_listed_with_its_new_name()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using var browser = await SignIn();
            await browser.Navigate(_fixture.Web.Url + "/recipients/new");
            // The form is typed into only once the page has loaded its countries.
            await browser.WaitFor(True($"zmInput('{Captions.Name}') && document.querySelector('form select option[value]:not([value=\"-1\"])')"));
            // The recipient is typed in only once the page has loaded its countries.
            await AddOnPage(browser, tag);
            var recipients = _fixture.Api.AdminClient().ApiClientFactory.Create<IRecipientClient>();
            var id = (await recipients.List(new RecipientFilterDto { ReferenceFilter = "WR-" + tag })).Items.Single().Id;

            await browser.Navigate(_fixture.Web.Url + "/recipients/edit?id=" + id);
            // The name is overwritten only after the page has filled in the saved one.
            await browser.WaitFor(True($"zmInput('{Captions.Name}') && zmInput('{Captions.Name}').value === 'Web recipient {tag}'"));
            await browser.Evaluate(Js($"zmSet('{Captions.Name}', 'Edited recipient {tag}')"));
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Update_recipient}')"));
            await browser.WaitFor(True("location.pathname === '/recipients'"));
            await browser.WaitFor(True($"zmHas('Edited recipient {tag}')"));

            var saved = await recipients.Get(id);
            // The edit keeps the user's supplier as owner; ?. turns a missing owner into null,
            // which fails the comparison.
            Assert.Equal(("Edited recipient " + tag, "WEB-SUP"), (saved.Name, saved.Owner?.Reference));
        }

        [Fact]
        public async Task Web_addresses_added_to_an_existing_recipient_are_all_saved_and_leave_other_recipients_addresses_alone()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using var browser = await SignIn();
            var recipients = _fixture.Api.AdminClient().ApiClientFactory.Create<IRecipientClient>();
            // Two recipients, tagged tag + "0" and tag + "1", each with one typed address.
            var ids = new long[2];
            for (var i = 0; i < 2; i++)
            {
                await browser.Navigate(_fixture.Web.Url + "/recipients/new");
                await browser.WaitFor(True($"zmInput('{Captions.Name}') && document.querySelector('form select option[value]:not([value=\"-1\"])')"));
                await AddOnPage(browser, tag + i);
                ids[i] = (await recipients.List(new RecipientFilterDto { ReferenceFilter = "WR-" + tag + i })).Items.Single().Id;
            }

            // On the second recipient: a copy of its master data (its id must not be a server id,
            // such as the first recipient's address) and two new addresses in a row.
            await browser.Navigate(_fixture.Web.Url + "/recipients/edit?id=" + ids[1]);
            await browser.WaitFor(True($"zmInput('{Captions.Name}') && zmInput('{Captions.Name}').value === 'Web recipient {tag}1'"));
            await browser.Evaluate(Js($"zmClick('a', '{Captions.ShippingAddresses}')"));
            await browser.WaitFor(True($"zmHas('Morska {tag}1')"));
            // The copy of the recipient's own data appears as the address "Długa 5", built from
            // its street and home number.
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Add_from_master_data}')"));
            await browser.WaitFor(True("zmHas('Długa 5')"));
            await AddAddress(browser, "Nowa 1 " + tag);
            await AddAddress(browser, "Nowa 2 " + tag);
            await browser.Evaluate(Js($"zmClick('a', '{Captions.Basic_informations}')"));
            await browser.WaitFor(True($"zmInput('{Captions.Name}')"));
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Update_recipient}')"));
            await browser.WaitFor(True("location.pathname === '/recipients'"));

            // Ordinal sorting gives "Długa 5", "Morska …1", "Nowa 1 …", "Nowa 2 …": the copied
            // address, the original one and the two new ones are all saved.
            Assert.Equal(new[] { "Długa 5", "Morska " + tag + "1", "Nowa 1 " + tag, "Nowa 2 " + tag },
                (await recipients.ShippingAddresses(ids[1])).Select(x => x.Street).OrderBy(x => x, StringComparer.Ordinal));
            // The first recipient still has only its own address.
            Assert.Equal(new[] { "Morska " + tag + "0" }, (await recipients.ShippingAddresses(ids[0])).Select(x => x.Street));
        }

        [Fact]
        public async Task Web_a_cancelled_edit_of_a_shipping_address_is_not_saved_with_the_recipient()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using var browser = await SignIn();
            await browser.Navigate(_fixture.Web.Url + "/recipients/new");
            await browser.WaitFor(True($"zmInput('{Captions.Name}') && document.querySelector('form select option[value]:not([value=\"-1\"])')"));
            await AddOnPage(browser, tag);
            var recipients = _fixture.Api.AdminClient().ApiClientFactory.Create<IRecipientClient>();
            var id = (await recipients.List(new RecipientFilterDto { ReferenceFilter = "WR-" + tag })).Items.Single().Id;

            // The address's street is changed in its edit form, the edit cancelled, the recipient updated.
            await browser.Navigate(_fixture.Web.Url + "/recipients/edit?id=" + id);
            await browser.WaitFor(True($"zmInput('{Captions.Name}') && zmInput('{Captions.Name}').value === 'Web recipient {tag}'"));
            await browser.Evaluate(Js($"zmClick('a', '{Captions.ShippingAddresses}')"));
            await browser.WaitFor(True($"zmHas('Morska {tag}')"));
            // Clicking the row selects the address that Edit then opens.
            await browser.Evaluate(Js($"[...document.querySelectorAll('tr')].filter(r => r.innerText.includes('Morska {tag}')).pop().click()"));
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Edit}')"));
            await browser.WaitFor(True($"zmInput('{Captions.Street}') && zmInput('{Captions.Street}').value === 'Morska {tag}'"));
            await browser.Evaluate(Js($"zmSet('{Captions.Street}', 'Cancelled {tag}')"));
            // Cancel is clicked inside the grid's edit-form row, and the next wait needs that row
            // to be gone.
            await browser.Evaluate(Js($"zmClick('tr.dx-datagrid-edit-form button', '{Captions.Cancel}')"));
            await browser.WaitFor(True("!document.querySelector('tr.dx-datagrid-edit-form')"));
            await browser.Evaluate(Js($"zmClick('a', '{Captions.Basic_informations}')"));
            await browser.WaitFor(True($"zmInput('{Captions.Name}')"));
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Update_recipient}')"));
            await browser.WaitFor(True("location.pathname === '/recipients'"));

            // Only the original street is saved; the cancelled change never reaches the server.
            Assert.Equal(new[] { "Morska " + tag }, (await recipients.ShippingAddresses(id)).Select(x => x.Street));
        }

        // Opens the materials import popup, chooses one file after another in it (each with one
        // material of the default unit and tax rate, WF-<name>-<tag>) and adds the materials.
        private async Task ImportMaterials(string tag, params string[] names)
        {
            var admin = _fixture.Api.AdminClient().ApiClientFactory;
            // The CSV names the unit by its description and the tax rate by its name, so both
            // defaults are read as text first.
            var unit = (await admin.Create<IMeasurementUnitClient>().GetDefault()).Description;
            var taxRate = (await admin.Create<ITaxRateClient>().GetDefault()).Name;
            using var browser = await SignIn();
            await browser.Navigate(_fixture.Web.Url + "/materials");
            await browser.WaitFor(True($"[...document.querySelectorAll('button')].some(b => b.innerText.trim() === '{Captions.ImportFromCsv}')"));
            await browser.Evaluate(Js($"zmClick('button', '{Captions.ImportFromCsv}')"));
            await browser.WaitFor(True("document.querySelector('input[type=file]')"));
            foreach (var name in names)
            {
                // No helpers are needed here; a DataTransfer builds the FileList that is assigned
                // to the file input, with one header row and one material row, followed by a
                // change event.
                await browser.Evaluate($@"{{ const i = document.querySelector('input[type=file]'), d = new DataTransfer();
                    d.items.add(new File(['Reference;Ean;Name;Unit;TaxRate;Remarks\nWF-{name}-{tag};;Imported {name};{unit};{taxRate};\n'], '{name}.csv'));
                    i.files = d.files; i.dispatchEvent(new Event('change', {{bubbles: true}})); }}");
                // The popup shows no sign of a read file; its reading is given time.
                await Task.Delay(1500);
            }
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Add_materials}')"));
            // The message is formatted with 1 added and 0 failed, also when two files were chosen,
            // because only the last file's material is added.
            await browser.WaitFor(True($"zmHas('{string.Format(Messages._0_materials_have_been_added_correctly_1_failed, 1, 0)}')"));
        }

        /// <summary>
        /// Lists materials by the filter "WF-%-" + tag; the tests expect it to match each reference
        /// built as WF-name-tag.
        /// </summary>
        private async Task<string[]> Imported(string tag) =>
            (await _fixture.Api.AdminClient().ApiClientFactory.Create<IMaterialClient>().List(new MaterialFilterDto { ReferenceFilter = "WF-%-" + tag }))
            .Items.Select(x => x.Reference).ToArray();

        [Fact]
        public async Task Web_a_material_of_a_file_chosen_in_the_materials_import_popup_is_added()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            await ImportMaterials(tag, "one");
            Assert.Equal(new[] { "WF-one-" + tag }, await Imported(tag));
        }

        [Fact]
        public async Task Web_a_second_file_chosen_in_the_materials_import_popup_is_added_in_place_of_the_first()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            await ImportMaterials(tag, "first", "second");
            // Only the second file's material exists; the first file's was replaced before adding.
            Assert.Equal(new[] { "WF-second-" + tag }, await Imported(tag));
        }

        [Fact]
        public async Task Web_a_delivery_order_pdf_asked_for_with_no_delivery_template_answers_with_a_message()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var admin = _fixture.Api.AdminClient();
            var unit = await admin.ApiClientFactory.Create<IMeasurementUnitClient>().GetDefault();
            var taxRate = await admin.ApiClientFactory.Create<ITaxRateClient>().GetDefault();
            var material = await StockFixture.CreateMaterialAsync(admin, "WM-" + tag, unit, taxRate);
            // The delivery order is owned by the fixture's supplier, so it shows on the user's
            // delivery-orders page.
            await StockFixture.CreateDeliveryAsync(admin, "WD-" + tag, _fixture.SupplierId, new[] { material }, new[] { 1m }, unit, taxRate,
                DeliveryDocumentType.DeliveryOrder, ownerId: _fixture.SupplierId);

            using var browser = await SignIn();
            await browser.Navigate(_fixture.Web.Url + "/delivery-orders");
            await browser.WaitFor(True($"zmHas('WD-{tag}')"));
            // Clicking the row selects the order for which the PDF is asked.
            await browser.Evaluate(Js($"[...document.querySelectorAll('tr')].filter(r => r.innerText.includes('WD-{tag}')).pop().click()"));
            await browser.Evaluate(Js($"zmClick('button', '{Captions.Download_pdf}')"));
            // With no delivery template the page shows a message instead of a file.
            await browser.WaitFor(True($"zmHas('{ErrorMessages.There_is_no_template_for_the_selected_document}')"));
        }

        [Fact]
        public async Task Web_an_order_or_correction_that_does_not_exist_leads_away_from_its_edit_page()
        {
            using var browser = await SignIn();
            // Each edit page is paired with the path it must lead to; the shipping-corrections
            // page goes to /unauthorized/document.
            foreach (var (page, landing) in new[] { ("delivery-orders", "/delivery-orders"), ("shipping-orders", "/shipping-orders"), ("shipping-corrections", "/unauthorized/document") })
            {
                await browser.Navigate(_fixture.Web.Url + "/" + page + "/edit?id=987654321");
                await browser.WaitFor(True($"location.pathname === '{landing}'"));
            }
            // The last page reached, the unauthorized one, shows the permission message.
            await browser.WaitFor(True($"zmHas('{ErrorMessages.You_do_not_have_permission_to_edit_this_document}')"));
        }
    }
}
