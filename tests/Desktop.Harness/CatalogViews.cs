// The catalog, topology and analysis views for tests/ZalmeMex.Tests/Desktop/CatalogViewTests.cs:
// signs in, makes the records the callers open (material, topology, recipient, analyses...) through the
// API, then probes each view as its caller opens it (ViewProbe), one line per view. The import dialogs
// ask for a file through a file dialog first: they are shown as their callers show them and closed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Abc;
using ZalmeMex.ServiceInterfaces.AnalysisService.Material;
using ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport;
using ZalmeMex.ServiceInterfaces.AttachmentService;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ResourceService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views;
using ZalmeMex.Views.Analysis;
using ZalmeMex.Views.Analysis.Abc;
using ZalmeMex.Views.Analysis.Shipping;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Materials;
using ZalmeMex.Views.Project;
using ZalmeMex.Views.Recipient;
using ZalmeMex.Views.Resource;
using ZalmeMex.Views.ServiceItems;
using ZalmeMex.Views.Shared;
using ZalmeMex.Views.Shipping;
using ZalmeMex.Views.Topology;
using ZalmeMex.Views.Topology.Place;
using ZalmeMex.Views.Topology.ViewModel;

namespace Desktop.Harness
{
    /// <summary>
    /// Holds the probes as static members. Prepare fills the static fields below with records it
    /// makes through the API, and the probe delegates read those fields when they run, so Run must
    /// finish Prepare before Probes is enumerated.
    /// </summary>
    public static class CatalogViews
    {
        /// <summary>The price group the test makes (the client has no call that creates one).</summary>
        private const string PriceGroup = "VIEWSC-PG";

        /// <summary>
        /// Ten digits of month, day, hour, minute and second follow "VC". References made by a
        /// later run do not clash with those an earlier run left on the server, unless both runs
        /// start in the same second.
        /// </summary>
        private static readonly string Prefix = "VC" + DateTime.Now.ToString("MMddHHmmss");
        /// <summary>
        /// Set by Prepare and read by the probes. Some probes read these fields while Probes is
        /// being enumerated, not only when they run. Examples are _material.Reference in
        /// PickListOfNewReceipt and _placeReference in the place dialogs.
        /// </summary>
        private static MaterialDto _material;
        private static MaterialDto _product;
        private static RecipientDto _recipient;
        private static WarehouseDto _warehouse;
        private static long _shippingAnalysisId;
        private static long _serviceItemId;
        private static string _placeReference;

        /// <summary>
        /// The args are view or dialog type names. With none given, every probe and every shown
        /// dialog runs. With some given, only the probes whose View matches, and the dialogs whose
        /// type Name matches, run.
        /// </summary>
        public static string Run(string[] args)
        {
            // Signs in first, because every client call in Prepare and in the probes goes through
            // ClientProvider.
            Program.SignIn();
            // Prepare runs on a pool thread and Wait blocks until it ends. Its awaits then never
            // need the calling thread, which Wait keeps busy. A failure inside Prepare reaches the
            // caller wrapped in an AggregateException.
            Task.Run(Prepare).Wait();
            var lines = ViewProbe.Run(Probes().Where(p => args.Length == 0 || args.Contains(p.View)));
            // Select is lazy, so each dialog is built and shown only while string.Join below walks
            // the sequence. This happens after all the probes have run.
            var shown = Shown().Where(s => args.Length == 0 || args.Contains(s.Key.Name)).Select(s => Show(s.Key, s.Value));
            // The first line is whatever ViewProbe.Run returned. Each shown dialog then adds one
            // "ok" or "fail" line.
            return string.Join(Environment.NewLine, new[] { lines }.Concat(shown));
        }

        /// <summary>The records the callers open, made as the other clients make them.</summary>
        private static async Task Prepare()
        {
            // The default unit and tax rate are given to both materials and to the service item.
            // Creating them with a unit and rate set is how the other clients make them.
            var unit = await ClientProvider.Provide<IMeasurementUnitClient>().GetDefault();
            var taxRate = await ClientProvider.Provide<ITaxRateClient>().GetDefault();
            var materials = ClientProvider.Provide<IMaterialClient>();
            // Create's result is not used. Each record is read back by reference with Single, so
            // the static fields carry the Id the server gave.
            await materials.Create(new MaterialDto { Reference = Prefix + "-M", Name = Prefix + " material", Unit = unit, TaxRate = taxRate });
            await materials.Create(new MaterialDto { Reference = Prefix + "-P", Name = Prefix + " product", Unit = unit, TaxRate = taxRate });
            _material = await materials.Single(new SingleMaterialFilterDto { Filter = Prefix + "-M" });
            _product = await materials.Single(new SingleMaterialFilterDto { Filter = Prefix + "-P" });
            // The product's one recipe line uses two of the material, under version "V1". The
            // recipe probe later waits for this line and selects this version.
            await materials.SaveRecipe(_product.Id, new List<MaterialRecipeDto> { new MaterialRecipeDto { Product = _product, RawMaterial = _material, Quantity = 2, Version = "V1" } });

            var topology = ClientProvider.Provide<ITopologyClient>();
            // Each Create returns the new Id, which the next call takes as the parent. The chain
            // is warehouse, then sector, then one place with number 1 on level 1.
            var warehouseId = await topology.CreateWarehouse(new WarehouseDto { Name = Prefix + " warehouse", Reference = Prefix + "-W" });
            var sectorId = await topology.CreateSector(new SectorDto { Name = Prefix + " sector", Reference = Prefix + "-S" }, warehouseId);
            _placeReference = Prefix + "-P01";
            await topology.CreatePlace(new PlaceDto { Name = _placeReference, Reference = _placeReference, Number = 1, Level = 1 }, sectorId);
            // Read back through Warehouse so that _warehouse carries its sectors and places. The
            // place-details probe takes its place Id from these.
            _warehouse = await Warehouse(warehouseId);

            var recipients = ClientProvider.Provide<IRecipientClient>();
            // Create returns the new Id, which is fetched at once. _recipient then holds the
            // stored record with its Id.
            _recipient = await recipients.Get(await recipients.Create(new RecipientDto { Reference = Prefix + "-R", Name = Prefix + " customer" }));
            // Made under the reference "-PR" so that the project probe can find it by reference
            // among all projects.
            await ClientProvider.Provide<IProjectClient>().Create(new ProjectDto { Reference = Prefix + "-PR", Name = Prefix + " project" });
            // The Id is kept for ServiceItemTransactionsDialogView, which takes it alongside the
            // reference.
            _serviceItemId = await ClientProvider.Provide<IServiceItemClient>().Create(new ServiceItemDto { Reference = Prefix + "-SI", Name = Prefix + " service", MeasurementUnit = unit, TaxRate = taxRate, MaterialTradeInfo = new MaterialTradeInfoDto() });

            // The start-up wizard makes the company's site; the material editor reads it.
            var sites = ClientProvider.Provide<ISiteClient>();
            // A site is created only when the server has none. Repeated runs therefore add no more
            // sites.
            if (!(await sites.List()).Any())
                await sites.Create(new SiteDto { Name = "ZalmeMex", NameLine1 = "ZalmeMex", Address = new AddressDto { Street = "Polna", HomeNumber = "1", PostalCode = "00-001", City = "Warszawa" } });

            var analyses = ClientProvider.Provide<IAnalysisClient>();
            // This is the analysis the ChooseAnalysisDialogView probe expects to find by its name
            // Prefix + "-MQ".
            await analyses.CreateMaterialQuantityInWarehousesAnalysis(Prefix + "-MQ");
            // Covers the last seven days and only the new material. OrderLeadTime starts at 4, and
            // the parameters probe changes it to 7, so reading back 7 shows the change was stored.
            _shippingAnalysisId = await analyses.CreateShippingAnalysis(Prefix + "-SA", new ShippingAnalysisParametersDto
            {
                DateFrom = DateTime.Today.AddDays(-7),
                DateTo = DateTime.Today,
                IncludeExternal = true,
                CustomerDesiredSatisfaction = 0.95m,
                OrderLeadTime = 4,
                MaterialIds = new List<long> { _material.Id },
            });
        }

