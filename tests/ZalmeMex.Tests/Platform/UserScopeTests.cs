/*
 * Covers the per-user scope lists an admin sets through IUserClient. These are visible and
 * forbidden materials and groups; visible machines, projects, packages and document number series;
 * cache settings; and mobile settings with their auto-shipping warehouses. Each test makes a fresh
 * user with NewUser and fresh records under a random prefix, so other tests on the shared server
 * do not disturb exact-list assertions. Each test writes the lists, reads them back and compares
 * ids, ordering them where the server's order is not part of the check.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Tests.Platform
{
    public class UserScopeTests
    {
        /// <summary>
        /// Eight hex digits from a new Guid keep logins and references unique across tests on the
        /// shared server.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        private static async Task<long> NewUser(WmsApiClient client)
        {
            var users = client.ApiClientFactory.Create<IUserClient>();
            var login = Unique("s");
            // The id is found by listing users and matching the unique login. Single fails if that
            // login is missing or appears twice.
            await users.CreateUser(new UserDto { Login = login, Password = "pass1" });
            return (await users.List()).Single(x => x.Login == login).Id;
        }

        private static async Task<long> NewMaterial(WmsApiClient client, string reference, MaterialGroupDto group = null)
        {
            // The material gets the default unit and tax rate, and no group unless one is passed
            // in.
            var unit = await client.ApiClientFactory.Create<IMeasurementUnitClient>().GetDefault();
            var taxRate = await client.ApiClientFactory.Create<ITaxRateClient>().GetDefault();
            return await client.ApiClientFactory.Create<IMaterialClient>().Create(new MaterialDto
            {
                Reference = reference, Name = reference, Unit = unit, TaxRate = taxRate, MaterialGroup = group,
            });
        }

        [Fact]
        public async Task Visible_and_forbidden_materials_and_groups_give_the_effective_set()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var users = client.ApiClientFactory.Create<IUserClient>();
            var userId = await NewUser(client);
            var prefix = Unique("vm");
            var groups = client.ApiClientFactory.Create<IMaterialGroupClient>();
            // Only the id returned by Create is set on the DTO that the scope calls below receive.
            var groupA = new MaterialGroupDto { Id = await groups.Create(new MaterialGroupDto { Reference = prefix + "A", Name = prefix + "A" }) };
            var groupB = new MaterialGroupDto { Id = await groups.Create(new MaterialGroupDto { Reference = prefix + "B", Name = prefix + "B" }) };
            var m1 = await NewMaterial(client, prefix + "-1");
            var m2 = await NewMaterial(client, prefix + "-2");

            await users.SetVisibleMaterials(userId, new[] { new MaterialDto { Id = m1 }, new MaterialDto { Id = m2 } });
            await users.SetForbiddenMaterials(userId, new[] { new MaterialDto { Id = m2 } });
            await users.SetVisibleMaterialGroups(userId, new[] { groupA, groupB });
            await users.SetForbiddenMaterialGroups(userId, new[] { groupB });
            // The effective set is recomputed explicitly after the four lists are written, before
            // anything is read back.
            await users.UpdateEffectiveVisibleMaterials(userId);

            Assert.Equal(new[] { m1, m2 }, (await users.VisibleMaterials(userId)).Select(x => x.Id).OrderBy(x => x));
            Assert.Equal(new[] { m2 }, (await users.ForbiddenMaterials(userId)).Select(x => x.Id));
            Assert.Equal(new[] { groupA.Id, groupB.Id }, (await users.VisibleMaterialGroups(userId)).Select(x => x.Id).OrderBy(x => x));
            Assert.Equal(new[] { groupB.Id }, (await users.ForbiddenMaterialGroups(userId)).Select(x => x.Id));
            // m2 is visible but also forbidden, so of m1 and m2 only m1 is effective. Neither
            // material belongs to groupA or groupB, so the group lists do not change this result.
            Assert.Equal(new[] { m1 }, (await users.EffectiveVisibleMaterials(userId)).Select(x => x.Id));
        }

        [Fact]
        public async Task Visible_document_types_machines_projects_and_packages_are_saved()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var users = client.ApiClientFactory.Create<IUserClient>();
            var userId = await NewUser(client);
            var prefix = Unique("vs");
            var machines = client.ApiClientFactory.Create<IMachineClient>();
            var machine1 = await machines.Create(new MachineDto { Reference = prefix + "M1", Name = prefix + "M1" });
            var machine2 = await machines.Create(new MachineDto { Reference = prefix + "M2", Name = prefix + "M2" });
            var projects = client.ApiClientFactory.Create<IProjectClient>();
            var project1 = await projects.Create(new ProjectDto { Reference = prefix + "P1", Name = prefix + "P1" });
            var project2 = await projects.Create(new ProjectDto { Reference = prefix + "P2", Name = prefix + "P2" });
            var package = await NewMaterial(client, prefix + "-PK");
            // The first Reception number series is taken, to narrow the user's reception
            // visibility to it.
            var series = (await client.ApiClientFactory.Create<IDocumentNumberClient>().List(new DocumentNumberFilterDto()))
                .First(x => x.DocumentType == DocumentType.Reception);

            await users.SetVisibleMachines(userId, new[] { machine1, machine2 }, false, false);
            await users.SetVisibleProjects(userId, new[] { project2 }, false, false);
            await users.SaveVisiblePackages(userId, new[] { package }, false, false);
            // The document types are read first and sent back whole with only Reception changed,
            // so the other types keep their stored values.
            var types = await users.VisibleDocumentTypes(userId);
            var reception = types.Single(x => x.DocumentType == DocumentType.Reception);
            // Setting AllVisible to false and adding one series limits receptions to that series.
            // The read-back checks that both changes were stored.
            reception.AllVisible = false;
            reception.VisibleDocumentNumbers.Add(series);
            await users.SetVisibleDocumentTypes(userId, types);

            Assert.Equal(new[] { machine1, machine2 }, (await users.VisibleMachines(userId)).Select(x => x.Machine.Id).OrderBy(x => x));
            Assert.Equal(new[] { project2 }, (await users.VisibleProjects(userId)).Select(x => x.Project.Id));
            Assert.Equal(new[] { package }, (await users.VisiblePackages(userId)).Select(x => x.Material.Id));
            var saved = (await users.VisibleDocumentTypes(userId)).Single(x => x.DocumentType == DocumentType.Reception);
            Assert.False(saved.AllVisible);
            Assert.Equal(new[] { series.Id }, saved.VisibleDocumentNumbers.Select(x => x.Id));
        }

        [Fact]
        public async Task Cache_settings_get_a_default_record_and_are_saved()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var users = client.ApiClientFactory.Create<IUserClient>();
            var userId = await NewUser(client);

            // Cache settings are read for a user who has never saved any. The final Id check shows
            // the update wrote to that same record.
            var settings = await users.UserCacheSettings(userId);
            settings.CacheMaterials = true;
            settings.CacheCountries = true;
            await users.UpdateUserCacheSettings(userId, settings);

            var saved = await users.UserCacheSettings(userId);
            Assert.True(saved.CacheMaterials);
            Assert.True(saved.CacheCountries);
            Assert.Equal(settings.Id, saved.Id);
        }

        [Fact]
        public async Task Mobile_settings_and_auto_shipping_warehouses_are_saved_per_user()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var users = client.ApiClientFactory.Create<IUserClient>();
            var userId = await NewUser(client);
            var prefix = Unique("ms");
            var topology = client.ApiClientFactory.Create<ITopologyClient>();
            var w1 = await topology.CreateWarehouse(new WarehouseDto { Name = prefix + "W1", Reference = prefix + "W1" });
            var w2 = await topology.CreateWarehouse(new WarehouseDto { Name = prefix + "W2", Reference = prefix + "W2" });

            // The default mobile settings are saved for the user. The returned id is the key under
            // which the auto-shipping warehouses are stored.
            var settings = await users.DefaultUserMobileSettings();
            var settingId = await users.UpdateUserMobileSettings(userId, settings);
            await client.ApiClientFactory.Create<IMobileSettingClient>().SaveAutoShippingWarehouses(settingId,
                new[] { new WarehouseDto { Id = w1 }, new WarehouseDto { Id = w2 } });

            // The user's mobile settings must be the record created above, not another one.
            Assert.Equal(settingId, (await users.UserMobileSettings(userId)).Id);
            var warehouses = await client.ApiClientFactory.Create<IMobileSettingClient>().FindAutoShippingWarehouses(settingId);
            // Warehouse ids are ordered so the check does not depend on the order the server
            // returns them in.
            Assert.Equal(new[] { w1, w2 }, warehouses.Select(x => x.Id).OrderBy(x => x));
        }
    }
}