        /// <summary>
        /// An iterator, so each probe is built only when the caller moves to it. Some probes share
        /// a captured local with their own delegates, such as outcomeId, rewriteLoaded and
        /// selected. Open or Fill set these, and Read or Loaded use them.
        /// </summary>
        private static IEnumerable<ViewProbe> Probes()
        {
            // Analyses.
            // OccupancyProductionStationsAnalysisView.OrganizationViewCommand: the view's own filter.
            yield return ViewProbe.Edit(typeof(AnalysisFilterEditView), () => Task.FromResult(new AnalysisFilterDto()), "NameDocument", "ZP/1");
            // MaterialQuantityInWarehousesAnalysisView.ChooseAnalysisCommand: the analysis picked in the list.
            var choose = ViewProbe.Dialog(() => new ChooseAnalysisDialogView { DocumentType = AnalysisDocumentTypeEnum.MaterialQuantityInWarehouse, StartPosition = FormStartPosition.CenterScreen },
                "FriendlyName", Prefix + "-MQ", form => form.Result?.FriendlyName);
            // The dialog counts as loaded once its list has at least one row. Picking before then
            // would find nothing.
            choose.Loaded = form => Rows(form, "analysisDocumentBindingSource") > 0;
            // Pick moves the binding source to the row named Prefix + "-MQ". It throws if that
            // analysis is not listed.
            choose.Fill = Pick("analysisDocumentBindingSource", item => ((AnalysisDocumentDto)item).FriendlyName == Prefix + "-MQ");
            yield return choose;
            // ShippingAnalysisView.ShowParametersCommand: the stored parameters, written back after OK.
            var analyses = ClientProvider.Provide<IAnalysisClient>();
            // The read writes the edited parameters through the API and fetches them again. What
            // is compared is the stored OrderLeadTime, not the value the form holds.
            yield return ViewProbe.Edit(typeof(ShippingAnalysisParameterEditView), () => analyses.GetShippingAnalysisParameters(_shippingAnalysisId), "OrderLeadTime", 7,
                async parameters =>
                {
                    await analyses.UpdateShippingAnalysisParameters(_shippingAnalysisId, parameters);
                    return (await analyses.GetShippingAnalysisParameters(_shippingAnalysisId)).OrderLeadTime;
                }, host => host.EditingMode = true);
            // MaterialCollectionView.ShowShippingAnalysisCommand: the material's shipping structure, by week.
            yield return ViewProbe.Edit(typeof(MaterialShippingAnalysisEditView), () => Task.FromResult(new MaterialShippingAnalysisParametersDto
            {
                MaterialId = _material.Id,
                DateFrom = new DateTime(DateTime.Now.Year, 1, 1),
                DateTo = DateTime.Now,
                IncludeInternalDocuments = true,
                IncludeExternalDocuments = true,
                TimeUnit = TimeUnitEnum.Month,
            }), "TimeUnit", TimeUnitEnum.Week);
            // OutcomeOrderAnalysisView.ShowParametersCommand: the parameters of the newest outbound-order analysis (the test starts one).
            long outcomeId = 0;
            // Lists only OutcomeOrder analyses and takes the newest by CreateDate. Its Id is kept
            // in outcomeId for the read below. First throws when no such analysis exists.
            yield return ViewProbe.Edit(typeof(OutcomeOrderAnalysisParametersEditView), async () =>
                {
                    var list = await analyses.List(new AnalysisDocumentFilterDto { IncludeAllTypes = false, Types = new List<AnalysisDocumentTypeEnum> { AnalysisDocumentTypeEnum.OutcomeOrder } });
                    outcomeId = list.Items.OrderByDescending(x => x.CreateDate).First().Id;
                    return await analyses.GetOutcomeOrderAnalysisParameters(outcomeId);
                }, "RoundUpQuantityToMoq", true,
                async parameters =>
                {
                    // Uses the Id that the open delegate stored, so the parameters are saved to
                    // the same analysis they were loaded from.
                    await analyses.UpdateOutcomeOrderAnalysisParameters(outcomeId, parameters);
                    return (await analyses.GetOutcomeOrderAnalysisParameters(outcomeId)).RoundUpQuantityToMoq;
                }, host => host.EditingMode = true);

            // AbcAnalysisWizard (which nothing in the client opens): its parameters page, reached through its
            // pages as the user goes; the parameters are the ones the wizard sends to the server.
            var abc = ViewProbe.Dialog(() => new AbcAnalysisWizard { StartPosition = FormStartPosition.CenterScreen }, "AClassShare", 0.7m,
                form => ((AbcAnalysisParametersDto)typeof(AbcAnalysisWizard).GetField("_parameters", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).AClassShare);
            // The form opened is the wizard, but the part probed is its parameter page, so View
            // names that page.
            abc.View = nameof(AbcAnalysisParameterEditView);
            // Walks the pages in order. It clicks Next, names the analysis, clicks Next, ticks the
            // material, clicks Next, fills AClassShare on the parameter page, clicks Next, waits
            // for the wizard's Result, and clicks Next again. Each Wait gives up after 20 seconds.
            abc.Fill = async form =>
            {
                var wizard = (AbcAnalysisWizard)form;
                Next(form);
                ViewProbe.FindEditor(form, "textEditAnalysisName").Text = Prefix + "-ABC";
                Next(form);
                // The material list loads asynchronously. Ticking waits until the new material is
                // among its items, or the 20-second limit throws.
                await Wait(() => (BindingSource(form, "bindingSourceMaterials").DataSource as IEnumerable<MaterialDto>)?.Any(m => m.Id == _material.Id) == true);
                ((IEnumerable<MaterialDto>)BindingSource(form, "bindingSourceMaterials").DataSource).First(m => m.Id == _material.Id).Selected = true;
                Next(form);
                // The parameter page is created only on reaching it, so FillIn would find no such
                // control before this.
                await Wait(() => ViewProbe.Controls(form).OfType<AbcAnalysisParameterEditView>().Any());
                await FillIn<AbcAnalysisParameterEditView>("AClassShare", 0.7m)(form);
                Next(form);
                // Result is set only once the page after the parameters has taken them. The last
                // Next is clicked after that.
                await Wait(() => wizard.Result != null);
                Next(form);
                // The wizard's Finish is its accepting button.
                form.AcceptButton = ViewProbe.Controls(form).OfType<Button>().First(b => b.Text == "Finish");
            };
            yield return abc;

            // Materials.
            // MaterialCollectionView (reference to print): the material's own reference and its pack.
            var reference = ViewProbe.Dialog(() => new ChooseMaterialReferenceDialogView
            {
                MaterialReferences = new List<MaterialReferenceDto>
                {
                    new MaterialReferenceDto { Reference = _material.Reference, Name = _material.Name },
                    new MaterialReferenceDto { Reference = _material.Reference + "-6", Name = _material.Name, ReferenceType = new ReferenceTypeDto { Name = "Zbiorcze 6" } },
                },
                StartPosition = FormStartPosition.CenterScreen,
            }, "Reference", Prefix + "-M-6", form => form.Result?.Reference);
            // The second of the two references given, the pack "-M-6", is picked. The expected
            // value is exactly that reference.
            reference.Fill = Pick("materialReferenceBindingSource", item => ((MaterialReferenceDto)item).Reference == Prefix + "-M-6");
            yield return reference;
            // MaterialCollectionView.EditMaterialCommand: the name on the Default tab and the trade-info tab of the material, saved with it.
            var materials = ClientProvider.Provide<IMaterialClient>();
            // The read fetches the material again without quantities and returns its
            // MaterialTradeInfo's NameEn. It gives null when the stored material has no trade
            // info.
            var tradeInfo = ViewProbe.Edit(typeof(MaterialEditView), () => materials.Single(new SingleMaterialFilterDto { Filter = _material.Reference, IncludeQuantity = true }),
                "NameEn", "Steel pipe", async material => (await materials.Single(new SingleMaterialFilterDto { Filter = material.Reference })).MaterialTradeInfo?.NameEn, host => host.EditingMode = true);
            // The probed part is the trade-info tab, while the form is the material editor.
            tradeInfo.View = nameof(MaterialTradeInfoEditView);
            tradeInfo.Fill = async form =>
            {
                // Name is filled with the value it already has before NameEn is filled on the
                // other tab. FillIn opens each editor's tab before filling it.
                await FillIn<MaterialEditView>("Name", _material.Name)(form);
                await FillIn<MaterialTradeInfoEditView>("NameEn", "Steel pipe")(form);
            };
            yield return tradeInfo;
            // MaterialEditView's attachments tab: an attachment added and removed again before the material is saved is not kept.
            var attachments = ViewProbe.Edit(typeof(MaterialEditView), () => materials.Single(new SingleMaterialFilterDto { Filter = _material.Reference, IncludeQuantity = true }),
                "attachments", 0, async material => (await ClientProvider.Provide<IAttachmentClient>().List(AttachmentTo.Material, material.Reference)).Count, host => host.EditingMode = true);
            attachments.View = nameof(AttachmentsEditView);
            attachments.Fill = async form =>
            {
                // Selects the attachments tab, then waits until its AttachmentsEditView exists.
                // Until names the step for the message shown if it times out.
                var page = (XtraTabPage)ViewProbe.FindEditor(form, "xtraTabPageAttachments");
                page.TabControl.SelectedTabPage = page;
                await attachments.Until(() => ViewProbe.Controls(page).OfType<AttachmentsEditView>().Any(), "attachments tab");
                // Started before the press, so it is already polling for the attachment dialog
                // that the press opens. It is awaited once the press returns.
                var adding = AddAttachment();
                ViewProbe.Press(form, "simpleButtonAddAttachment");
                await adding;
                // Removes the attachment just added. The saved material should then have none.
                ViewProbe.Press(form, "simpleButtonRemoveAttachment");
            };
            yield return attachments;
            // ProductionDocumentEditView.GetRecipe: the recipe versions of the product, one chosen.
            var recipe = ViewProbe.Edit(typeof(MaterialRecipeEditView), () => Task.FromResult(_product), "SelectedRecipe", "V1",
                setup: host => ((MaterialRecipeEditView)host.EditView).ReadOnlySelecting = true);
            recipe.View = nameof(MaterialRecipeVersionEditView);
            // Loaded once the "V1" version view shows exactly the one recipe line Prepare stored.
            recipe.Loaded = form => ViewProbe.Controls(form).OfType<MaterialRecipeVersionEditView>().Any(v => v.Version == "V1" && v.MaterialRecipeList?.Count == 1);
            recipe.Fill = form =>
            {
                // Selecting the tab titled "V1" is how the user chooses that version.
                var tabs = ViewProbe.Controls(form).OfType<XtraTabControl>().First(t => t.TabPages.Any(p => p.Text == "V1"));
                tabs.SelectedTabPage = tabs.TabPages.First(p => p.Text == "V1");
                return Task.CompletedTask;
            };
            // Read from the edit view inside the host, not from the server, because choosing a
            // version stores nothing.
            recipe.Read = form => Task.FromResult<object>(((MaterialRecipeEditView)((EditViewHost<MaterialDto>)form).EditView).SelectedRecipe);
            yield return recipe;
            // MeasurementUnitCollectionView.AddMeasurementUnitCommand: a new unit, kept by the server.
            var units = ClientProvider.Provide<IMeasurementUnitClient>();
            // The read returns null unless the saved unit got a nonzero Id and is listed by the
            // server. A unit that was never saved cannot match.
            yield return ViewProbe.Edit(typeof(MeasurementUnitEditView), () => Task.FromResult(new MeasurementUnitDto()), "Description", Prefix + "u",
                async unit => (await units.FindAll(new MeasurementUnitFilterDto())).FirstOrDefault(u => u.Id == unit.Id && unit.Id != 0)?.Description);
            // DeliveryDocumentEditView.RepositoryItemButtonEditMaterialClick: the materials pick list of a new receipt, opened the first time.
            yield return PickListOfNewReceipt();
            // MaterialListDialogView.simpleButtonServiceEdit_Click: the service item of the list, edited.
            var services = ClientProvider.Provide<IServiceItemClient>();
            // Finds the item by the reference Prepare gave it, and reads the name back by Id after
            // saving.
            yield return ViewProbe.Edit(typeof(ServiceItemEditView), async () => (await services.FindAll(new ServiceItemFilterDto())).Items.First(s => s.Reference == Prefix + "-SI"),
                "Name", Prefix + " assembly", async item => (await services.FindAll(new ServiceItemFilterDto())).Items.First(s => s.Id == item.Id).Name, host => host.EditingMode = true);
            // MaterialListDialogView.simpleButtonServiceInfo_Click: the item's sales (none yet); read-only.
            var transactions = ViewProbe.Dialog(() => new ServiceItemTransactionsDialogView(Prefix + "-SI", _serviceItemId) { StartPosition = FormStartPosition.CenterScreen }, null, null,
                form => Rows(form, "invoiceHistoryBindingSource"));
            // Loaded once the binding source holds a list, even an empty one. A dialog with no
            // sales still counts as loaded.
            transactions.Loaded = form => Bound(form, "invoiceHistoryBindingSource");
            yield return transactions;

            // Projects and resources.
            // ProjectCollectionView.EditMaterialGroupCommand: the project of the list, edited.
            var projects = ClientProvider.Provide<IProjectClient>();
            // Found by the reference Prepare gave it, and read back by Id after saving.
            yield return ViewProbe.Edit(typeof(ProjectEditView), async () => (await projects.FindAll(new ProjectFilterDto())).First(p => p.Reference == Prefix + "-PR"),
                "Description", "Hall B", async project => (await projects.FindAll(new ProjectFilterDto())).First(p => p.Id == project.Id).Description, host => host.EditingMode = true);
            // ResourcesEditView.SimpleButtonAddResourceOnClick: a new attachment of the material, kept in the list.
            yield return ViewProbe.Edit(typeof(ResourceEditView), () => Task.FromResult(new ResourceDto
            {
                Id = -1,
                CreateDate = DateTime.Now,
                Item = _material.Reference,
                ResourceTo = ResourceTo.Material,
                ResourceType = ResourceType.Normal,
            }), "Name", "drawing.pdf");

            // Recipients.
            // RecipientCollectionView.EditRecipientCommand: the address, company and notification parts of the recipient, saved with it.
            yield return Recipient<AddressEditView>("City", "Radom", recipient => recipient.Address?.City);
            // Each call opens a fresh RecipientEditView for the same recipient and fills a single
            // editor of one part. Each is read back with a new Get.
            yield return Recipient<CompanyDetailEditView>("Phone", "+48 48 000 00 30", recipient => recipient.CompanyDetail?.Phone);
            yield return Recipient<RecipientNotificationSettingEditView>("NewOrderEmailSend", true, recipient => recipient.NotificationSetting?.NewOrderEmailSend);
            // RecipientEditView.simpleButtonPricesRewriteFromPriceGroup_Click: the price group whose prices are copied.
            var rewrite = new ViewProbe
            {
                View = nameof(RewritePricesEditView),
                Member = "PriceGroup",
                Value = PriceGroup,
            };
            // Set by the view's EnableSaving event. Loaded waits for it, treating the first
            // EnableSaving as the sign that the view has loaded its data.
            var rewriteLoaded = false;
            rewrite.Open = () =>
            {
                // The host edits an EmptyEntityDto, so nothing is loaded or saved through it. The
                // value is read from the view itself.
                var host = EditViewProvider<EmptyEntityDto>.Provide(typeof(RewritePricesEditView));
                host.EditView.EnableSaving += (s, e) => rewriteLoaded = true;
                return Task.FromResult<Form>(host);
            };
            rewrite.Loaded = form => rewriteLoaded;
            rewrite.Fill = async form =>
            {
                var editor = ViewProbe.FindEditor(form, "lookUpEditPriceGroup");
                ((DevExpress.XtraEditors.BaseEdit)editor).EditValue = (await ViewCache.GetPriceGroups()).FirstOrDefault(g => g.Reference == PriceGroup);
                // Validation makes the editor hand its new value on, as leaving the editor would.
                ViewProbe.Validate(editor);
            };
            // Read from the view's PriceGroup property, giving null when no group is set.
            rewrite.Read = form => Task.FromResult<object>(((RewritePricesEditView)((EditViewHost<EmptyEntityDto>)form).EditView).PriceGroup?.Reference);
            yield return rewrite;
            // RecipientCollectionView (shipped positions): the recipient's positions; read-only.
            var positions = ViewProbe.Dialog(() => new ShippingPositionsDialogView(new ShippingDocumentPositionFilterDto
            {
                PageSize = int.MaxValue,
                IncludeAllRecipients = false,
                Recipients = new List<long> { _recipient.Id },
            }) { StartPosition = FormStartPosition.CenterParent }, null, null, form => Rows(form, "shippingDocumentPositionBindingSource"));
            // As with the transactions dialog, bound once the source holds a list, however many
            // rows it has.
            positions.Loaded = form => Bound(form, "shippingDocumentPositionBindingSource");
            yield return positions;

            // Topology.
            // WarehouseVisualizationEditView.EditWarehouseCommand: the warehouse of the tab, renamed.
            var topology = ClientProvider.Provide<ITopologyClient>();
            // The read lists all warehouses and returns the name of the one with the edited Id.
            yield return ViewProbe.Edit(typeof(WarehouseEditView), () => Task.FromResult(_warehouse), "Name", Prefix + " main warehouse",
                async warehouse => (await topology.Warehouses(new WarehouseFilterDto())).First(w => w.Id == warehouse.Id).Name, host => host.EditingMode = true);
            // WarehouseVisualizationEditView.EditSectorPropertiesCommand: the sector of the warehouse, with its counts.
            yield return ViewProbe.Edit(typeof(SectorPropertiesEditView), async () =>
                {
                    // Fetched again rather than taken from _warehouse, so the sector reflects any
                    // renaming by the probes before it.
                    var warehouse = await Warehouse(_warehouse.Id);
                    var sector = warehouse.Sectors.First();
                    // Takes the cached warehouse instance when there is one, and falls back to the
                    // fetched one when the cache lacks it.
                    sector.Warehouse = (await ViewCache.GetWarehouses()).FirstOrDefault(x => x.Id == warehouse.Id) ?? warehouse;
                    // Each count is the number of distinct values among the sector's places. With
                    // the one place Prepare made (number 1, level 1), each of the three counts is
                    // 1.
                    sector.LevelCount = sector.Places.Select(x => x.Level).Distinct().Count();
                    sector.PlaceCount = sector.Places.Select(x => x.Number).Distinct().Count();
                    sector.SocketCount = sector.Places.Select(x => x.Socket).Distinct().Count();
                    return sector;
                }, "Name", Prefix + " rack A",
                async sector => (await Warehouse(_warehouse.Id)).Sectors.First(s => s.Id == sector.Id).Name, host => host.EditingMode = true);
            // WarehouseVisualizationEditView.EditPlaceCommand: the place of the sector, renamed.
            yield return ViewProbe.Edit(typeof(PlaceEditView), async () =>
                {
                    // The place is given its sector so that the editor has its parent set.
                    var sector = (await Warehouse(_warehouse.Id)).Sectors.First();
                    var place = sector.Places.First();
                    place.Sector = sector;
                    return place;
                }, "textEditName", Prefix + " first place",
                async place => (await Warehouse(_warehouse.Id)).Sectors.SelectMany(s => s.Places).First(p => p.Id == place.Id).Name, host => host.EditingMode = true);
            // WarehouseVisualizationEditView.EditPlacePropertiesCommand: the place's stored properties (made when missing).
            var places = ClientProvider.Provide<IPlaceClient>();
            // Uses the first place of the warehouse. When the server has no properties for it,
            // they are created empty and get the Id that the create returns.
            yield return ViewProbe.Edit(typeof(PlacePropertiesEditView), async () =>
                {
                    var place = (await Warehouse(_warehouse.Id)).Sectors.SelectMany(s => s.Places).First();
                    var properties = await places.PlaceProperties(place.Id);
                    if (properties == null)
                    {
                        properties = new PlacePropertiesDto { PlaceId = place.Id };
                        properties.Id = await places.CreatePlaceProperties(properties, place.Id);
                    }
                    return properties;
                }, "MaxWeight", 250m, async properties => (double?)(await places.PlaceProperties(properties.PlaceId)).MaxWeight);
            // WarehouseVisualizationView.ShowPlaceStockCommand: the place with its logistic units; read-only.
            var details = ViewProbe.Dialog<PlacesDetailsDialogView>(null, null, null, form => form.DataSource.Single().Reference);
            // Open is replaced because the data source must be fetched before the form exists,
            // which the synchronous factory of Dialog cannot do.
            details.Open = async () => new PlacesDetailsDialogView
            {
                StartPosition = FormStartPosition.CenterScreen,
                DataSource = new List<PlaceDto> { await places.Place(_warehouse.Sectors.SelectMany(s => s.Places).First().Id, new PlaceFilterDto { FetchLogisticUnits = true }) },
                Mode = ZalmeMex.Views.Topology.WarehouseVisualization.Place.PlacesDetailsMode.ReadOnly,
            };
            yield return details;
            // MaterialEditView.ButtonEditPlaceButtonClick: a place picked on the warehouse's tab.
            var select = ViewProbe.Dialog(() => new SelectPlaceOnVisualizationDialogView { StartPosition = FormStartPosition.CenterScreen },
                "Reference", _placeReference, form => form.SelectedPlace?.Reference);
            // PickPlace opens the warehouse's tab and focuses the place in its tree. The read is
            // the place the dialog then reports as selected.
            select.Fill = PickPlace;
            yield return select;
            // The same dialog: the record its warehouse tab view reports as selected.
            TopologyTreeViewModel selected = null;
            // The handler is attached when the form is built, before it is shown. That way the
            // first SelectedObject that the tab view raises is already captured.
            var tab = ViewProbe.Dialog(() =>
            {
                var form = new SelectPlaceOnVisualizationDialogView { StartPosition = FormStartPosition.CenterScreen };
                ViewProbe.Controls(form).OfType<WarehouseTabView>().Single().SelectedObject += (s, e) => selected = e;
                return form;
            }, "Reference", _placeReference, form => selected?.Reference);
            // The probed part is the tab view inside the dialog. The read comes from what that tab
            // view reported, not from the dialog's own SelectedPlace.
            tab.View = nameof(WarehouseTabView);
            tab.Fill = PickPlace;
            yield return tab;
        }

        /// <summary>
        /// A new goods receipt as DeliveryDocumentCollectionView.AddDeliveryDocumentCommand opens it, a line added and its Material
        /// cell clicked: the pick list (materials only, its Services tab hidden) opens the first time with its list and buttons on
        /// the screen, the material is picked in it with a double click and the line reads it. The receipt is left with Cancel.
        /// </summary>
        private static ViewProbe PickListOfNewReceipt()
        {
            // Set by Fill after the pick list closes and read by the probe's read. It stays null
            // if no line was read.
            DeliveryDocumentPositionDto line = null;
            var probe = ViewProbe.Edit(typeof(DeliveryDocumentEditView), async () => new DeliveryDocumentDto
            {
                IssueDate = DateTime.Now, PlannedDate = DateTime.Now, DeliveryKind = DeliveryDocumentKind.CorrectionDocument,
                DocumentType = DeliveryDocumentType.General, Currency = await ViewCache.GetDefaultCurrencyAsync(),
            }, "Material.Reference", _material.Reference, doc => Task.FromResult<object>(line?.Material?.Reference));
            // The probed view is the pick list that the receipt opens, not the receipt editor
            // itself.
            probe.View = nameof(MaterialListDialogView);
            probe.Fill = async form =>
            {
                // Started without being awaited. It keeps answering Yes to the
                // close-without-saving question until the host hides, so the Cancel at the end
                // leaves the receipt unsaved.
                AnswerCloseWithoutSaving(form);
                ViewProbe.Press(form, "simpleButtonAdd");
                // The grid with a "colMaterial" column is the receipt's line grid. Its first row
                // is the line that simpleButtonAdd just added.
                var cells = ViewProbe.Controls(form).OfType<DataGridView>().First(g => g.Columns.Contains("colMaterial"));
                // This snapshot lets PickShown tell the pick list apart from the forms that were
                // already visible.
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                // The click opens the list modally and returns when it closes, so the list is looked at meanwhile.
                var picked = PickShown(open);
                // The protected OnCellContentClick is called through reflection with the Material
                // column and row 0, standing for the user's click on that cell.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(cells, new object[] { new DataGridViewCellEventArgs(cells.Columns["colMaterial"].Index, 0) });
                await picked;
                // Row 0 of the receipt's "gridView" is the added line. Its Material is what the
                // read returns.
                line = (DeliveryDocumentPositionDto)GridView(form, "gridView").GetRow(0);
            };
            // The host is left through its Cancel button. The result expected is
            // DialogResult.Cancel, so the receipt is not saved.
            probe.Ok = ZalmeMex.Resources.Captions.Cancel;
            probe.Result = DialogResult.Cancel;
            return probe;
        }

        /// <summary>The pick list opened over the forms open before: its list and buttons on the screen, the material double-clicked in it.</summary>
        private static async Task PickShown(List<Form> open)
        {
            // Polls every 100 ms, at most 100 times (about 10 seconds), for a visible form that
            // was not open before the click.
            Form list = null;
            for (var i = 0; i < 100 && list == null; i++)
            {
                await Task.Delay(100);
                list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !open.Contains(f));
            }
            // This also throws when no form appeared, so the finally below never runs with list
            // null.
            if (!(list is MaterialListDialogView))
                throw new InvalidOperationException("no pick list opened" + (list != null ? ", but " + list.GetType().Name : ""));
            try
            {
                // The rows may load after the form shows. This polls up to about 10 seconds for
                // the row holding the material's reference, with row staying -1 if it never
                // appears.
                var rows = GridView(list, "gridViewMaterials");
                var row = -1;
                for (var i = 0; i < 100 && row < 0; i++)
                {
                    await Task.Delay(100);
                    row = Enumerable.Range(0, rows.RowCount).Where(r => (rows.GetRow(r) as MaterialDto)?.Reference == _material.Reference).DefaultIfEmpty(-1).First();
                }
                // The list and both buttons must be on the screen even when the row was found. A
                // missing control is reported before a missing row.
                foreach (var name in new[] { "gridControlMaterials", "simpleButtonMaterialInfo", "simpleButtonMaterialRefresh" })
                {
                    if (!ViewProbe.OnScreen(ViewProbe.Controls(list).First(c => c.Name == name)))
                        throw new InvalidOperationException("the pick list does not show " + name);
                }
                if (row < 0)
                    throw new InvalidOperationException("no " + _material.Reference + " among the pick list's " + rows.RowCount + " rows");
                // The double-click's first click selects the row, as in the list's multi-select grid.
                rows.ClearSelection();
                rows.SelectRow(row);
                rows.FocusedRowHandle = row;
                var cells = ViewProbe.Controls(rows.GridControl).OfType<DataGridView>().First();
                // OnDoubleClick is protected, so it is invoked through reflection on the
                // DataGridView inside the grid control.
                typeof(DataGridView).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { EventArgs.Empty });
            }
            finally
            {
                // A list that did not give the material back is closed as the user closes it, so the click returns.
                if (list.Visible)
                    list.Close();
            }
        }

        /// <summary>While the host is shown, its question whether to close without saving is answered Yes, as a user leaving a new document does.</summary>
        private static async void AnswerCloseWithoutSaving(Form host)
        {
            // The question text is read through reflection from the views assembly's Messages
            // resources, so it matches whatever language the resources give.
            var question = (string)typeof(BaseView).Assembly.GetType("ZalmeMex.Views.Resources.Messages")
                .GetProperty("DoYouWantToCloseTheWindowWithoutSavingTheChanges", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
            // The loop ends only when the host hides. Every 100 ms it looks at every other visible
            // form.
            while (host.Visible)
            {
                await Task.Delay(100);
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != host && f.Visible).ToList())
                {
                    // A form counts as the question box when one of its private string fields
                    // holds exactly that text. Setting DialogResult to Yes closes a modally shown
                    // box with that answer.
                    if (box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Any(f => f.FieldType == typeof(string) && (string)f.GetValue(box) == question))
                        box.DialogResult = DialogResult.Yes;
                }
            }
        }

        /// <summary>
        /// Looks at the main views of all grid controls on the form and returns the first GridView
        /// with that name. First throws when there is none.
        /// </summary>
        private static DevExpress.XtraGrid.Views.Grid.GridView GridView(Form form, string name) =>
            ViewProbe.Controls(form).OfType<DevExpress.XtraGrid.GridControl>().Select(g => g.MainView).OfType<DevExpress.XtraGrid.Views.Grid.GridView>().First(v => v.Name == name);

        /// <summary>The dialogs whose callers only show them, and what is read while shown (nothing is read back after).</summary>
        private static Dictionary<Type, Func<Form>> Shown()
        {
            // MaterialCollectionView, RecipientCollectionView (SelectedRecipient = Current), WarehouseVisualizationEditView.
            return new Dictionary<Type, Func<Form>>
            {
                { typeof(ImportMaterialDialogView), () => new ImportMaterialDialogView() },
                { typeof(ImportMaterialUpdateDialogView), () => new ImportMaterialUpdateDialogView() },
                { typeof(ImportMaterialOptimalMinDialogView), () => new ImportMaterialOptimalMinDialogView() },
                { typeof(ImportMaterialRecipeDialogView), () => new ImportMaterialRecipeDialogView() },
                { typeof(ImportMaterialReferencesDialogView), () => new ImportMaterialReferencesDialogView() },
                { typeof(ImportMaterialSupplierReferencesDialogView), () => new ImportMaterialSupplierReferencesDialogView() },
                { typeof(ImportMaterialSupplierPricesDialogView), () => new ImportMaterialSupplierPricesDialogView() },
                { typeof(ImportMaterialRecipientReferencesDialogView), () => new ImportMaterialRecipientReferencesDialogView() },
                { typeof(ImportMaterialSizeDialogView), () => new ImportMaterialSizeDialogView() },
                { typeof(ImportMaterialPriceGroupDialogView), () => new ImportMaterialPriceGroupDialogView() },
                { typeof(ImportMaterialWorkCellsDialogView), () => new ImportMaterialWorkCellsDialogView() },
                { typeof(ImportMaterialSideProductsDialogView), () => new ImportMaterialSideProductsDialogView() },
                { typeof(ImportShoperMaterialsWizard), () => new ImportShoperMaterialsWizard() },
                { typeof(ImportRecipientShippingAddressesDialogView), () => new ImportRecipientShippingAddressesDialogView { SelectedRecipient = _recipient } },
                { typeof(ImportPlacesDialogView), () => new ImportPlacesDialogView() },
            };
        }

        /// <summary>Shows the dialog as its caller does (ShowDialog), reads the button that goes on, and closes it as the user does.</summary>
        private static string Show(Type view, Func<Form> open)
        {
            try
            {
                using (var form = open())
                {
                    form.StartPosition = FormStartPosition.CenterScreen;
                    string read = null;
                    // Runs once the dialog is on the screen. After half a second it records either
                    // the titles of other visible windows that opened, or the text of the Import
                    // or Ok button, then closes them all.
                    form.Shown += async (s, e) =>
                    {
                        await Task.Delay(500);
                        var popups = Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).Select(f => f.Text).ToList();
                        // Any other visible window, such as a file dialog or message box, makes
                        // read start with "window ". First throws when the form has neither
                        // button, and that exception is not caught by the catch below.
                        read = popups.Count > 0 ? "window " + string.Join(",", popups) : ViewProbe.Controls(form).OfType<IButtonControl>().Cast<Control>().First(b => b.Name == "simpleButtonImport" || b.Name == "simpleButtonOk").Text;
                        foreach (var popup in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible).ToList())
                            popup.Close();
                        form.Close();
                    };
                    // ShowDialog blocks until the handler above closes the form. read is then set,
                    // unless the handler failed first.
                    form.ShowDialog();
                    // A dialog whose button was read gives "ok <type> read=<button text>". A
                    // window that popped up, or a button that was never read, gives "fail".
                    return read == null || read.StartsWith("window ") ? $"fail {view.Name} {read}" : $"ok {view.Name} read={read}";
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or showing the dialog becomes one "fail" line. Line
                // breaks in its message are replaced so each view still takes one line.
                return $"fail {view.Name} {ex.GetType().Name}: {ex.Message}".Replace(Environment.NewLine, " ");
            }
        }

        /// <summary>RecipientEditView as RecipientCollectionView.EditRecipientCommand opens it, one editor of its part TView filled; read from the server.</summary>
        private static ViewProbe Recipient<TView>(string member, object value, Func<RecipientDto, object> read) where TView : Control
        {
            // A new client is provided per call, and each probe's open and read delegates fetch
            // the recipient by the Id Prepare stored.
            var recipients = ClientProvider.Provide<IRecipientClient>();
            var probe = ViewProbe.Edit(typeof(RecipientEditView), () => recipients.Get(_recipient.Id), member, value,
                async recipient => read(await recipients.Get(recipient.Id)), host => host.EditingMode = true);
            // View names the part TView, while the form is RecipientEditView. The same member and
            // value are used for both filling and comparing.
            probe.View = typeof(TView).Name;
            probe.Fill = FillIn<TView>(member, value);
            return probe;
        }

        /// <summary>The attachment dialog that opens: the file given as its file dialog's handler writes it, and saved.</summary>
        private static async Task AddAttachment()
        {
            // Polls every 100 ms for a visible attachment host, with no time limit.
            EditViewHost<AttachmentDto> host;
            while ((host = Application.OpenForms.OfType<EditViewHost<AttachmentDto>>().FirstOrDefault(f => f.Visible)) == null)
                await Task.Delay(100);
            // Four bytes of content, with Size set to match and the PDF extension and type.
            host.DataSource.Content = new byte[] { 37, 80, 68, 70 };
            host.DataSource.Extension = ".pdf";
            host.DataSource.Size = 4;
            host.DataSource.AttachmentType = AttachmentType.PDF;
            // Its bindings then show the file's name in the name editor.
            ((DevExpress.XtraEditors.BaseEdit)ViewProbe.FindEditor(host, "Name")).EditValue = host.DataSource.Name = "umowa";
            // Pressed only after the file is in place, so the dialog saves with content,
            // extension, size and type set.
            ViewProbe.Press(host);
        }

        /// <summary>Fills the editor of the member inside the part TView of the form, as the user does.</summary>
        private static Func<Form, Task> FillIn<TView>(string member, object value) where TView : Control
        {
            // Finds the first TView control on the form and the editor for the member inside it.
            // It throws when there is no such editor.
            return async form =>
            {
                var part = ViewProbe.Controls(form).OfType<TView>().First();
                var editor = ViewProbe.FindEditor(part, member) ?? throw new InvalidOperationException("no editor for " + member);
                // The user opens the tab the editor is on first, and fills it only if it is on the screen.
                for (var parent = editor.Parent; parent != null; parent = parent.Parent)
                {
                    // Every tab page the editor sits in, from the innermost outward, is selected.
                    // An editor nested in two tab controls therefore becomes visible.
                    if (parent is XtraTabPage page)
                        page.TabControl.SelectedTabPage = page;
                }
                // Gives the tab switch time to lay out before OnScreen is checked.
                await Task.Delay(200);
                if (!ViewProbe.OnScreen(editor))
                    throw new InvalidOperationException(member + " is not on the screen");
                // DevExpress editors take the typed value. Other controls get it as invariant
                // text, so 0.7m is written as "0.7" whatever the culture.
                if (editor is DevExpress.XtraEditors.BaseEdit edit)
                    edit.EditValue = value;
                else
                    editor.Text = Convert.ToString(value, CultureInfo.InvariantCulture);
                // Validation makes the editor hand the value to its binding.
                ViewProbe.Validate(editor);
            };
        }

        /// <summary>Picks the row of the list that matches, as a click on it does.</summary>
        private static Func<Form, Task> Pick(string bindingSource, Func<object, bool> match)
        {
            return form =>
            {
                var source = BindingSource(form, bindingSource);
                // Searches a copy of the list for the first item that matches. Setting Position
                // makes it the current row, as a click on the row would.
                var index = source.List.Cast<object>().ToList().FindIndex(x => match(x));
                if (index < 0)
                    throw new InvalidOperationException("no such row in " + bindingSource);
                source.Position = index;
                return Task.CompletedTask;
            };
        }

        /// <summary>Opens the tab of the warehouse and focuses its place in the tree, as a click on them does.</summary>
        private static async Task PickPlace(Form form)
        {
            // Both waits share one start time, so tab and tree together get 20 seconds. After
            // that, First and the null check throw.
            var tabs = ViewProbe.Controls(form).OfType<WarehouseTabView>().Single();
            var control = ViewProbe.Controls(tabs).OfType<XtraTabControl>().First();
            var start = DateTime.Now;
            // The tab whose title starts with this run's Prefix is the warehouse that Prepare
            // made. Other warehouses on the server have other titles.
            while (!control.TabPages.Any(p => p.Text.StartsWith(Prefix)) && DateTime.Now < start.AddSeconds(20))
                await Task.Delay(100);
            control.SelectedTabPage = control.TabPages.First(p => p.Text.StartsWith(Prefix));
            var tree = control.SelectedTabPage.Controls.OfType<TreeList>().First();
            TreeListNode node = null;
            while ((node = Find(tree.Nodes, tree)) == null && DateTime.Now < start.AddSeconds(20))
                await Task.Delay(100);
            tree.SetFocusedNode(node ?? throw new InvalidOperationException("no place " + _placeReference + " in the tree"));
        }

        /// <summary>
        /// Searches depth first through the tree's data records for the node holding
        /// _placeReference. It returns the first match, or null.
        /// </summary>
        private static TreeListNode Find(IEnumerable<TreeListNode> nodes, TreeList tree)
        {
            foreach (var node in nodes)
            {
                if ((tree.GetDataRecordByNode(node) as TopologyTreeViewModel)?.Reference == _placeReference)
                    return node;
                var child = Find(node.Nodes, tree);
                if (child != null)
                    return child;
            }
            return null;
        }

        /// <summary>
        /// Clicks the wizard's button with the text "Next &gt;". First throws when the current page
        /// has no such button.
        /// </summary>
        private static void Next(Form form) => ViewProbe.Controls(form).OfType<Button>().First(b => b.Text == "Next >").PerformClick();

        /// <summary>
        /// Polls every 100 ms. After 20 seconds it throws with a message about the wizard, since
        /// the wizard probe is what uses it.
        /// </summary>
        private static async Task Wait(Func<bool> condition)
        {
            var start = DateTime.Now;
            while (!condition())
            {
                if (DateTime.Now > start.AddSeconds(20))
                    throw new TimeoutException("the wizard did not go on");
                await Task.Delay(100);
            }
        }

        /// <summary>
        /// Reads a private field through reflection on the form's own runtime type. A field
        /// declared private in a base class would not be found, and a missing name throws
        /// NullReferenceException.
        /// </summary>
        private static BindingSource BindingSource(Form form, string name) =>
            (BindingSource)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>
        /// True once the source's DataSource is a list, even an empty one. This is how the
        /// read-only dialogs count as loaded.
        /// </summary>
        private static bool Bound(Form form, string bindingSource) => BindingSource(form, bindingSource).DataSource is System.Collections.IList;

        private static int Rows(Form form, string bindingSource) => BindingSource(form, bindingSource).List.Count;

        /// <summary>
        /// Fetches only the given warehouse, with its sectors and their places. The topology probes
        /// use this to get fresh data after each edit.
        /// </summary>
        private static Task<WarehouseDto> Warehouse(long id) => ClientProvider.Provide<ITopologyClient>().Warehouse(id, new PlaceFilterDto
        {
            FetchSector = true,
            FetchWarehouse = true,
            IncludeAlWarehouses = false,
            Warehouses = new List<long> { id },
        });
    }
}
