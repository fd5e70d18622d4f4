// The document views for tests/ZalmeMex.Tests/Desktop/DocumentViewTests.cs: signs in, makes the
// documents the callers start from through the API, then probes each view as its caller opens it (ViewProbe),
// one line per view.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.AttachmentService;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Views;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.Audit;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Correction;
using ZalmeMex.Views.Courier;
using ZalmeMex.Views.DataExchange;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Invoice;
using ZalmeMex.Views.LogisticUnit;
using ZalmeMex.Views.Materials;
using ZalmeMex.Views.Movement;
using ZalmeMex.Views.Production;
using ZalmeMex.Views.Recipient;
using ZalmeMex.Views.Reports;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Reservations;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.Views.Shared;
using ZalmeMex.Views.Shipping;
using ZalmeMex.Views.StockTaking;
using ZalmeMex.Views.Tasks;
using ZalmeMex.Views.Topology.Place;
using Delivery = ZalmeMex.Views.Delivery;

namespace Desktop.Harness
{
    /// <summary>
    /// Defines UI probes over the desktop views and runs them. Run signs in, builds one shared Data
    /// fixture through the API clients, and starts a UI-thread timer that answers leftover message
    /// boxes; it then hands the chosen probes to ViewProbe.Run and returns its result. Probes
    /// yields ViewProbe descriptions in a fixed order, and helper wrappers (Cell, Rows, Pick,
    /// AnswerYes, ShowOnly, Corrections, CompanyData and others) replace a probe's Open, Fill,
    /// Before or Read hooks. Hooks of one probe talk through captured locals, and probes talk
    /// through the static fields: _data, _continuous (set by the continuous opening probe, read by
    /// the archiving probe) and _fv (an invoice made on first use). Some probes start stub services
    /// from the solution's stubs folder as child processes, which are killed when the harness
    /// exits.
    /// </summary>
    public static class DocumentViews
    {
        /// <summary>
        /// The fixture every probe starts from: filled once by Run before any probe is built, or by
        /// D() on first use if it is still null.
        /// </summary>
        private static Data _data;
        /// <summary>
        /// The continuous stock-taking the continuous opening wizard made: its probe's read stores
        /// it, and the archiving probe's Open closes it and refreshes it. The archiving probe
        /// therefore needs the opening probe to have run first in the same session.
        /// </summary>
        private static ContinuousStockTakingDocumentDto _continuous;

        /// <summary>
        /// args holds view names to run: an empty array runs every probe, otherwise only the probes
        /// whose View equals one of the names. The string returned is whatever ViewProbe.Run
        /// reports.
        /// </summary>
        public static string Run(string[] args)
        {
            // Signing in comes before the fixture, so the fixture's API calls run in the signed-in
            // session.
            Program.SignIn();
            // The async creation runs on a pool thread and Result blocks until it ends, so its
            // continuations never need the UI thread this call is blocking. A failure during
            // creation leaves Run with an AggregateException and no probe runs.
            _data = Task.Run(Data.Create).Result;
            // When a view fails, the probe closes its host: a host still saving refuses with a warning, one
            // with changes asks whether to close without saving. Both are answered as closing, so the probe
            // can fail the view and go on.
            var unsaved = (string)typeof(BaseView).Assembly.GetType("ZalmeMex.Views.Resources.Messages")?.GetProperty("DoYouWantToCloseTheWindowWithoutSavingTheChanges",
                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)?.GetValue(null);
            // An error dialog the probe has already reported (it is older than the probe's time limit) is closed too.
            var seen = new Dictionary<Form, DateTime>();
            // This is the Windows Forms timer, so Tick runs on the UI thread and may set
            // DialogResult on forms directly. It only fires while that thread pumps messages, for
            // example inside a modal dialog a probe has opened.
            var guard = new Timer { Interval = 500 };
            guard.Tick += (s, e) =>
            {
                // The visible forms are copied to a list first, because setting DialogResult
                // closes a form and changes OpenForms while it would still be enumerated.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    // An exception dialog gets a timestamp only on the first tick that sees it, so
                    // later ticks measure from its first sighting.
                    if (box.GetType().Name == "ExceptionDialogView" && !seen.ContainsKey(box))
                        seen[box] = DateTime.Now;
                    // Closed with OK once it has been open more than 40 seconds: a dialog first
                    // seen at 12.0 s closes on the first tick after 52.0 s, at most about half a
                    // second later.
                    if (seen.TryGetValue(box, out var since) && DateTime.Now - since > TimeSpan.FromSeconds(40))
                        box.DialogResult = DialogResult.OK;
                    // The background-operation warning is answered with OK. Only when it is not
                    // that warning is the unsaved-changes question checked and answered Yes. If
                    // the resource lookup above found no text, unsaved is null and that branch
                    // never fires.
                    if (Shows(box, ZalmeMex.Resources.Messages.BackgroundOperationInProgressWindowCanNotBeClosed))
                        box.DialogResult = DialogResult.OK;
                    else if (unsaved != null && Shows(box, unsaved))
                        box.DialogResult = DialogResult.Yes;
                }
            };
            // The timer runs for the rest of the run, and ViewProbe.Run is entered only after it
            // has started.
            guard.Start();
            // The filter compares probe names exactly. That is why Rows, Pick and several probes
            // rename View, for example "Delivery.UnhandledPositionsEditView" against
            // "Shipping.UnhandledPositionsEditView" for two types that share a simple name.
            return ViewProbe.Run(Probes().Where(p => args.Length == 0 || args.Contains(p.View)));
        }

        /// <summary>
        /// Probes are created lazily in this order, and several depend on earlier ones through
        /// shared state: the stock-taking booking before opening, the continuous opening before
        /// archiving. Locals declared here (purchaseNumber, correction, prices, netBefore) are
        /// captured by the lambdas of one probe so its Open, Fill and Read can hand values to each
        /// other.
        /// </summary>
        private static IEnumerable<ViewProbe> Probes()
        {
            // AttachmentsEditView (add): a new attachment; the file dialog's choice is given as its handler writes it.
            yield return ViewProbe.Edit(typeof(AttachmentEditView), () => Task.FromResult(new AttachmentDto
            {
                CreateDate = DateTime.Now, Content = new byte[] { 37, 80, 68, 70 }, Name = "umowa", Extension = ".pdf", Size = 4, AttachmentType = AttachmentType.PDF,
            }), "Comment", "Załącznik B");
            // AuditDocumentCollectionView (add): the next number of the user's audit numbering, dates of now; the server keeps the comment.
            yield return ViewProbe.Edit(typeof(AuditDocumentEditView), async () => new AuditDocumentDto
            {
                PlannedDate = DateTime.Now, IssueDate = DateTime.Now, Number = (await AuditNumbering()).Next,
            }, "UserComment", "Audyt B", async audit => (await ClientProvider.Provide<IAuditDocumentClient>().List(new AuditDocumentFilterDto())).First(a => a.Id == audit.Id).UserComment);
            // AuditDocumentCollectionView.ShowFilterCriteriaCommand: the stored filter, read back by its key.
            yield return ViewProbe.Edit(typeof(DateFilterEditView), () => Task.FromResult(FilterHelperOld.GetFilter<DateFilterDto>("AuditDocument")), "DateFromAvailable", true,
                _ => Task.FromResult<object>(FilterHelperOld.GetFilter<DateFilterDto>("AuditDocument").DateFromAvailable), host => ((DateFilterEditView)host.EditView).FilterName = "AuditDocument");

            // Delivery and shipping documents at the desk: the quantity taken in / released of the first position.
            yield return Cell(ViewProbe.Edit(typeof(Delivery.DoDeliveryEditView), async () => await Api<IDeliveryDocumentClient>().Get((await D()).NewDeliveryId), "Quantity", 3m,
                async doc => (await Api<IDeliveryDocumentClient>().DocumentPositions(doc.Id)).OrderBy(p => p.PositionOrder).First().Quantity?.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture)));
            // Same as the delivery probe above: the first position by PositionOrder of the
            // unreleased shipping WZ2 gets 2, and the server's value is read back as an invariant
            // string with up to four decimals, so 2 reads as "2".
            yield return Cell(ViewProbe.Edit(typeof(DoShippingEditView), async () => await Api<IShippingDocumentClient>().Get((await D()).NewShippingId), "Quantity", 2m,
                async doc => (await Api<IShippingDocumentClient>().Positions(doc.Id)).OrderBy(p => p.PositionOrder).First().Quantity?.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture)));
            // DeliveryDocumentCollectionView / ShippingDocumentCollectionView: the service edit; the server keeps the comment.
            yield return ViewProbe.Edit(typeof(Delivery.AdvancedDeliveryDocumentEditView), async () => await Api<IDeliveryDocumentClient>().Get((await D()).DeliveryId), "UserComment", "Serwis B",
                async doc => (await Api<IDeliveryDocumentClient>().Get(doc.Id)).UserComment);
            // Works on the shipping document the fixture already released (ShippingId), not the
            // new one, and reads the comment back from the server after saving.
            yield return ViewProbe.Edit(typeof(AdvancedShippingDocumentEditView), async () => await Api<IShippingDocumentClient>().Get((await D()).ShippingId), "UserComment", "Serwis B",
                async doc => (await Api<IShippingDocumentClient>().Get(doc.Id)).UserComment);
            // DeliveryDocumentCollectionView: the delivery bound to a purchase document of its supplier.
            // The supplier's purchase document is made first; the caller then finds it bound to the delivery.
            string purchaseNumber = null;
            // Member and expected value start as "PurchaseDocument" and null; Fill below replaces
            // the value with the number it picks, and Read finds the purchase document bound to
            // the delivery by filtering on the delivery's id.
            var binding = ViewProbe.Edit(typeof(Delivery.DeliveryDocumentBindingPurchaseDocumentEditView), async () =>
                {
                    // The purchase document is made in Open, before the view loads, so the lookup
                    // editor's data source already contains it when Fill searches it.
                    var delivery = await Api<IDeliveryDocumentClient>().Get((await D()).DeliveryId);
                    // The number is kept in the captured local so Fill can find the same document
                    // among the lookup's rows.
                    purchaseNumber = await BindingPurchaseDocument(delivery);
                    return delivery;
                },
                "PurchaseDocument", null, async doc => (await Api<ZalmeMex.Api.Client.Interfaces.IPurchaseDocumentClient>().List(new ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentFilterDto
                {
                    FetchAll = false, IncludeAllDeliveryDocuments = false, DeliveryDocuments = new List<long> { doc.Id }, PageSize = 1,
                })).Items.FirstOrDefault()?.Number);
            // Fill is replaced because the lookup's value is the purchase document object itself,
            // not text: the default fill by member and value cannot set it.
            binding.Fill = async form =>
            {
                var editor = (LookUpEdit)ViewProbe.FindEditor(form, "PurchaseDocument");
                // First throws if the lookup did not list the document made in Open, which fails
                // the probe.
                var purchase = ((IEnumerable<ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentDto>)editor.Properties.DataSource).First(p => p.Number == purchaseNumber);
                // The expected value becomes the picked number, so Read's lookup of the document
                // bound to the delivery must return exactly it.
                binding.Value = purchase.Number;
                editor.EditValue = purchase;
                // Validate commits the new EditValue to the bound DTO, as leaving the editor
                // would.
                ViewProbe.Validate(editor);
                // Nothing is awaited; the statement only gives the async lambda an await to match
                // Fill's Task-returning signature.
                await Task.CompletedTask;
            };
            // Yielded only after its Fill is set, so the probe runs with the custom fill.
            yield return binding;
            // The orders' unhandled positions: shown only (InvokeSaveOnOk = false); the number of rows read.
            yield return Rows(ViewProbe.Edit(typeof(Delivery.UnhandledPositionsEditView), async () => await Api<IDeliveryDocumentClient>().Get((await D()).DeliveryOrderId), null, null,
                setup: host => host.InvokeSaveOnOk = false), 2, "Delivery.UnhandledPositionsEditView");
            // Expects 2 rows because the fixture's order has two positions (quantities 2 and 1)
            // and none of them has been handled.
            yield return Rows(ViewProbe.Edit(typeof(UnhandledPositionsEditView), async () => await Api<IShippingDocumentClient>().Get((await D()).ShippingOrderId), null, null,
                setup: host => host.InvokeSaveOnOk = false), 2, "Shipping.UnhandledPositionsEditView");
            // ShippingDocumentCollectionView: the packing list of a released document.
            yield return Rows(ViewProbe.Edit(typeof(FlatPackingListEditView), async () => await Api<IShippingDocumentClient>().Get((await D()).ShippingId), null, null), -1);
            // Order lists: the caller reads the order picked.
            yield return Pick(ViewProbe.Dialog(() => new Delivery.SelectOrderDialogView(), "SelectedOrder.Number", null, f => f.SelectedOrder?.Number), () => _data.DeliveryOrderNumber, "Number", "Delivery.SelectOrderDialogView");
            // The shipping order list; Pick evaluates _data.ShippingOrderNumber when the fill runs
            // and focuses that row, and the selected order's number is read when the dialog
            // closes.
            yield return Pick(ViewProbe.Dialog(() => new SelectOrderDialogView(), "SelectedOrder.Number", null, f => f.SelectedOrder?.Number), () => _data.ShippingOrderNumber, "Number", "Shipping.SelectOrderDialogView");
            // InteriorOutcomeOrderCollectionView: the reservations of an order; the server keeps the quantity.
            yield return Cell(ViewProbe.Edit(typeof(ShippingReservationEditView), async () => await Api<IShippingDocumentClient>().Get((await D()).ShippingOrderId), "Quantity", 1m,
                async doc => (await Api<IShippingDocumentClient>().Reservations(new ReservationFilterDto { IncludeAllShippingDocuments = false, ShippingDocuments = new List<long> { doc.Id } })).FirstOrDefault()?.Quantity.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture)));

            // Collections' small dialogs.
            yield return ViewProbe.Dialog(() => new SetPaidAmountForm("FV/B/1", 123.45m, 0m, "PLN") { StartPosition = FormStartPosition.CenterScreen }, "spinEditAmountPaid", 40.5m, f => f.AmountPaid);
            // The dialog's Discount is expected as a fraction: the fill types 10 into the spin
            // editor and the probe expects 0.1 read back from Discount.
            var discount = ViewProbe.Dialog(() => new DiscountEditView(), "Discount", 0.1m, f => f.Discount);
            // Fill is replaced because the value is typed into the spin editor by name, while
            // Member stays "Discount" for the comparison.
            discount.Fill = form => Set(form, "spinEditDiscount", 10m);
            // Yielded with the replaced fill.
            yield return discount;
            // The memo starts with "LU-1" and a line break; the probe types "LU-1 LU-2" and reads
            // the editor's Text back, so the typed value must replace the initial text.
            yield return ViewProbe.Dialog(() => new EditableTextDialogView("Jednostki logistyczne", "LU-1" + Environment.NewLine), "memoEditText", "LU-1 LU-2", f => ViewProbe.FindEditor(f, "memoEditText").Text);
            // The check box is ticked and Reverse is read back; AnswerYes below makes the dialog's
            // Yes count as the OK the probe waits for.
            var reverse = ViewProbe.Dialog(() => new ConfirmDeleteReverseDialogView { StartPosition = FormStartPosition.CenterScreen }, "checkEditReverse", true, f => f.Reverse);
            // AnswerYes turns a Yes close into OK and reports any other answer as "answer X",
            // which never equals true.
            yield return AnswerYes(reverse);
            // No member is filled (null name and value); the focused row of the numbering grid is
            // read, so the value is the id of whatever row the list focuses itself.
            yield return ViewProbe.Dialog(() => new DocumentNumberTabList(_data.ShippingNumbering), null, null, f => ((DocumentNumberDto)GridOf(f).GetFocusedRow())?.Id);
            // Picks the row whose Login is "admin" in the user list and reads User.Login back
            // after OK.
            yield return Pick(ViewProbe.Dialog(() => new UserListDialogView(), "User.Login", null, f => f.User?.Login), () => "admin", "Login");
            // Picks the fixture's place by Reference in the place list.
            yield return Pick(ViewProbe.Dialog(() => new PlaceListDialogView { StartPosition = FormStartPosition.CenterScreen }, "Place.Reference", null, f => f.Place?.Reference), () => _data.PlaceReference, "Reference");
            // Both address dialogs get the recipient's two stored addresses; the last one is
            // picked, so a focus left on the first row would not match.
            yield return ChooseRecipientAddress(a => new ChooseRecipientAddressDialogView { ShippingAddresses = a, StartPosition = FormStartPosition.CenterScreen }, f => f.Result);
            // The variant that also offers a new address, checked the same way as the dialog
            // above.
            yield return ChooseRecipientAddress(a => new ChooseRecipientAddressOrNewDialogView { ShippingAddresses = a, StartPosition = FormStartPosition.CenterScreen }, f => f.Result);
            // The list gets the fixture's two shipping documents and the last (WZ2) is picked, so
            // the first row's default focus would not match.
            yield return Pick(ViewProbe.Dialog(() => new CourierDocumentShippingDocumentListDialogView(_data.ShippingDocuments), "Result.Number", null, f => f.Result?.Number), () => _data.ShippingDocuments.Last().Number, "Number");
            // The last price (20 net) is picked from the fixture's two prices, and the chosen
            // price's PriceNetto is read back.
            yield return Pick(ViewProbe.Dialog(() => new ChooseMaterialPriceForm { MaterialSellDtos = _data.Prices, StartPosition = FormStartPosition.CenterScreen }, "Result.PriceNetto", null, f => f.Result?.PriceNetto), () => _data.Prices.Last().PriceNetto, "PriceNetto");
            // The dialog lists every numbering the fixture read, and the shipping numbering is
            // picked by Id.
            yield return Pick(ViewProbe.Dialog(() => new ChooseDocumentNumberDialogView { DocumentNumbers = _data.Numberings }, "Result.Id", null, f => f.Result?.Id), () => _data.ShippingNumbering.Id, "Id");
            // Picks the last template the server listed when the fixture was made, by Name.
            yield return Pick(ViewProbe.Dialog(() => new ChooseTemplateDialogView { Templates = _data.Templates }, "Result.Name", null, f => f.Result?.Name), () => _data.Templates.Last().Name, "Name");

            // Edit views of their collections; the server keeps what is saved.
            yield return ViewProbe.Edit(typeof(ExchangeRateEditView), async () => new ExchangeRateDto { RateDate = DateTime.Now, Currency = await ViewCache.GetDefaultCurrencyAsync() }, "Rate", 4.2512m,
                async rate => (await Api<IExchangeRateClient>().ExchangeRates()).First(r => r.Id == rate.Id).Rate.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture));
            // EditingMode opens the existing unit for editing; the comment is then read from the
            // server by the unit's id.
            yield return ViewProbe.Edit(typeof(LogisticUnitEditView), async () => await Api<ILogisticUnitClient>().One((await D()).LogisticUnitId), "UserComment", "Paleta B",
                async unit => (await Api<ILogisticUnitClient>().One(unit.Id)).UserComment, host => host.EditingMode = true);
            // A unique name, so the template read back by Id can only match the one this probe
            // saved.
            yield return ViewProbe.Edit(typeof(ReportTemplateEditView), () => Task.FromResult(new ReportTemplateDto()), "Name", Unique("Szablon B"),
                async template => (await Api<IReportTemplateClient>().GetReportTemplates(new ReportTemplateFilterDto())).First(t => t.Id == template.Id).Name);
            // ShippingOrderDocumentCollectionView: the shop's product number mapped to a material.
            var ecommerceNumber = Unique("SKU");
            // The unique shop number is both preset on the DTO and typed as the value; Read lists
            // mappings by that number, so a save that stored nothing reads back null.
            yield return ViewProbe.Edit(typeof(EcommerceMaterialEditView), async () => new MaterialEcommerceDto { EcommerceNumber = ecommerceNumber, Material = (await D()).Material }, "EcommerceNumber", ecommerceNumber,
                async m => (await Api<IMaterialEcommerceClient>().List(ecommerceNumber)).FirstOrDefault()?.EcommerceNumber, host => host.EditingMode = true);
            // RecipientEditView (add address): the address is stored, the caller links it by its id.
            yield return ViewProbe.Edit(typeof(ShippingAddressEditView), () => Task.FromResult(new ShippingAddressDto()), "City", "Gdańsk",
                async address => (await Api<IShippingAddressClient>().One(address.Id)).City);
            // MovementDocumentEditView (add position): the position with a material picked; the caller keeps it.
            yield return ViewProbe.Edit(typeof(MovementDocumentPositionEditView), async () => new MovementDocumentPositionDto { Id = 0, Material = (await D()).Material }, "PlannedQuantity", 5m);
            // StockTakingDocumentPositionsCollectionView (add): a position of the open stock-taking; the one added is the newest
            // (the server lists the positions in no set order).
            yield return ViewProbe.Edit(typeof(StockTakingDocumentPositionEditView), async () => new StockTakingDocumentPositionDto { StockTakingDocumentId = (await D()).StockTaking.Id, PlaceAfterReference = _data.PlaceReference, MaterialAfterReference = _data.Material.Reference },
                "QuantityAfter", 7m, async p => (await Api<IStockTakingClient>().Positions(p.StockTakingDocumentId.Value)).OrderBy(x => x.Id).Select(x => x.QuantityAfter?.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture)).LastOrDefault());
            // CourierDocumentCollectionView (edit many): the planned delivery date given to the documents.
            var courier = ViewProbe.Edit(typeof(CourierDocumentsEditView), async () => (await Api<ICourierClient>().Get((await D()).CourierId)).Clone(), "Comment", null);
            // The probe was built with "Comment" and null; the member filled becomes the shipping
            // date instead.
            courier.Member = "DatePackageShipping";
            // The date three days from today is what the view must save to the selected documents.
            courier.Value = DateTime.Today.AddDays(3);
            // Read goes to the server by the fixture's CourierId, which is the document put in
            // Items below.
            courier.Read = async form => (await Api<ICourierClient>().Get(_data.CourierId)).DatePackageShipping;
            // The documents selected in the list (Items) are the ones the changes are given to.
            courier.Before = async form => ((CourierDocumentsEditView)((EditViewHost<CourierDocumentDto>)form).EditView).Items = new List<CourierDocumentDto> { await Api<ICourierClient>().Get(_data.CourierId) };
            // Yielded with the replaced member, value, read and before hook.
            yield return courier;
            // CourierSettings switches the fixture's courier document to this carrier type, sets
            // ServiceType in the carrier's settings view, and reads it back from the saved JSON.
            yield return CourierSettings<DhlDocumentConfigDto>(typeof(DhlDocumentConfigEditView), CourierTypeEnum.DHL, "ServiceType", DhlServiceType.D09);
            // GeisAccount first points the carrier account at a local stub, so its settings view
            // can list services before Fill runs.
            yield return GeisAccount(CourierSettings<GeisDocumentConfigDto>(typeof(GeisDocumentConfigEditView), CourierTypeEnum.Geis, "Wrap", "Folia B"));
            // A Polish Post document with an Allegro order number shows the number on the Advanced tab, where it is changed.
            var polishPost = CourierSettings<PolishPostDocumentConfigDto>(typeof(PolishPostDocumentConfigEditView), CourierTypeEnum.Polpost, "OrderIdAllegro", "A-2",
                Newtonsoft.Json.JsonConvert.SerializeObject(new PolishPostDocumentConfigDto { OrderIdAllegro = "A-1" }));
            // The Before that CourierSettings set (selecting the Advanced tab) is kept so it still
            // runs first.
            var advanced = polishPost.Before;
            // The JSON passed above already holds an order number ("A-1"), which is what makes the
            // field appear; the probe then types "A-2".
            polishPost.Before = async form =>
            {
                // The tab must be selected first: OnScreen is checked only after the Advanced page
                // is shown.
                await advanced(form);
                // A field that exists but is not on screen fails the probe before anything is
                // filled.
                if (!ViewProbe.OnScreen(ViewProbe.FindEditor(form, "OrderIdAllegro")))
                    throw new InvalidOperationException("the Allegro order number is not shown");
            };
            // Yielded with the wrapped Before.
            yield return polishPost;

            // File and wizard dialogs: the file is named in the editor the file dialog fills.
            yield return CompanyData(Acknowledged(ViewProbe.Dialog(() => new WarehouseJpkWizardView(), "buttonEditExportPath", "/tmp/viewsB-jpk-mag.xml", f => ViewProbe.FindEditor(f, "buttonEditExportPath").Text)));
            // Same wrapping as the warehouse wizard above, for the invoice export.
            yield return CompanyData(Acknowledged(ViewProbe.Dialog(() => new InvoiceJpkWizardView(), "buttonEditExportPath", "/tmp/viewsB-jpk-fa.xml", f => ViewProbe.FindEditor(f, "buttonEditExportPath").Text)));
            // The member here is the account editor's name; the value is typed there, and the read
            // is replaced below.
            var settings = ViewProbe.Dialog(() => new MalaKsiegowoscSettingsForm { StartPosition = FormStartPosition.CenterScreen }, "textEditKonto", "201-B", f => f);
            // The value is read from the database settings entry MkKonto, not from the form, so it
            // proves the save reached the server.
            settings.Read = async f => (await Api<ISettingClient>().DbSettings()).First(s => s.Name == DbSettingEnum.MkKonto).Value;
            // Yielded with the server-side read.
            yield return settings;
            // Imports a generated CSV of courier documents; see ImportCourierDocuments.
            yield return ImportCourierDocuments();
            // ShippingDocumentCollectionView.ImportEdiOrderCommand: the file picked; the list then shows the document imported under the number proposed.
            var ediExternal = Unique("EDI");
            // The host gets no DTO, and its save button's text is set to "OK". Member "Number"
            // starts with a null value, which Fill replaces.
            var edi = ViewProbe.Edit(typeof(ImportEdiCsvShippingDocumentDialogView), () => Task.FromResult<ShippingDocumentDto>(null), "Number", null, setup: host => host.CustomSaveText = "OK");
            // Fill is replaced because the expected number is not known until the view proposes
            // it.
            edi.Fill = async form =>
            {
                // The number must be read before the file is set, since the expected value is the
                // number first proposed.
                edi.Value = ViewProbe.FindEditor(form, "textEditDocumentNumber").Text;
                // The file is written with the unique external order number, so Read can find
                // exactly this import.
                await Set(form, "buttonEditFile", await ImportEdiCsvFile(ediExternal));
            };
            // Finds the imported document by its unique external order; a missing import reads
            // null, which differs from the proposed number.
            edi.Read = async form => (await Api<IShippingDocumentClient>().FindAll(new ShippingDocumentFilterDto { ExternalOrderLike = ediExternal })).Items.FirstOrDefault()?.Number;
            // Yielded with the custom fill and read.
            yield return edi;
            // InvoiceCollectionView.AddInvoiceCommand: a new sales document as a user makes it: the recipient clicked and
            // picked from its list, a line added and its Name cell clicked, the material picked, quantity and price typed in, the
            // totals row read; saved, the list finds it.
            var invoice = ViewProbe.Edit(typeof(InvoiceEditView), async () => new InvoiceDto
            {
                PaymentTime = DateTime.Now, ServiceTime = DateTime.Now, IssueTime = DateTime.Now,
                InvoiceType = ZalmeMex.Common.Enums.Invoice.InvoiceType.Invoice, Currency = await ViewCache.GetDefaultCurrencyAsync(),
            }, "Number", null);
            // The steps are ordered: the number is read first, the currency checked, the recipient
            // picked, the currency picked again, then a line added and filled.
            invoice.Fill = async form =>
            {
                // The expected value is the number the editor proposes; Read finds the saved
                // invoice by it.
                invoice.Value = ViewProbe.FindEditor(form, "documentNumberTextEdit").Text;
                // The document's currency is kept to set again after the recipient pick.
                var currency = ((BaseEdit)ViewProbe.FindEditor(form, "lookupEditCurrency1")).EditValue;
                // The text the currency editor's inner ComboBox shows, as a user sees it.
                var shown = ViewProbe.Controls(ViewProbe.FindEditor(form, "lookupEditCurrency1")).OfType<ComboBox>().First().Text;
                // The shown text must equal the Symbol of the selected currency object, otherwise
                // the probe fails.
                if (shown != (string)ViewProbe.MemberValue(currency, "Symbol"))
                    throw new InvalidOperationException("the currency shows '" + shown + "'");
                // OnClick is raised on the recipient memo's first child control, which opens the
                // recipient list; PickIn double-clicks the fixture recipient's row.
                await PickIn(() => Raise(ViewProbe.FindEditor(form, "memoEditRecipientDetails").Controls[0], "OnClick", EventArgs.Empty), "gridViewRecipients", _data.RecipientReference);
                // Waits at most 50 × 100 ms = 5 s for the chosen recipient's details to fill the
                // memo.
                for (var i = 0; i < 50 && ViewProbe.FindEditor(form, "memoEditRecipientDetails").Text == ""; i++)
                    await Task.Delay(100);
                // The recipient has no currency of its own, so the user picks the document's again.
                await Set(form, "lookupEditCurrency1", currency);
                // The add button appends one empty line; the rest of the fill works on row 0.
                ViewProbe.Press(form, "simpleButtonAdd");
                // The DataGridView that has a column named colName, the table the line's Name cell
                // is clicked in.
                var grid = ViewProbe.Controls(form).OfType<DataGridView>().First(g => g.Columns.Contains("colName"));
                // The cell click at row 0 of colName opens the material list, and the fixture
                // material's row is double-clicked.
                await PickIn(() => Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["colName"].Index, 0)), "gridViewMaterials", _data.Material.Reference);
                // Quantity and price typed into the line: the totals row follows it.
                var positions = Positions(form);
                // Quantity is set before the price, as typed in order.
                positions.SetRowCellValue(0, "Quantity", 3m);
                // With 3 units and a net price of 10, the line is 30 net before tax.
                positions.SetRowCellValue(0, "NetUnitPriceInCurrency", 10m);
                // The first summary of the gross column is the totals row's value.
                var gross = positions.Columns.ColumnByFieldName("GrossValueInCurrency").Summary[0].SummaryValue;
                // With a single line the total must equal that line's gross and must not be 0,
                // which would mean the summary did not follow the typed values.
                if (Equals(gross, 0m) || !Equals(gross, ((InvoicePositionDto)positions.GetRow(0)).GrossValueInCurrency))
                    throw new InvalidOperationException("the totals row shows " + gross);
            };
            // Filters the server's list by the number read in Fill and keeps only the invoice of
            // the fixture recipient, so a wrong recipient reads null.
            invoice.Read = async form => (await Api<IInvoiceClient>().List(new InvoiceFilterDto { NumberFilter = (string)invoice.Value })).Items
                .FirstOrDefault(i => i.Recipient?.Reference == _data.RecipientReference)?.Number;
            // Yielded with the custom fill and read.
            yield return invoice;
            // DeliveryDocumentCollectionView.AddDeliveryDocumentCommand, ShippingDocumentCollectionView.AddShippingDocumentCommand: a new
            // receipt and a new goods issue open on the set-up's PZ and WZ numberings; left with Cancel.
            foreach (var probe in new[]
            {
                ViewProbe.Edit(typeof(Delivery.DeliveryDocumentEditView), async () => new DeliveryDocumentDto { IssueDate = DateTime.Now, PlannedDate = DateTime.Now, DocumentType = DeliveryDocumentType.General, Currency = await ViewCache.GetDefaultCurrencyAsync() },
                    "DocumentNumber", "PZ", doc => Task.FromResult<object>(doc.DocumentNumber?.DocumentName)),
                ViewProbe.Edit(typeof(ShippingDocumentEditView), async () => new ShippingDocumentDto { IssueDate = DateTime.Now, PlannedDate = DateTime.Now, DocumentType = ShippingDocumentType.WarehouseShipping, Currency = await ViewCache.GetDefaultCurrencyAsync() },
                    "DocumentNumber", "WZ", doc => Task.FromResult<object>(doc.DocumentNumber?.DocumentName)),
            })
            {
                // Nothing is filled: the probe only checks which numbering the new document opened
                // with.
                probe.Fill = form => Task.CompletedTask;
                // The button the probe presses is the one captioned Cancel, so nothing is saved.
                probe.Ok = ZalmeMex.Resources.Captions.Cancel;
                // The host must close with Cancel for the probe to count the close as expected.
                probe.Result = DialogResult.Cancel;
                // Each probe is yielded after its settings; the expected values are "PZ" and "WZ",
                // compared with the document's DocumentName.
                yield return probe;
            }
            // PurchaseDocumentCollectionView.AddInvoiceCommand: a new cost document worked out as its numbering says (from net, a new
            // numbering's way); a position of 3 x 10.00 net at 23 % added, its gross 36.90 read, left with Cancel.
            var purchase = ViewProbe.Edit(typeof(ZalmeMex.Views.Purchase.PurchaseDocumentEditView), async () => new ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentDto
            {
                PaymentTime = DateTime.Now, ServiceTime = DateTime.Now, IssueTime = DateTime.Now, Currency = await ViewCache.GetDefaultCurrencyAsync(),
            }, "GrossValueInCurrency", 36.90m);
            // The tax rate is set first so that quantity and price are worked out with it: 3 ×
            // 10.00 = 30.00 net, 23 % of it 6.90, gross 36.90 as expected.
            purchase.Fill = async form =>
            {
                // Adding creates the new row 0 the next three settings write to.
                ViewProbe.Press(form, "simpleButtonAdd");
                var grid = Positions(form);
                // First throws if no tax rate of exactly 0.23 is cached, which fails the probe.
                grid.SetRowCellValue(0, "TaxRate", (await ViewCache.GetTaxRatesAsync()).First(r => r.Value == 0.23m));
                grid.SetRowCellValue(0, "Quantity", 3m);
                grid.SetRowCellValue(0, "NetUnitPriceInCurrency", 10m);
            };
            // Read from the grid row, not the server, because the document is left with Cancel and
            // never saved.
            purchase.Read = form => Task.FromResult<object>(((ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentPositionDto)Positions(form).GetRow(0)).GrossValueInCurrency);
            // Cancel caption and result, as for the PZ/WZ probes above.
            purchase.Ok = ZalmeMex.Resources.Captions.Cancel;
            // The host must close with Cancel for the probe to count the close as expected.
            purchase.Result = DialogResult.Cancel;
            // Yielded with the cancel settings.
            yield return purchase;
            // The same cost document: a new row's net line total typed while its quantity is still 0 keeps the unit price 0.
            var netFirst = ViewProbe.Edit(typeof(ZalmeMex.Views.Purchase.PurchaseDocumentEditView), async () => new ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentDto
            {
                PaymentTime = DateTime.Now, ServiceTime = DateTime.Now, IssueTime = DateTime.Now, Currency = await ViewCache.GetDefaultCurrencyAsync(),
            }, "NetUnitPriceInCurrency", 0m);
            // Renamed so the filter in Run can tell it from the other PurchaseDocumentEditView
            // probe.
            netFirst.View = "PurchaseDocumentEditView.NetTotalFirst";
            // Unlike the probe above, no quantity is typed, so the new row's quantity stays at 0.
            netFirst.Fill = async form =>
            {
                ViewProbe.Press(form, "simpleButtonAdd");
                // The tax rate is set first, as in the probe above.
                Positions(form).SetRowCellValue(0, "TaxRate", (await ViewCache.GetTaxRatesAsync()).First(r => r.Value == 0.23m));
                // A net line total of 10 with quantity 0: the unit price is expected to stay 0
                // rather than being derived as 10 divided by 0.
                Positions(form).SetRowCellValue(0, "NetValueInCurrency", 10m);
            };
            // Read from the grid row, since the document is cancelled.
            netFirst.Read = form => Task.FromResult<object>(((ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentPositionDto)Positions(form).GetRow(0)).NetUnitPriceInCurrency);
            // Cancel caption and result, as for the purchase probe above.
            netFirst.Ok = ZalmeMex.Resources.Captions.Cancel;
            // The host must close with Cancel for the probe to count the close as expected.
            netFirst.Result = DialogResult.Cancel;
            // Yielded with the cancel settings.
            yield return netFirst;
            // A local function of this iterator, used above by the invoice and purchase probes; it
            // throws when the form has no grid view named gridViewPositions.
            GridView Positions(Form form) => ViewProbe.Controls(form).OfType<DevExpress.XtraGrid.GridControl>().Select(g => g.MainView).OfType<GridView>().First(v => v.Name == "gridViewPositions");
            // InvoiceEditView (import): the positions are read when the file dialog closes, so none are read here; the caller reads Result.
            var positions = ViewProbe.Edit(typeof(ImportDocumentPositionsEditView), () => Task.FromResult<EmptyEntityDto>(null), null, null);
            // The count of rows the view parsed into Result when its file dialog closed; Member is
            // null, so nothing is filled first.
            positions.Read = form => Task.FromResult<object>(((ImportDocumentPositionsEditView)((EditViewHost<EmptyEntityDto>)form).EditView).Result.Count);
            // Yielded with the count read.
            yield return positions;
            // StockTakingDocumentPositionsCollectionView (import): the open stock-taking, the positions grid's captions; the count of a unit read back.
            yield return StockTakingImport();
            // Books the fixture's stock-taking; the booking must come before the opening probe,
            // which needs the units it blocked.
            var booking = ViewProbe.Dialog(() => new StockTakingBookingWizard { StockTakingDocument = _data.StockTaking, StartPosition = FormStartPosition.CenterParent }, "checkEditCreateInternalDocuments", false, f => f);
            // The status is read from the server after the wizard closes.
            booking.Read = async f => (await Api<IStockTakingClient>().Get(_data.StockTaking.Id)).Status;
            // Member is cleared after Dialog set it, as Rows does when no count is expected, so
            // the read status is not matched against false.
            booking.Member = null;
            // Yielded with the cleared member.
            yield return booking;
            // StockTakingDocumentPositionsCollectionView (add stock-taking): opened over all units, which a unit blocked by another
            // stock-taking stops; so once the one above is booked, any other left open on the server is cancelled first, and the
            // one opened is cancelled after, as the list's CancelStockTakingCommand does, so it blocks no later units.
            var opening = ViewProbe.Dialog(() => new StockTakingOpeningWizard { StartPosition = FormStartPosition.CenterParent }, "textEditName", "Inwentaryzacja B", f => f);
            // The original Open is kept and called last.
            var openingOpen = opening.Open;
            // Runs before the wizard is created: a base numbering is made if missing, every
            // stock-taking with status New is deleted, then the wizard opens.
            opening.Open = async () =>
            {
                // The wizard needs a base numbering of the stock-taking type;
                // StockTakingBaseNumbering makes one only when none exists.
                await StockTakingBaseNumbering(DocumentType.StockTaking, "INW");
                var takings = Api<IStockTakingClient>();
                // Only New stock-takings are listed, so the one booked by the probe above is not
                // deleted.
                foreach (var open in (await takings.List(new StockTakingDocumentFilterDto { FetchAutomatically = false, IncludeAllStatuses = false, StatusesList = new List<ZalmeMex.Common.Enums.StockTaking.StockTakingElementStatus> { ZalmeMex.Common.Enums.StockTaking.StockTakingElementStatus.New } })).Items)
                    await takings.Delete(open.Id);
                // The original Open creates the wizard only after the cleanup.
                return await openingOpen();
            };
            // Read also cleans up: the document the wizard opened is deleted so it blocks no later
            // units.
            opening.Read = async f =>
            {
                var opened = ((StockTakingOpeningWizard)f).StockTakingDocument;
                // When the wizard made no document there is nothing to delete, and the read value
                // is null.
                if (opened != null)
                    await Api<IStockTakingClient>().Delete(opened.Id);
                return opened?.Name;
            };
            // Yielded with the wrapped Open and the cleaning Read.
            yield return opening;
            // Read stores the wizard's document in _continuous as a side effect; the archiving
            // probe below depends on it.
            var continuous = ViewProbe.Dialog(() => new ContinuousStockTakingOpeningWizard { StartPosition = FormStartPosition.CenterParent }, "memoEditComment", "Ciągła B", f => (_continuous = f.StockTakingDocument)?.Comment);
            // The original Open is kept and called after the numbering exists.
            var continuousOpen = continuous.Open;
            // Makes a base numbering of the continuous type when none exists, then opens the
            // wizard.
            continuous.Open = async () =>
            {
                await StockTakingBaseNumbering(DocumentType.ContinuousStockTaking, "IC");
                return await continuousOpen();
            };
            // Yielded with the wrapped Open.
            yield return continuous;
            // ContinuousStockTakingDocumentPositionsCollectionView: the document just opened; the first position checked is archived.
            // It is closed first (ContinuousStockTakingClosingWizard), which books it; the list then gives the booked document.
            var archiving = Cell(ViewProbe.Dialog(() => new ContinuousStockTakingArchivingWizard { StockTakingDocument = _continuous, StartPosition = FormStartPosition.CenterParent }, "Selected", true,
                f => ((ZalmeMex.ServiceInterfaces.StockTakingService.ContinuousStockTakingPositionDto)GridOf(f).GetRow(0)).Selected));
            // The original Open is kept; the wizard's constructor lambda reads _continuous only
            // when it is called.
            var archivingOpen = archiving.Open;
            // The document is closed on the server and fetched again first, so the wizard is built
            // with the booked state.
            archiving.Open = async () =>
            {
                // Needs _continuous set by the continuous opening probe; if that probe has not
                // run, the field is still null here.
                await Api<IContinuousStockTakingClient>().Close(_continuous.Id);
                // The refreshed document replaces the field, and the lambda passed to Dialog reads
                // that field when archivingOpen calls it.
                _continuous = await Api<IContinuousStockTakingClient>().Get(_continuous.Id);
                return await archivingOpen();
            };
            // Yielded with the wrapped Open; Cell ticks Selected in row 0 and the read is that
            // row's Selected.
            yield return archiving;
            // LogisticUnitCollectionView.ImportShoperLogisticUnitResourcesCommand: the user picks the Shoper connection, OK imports.
            yield return ImportShoperLogisticUnitResourcessWizard();
            // Cell ticks Selected in row 0; the read is whether exactly one document is checked,
            // so the expected value is true.
            yield return Cell(ViewProbe.Dialog(() => new FinishedShippingListDialogView { StartPosition = FormStartPosition.CenterScreen }, "Selected", true, f => f.CheckedDocuments.Count == 1));

            // Dialogs that only show: closed as the user closes them; the rows shown are read.
            yield return ShowOnly(ViewProbe.Dialog(() => new SalesHistoryDialogView(new SalesHistoryFilterDto()) { StartPosition = FormStartPosition.CenterParent }, null, null, f => GridOf(f).RowCount));
            // Each ShowOnly read runs while the dialog is open, 1.5 s after it shows, and here
            // counts the grid's rows.
            yield return ShowOnly(ViewProbe.Dialog(() => new ProductionCapacityDialogView("ZP/B/1", new List<MaterialRecipeDto> { new MaterialRecipeDto { Product = _data.Material, Quantity = 2 } }), null, null, f => GridOf(f).RowCount));
            // Same row count for the event occurrences of the given transaction type and number.
            yield return ShowOnly(ViewProbe.Dialog(() => new UserEventOccurrenceDialogView(ZalmeMex.Common.Enums.Event.EventTransactionType.Padd, "ZP/B/1") { StartPosition = FormStartPosition.CenterScreen }, null, null, f => GridOf(f).RowCount));
            // Nothing is in a grid; the read is whether the scan dialog was visible at read time.
            yield return ShowOnly(ViewProbe.Dialog(() => new ScanPackageDialogView(), null, null, f => f.Visible));
            // The viewer gets one PDF built by Pdf(); the read is the window's title text.
            yield return ShowOnly(ViewProbe.Dialog(() => new PdfPrintViewer(new List<byte[]> { Pdf() }) { WindowState = FormWindowState.Maximized }, null, null, f => f.Text));
            // The same PDF passed as a stream; the read is the title text.
            yield return ShowOnly(ViewProbe.Dialog(() => new TemplatePrintViewer(new MemoryStream(Pdf())) { StartPosition = FormStartPosition.CenterScreen }, null, null, f => f.Text));
            // TaskQueueView is a control, not a form, so it is placed in a plain form by Hosted
            // before ShowOnly's read counts its rows.
            yield return ShowOnly(new ViewProbe { View = nameof(TaskQueueView), Open = () => Task.FromResult(Hosted(new TaskQueueView())), Read = f => Task.FromResult<object>(GridOf(f).RowCount) });
            // The correction lists as the main window shows them. The delivery, shipping and invoice lists' correction commands
            // ask each one to correct the received delivery, the released shipping and the invoice: its editor is given a
            // reason (and a changed price or quantity) and saved, and the list shows it.
            long correction = 0;
            // Shared between the shipping correction's make (which fills it) and made (which
            // checks it).
            List<decimal?> prices = null;
            // The net-before cell text read from the list, compared in made with the row's own
            // value.
            string netBefore = null;
            // SaveCorrection is started before the command so it is already polling when the
            // editor opens, and the command is awaited before the saved id is.
            yield return Corrections(new DeliveryCorrectionDocumentCollectionView(), async view =>
            {
                // Gives the reason "Zwrot B" and changes row 0's net unit price to 1.5 before
                // saving.
                var saving = SaveCorrection("Zwrot B", "NetUnitPriceInCurrency", 1.5m);
                // The received delivery from the fixture is the one corrected.
                await ((DeliveryCorrectionDocumentCollectionView)view).AddCorrectionFromDeliveryDocument(await Api<IDeliveryDocumentClient>().Get(_data.DeliveryId));
                // The id saved; made then counts only that row, so the expected count is 1.
                correction = await saving;
            }, row => row.Id == correction);
            // Also checks the saved positions and the shown net-before text, not only that the row
            // exists.
            yield return Corrections(new ShippingCorrectionDocumentCollectionView(), async view =>
            {
                // Changes row 0's net unit price to 9.
                var saving = SaveCorrection("Rabat B", "NetUnitPriceInCurrency", 9m);
                // The released shipping from the fixture is the one corrected.
                await ((ShippingCorrectionDocumentCollectionView)view).AddCorrectionFromShippingDocument(await Api<IShippingDocumentClient>().Get(_data.ShippingId));
                // The id saved, used by the position and list checks below.
                correction = await saving;
                // Only the position whose price was changed is corrected, to that price.
                prices = (await Api<ICorrectionDocumentClient>().FindCorrectionPositions(correction, false)).Select(p => p.NetUnitPriceInCurrency).ToList();
                // The list's net value before, in the currency, is the shipping document's net value.
                netBefore = await Shown(view.DefaultGridView, correction, "colSumNettoBeforeInCurrency");
            }, row => row.Id == correction && prices.SequenceEqual(new decimal?[] { 9m }) && netBefore == $"{row.NetValueBeforeInCurrency:n2}");
            // The invoice correction changes row 0's quantity to 1 instead of a price.
            yield return Corrections(new InvoiceCorrectionCollectionView(), async view =>
            {
                // Gives the reason "Zwrot B" and sets row 0's PlannedQuantity to 1 before saving.
                var saving = SaveCorrection("Zwrot B", "PlannedQuantity", 1m);
                // The fixture's invoice is fetched by id and corrected.
                await ((InvoiceCorrectionCollectionView)view).AddCorrectionFromInvoice(await Api<IInvoiceClient>().FindInvoiceById(_data.InvoiceId));
                // The id saved; made counts only that row.
                correction = await saving;
            }, row => row.Id == correction);

            // Columns worked out from their UnboundExpression, read as the desk shows them (the block on grid columns below).
            yield return ToPayLeft();
            // See CorrectionLine: the correction editor's six value cells before and after a
            // quantity of 1.
            yield return CorrectionLine();
            // See GrossCorrectionLine: the gross value with the quantity cleared.
            yield return GrossCorrectionLine();
            // See Discounts: the gross unit price before discount after a quantity change and a 10
            // % discount.
            yield return Discounts();

            // Production.
            var products = ViewProbe.Edit<EmptyEntityDto>(typeof(ProductQuantityEditView), () => Task.FromResult<EmptyEntityDto>(null), "Quantity", 4m,
                setup: host => ((ProductQuantityEditView)host.EditView).Products = new List<MaterialRecipeDto> { new MaterialRecipeDto { Product = _data.Material, Quantity = 1 } });
            // Read from the view's own Products list, since the host has no DTO to save.
            products.Read = form => Task.FromResult<object>(((ProductQuantityEditView)((EditViewHost<EmptyEntityDto>)form).EditView).Products.First().Quantity);
            // Cell sets Quantity 4 on row 0; the list started with 1, so the read shows whether
            // the grid wrote through.
            yield return Cell(products);
            // Expects 0 rows, since the fixture's production document has no positions.
            yield return Rows(ViewProbe.Edit(typeof(ProductionDerivedEditView), async () => await Api<IProductionDocumentClient>().Get((await D()).ProductionId), null, null), 0);
            // ProductionOrderCollectionView (edit): a production order of the set-up's recipient; the recipient picker opened from
            // the recipient box and closed with Cancel; the order keeps its recipient.
            var production = ViewProbe.Edit(typeof(ProductionDocumentEditView), async () =>
            {
                // A copy of the fixture's production document is turned into a new order: Id 0
                // lets Create add it, and the "/Z" suffix keeps its number apart.
                var order = await Api<IProductionDocumentClient>().Get((await D()).ProductionId);
                order.Id = 0;
                order.Number += "/Z";
                order.DocumentType = ZalmeMex.Common.Enums.Production.ProductionDocumentType.Order;
                // Create returns the new id, and the order is fetched again so the view gets the
                // server's version.
                return await Api<IProductionDocumentClient>().Get(await Api<IProductionDocumentClient>().Create(order));
            }, "Recipient.Reference", _data.RecipientReference, setup: host => host.EditingMode = true);
            // The recipient picker is opened and cancelled; the member read stays the fixture
            // recipient's Reference.
            production.Fill = async form =>
            {
                // The visible forms are noted first, so the picker is recognised as the visible
                // form not in this list.
                var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                // The watcher starts before the click: if the picker is modal, the raised click
                // returns only after it closes.
                var cancelled = Cancel();
                Raise(ViewProbe.FindEditor(form, "memoEditRecipientDetails").Controls[0], "OnClick", EventArgs.Empty);
                await cancelled;
                // A short pause after the picker closes before the probe continues.
                await Task.Delay(500);

                // Polls up to 100 × 100 ms = 10 s for a new visible form, then cancels it; First
                // throws if none appeared.
                async Task Cancel()
                {
                    for (var i = 0; i < 100 && !Application.OpenForms.Cast<Form>().Any(f => f.Visible && !open.Contains(f)); i++)
                        await Task.Delay(100);
                    Application.OpenForms.Cast<Form>().First(f => f.Visible && !open.Contains(f)).DialogResult = DialogResult.Cancel;
                }
            };
            // Cancel caption and result: the order is left unsaved.
            production.Ok = ZalmeMex.Resources.Captions.Cancel;
            // The host must close with Cancel for the probe to count the close as expected.
            production.Result = DialogResult.Cancel;
            // Yielded with the picker-cancelling fill.
            yield return production;
            // ProductionOrderCollectionView (edit): a planned date of yesterday, whose question is answered No, leaves the order
            // unsaved and open; then left with Cancel.
            var planned = ViewProbe.Edit(typeof(ProductionDocumentEditView), async () =>
            {
                // Another copy as an order, with the "/P" suffix, so the two production probes do
                // not share a document.
                var order = await Api<IProductionDocumentClient>().Get((await D()).ProductionId);
                order.Id = 0;
                order.Number += "/P";
                order.DocumentType = ZalmeMex.Common.Enums.Production.ProductionDocumentType.Order;
                return await Api<IProductionDocumentClient>().Get(await Api<IProductionDocumentClient>().Create(order));
            }, "saved", false, async order => (await Api<IProductionDocumentClient>().Get(order.Id)).PlannedDate?.Date == DateTime.Today.AddDays(-1), host => host.EditingMode = true);
            // Renamed so it can be chosen apart from the first ProductionDocumentEditView probe.
            // The expected false is compared with whether the server's planned date is yesterday,
            // so saving that date would fail the probe.
            planned.View = "ProductionDocumentEditView.PastPlannedDate";
            planned.Fill = async form =>
            {
                // The planned date editor is set to yesterday and validated, as if typed.
                var date = (BaseEdit)ViewProbe.FindEditor(form, "plannedDeliveryDateEdit");
                date.EditValue = DateTime.Today.AddDays(-1);
                ViewProbe.Validate(date);
                // The watcher for the question starts before the press, since the question may
                // show modally during it.
                var answered = AnswerNo();
                // Press with no name presses the host's default button.
                ViewProbe.Press(form);
                await answered;
                // One second is given for a close that should not happen.
                await Task.Delay(1000);
                // After No the host must still be visible with no DialogResult; a closed host
                // means it saved anyway.
                if (!form.Visible || form.DialogResult != DialogResult.None)
                    throw new InvalidOperationException("saved after No");

                // Polls up to 300 × 100 ms = 30 s for another visible form showing the
                // planned-date question, answers it No, and throws when none appears.
                async Task AnswerNo()
                {
                    Form box = null;
                    for (var i = 0; i < 300 && box == null; i++, await Task.Delay(100))
                        box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible && Shows(f, ZalmeMex.Resources.Messages.ThePlannedDeliveryDateIsEarlierThanToday_DoYouWantToAddADocumentAnyway_));
                    (box ?? throw new InvalidOperationException("no question on the planned date")).DialogResult = DialogResult.No;
                }
            };
            // Cancel caption and result after the check.
            planned.Ok = ZalmeMex.Resources.Captions.Cancel;
            // The host must close with Cancel for the probe to count the close as expected.
            planned.Result = DialogResult.Cancel;
            // Yielded with the fill that answers No.
            yield return planned;
        }

        // ---- what the probe does not have: cells, rows, pick lists, answers other than OK, message boxes, dialogs without OK ----

        /// <summary>Fills the cell of Member in the first row of the view's first grid.</summary>
        private static ViewProbe Cell(ViewProbe probe)
        {
            // The Member is a field name of the row type, not an editor name, so it is written
            // into the grid instead of a form editor.
            probe.Fill = async form =>
            {
                // GridOf takes the first grid in control order.
                var grid = GridOf(form);
                // Waits up to 50 × 100 ms = 5 s for the grid to get rows.
                for (var i = 0; i < 50 && grid.RowCount == 0; i++)
                    await Task.Delay(100);
                // No rows after the wait fails the probe with the grid's name.
                if (grid.RowCount == 0)
                    throw new InvalidOperationException("no rows in " + grid.Name);
                // Row 0 is focused before the write, as a user's click would focus it.
                grid.FocusedRowHandle = 0;
                // Sets row 0's cell for Member to the probe's Value.
                grid.SetRowCellValue(0, probe.Member, probe.Value);
            };
            return probe;
        }

        /// <summary>Nothing filled: the number of rows the view shows is read (expected when not negative).</summary>
        private static ViewProbe Rows(ViewProbe probe, int expected, string name = null)
        {
            // A name given replaces the view name, for the filter in Run.
            probe.View = name ?? probe.View;
            // The count is taken during Fill and kept here, because Read may run after the grid
            // has closed.
            var read = 0;
            // Nothing is filled: Fill only reads how many rows the first grid shows.
            probe.Fill = form =>
            {
                read = GridOf(form).RowCount;
                return Task.CompletedTask;
            };
            // A negative expected count clears Member, so the count is read but not compared; for
            // example, -1 for the packing list.
            probe.Member = expected < 0 ? null : "rows";
            // The expected count is stored even when it is not compared.
            probe.Value = expected;
            // Returns the count taken during Fill.
            probe.Read = form => Task.FromResult<object>(read);
            return probe;
        }

        /// <summary>A pick list: the row with member = value is focused (once the list has it), OK reads the row picked.</summary>
        private static ViewProbe Pick(ViewProbe probe, Func<object> value, string member, string name = null)
        {
            // A name given replaces the view name, for the filter in Run.
            probe.View = name ?? probe.View;
            // The wanted value is computed when the fill runs and becomes the expected value, so
            // it reads _data as it is then.
            probe.Fill = async form =>
            {
                probe.Value = value();
                // GridOf takes the first grid in control order.
                var grid = GridOf(form);
                // Waits up to 5 s for the list to load rows before searching.
                for (var i = 0; i < 50 && grid.RowCount == 0; i++)
                    await Task.Delay(100);
                // Searches rows in order and focuses the first whose member equals the value by
                // Equals, so boxed types must match.
                for (var row = 0; row < grid.RowCount; row++)
                {
                    if (Equals(ViewProbe.MemberValue(grid.GetRow(row), member), probe.Value))
                    {
                        // Focusing the row is the pick; OK then makes the dialog read the focused
                        // row.
                        grid.FocusedRowHandle = row;
                        return;
                    }
                }
                // The error names the member, the value and the number of rows searched.
                throw new InvalidOperationException($"no row {member}={probe.Value} among {grid.RowCount}");
            };
            return probe;
        }

        /// <summary>The dialog's OK answers Yes (the caller asks for Yes); the answer is read with the value.</summary>
        private static ViewProbe AnswerYes(ViewProbe probe)
        {
            // The close's DialogResult is recorded before it may be rewritten.
            var answer = DialogResult.None;
            // The original Open is kept and called first.
            var open = probe.Open;
            // The FormClosing handler is attached to the form the original Open returns.
            probe.Open = async () =>
            {
                var form = await open();
                form.FormClosing += (s, e) =>
                {
                    // The answer is read while the form is closing, before any rewrite.
                    answer = form.DialogResult;
                    // Yes is rewritten to OK, because the probe expects an OK close; other answers
                    // are left as they are.
                    if (answer == DialogResult.Yes)
                        form.DialogResult = DialogResult.OK;
                };
                // Returns the same form with the handler attached.
                return form;
            };
            // The original Read is kept for the Yes case.
            var read = probe.Read;
            // Any answer other than Yes reads as text such as "answer No", which never equals the
            // expected value.
            probe.Read = async form => answer == DialogResult.Yes ? await read(form) : "answer " + answer;
            return probe;
        }

        /// <summary>The work ends with a message box of success, which the user closes with OK.</summary>
        private static ViewProbe Acknowledged(ViewProbe probe)
        {
            // The watcher is started and not awaited, since Acknowledge is async void; Before
            // returns at once while it polls.
            probe.Before = form =>
            {
                Acknowledge(form);
                // Returns at once so the probe goes on while the watcher polls.
                return Task.CompletedTask;
            };
            return probe;
        }

        /// <summary>Whether a message box shows the text (Mono's box paints its text, kept in a field).</summary>
        private static bool Shows(Form box, string text)
        {
            // First compares every non-public instance string field the form's type exposes to
            // reflection with the text, then the Text of each control found under the form; both
            // use exact equality.
            return box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Any(f => (string)f.GetValue(box) == text) || ViewProbe.Controls(box).Any(c => c.Text == text);
        }

        /// <summary>
        /// Runs on after Before returns: it polls every 100 ms for up to 30 s, or until the form is
        /// disposed.
        /// </summary>
        private static async void Acknowledge(Form form)
        {
            // The 30 s limit counts from the moment Acknowledged's Before runs.
            var until = DateTime.Now.AddSeconds(30);
            while (!form.IsDisposed && DateTime.Now < until)
            {
                // Any other visible form showing the success message counts, whatever its type.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible && Shows(f, ZalmeMex.Resources.Messages.OperationSucceeded));
                // Only one box is closed; after that the loop ends.
                if (box != null)
                {
                    // OK closes the success box as the user would.
                    box.DialogResult = DialogResult.OK;
                    return;
                }
                // Waits before the next look, while the work may still be running.
                await Task.Delay(100);
            }
        }

        /// <summary>
        /// A dialog that only shows has no OK: its caller ignores how it is closed. The window is
        /// closed by a button of the harness that gives OK, as the probe wants.
        /// </summary>
        private static ViewProbe ShowOnly(ViewProbe probe)
        {
            // Holds the original read's result, taken while the form is still open.
            object shown = null;
            // The original Read is kept and called inside Before.
            var read = probe.Read;
            // Replaces any Before set earlier on this probe.
            probe.Before = async form =>
            {
                // Waits 1.5 s so the view can load its data before it is read.
                await Task.Delay(1500);
                shown = await read(form);
                // A 1 × 1 button whose DialogResult is OK gives the window an OK to press.
                var close = new Button { Name = "harnessClose", DialogResult = DialogResult.OK, Width = 1, Height = 1 };
                // The button is added to the form's controls, so the probe can find it by name.
                form.Controls.Add(close);
            };
            // The probe presses the added button by its name.
            probe.Ok = "harnessClose";
            // Read now only returns the value taken in Before.
            probe.Read = form => Task.FromResult(shown);
            return probe;
        }

        /// <summary>A correction list shown, after make (when given); the rows that are made (or all rows) are read.</summary>
        private static ViewProbe Corrections(BaseView view, Func<BaseView, Task> make = null, Func<CorrectionDocumentDto, bool> made = null)
        {
            // The view is built by the caller and placed in a plain form; make runs inside the
            // original Read, and so inside ShowOnly's Before, once the list has shown.
            var probe = ShowOnly(new ViewProbe
            {
                View = view.GetType().Name,
                Open = () => Task.FromResult(Hosted(view)),
                Read = async f =>
                {
                    // make runs only when given, after the list is on screen, so the commands act
                    // on the shown list.
                    if (make != null)
                        await make(view);
                    var grid = view.DefaultGridView;
                    // Counts rows that pass made, or every row when made is null.
                    return Enumerable.Range(0, grid.RowCount).Count(i => made?.Invoke((CorrectionDocumentDto)grid.GetRow(i)) ?? true);
                },
            });
            // With made, Member "rows" and Value 1: exactly one row must pass; without made, the
            // count is not compared.
            probe.Member = made != null ? "rows" : null;
            // The expected count of one matching row.
            probe.Value = 1;
            // Nothing is filled.
            probe.Fill = f => Task.CompletedTask;
            return probe;
        }

        /// <summary>The correction editor that opens, once it has its number.</summary>
        private static async Task<EditViewHost<CorrectionDocumentDto>> CorrectionEditor()
        {
            // Polls up to 300 × 100 ms = 30 s for a visible correction host whose number editor
            // has text. The first pass has no host, so the loop always waits at least once. It
            // returns the last host seen, which may be null or still have no number.
            EditViewHost<CorrectionDocumentDto> host = null;
            // Loops while no host is found or its number editor is still empty.
            for (var i = 0; i < 300 && string.IsNullOrEmpty(host == null ? null : ViewProbe.FindEditor(host, "documentNumberTextEdit").Text); i++)
            {
                await Task.Delay(100);
                // Looks for a visible host of the correction DTO type on each pass.
                host = Application.OpenForms.OfType<EditViewHost<CorrectionDocumentDto>>().FirstOrDefault(f => f.Visible);
            }
            return host;
        }

        /// <summary>The correction editor that opens, once it has its number: the reason (and the first position's member) given and saved; the correction's id.</summary>
        private static async Task<long> SaveCorrection(string reason, string member = null, object value = null)
        {
            // Waits for the editor the caller's command opens, so it must be started before the
            // command.
            var host = await CorrectionEditor();
            // The reason is set and validated first.
            await Set(host, "textEditCorrectionReason", reason);
            // The member is written into row 0 of the editor's first grid only when one is given.
            if (member != null)
                GridOf(host).SetRowCellValue(0, member, value);
            // Press with no name presses the default button, which saves.
            ViewProbe.Press(host);
            // Waits until the host is hidden, then returns the id of its DataSource.
            while (host.Visible)
                await Task.Delay(100);
            return host.DataSource.Id;
        }

        /// <summary>
        /// CourierDocumentEditView (edit) shows the carrier's own settings view in its panel; the
        /// document's CustomSettingJson keeps what was filled there.
        /// </summary>
        private static ViewProbe CourierSettings<TConfig>(Type view, CourierTypeEnum type, string member, object value, string settings = null)
        {
            // The document is the fixture's courier document with its type switched. Read
            // deserializes the saved CustomSettingJson as TConfig, where a null JSON becomes the
            // literal "null" and so a null object, and returns the member.
            var probe = ViewProbe.Edit(typeof(CourierDocumentEditView), async () =>
            {
                // Fetched fresh on each open, so the type change is made on the current server
                // copy.
                var document = await Api<ICourierClient>().Get(_data.CourierId);
                document.CourierType = type;
                // A null settings argument keeps whatever JSON the document already holds.
                document.CustomSettingJson = settings ?? document.CustomSettingJson;
                // CourierDocumentCollectionView.EditCourierDocument loads the packages and shipping documents first.
                document.Packages = await Api<ICourierClient>().Packages(document.Id);
                document.ShippingDocuments = await Api<ICourierClient>().Shipping(document.Id);
                // The document with its packages and shipping documents is the DTO the editor
                // opens on.
                return document;
            }, member, value, async doc => ViewProbe.MemberValue(Newtonsoft.Json.JsonConvert.DeserializeObject<TConfig>((await Api<ICourierClient>().Get(doc.Id)).CustomSettingJson ?? "null"), member),
                host => host.EditingMode = true);
            // Named after the carrier's settings view, so the filter in Run selects it by that
            // type's name.
            probe.View = view.Name;
            // Loading counts as done only once a control of exactly that type is in the editor.
            probe.Loaded = form => ViewProbe.Controls(form).Any(c => c.GetType() == view);
            // The settings are on the Advanced tab, which the user opens first.
            probe.Before = form =>
            {
                ((DevExpress.XtraTab.XtraTabControl)ViewProbe.FindEditor(form, "xtraTabControlAttributes")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)ViewProbe.FindEditor(form, "xtraTabPageAdvanced");
                // Returns at once after selecting the tab.
                return Task.CompletedTask;
            };
            // Returns the probe with its name, loaded check and tab selection.
            return probe;
        }

        /// <summary>
        /// ShippingDocumentEditView / CourierDocumentEditView: the dialog lists the addresses the API keeps for the recipient.
        /// </summary>
        private static ViewProbe ChooseRecipientAddress<TForm>(Func<IList<ShippingAddressDto>, TForm> open, Func<TForm, ShippingAddressDto> result) where TForm : Form
        {
            // The wanted row is the last stored address, compared by Name.
            return Pick(ViewProbe.Dialog<TForm>(() => open(_data.Addresses), "Result.Name", null, f => result(f)?.Name), () => _data.Addresses.Last().Name, "Name");
        }

        /// <summary>
        /// CourierDocumentCollectionView (import from CSV): the file chosen holds one carrier record, fields by position
        /// as ImportCourierDocumentsCommandHandler reads them; the list reloaded shows the document made.
        /// </summary>
        private static ViewProbe ImportCourierDocuments()
        {
            // The unique number is the value typed and the one searched for afterwards.
            var number = Unique("VBIMP");
            // Single throws unless exactly one courier document has the number, so a duplicate
            // import fails the probe too.
            var probe = ViewProbe.Edit(typeof(ImportCourierDocumentsEditView), () => Task.FromResult<EmptyEntityDto>(null), "Number", number,
                async _ => (await Api<ICourierClient>().List(new CourierDocumentFilterDto { NumberFilterProcessed = number })).Items.Single().Number, host => host.CustomSaveText = "OK");
            // The numbering is ensured and the file written in Fill, right before the file editor
            // is set.
            probe.Fill = async form =>
            {
                // The imported documents take the numbering of courier documents (DocumentType.CourierDocuments).
                if (!(await Api<IDocumentNumberClient>().List(new DocumentNumberFilterDto())).Any(n => n.DocumentType == DocumentType.CourierDocuments && n.Definition == null))
                    await Api<IDocumentNumberClient>().Create(new DocumentNumberDto { DocumentType = DocumentType.CourierDocuments, DocumentName = "IMP", ActualPattern = "[Name]/[Year]/[Number]", ResetYearly = true, Parent = new DocumentNumberDto() });
                // Forty empty fields, so the few set below keep their positions when joined.
                var fields = Enumerable.Repeat(string.Empty, 40).ToArray();
                // Field 8 gets the date two days from today as day.month.year.
                fields[8] = DateTime.Today.AddDays(2).ToString("dd.MM.yyyy");
                // Field 9 carries the unique number that Read searches for.
                fields[9] = number;
                fields[10] = "Empfänger GmbH";
                fields[12] = "Hauptstraße 5";
                fields[13] = "D";
                fields[14] = "10115";
                fields[15] = "Berlin";
                fields[34] = "+4930123456";
                // Field 36 is written as one value with '|' between its parts.
                fields[36] = "K1|5|40|30|20";
                fields[39] = "empfang@example.com";
                // The fields are joined with ';' into one line and written to a temporary file,
                // whose path is set in the file editor.
                await Set(form, "buttonEditFile", WriteFile("viewsB-courier.csv", string.Join(";", fields)));
            };
            // Returns the probe with its file-writing fill.
            return probe;
        }

        /// <summary>
        /// Wraps a control in an 800 × 600 form that takes the control's Text as its title, so list
        /// views can be shown as windows.
        /// </summary>
        private static Form Hosted(Control view)
        {
            var form = new Form { Width = 800, Height = 600, Text = view.Text };
            // Dock fill makes the view take the whole window.
            view.Dock = DockStyle.Fill;
            form.Controls.Add(view);
            // Returns the wrapping form.
            return form;
        }

        /// <summary>
        /// Finds the editor by name and sets its EditValue; an editor that is not a BaseEdit fails
        /// the cast.
        /// </summary>
        private static Task Set(Form form, string name, object value)
        {
            var editor = ViewProbe.FindEditor(form, name);
            ((BaseEdit)editor).EditValue = value;
            // Validate commits the value to the bound DTO.
            ViewProbe.Validate(editor);
            // Returns a completed task, so callers can await it like the other steps.
            return Task.CompletedTask;
        }

        /// <summary>The click opens a pick list (modal, so the click returns once it is closed); the row of that Reference is double-clicked.</summary>
        private static async Task PickIn(Action click, string view, string reference)
        {
            // The forms visible before the click, so the list is recognised as the new one.
            var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            // The watcher starts before the click, since a modal list blocks the click until it
            // closes.
            var picked = DoubleClickRow();
            // Runs the caller's click, which opens the list.
            click();
            // Returns once the watcher has double-clicked the row.
            await picked;

            async Task DoubleClickRow()
            {
                // Up to 100 passes of 100 ms, about 10 s, for the list to open and load.
                for (var i = 0; i < 100; i++)
                {
                    await Task.Delay(100);
                    // The first visible form not open before the click is taken as the list.
                    var list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !open.Contains(f));
                    // The grid view is read from the list's private field named by view; a missing
                    // field gives null and the pass retries.
                    var grid = list?.GetType().GetField(view, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(list) as GridView;
                    for (var row = 0; grid != null && row < grid.RowCount; row++)
                    {
                        // Rows are matched on their Reference member as a string.
                        if ((string)ViewProbe.MemberValue(grid.GetRow(row), "Reference") == reference)
                        {
                            // The row is focused before the double-click, so the double-click
                            // chooses that row.
                            grid.FocusedRowHandle = row;
                            // The double-click is raised on the grid control's inner DataGridView.
                            Raise(ViewProbe.Controls(grid.GridControl).OfType<DataGridView>().First(), "OnDoubleClick", EventArgs.Empty);
                            return;
                        }
                    }
                }
                // Thrown after about 10 s with no match, naming the reference.
                throw new InvalidOperationException("no pick list with " + reference);
            }
        }

        /// <summary>
        /// Calls a protected event-raising method by name with a parameter of exactly e's runtime
        /// type.
        /// </summary>
        private static void Raise(Control control, string method, EventArgs e)
        {
            // A method that is not found leaves GetMethod returning null, and the call then
            // throws.
            control.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// The main GridView of the first grid control in control order, or null when there is
        /// none; callers use it without a null check.
        /// </summary>
        private static GridView GridOf(Control form)
        {
            // Only grid controls whose main view is a GridView count.
            return ViewProbe.Controls(form).OfType<DevExpress.XtraGrid.GridControl>().Select(g => g.MainView).OfType<GridView>().FirstOrDefault();
        }

        /// <summary>
        /// Writes to the temp folder under a fixed name, overwriting an earlier file of the same
        /// name.
        /// </summary>
        private static string WriteFile(string name, string text)
        {
            // The file path in the temp folder.
            var path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(path, text);
            // Returns the full path for the file editors.
            return path;
        }

        /// <summary>A one-page PDF as a reader parses it: the objects, the table of their offsets (xref) and where it starts.</summary>
        private static byte[] Pdf()
        {
            // Three objects: the catalog, the page tree, and one 200 × 200 page with no content.
            var objects = new[] { "<</Type/Catalog/Pages 2 0 R>>", "<</Type/Pages/Kids[3 0 R]/Count 1>>", "<</Type/Page/Parent 2 0 R/MediaBox[0 0 200 200]/Resources<<>>>>" };
            // The header is 9 characters, so object 1 starts at offset 9.
            var pdf = new System.Text.StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Length; i++)
            {
                // Offsets are the builder's length before each object, which equal byte offsets
                // because the text is ASCII only.
                offsets.Add(pdf.Length);
                // Objects are numbered from 1.
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }
            // The table starts where the last object ended, and startxref below points there.
            var xref = pdf.Length;
            // The subsection covers objects 0 to 3 (four entries); entry 0 is the free-list head.
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets)
                pdf.Append($"{offset:D10} 00000 n \n");
            // Size is the entry count, 4, and Root names object 1, the catalog.
            pdf.Append($"trailer\n<</Size {objects.Length + 1}/Root 1 0 R>>\nstartxref\n{xref}\n%%EOF\n");
            // ASCII bytes match the offsets counted in characters.
            return System.Text.Encoding.ASCII.GetBytes(pdf.ToString());
        }

        /// <summary>
        /// ImportShoperLogisticUnitResourcessWizard: a Shoper connection to the shops' stand-in (stubs/ShopServices, started
        /// here on a free port) whose product has one image; a unit of the connection's photo feature, its material's index
        /// the product's id. The connection is picked, OK imports; the unit's photo (the image's address) is read back.
        /// </summary>
        private static ViewProbe ImportShoperLogisticUnitResourcessWizard()
        {
            // The unique prefix names the feature, material, unit and shop config, and is the
            // image's file name.
            var prefix = Unique("SHP");
            // A random six-digit number used as both the product id and the image id, and as the
            // material's index.
            var product = new Random().Next(100000, 999999);
            // Set in Open and read in Fill, which picks the shop by its name.
            ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto shop = null;
            // Member "Photo" with a null value; Open sets the value once the image address is
            // known.
            var probe = ViewProbe.Dialog(() => new ImportShoperLogisticUnitResourcessWizard { StartPosition = FormStartPosition.CenterScreen }, "Photo", null, f => f);
            // The original Open is kept and called last.
            var open = probe.Open;
            // Everything the wizard needs is made before it opens: the stub, its product image,
            // the feature, a material indexed by the product id, a unit at the fixture place, and
            // the shop config.
            probe.Open = async () =>
            {
                // Starts a new stub process and waits until it answers.
                var url = await StartShopStandIn();
                using (var web = new System.Net.WebClient())
                {
                    web.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                    // Registers one product image with the stub: the random number as gfx_id and
                    // product_id, and the prefix as unic_name.
                    await web.UploadStringTaskAsync(url + "/admin/shoper/product-images", $"[{{\"gfx_id\":{product},\"product_id\":{product},\"unic_name\":\"{prefix}\"}}]");
                }
                // The feature reference the shop config names as its photo feature.
                var feature = prefix + "-IMG";
                var featureId = await Api<ILogisticUnitFeatureClient>().Create(new LogisticUnitFeatureDto { Reference = feature, Name = feature });
                var material = (await D()).Material;
                // The material's Index is the product id, which links the unit to the stub's
                // product.
                var materialId = await Api<IMaterialClient>().Create(new MaterialDto { Reference = prefix + "-M", Name = prefix, Index = product.ToString(), Unit = material.Unit, TaxRate = material.TaxRate });
                // One unit of quantity 1 of that material at the fixture place, carrying the photo
                // feature.
                await Api<ILogisticUnitClient>().Create(new LogisticUnitDto
                {
                    Reference = prefix + "-LU", Material = new MaterialDto { Id = materialId }, PlaceReference = _data.PlaceReference, Quantity = 1m, Feature = new LogisticUnitFeatureDto { Id = featureId },
                });
                // The shop points at the stub's URL; a download thread sleep of 0.
                shop = new ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto
                {
                    Name = prefix, ApiUri = url + "/shoper/webapi/rest/", ApiUser = "shoper-user", ApiPassword = "shoper-pass", ImageBaseUri = url + "/shoper/userdata/gfx/",
                    LogisticUnitPhotoFeatureName = feature, LogisticUnitDownloadThreadSleep = 0,
                };
                // The existing configs are read and the new one appended, so the update sends the
                // whole list with the old entries in it.
                var shops = (await Api<IEcommerceClient>().ShoperConfigs()).ToList();
                shops.Add(shop);
                await Api<IEcommerceClient>().UpdateShoperConfig(shops);
                // The expected photo is the image base address followed by the prefix and .jpg.
                probe.Value = shop.ImageBaseUri + prefix + ".jpg";
                // The original Open creates the wizard after this setup.
                return await open();
            };
            // Loaded waits until the shop lookup has a data source, since Fill picks from it.
            probe.Loaded = form => ((LookUpEdit)ViewProbe.FindEditor(form, "lookUpEditShop")).Properties.DataSource != null;
            // The shop config is matched by its unique Name from the lookup's data source.
            probe.Fill = form =>
            {
                var editor = (LookUpEdit)ViewProbe.FindEditor(form, "lookUpEditShop");
                // First throws if the lookup does not list the new config.
                editor.EditValue = ((IEnumerable<ZalmeMex.ServiceInterfaces.Ecommerce.ShoperConfigDto>)editor.Properties.DataSource).First(s => s.Name == shop.Name);
                return Task.CompletedTask;
            };
            // The resource value stored for the unit after the import, or null if none was stored.
            probe.Read = async form => (await Api<IResourceClient>().List(ResourceTo.LogisticUnit, prefix + "-LU")).FirstOrDefault()?.Value;
            // Returns the probe with its hooks.
            return probe;
        }

        /// <summary>The shops' stand-in (stubs/ShopServices, built with the tests) on a free port, ended with the harness; its address.</summary>
        private static Task<string> StartShopStandIn()
        {
            // Takes a free port, then starts the stub on it.
            var port = FreePort();
            // Ready when the statuses path answers; up to 100 retries of 100 ms.
            return StartStandIn("ShopServices", "--Http:Port=" + port, port, "/admin/shoper/statuses", 100);
        }

        /// <summary>
        /// The Geis settings view lists the additional services Geis offers for the recipient's country, so the site's
        /// Geis account is set to the carriers' stand-in (stubs/CarrierServices, built with the tests), started here.
        /// </summary>
        private static ViewProbe GeisAccount(ViewProbe probe)
        {
            // The original Open is kept and called after the account is changed.
            var open = probe.Open;
            probe.Open = async () =>
            {
                // The carrier account settings read from the server.
                var configs = Api<ICourierConfigClient>();
                var config = await configs.Geis();
                // A new stub process is started on each open, and the account's service URL points
                // at it.
                config.ServiceUrl = await StartCarrierStandIn() + "/geis/GService.svc";
                config.CustomerCode = "geis-customer";
                config.Password = "geis-pass";
                // The changed account is stored before the settings view opens, so the view lists
                // services from the stub.
                await configs.UpdateGeis(config);
                // The original Open creates the editor after the account update.
                return await open();
            };
            // The user works in the settings once the services are listed.
            probe.Loaded = form => ViewProbe.Controls(form).OfType<GeisDocumentConfigEditView>().Any(v => ViewProbe.Controls(v).OfType<CheckedListBoxControl>().Any(l => l.Items.Count > 0));
            // Returns the probe with the wrapped Open and loaded check.
            return probe;
        }

        /// <summary>The carriers' stand-in (stubs/CarrierServices) on free ports, ended with the harness; its http address.</summary>
        private static Task<string> StartCarrierStandIn()
        {
            // Two free ports and a new certificate folder in the temp folder for each start.
            int http = FreePort(), https = FreePort();
            var certificates = Path.Combine(Path.GetTempPath(), "zalmemex-carriers-" + Guid.NewGuid().ToString("N"));
            // Ready when the parcels path answers over http; up to 150 retries.
            return StartStandIn("CarrierServices", $"--Http:Port={http} --Https:Port={https} --Https:CertificateDirectory={certificates}", http, "/admin/parcels", 150);
        }

        /// <summary>
        /// Port 0 lets the operating system choose a free loopback port; the listener is stopped so
        /// the stub can bind it.
        /// </summary>
        private static int FreePort()
        {
            // A listener on loopback with no port set.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            // The port the system assigned.
            var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            // Stopped so the port is released for the child process.
            listener.Stop();
            // Returns the port number.
            return port;
        }

        /// <summary>A stand-in of stubs/ (built with the tests) started on the given port, ended with the harness; its address once it answers.</summary>
        private static async Task<string> StartStandIn(string name, string arguments, int port, string ready, int tries)
        {
            // The harness's own output folder.
            var folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // The configuration is the name of the output folder's parent; for an output folder of
            // bin/Debug/<framework>, that is Debug. The stub's build of the same configuration is
            // used.
            var configuration = folder.Parent.Name;
            // Walks up until the folder holding ZalmeMex.sln; if none is found, folder becomes
            // null and the loop throws.
            while (!File.Exists(Path.Combine(folder.FullName, "ZalmeMex.sln")))
                folder = folder.Parent;
            // Runs dotnet with the stub's dll and arguments, from its build output under stubs.
            var stand = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("dotnet", name + ".dll " + arguments)
            {
                WorkingDirectory = Path.Combine(folder.FullName, "stubs", name, "bin", configuration, "net10.0"),
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true,
            });
            // The child's output and error are read asynchronously and dropped, so the redirected
            // pipes keep draining.
            stand.OutputDataReceived += (s, e) => { };
            // Errors are drained the same way.
            stand.ErrorDataReceived += (s, e) => { };
            // Starts the asynchronous read of output.
            stand.BeginOutputReadLine();
            // Starts the asynchronous read of errors.
            stand.BeginErrorReadLine();
            // The stub is killed when the harness process exits, if it is still running.
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                if (!stand.HasExited)
                    stand.Kill();
            };
            // The stub is reached on loopback at the given port.
            var url = "http://127.0.0.1:" + port;
            // Polls the ready path until it answers.
            for (var i = 0; ; i++)
            {
                // Each pass makes one request and returns the base address on success.
                try
                {
                    // A new client per request.
                    using (var web = new System.Net.WebClient())
                        await web.DownloadStringTaskAsync(url + ready);
                    // Returns the base address once the stub answers.
                    return url;
                }
                catch (System.Net.WebException) when (i < tries && !stand.HasExited)
                {
                    // A WebException is swallowed only while retries remain and the stub is alive;
                    // after that it propagates. With 100 retries that is about 10 s plus the
                    // requests' own time.
                    await Task.Delay(100);
                }
            }
        }

        /// <summary>
        /// StockTakingOpeningWizard / ContinuousStockTakingOpeningWizard take the user's base numbering of their type, which a user
        /// defines in the settings before the first document (a numbering made under another one is not a base one).
        /// </summary>
        private static async Task StockTakingBaseNumbering(DocumentType type, string name)
        {
            // Lists only base numberings of the type and creates one when the list is empty.
            var numbers = Api<IDocumentNumberClient>();
            if ((await numbers.List(new DocumentNumberFilterDto { BaseNumbers = true, IncludeAllTypes = false, Types = { type } })).Count == 0)
                await numbers.Create(new DocumentNumberDto { DocumentType = type, DocumentName = name, ActualPattern = "[Name]/[Year]/[Number]", ResetYearly = true, Parent = new DocumentNumberDto() });
        }

        /// <summary>
        /// StockTakingDocumentPositionImportView as ImportTakingPositionCommand opens it: the captions of the positions grid
        /// name the columns of the file the file dialog gives; a unit of the stock-taking is counted in it.
        /// </summary>
        private static ViewProbe StockTakingImport()
        {
            // A fixed file name in the temp folder, overwritten each run.
            var path = Path.Combine(Path.GetTempPath(), "viewsB-stocktaking.xlsx");
            // Set in Open and used by Read to find the same position.
            StockTakingDocumentPositionDto counted = null;
            return new ViewProbe
            {
                View = nameof(StockTakingDocumentPositionImportView), Member = "QuantityAfter", Value = 6m,
                Open = async () =>
                {
                    // The grid's captions by field name, taken from a new positions list view that
                    // is disposed after reading.
                    Dictionary<string, string> columns;
                    using (var list = new StockTakingDocumentPositionsCollectionView())
                        columns = ((GridView)((DevExpress.XtraGrid.GridControl)ViewProbe.Controls(list).First(c => c.Name == "gridControlPositions")).MainView).Columns.ToDictionary(x => x.FieldName, x => x.Caption);
                    // The first unit the opening counted (the server lists the positions in no set order).
                    counted = (await Api<IStockTakingClient>().Positions(_data.StockTaking.Id)).OrderBy(p => p.Id).First();
                    // A new workbook written with NPOI.
                    var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
                    var sheet = book.CreateSheet();
                    // The four field names, written as columns in this order.
                    var fields = new[] { "LogisticUnitReference", "MaterialAfterReference", "PlaceAfterReference", "QuantityAfter" };
                    var header = sheet.CreateRow(0);
                    for (var i = 0; i < fields.Length; i++)
                        header.CreateCell(i).SetCellValue(columns.TryGetValue(fields[i], out var caption) ? caption : fields[i]);
                    // One data row; its material and place are the position's before values,
                    // written under the after columns.
                    var row = sheet.CreateRow(1);
                    row.CreateCell(0).SetCellValue(counted.LogisticUnitReference);
                    row.CreateCell(1).SetCellValue(counted.MaterialBeforeReference);
                    row.CreateCell(2).SetCellValue(counted.PlaceBeforeReference);
                    // The counted quantity is 6.
                    row.CreateCell(3).SetCellValue(6d);
                    // The workbook is written to the fixed path before the view opens.
                    using (var file = File.Create(path))
                        book.Write(file);
                    // The view gets the fixture's stock-taking and the same captions it expects in
                    // the file.
                    return new StockTakingDocumentPositionImportView(_data.StockTaking, columns) { StartPosition = FormStartPosition.CenterScreen };
                },
                Fill = form =>
                {
                    // The file editor gets the written path and is validated, as the file dialog
                    // would set it.
                    var editor = (BaseEdit)ViewProbe.FindEditor(form, "buttonEditFile");
                    editor.EditValue = path;
                    ViewProbe.Validate(editor);
                    return Task.CompletedTask;
                },
                Read = async form => (object)(await Api<IStockTakingClient>().Positions(_data.StockTaking.Id)).First(p => p.Id == counted.Id).QuantityAfter?.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture),
            };
        }

        // ---- the grid columns worked out from their UnboundExpression ----

        private static long _fv;

        /// <summary>
        /// An FV of 2 x 50.00 net at 23 %, unpaid as a new invoice is: made through the API with the line's values the
        /// invoice editor works out (61.50 gross a unit, 100.00 net, 23.00 tax, 123.00 gross); as the server gives it back.
        /// </summary>
        private static async Task<InvoiceDto> Fv()
        {
            // 0 means not made yet: the FV is created on the first call and reused after that.
            if (_fv == 0)
            {
                // The fixture invoice supplies the recipient and currency.
                var made = await Api<IInvoiceClient>().FindInvoiceById(_data.InvoiceId);
                // First throws unless a tax rate of exactly 0.23 is cached.
                var rate = (await ViewCache.GetTaxRatesAsync()).First(r => r.Value == 0.23m);
                var unit = await Api<IMeasurementUnitClient>().GetDefault();
                // The line's values are given explicitly: 2 × 50.00 = 100.00 net, 23 % is 23.00,
                // 123.00 gross, 61.50 gross a unit.
                _fv = await Api<IInvoiceClient>().Create(new InvoiceDto
                {
                    Number = Unique("FV"), DocumentNumber = _data.Numberings.First(n => n.DocumentType == DocumentType.Invoice), IssueTime = DateTime.Today, ServiceTime = DateTime.Today,
                    PaymentTime = DateTime.Today, Recipient = made.Recipient, Currency = made.Currency, InvoiceType = ZalmeMex.Common.Enums.Invoice.InvoiceType.Invoice,
                    Positions = new List<InvoicePositionDto>
                    {
                        new InvoicePositionDto
                        {
                            PositionOrder = 1, Quantity = 2m, NetUnitPriceInCurrency = 50m, NetUnitPriceBeforeDiscountInCurrency = 50m, GrossUnitPriceInCurrency = 61.50m,
                            GrossUnitPriceBeforeDiscountInCurrency = 61.50m, NetValueInCurrency = 100m, TaxValueInCurrency = 23m, GrossValueInCurrency = 123m, TaxRate = rate, Unit = unit,
                            ListItem = new InvoiceListItemDto { Reference = _data.Material.Reference, Name = _data.Material.Name, Type = ZalmeMex.Common.Enums.Invoice.InvoiceListItemType.Material, Unit = unit, TaxRate = rate },
                        },
                    },
                });
            }
            // Fetched again on every call, so callers get the server's current state.
            return await Api<IInvoiceClient>().FindInvoiceById(_fv);
        }

        /// <summary>
        /// InvoiceCollectionView as the main window shows it: the FV's "To pay left" cell shows 123.00 and the footer sums what
        /// the rows show; the list's Set payment (SetInvoiceAmountPaidCommand, as its ribbon button calls it) with the
        /// dialog's Paid in full ticked and OK, the cell shows 0.00.
        /// </summary>
        private static ViewProbe ToPayLeft()
        {
            // The view is created in Open and used in Read.
            InvoiceCollectionView view = null;
            // ShowOnly runs Read 1.5 s after the list shows.
            var probe = ShowOnly(new ViewProbe
            {
                View = nameof(InvoiceCollectionView),
                Open = async () =>
                {
                    // Makes sure the FV exists before the list loads, so the list shows it.
                    await Fv();
                    return Hosted(view = new InvoiceCollectionView());
                },
                Read = async f =>
                {
                    // The list's default grid view.
                    var grid = view.DefaultGridView;
                    // The cell text before paying.
                    var shown = new List<string> { await Shown(grid, _fv, "colToPayLeft") };
                    // Checked before and after paying.
                    CheckFooter(grid, shown);
                    // Selection is cleared and only the FV's row selected, so the command works on
                    // that row alone.
                    var row = await RowOf(grid, _fv);
                    grid.ClearSelection();
                    grid.FocusedRowHandle = row;
                    grid.SelectRow(row);
                    var paying = PayInFull();
                    // The private command is called by reflection and its Task awaited; the
                    // watcher started before it answers the dialog it opens.
                    await (Task)typeof(InvoiceCollectionView).GetMethod("SetInvoiceAmountPaidCommand", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[0]);
                    // Waits until the watcher has answered the dialog.
                    await paying;
                    // The cell after paying.
                    shown.Add(await Shown(grid, _fv, "colToPayLeft"));
                    // The footer is checked again against the rows after paying.
                    CheckFooter(grid, shown);
                    // Both texts are joined with " -> ", for example "123.00 -> 0.00" in a culture
                    // that uses a point.
                    return string.Join(" -> ", shown);
                },
            });
            // The comparison uses this member name with the joined texts.
            probe.Member = "colToPayLeft";
            // The expected text is built at fill time with n2 in the current culture, so it
            // formats like the grid's cell.
            probe.Fill = f =>
            {
                // Before paying the FV shows 123.00 to pay, and after paying in full 0.00.
                probe.Value = $"{123m:n2} -> {0m:n2}";
                return Task.CompletedTask;
            };
            // Returns the probe; CheckFooter and PayInFull below are local functions.
            return probe;

            // The footer shows the sum of what the rows show (the gross less the amount paid of each).
            void CheckFooter(GridView grid, List<string> shown)
            {
                // Only rows with both a gross and an amount paid are summed.
                var rows = Enumerable.Range(0, grid.RowCount).Select(h => (InvoiceDto)grid.GetRow(h)).Where(i => i.GrossValueInCurrency != null && i.AmountPaid != null).ToList();
                // The first summary of the to-pay-left column.
                var footer = grid.Columns.ColumnByFieldName("colToPayLeft").Summary[0].SummaryValue;
                // The footer must equal the sum of gross less paid over those rows; Equals
                // compares the boxed values, so their types must match.
                if (!Equals(footer, rows.Sum(i => i.GrossValueInCurrency.Value - i.AmountPaid.Value)))
                    throw new InvalidOperationException($"the To pay left footer shows {footer} over {rows.Count} rows, the FV's cell '{string.Join(" -> ", shown)}'");
            }

            // Polls up to 10 s for the visible payment dialog, ticks the pay-all box and presses
            // OK; it throws if no dialog appears.
            async Task PayInFull()
            {
                for (var i = 0; i < 100; i++)
                {
                    await Task.Delay(100);
                    // Only a visible payment dialog counts.
                    var dialog = Application.OpenForms.OfType<SetPaidAmountForm>().FirstOrDefault(d => d.Visible);
                    // No dialog yet: try again on the next pass.
                    if (dialog == null)
                        continue;
                    ((CheckEdit)ViewProbe.FindEditor(dialog, "checkEditReturnAll")).Checked = true;
                    // OK confirms paying in full.
                    ViewProbe.Press(dialog, "simpleButtonOk");
                    // Done after one dialog.
                    return;
                }
                // Thrown after about 10 s without the dialog.
                throw new InvalidOperationException("no Set payment dialog");
            }
        }

        /// <summary>
        /// InvoiceCollectionView.EditInvoiceCommand on the FV (2 x 61.50 gross a unit): the line's quantity typed as 3, then
        /// Discounts turned on with 10 % in the discount dialog; the line's gross a unit before the discount read after each; left with Cancel.
        /// </summary>
        private static ViewProbe Discounts()
        {
            // The two texts read, one after each step.
            var read = new List<string>();
            // Fv is passed as the loader, so the editor opens on the server's copy of the FV for
            // editing.
            var probe = ViewProbe.Edit(typeof(InvoiceEditView), Fv, "GrossUnitPriceBeforeDiscountInCurrency", "61.50 61.50", setup: host => host.EditingMode = true);
            // Renamed so it can be chosen apart from the other InvoiceEditView probe.
            probe.View = "DiscountedInvoiceEditView";
            probe.Fill = async form =>
            {
                // The positions grid by its view name.
                var grid = ViewProbe.Controls(form).OfType<DevExpress.XtraGrid.GridControl>().Select(g => g.MainView).OfType<GridView>().First(v => v.Name == "gridViewPositions");
                // Quantity 3 on row 0.
                grid.SetRowCellValue(0, "Quantity", 3m);
                // The gross unit price before discount after the quantity change, formatted with
                // two decimals.
                read.Add(((InvoicePositionDto)grid.GetRow(0)).GrossUnitPriceBeforeDiscountInCurrency.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
                // The dialog watcher starts before the press, since the discount dialog opens
                // during it.
                var answered = TenPercent();
                // The discount toggle is pressed.
                ViewProbe.Press(form, "checkButtonDiscounted");
                // Waits until the dialog has been answered.
                await answered;
                // The same price read after the discount is applied.
                read.Add(((InvoicePositionDto)grid.GetRow(0)).GrossUnitPriceBeforeDiscountInCurrency.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
            };
            // The two texts joined with a space; "61.50 61.50" means neither the quantity nor the
            // 10 % discount changed the before-discount price.
            probe.Read = form => Task.FromResult<object>(string.Join(" ", read));
            // Cancel caption and result: the FV stays unchanged for the later probes.
            probe.Ok = ZalmeMex.Resources.Captions.Cancel;
            // The host must close with Cancel for the probe to count the close as expected.
            probe.Result = DialogResult.Cancel;
            // Returns the probe; TenPercent below is a local function.
            return probe;

            // Polls up to 10 s for the visible discount dialog, types 10 and presses its default
            // button; it throws if none appears.
            async Task TenPercent()
            {
                for (var i = 0; i < 100; i++)
                {
                    await Task.Delay(100);
                    // Only a visible discount dialog counts.
                    var dialog = Application.OpenForms.OfType<DiscountEditView>().FirstOrDefault(d => d.Visible);
                    // No dialog yet: try again on the next pass.
                    if (dialog == null)
                        continue;
                    // Types 10 into the spin editor.
                    await Set(dialog, "spinEditDiscount", 10m);
                    // Press with no name presses the dialog's default button.
                    ViewProbe.Press(dialog);
                    // Done after one dialog.
                    return;
                }
                // Thrown after about 10 s without the dialog.
                throw new InvalidOperationException("no discount dialog");
            }
        }

        /// <summary>
        /// The invoice list's correction of the FV (InvoiceCorrectionCollectionView.AddCorrectionFromInvoice): the editor's line
        /// shows its net, tax and gross values before and after; the quantity entered as 1, the values after follow it; saved.
        /// </summary>
        private static ViewProbe CorrectionLine()
        {
            // The list view created once and placed in a form when opened.
            var view = new InvoiceCorrectionCollectionView();
            // ShowOnly runs Read 1.5 s after the list shows.
            var probe = ShowOnly(new ViewProbe
            {
                View = nameof(CorrectionDocumentEditView),
                Open = () => Task.FromResult(Hosted(view)),
                Read = async f =>
                {
                    // ReadLine is started before the command, so it is already waiting for the
                    // editor the command opens.
                    var editing = ReadLine();
                    // The FV is fetched and corrected.
                    await view.AddCorrectionFromInvoice(await Fv());
                    // Returns the before and after cell texts.
                    return await editing;
                },
            });
            // The comparison uses this member name with the joined texts.
            probe.Member = "line";
            // The expected text is built at fill time with n2 in the current culture.
            probe.Fill = f =>
            {
                // Before and after both start at the FV's 100.00, 23.00 and 123.00. With quantity
                // 1 the after values become 1 × 50.00 = 50.00 net, 11.50 tax (23 %) and 61.50
                // gross, while the before values stay.
                probe.Value = $"{100m:n2} {23m:n2} {123m:n2} {100m:n2} {23m:n2} {123m:n2} -> {100m:n2} {23m:n2} {123m:n2} {50m:n2} {11.5m:n2} {61.5m:n2}";
                return Task.CompletedTask;
            };
            // Returns the probe; ReadLine below is a local function.
            return probe;

            async Task<string> ReadLine()
            {
                // Waits for the editor to open with its number.
                var host = await CorrectionEditor();
                // The editor's first grid holds the correction lines.
                var grid = GridOf(host);
                // The three before columns, then the three after columns.
                var columns = new[] { "colValueNettoBefore", "colTaxValueBefore", "colValueBruttoBefore", "colValueNetto", "colTaxValue", "colValueBrutto" };
                // Cell texts as shown on screen, before the change.
                var before = string.Join(" ", columns.Select(c => CellText(grid, 0, c)));
                // Quantity 1 on row 0.
                grid.SetRowCellValue(0, "PlannedQuantity", 1m);
                // The same six cells after the change.
                var after = string.Join(" ", columns.Select(c => CellText(grid, 0, c)));
                // Gives the correction its reason.
                await Set(host, "textEditCorrectionReason", "Zwrot 49");
                // Press with no name presses the editor's default button, which saves.
                ViewProbe.Press(host);
                // Waits until the editor closes.
                while (host.Visible)
                    await Task.Delay(100);
                // Returns the before and after texts joined with " -> ".
                return before + " -> " + after;
            }
        }

        /// <summary>
        /// The FV's correction worked out from gross, its line's quantity cleared: the line's gross value is its gross unit
        /// price times the quantity before (61.50 x 2); left with Cancel.
        /// </summary>
        private static ViewProbe GrossCorrectionLine()
        {
            // A separate list view from CorrectionLine's.
            var view = new InvoiceCorrectionCollectionView();
            // ShowOnly runs Read 1.5 s after the list shows.
            var probe = ShowOnly(new ViewProbe
            {
                View = nameof(CorrectionDocumentEditView) + ".GrossWithoutPlannedQuantity",
                Member = "colValueBrutto",
                Value = $"{123m:n2}",
                Open = () => Task.FromResult(Hosted(view)),
                Read = async f =>
                {
                    // ReadGross is started before the command, so it is already waiting for the
                    // editor the command opens.
                    var editing = ReadGross();
                    // The FV is fetched and a correction opened on it.
                    await view.AddCorrectionFromInvoice(await Fv());
                    // Returns the gross cell text.
                    return await editing;
                },
            });
            // Nothing is filled.
            probe.Fill = f => Task.CompletedTask;
            // Returns the probe; ReadGross below is a local function.
            return probe;

            async Task<string> ReadGross()
            {
                // Waits for the editor to open with its number.
                var host = await CorrectionEditor();
                // The editor's first grid holds the correction lines.
                var grid = GridOf(host);
                // The calculation type is switched to gross on the DTO before the quantity is
                // cleared, so the line is worked out from gross.
                host.DataSource.PositionAmountCalculationType = PositionAmountCalculationType.Gross;
                // Clearing the quantity: the expected 123.00 is 61.50 × the quantity before, 2.
                grid.SetRowCellValue(0, "PlannedQuantity", null);
                // The gross cell text after the quantity is cleared.
                var gross = CellText(grid, 0, "colValueBrutto");
                // With CloseCheck off, setting DialogResult closes the host, and the loop waits
                // until it is hidden.
                host.EditView.CloseCheck = false;
                // Cancel closes the editor without saving.
                host.DialogResult = DialogResult.Cancel;
                // Waits until the editor closes.
                while (host.Visible)
                    await Task.Delay(100);
                // Returns the gross cell text.
                return gross;
            }
        }

        /// <summary>The row handle of the list's row with the id, once the list shows it.</summary>
        private static async Task<int> RowOf(GridView grid, long id)
        {
            // Up to 100 passes of 100 ms, about 10 s, for the row to appear.
            for (var i = 0; i < 100; i++)
            {
                // Searches the rows in order on each pass.
                for (var row = 0; row < grid.RowCount; row++)
                {
                    // Compares the row's Id with Equals, so a boxed long must match.
                    if (Equals(ViewProbe.MemberValue(grid.GetRow(row), "Id"), id))
                        return row;
                }
                // Waits before the next pass while the list may still be loading.
                await Task.Delay(100);
            }
            // Thrown after about 10 s, naming the id and how many rows there were.
            throw new InvalidOperationException($"no row {id} among {grid.RowCount}");
        }

        /// <summary>The text the cell of the row with the id shows in the grid's column.</summary>
        private static async Task<string> Shown(GridView grid, long id, string column)
        {
            // Finds the row first, waiting for it, then reads the cell's text.
            return CellText(grid, await RowOf(grid, id), column);
        }

        /// <summary>The text a cell shows on the screen: its formatted value in the grid control's table.</summary>
        private static string CellText(GridView grid, int row, string column)
        {
            // The grid control's inner table; its columns are looked up by the same names the
            // GridView uses, such as colToPayLeft.
            var table = ViewProbe.Controls(grid.GridControl).OfType<DataGridView>().First();
            // FormattedValue is the text as displayed, so values compare in the display culture's
            // format.
            return Convert.ToString(table.Rows[row].Cells[column].FormattedValue);
        }

        /// <summary>
        /// The client for interface T from the client provider.
        /// </summary>
        private static T Api<T>() => ClientProvider.Provide<T>();

        /// <summary>
        /// The prefix, a dash and the first six hex digits of a new GUID, for example SKU-3f9a0c.
        /// </summary>
        private static string Unique(string prefix) => prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// Returns the fixture, creating it on first use when Run has not.
        /// </summary>
        private static async Task<Data> D() => _data ?? (_data = await Data.Create());

        /// <summary>What the callers start from, made through the API under a fresh prefix.</summary>
        private sealed class Data
        {
            /// <summary>
            /// The reference of the one place made, which names the place as well.
            /// </summary>
            public string PlaceReference;
            /// <summary>
            /// A DTO built locally with the created id, not fetched back.
            /// </summary>
            public MaterialDto Material;
            /// <summary>
            /// Ids of the documents made: received PZ, new PZ2, delivery order ZD, released WZ, new
            /// WZ2, shipping order ZS, and the courier, production and invoice documents.
            /// </summary>
            public long DeliveryId, NewDeliveryId, DeliveryOrderId, ShippingId, NewShippingId, ShippingOrderId, LogisticUnitId, CourierId, ProductionId, InvoiceId;
            /// <summary>
            /// The two order numbers the pick lists search for.
            /// </summary>
            public string DeliveryOrderNumber, ShippingOrderNumber;
            /// <summary>
            /// The recipient's two stored addresses as the server lists them.
            /// </summary>
            public List<ShippingAddressDto> Addresses;
            /// <summary>
            /// The released WZ and the new WZ2, in that order.
            /// </summary>
            public List<ShippingDocumentDto> ShippingDocuments;
            /// <summary>
            /// Two prices built locally and never saved.
            /// </summary>
            public List<MaterialPriceDto> Prices;
            /// <summary>
            /// The recipient's reference.
            /// </summary>
            public string RecipientReference;
            /// <summary>
            /// All numberings after the missing ones were made.
            /// </summary>
            public List<DocumentNumberDto> Numberings;
            /// <summary>
            /// The first numbering of the shipping type; the shipping documents are numbered with
            /// it.
            /// </summary>
            public DocumentNumberDto ShippingNumbering;
            /// <summary>
            /// All templates the server listed after one was added.
            /// </summary>
            public List<ReportTemplateDto> Templates;
            /// <summary>
            /// The stock-taking opened over the fixture place.
            /// </summary>
            public StockTakingDocumentDto StockTaking;

            /// <summary>
            /// Steps run in order because later ones use earlier ids: topology, supplier and
            /// material, numberings, deliveries, recipient, shippings, prices and templates,
            /// stock-taking, courier, production, invoice, and finally the site.
            /// </summary>
            public static async Task<Data> Create()
            {
                var data = new Data();
                // One unique prefix names everything made here.
                var prefix = Unique("VB");
                var topology = Api<ITopologyClient>();
                // Warehouse, then sector, then place: each is created under the id of the previous
                // one.
                var warehouseId = await topology.CreateWarehouse(new WarehouseDto { Name = prefix, Reference = prefix + "-W" });
                var sectorId = await topology.CreateSector(new SectorDto { Name = prefix, Reference = prefix + "-S" }, warehouseId);
                data.PlaceReference = prefix + "-P";
                // One place, number 1 on level 1.
                await topology.CreatePlace(new PlaceDto { Name = data.PlaceReference, Reference = data.PlaceReference, Number = 1, Level = 1 }, sectorId);
                // The supplier of every delivery below.
                var supplierId = await Api<ISupplierClient>().Create(new SupplierDto { Reference = prefix + "-SUP", Name = prefix + " dostawca" });
                var unit = await Api<IMeasurementUnitClient>().GetDefault();
                var rate = await Api<ITaxRateClient>().GetDefault();
                // The default unit and tax rate are given to the material.
                var materialId = await Api<IMaterialClient>().Create(new MaterialDto { Reference = prefix + "-M", Name = prefix + " materiał", Unit = unit, TaxRate = rate });
                // The local DTO repeats the values sent, with the created id.
                data.Material = new MaterialDto { Id = materialId, Reference = prefix + "-M", Name = prefix + " materiał", Unit = unit, TaxRate = rate };
                // The numberings the settings define before these documents are made.
                var numbers = Api<IDocumentNumberClient>();
                // The numberings that exist before any are added.
                var defined = await numbers.List(new DocumentNumberFilterDto());
                // For each of the four types, a base numbering (Definition null) is created only
                // when none exists.
                foreach (var type in new[] { DocumentType.StockTaking, DocumentType.ContinuousStockTaking, DocumentType.ProductionDocument, DocumentType.CourierDocument })
                {
                    // Created only when no numbering of the type with a null Definition exists.
                    if (!defined.Any(n => n.DocumentType == type && n.Definition == null))
                        await numbers.Create(new DocumentNumberDto { DocumentType = type, DocumentName = type.ToString().Substring(0, 3).ToUpperInvariant(), ActualPattern = "[Name]/[Year]/[Number]", ResetYearly = true, Parent = new DocumentNumberDto() });
                }
                // Listed again so the new numberings are included.
                data.Numberings = (await numbers.List(new DocumentNumberFilterDto())).ToList();
                // First throws if no shipping numbering exists.
                data.ShippingNumbering = data.Numberings.First(n => n.DocumentType == DocumentType.ShippingDocument);

                var deliveries = Api<IDeliveryDocumentClient>();
                // Each delivery has two positions of the material, 10 and 5 at 2 net, numbered
                // with the first reception numbering.
                Func<string, DeliveryDocumentType, Task<long>> delivery = (number, type) => deliveries.Create(new DeliveryDocumentDto
                {
                    Number = number, DocumentType = type, DocumentNumber = data.Numberings.First(n => n.DocumentType == DocumentType.Reception),
                    Supplier = new SupplierDto { Id = supplierId },
                    Positions = new List<DeliveryDocumentPositionDto>
                    {
                        new DeliveryDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Id = materialId }, PlannedQuantity = 10m, NetUnitPriceInCurrency = 2m, Unit = unit, TaxRate = rate },
                        new DeliveryDocumentPositionDto { PositionOrder = 2, Material = new MaterialDto { Id = materialId }, PlannedQuantity = 5m, NetUnitPriceInCurrency = 2m, Unit = unit, TaxRate = rate },
                    },
                });
                // The first delivery is received below.
                data.DeliveryId = await delivery(prefix + "/PZ", DeliveryDocumentType.General);
                // The document is fetched before its positions are attached.
                var received = await deliveries.Get(data.DeliveryId);
                // The positions are attached to the document before receiving.
                received.Positions = await deliveries.DocumentPositions(data.DeliveryId);
                foreach (var position in received.Positions)
                {
                    // The back reference is cleared before the position is sent back.
                    position.DeliveryDocument = null;
                    // Each position is received as one unit of its planned quantity at the fixture
                    // place, named with the position order: -LU1 and -LU2.
                    position.LogisticUnits = new List<LogisticUnitDto> { new LogisticUnitDto { Reference = prefix + "-LU" + position.PositionOrder, Material = new MaterialDto { Id = materialId }, PlaceReference = data.PlaceReference, Quantity = position.PlannedQuantity, NetUnitPrice = position.NetUnitPrice } };
                }
                // Receiving creates the units.
                await deliveries.Receive(data.DeliveryId, received);
                // The unit of position 1.
                data.LogisticUnitId = (await Api<ILogisticUnitClient>().One(prefix + "-LU1")).Id;
                // The second delivery stays unreceived.
                data.NewDeliveryId = await delivery(prefix + "/PZ2", DeliveryDocumentType.General);
                // The delivery order's number, searched by its pick list.
                data.DeliveryOrderNumber = prefix + "/ZD";
                // Of the Normal type, which the order list and unhandled-positions view use.
                data.DeliveryOrderId = await delivery(data.DeliveryOrderNumber, DeliveryDocumentType.Normal);

                var recipients = Api<IRecipientClient>();
                // The recipient of every shipping document, the invoice and the production
                // document.
                var recipientId = await recipients.Create(new RecipientDto
                {
                    Reference = prefix + "-R", Name = prefix + " odbiorca",
                    Address = new AddressDto { Street = "Polna", HomeNumber = "1", PostalCode = "00-001", City = "Warszawa", Country = "PL" },
                    CompanyDetail = new CompanyDetailDto { Nip = "5260250274" },
                });
                // As RecipientEditView stores them: each address through its own edit view, then the list by ids.
                var addresses = new List<ShippingAddressDto>
                {
                    new ShippingAddressDto { Name = prefix + " magazyn 1", Street = "Długa 1", PostalCode = "80-001", City = "Gdańsk" },
                    new ShippingAddressDto { Name = prefix + " magazyn 2", Street = "Krótka 2", PostalCode = "30-001", City = "Kraków" },
                };
                // Each address is created first and its id set on the DTO.
                foreach (var address in addresses)
                    address.Id = await Api<IShippingAddressClient>().Create(address);
                // The list is then linked by those ids.
                await recipients.UpdateShippingAddresses(recipientId, addresses);
                // The addresses as the server now lists them.
                data.Addresses = (await recipients.ShippingAddresses(recipientId)).ToList();
                // Fetched so the shipping documents and the invoice use the server's DTO.
                var recipient = await recipients.Get(recipientId);
                // The recipient's reference.
                data.RecipientReference = recipient.Reference;
                var shippings = Api<IShippingDocumentClient>();
                // The default currency of the shipping, production and invoice documents.
                var currency = await Api<ICurrencyClient>().GetDefault();
                // Each shipping has two positions of the material, 2 and 1 at 10 net, planned for
                // now.
                Func<string, ShippingDocumentType, Task<long>> shipping = (number, type) => shippings.Create(new ShippingDocumentDto
                {
                    Number = number, DocumentType = type, DocumentNumber = data.ShippingNumbering, Recipient = recipient,
                    Currency = currency, PlannedDate = DateTime.Now,
                    Positions = new List<ShippingDocumentPositionDto>
                    {
                        new ShippingDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Id = materialId }, PlannedQuantity = 2m, NetUnitPriceInCurrency = 10m, Unit = unit, TaxRate = rate },
                        new ShippingDocumentPositionDto { PositionOrder = 2, Material = new MaterialDto { Id = materialId }, PlannedQuantity = 1m, NetUnitPriceInCurrency = 10m, Unit = unit, TaxRate = rate },
                    },
                });
                // Released at once by AutoRelease.
                data.ShippingId = await shipping(prefix + "/WZ", ShippingDocumentType.Shipping);
                // Releasing makes it a released shipping for the correction and packing-list
                // probes.
                await shippings.AutoRelease(data.ShippingId);
                // Stays new, for the desk's release probe.
                data.NewShippingId = await shipping(prefix + "/WZ2", ShippingDocumentType.Shipping);
                // The shipping order's number, searched by its pick list.
                data.ShippingOrderNumber = prefix + "/ZS";
                // An order, whose reservations are created next.
                data.ShippingOrderId = await shipping(data.ShippingOrderNumber, ShippingDocumentType.Order);
                // The order's reservations, which the reservation probe edits.
                await shippings.ReservationCreate(data.ShippingOrderId);
                // Fetched after the release, so the first carries its released state.
                data.ShippingDocuments = new List<ShippingDocumentDto> { await shippings.Get(data.ShippingId), await shippings.Get(data.NewShippingId) };

                // Only local DTOs, passed straight to the price dialog.
                data.Prices = new List<MaterialPriceDto>
                {
                    new MaterialPriceDto { Material = data.Material, TaxRate = rate, PriceNetto = 10m, PriceBrutto = 12.3m },
                    new MaterialPriceDto { Material = data.Material, TaxRate = rate, PriceNetto = 20m, PriceBrutto = 24.6m },
                };
                // Adds one template before listing them all.
                await Api<IReportTemplateClient>().Create(new ReportTemplateDto { Name = prefix + " szablon" });
                // Every template the server lists, not only the one added.
                data.Templates = (await Api<IReportTemplateClient>().GetReportTemplates(new ReportTemplateFilterDto())).ToList();

                // Opened over the fixture place only, with the first stock-taking numbering.
                var stockTakingId = await Api<IStockTakingClient>().Open(new StockTakingParametersDto
                {
                    Name = prefix, AllMaterials = true, AllWarehouses = true, AllSites = true, AllPlaces = false, PlacesReferences = new List<string> { data.PlaceReference },
                    DocumentNumberId = data.Numberings.First(n => n.DocumentType == DocumentType.StockTaking).Id,
                });
                // The stock-taking as the server gives it back.
                data.StockTaking = await Api<IStockTakingClient>().Get(stockTakingId);
                // One package; the courier numbering is taken with FirstOrDefault, so it may be
                // null.
                data.CourierId = await Api<ICourierClient>().Create(new CourierDocumentDto
                {
                    CourierType = CourierTypeEnum.DHL, DocumentType = CourierDocumentType.Courier, Comment = prefix,
                    DocumentNumber = data.Numberings.FirstOrDefault(n => n.DocumentType == DocumentType.CourierDocument),
                    ShippingAddress = new ShippingAddressDto { Name = prefix, Street = "Kwiatowa 12", PostalCode = "00-950", City = "Warszawa", Country = (await Api<ICountryClient>().FindAll()).First(c => c.IsoAlfaReference == "PL") },
                    Packages = new List<CourierPackageDto> { new CourierPackageDto { Reference = prefix + "-K1", Weight = 5m, Width = 30m, Height = 20m, Length = 40m } },
                });
                // No positions, planned for tomorrow, for the fixture recipient.
                data.ProductionId = await Api<IProductionDocumentClient>().Create(new ProductionDocumentDto
                {
                    Number = prefix + "/ZP", IssueDate = DateTime.Now, PlannedDate = DateTime.Now.AddDays(1), Recipient = new RecipientDto { Id = recipientId }, Currency = currency,
                    DocumentNumber = data.Numberings.FirstOrDefault(n => n.DocumentType == DocumentType.ProductionDocument), Positions = new List<ProductionDocumentPositionDto>(),
                });
                // One line of 2 × 10.00 net; the tax and gross values are not given.
                data.InvoiceId = await Api<IInvoiceClient>().Create(new InvoiceDto
                {
                    Number = prefix + "/FV", DocumentNumber = data.Numberings.First(n => n.DocumentType == DocumentType.Invoice), IssueTime = DateTime.Today, ServiceTime = DateTime.Today,
                    PaymentTime = DateTime.Today, Recipient = recipient, Currency = currency, InvoiceType = ZalmeMex.Common.Enums.Invoice.InvoiceType.Invoice,
                    Positions = new List<InvoicePositionDto>
                    {
                        new InvoicePositionDto { PositionOrder = 1, Quantity = 2m, NetUnitPriceInCurrency = 10m, NetValueInCurrency = 20m, TaxRate = rate, Unit = unit,
                            ListItem = new InvoiceListItemDto { Reference = data.Material.Reference, Name = data.Material.Name, Type = ZalmeMex.Common.Enums.Invoice.InvoiceListItemType.Material, Unit = unit, TaxRate = rate } },
                    },
                });
                // The start-up wizard makes the company's site; the correction editor reads it.
                await SettingsAndDialogViews.FirstSite();
                // Returns the fixture after the site exists.
                return data;
            }
        }

        /// <summary>DeliveryDocumentBindingPurchaseDocumentEditView: a purchase document of the delivery's supplier (and the purchase numbering, when none is set up); its number.</summary>
        private static async Task<string> BindingPurchaseDocument(DeliveryDocumentDto delivery)
        {
            // Any numbering of the purchase type is used; when there is none, one named ZK is
            // created and only its id kept in a new DTO.
            var numbers = Api<IDocumentNumberClient>();
            var numbering = (await numbers.List(new DocumentNumberFilterDto())).FirstOrDefault(n => n.DocumentType == DocumentType.Purchase_document)
                            ?? new DocumentNumberDto { Id = await numbers.Create(new DocumentNumberDto { DocumentType = DocumentType.Purchase_document, DocumentName = "ZK", ActualPattern = "[Name]/[Year]/[Number]", ResetYearly = true, Parent = new DocumentNumberDto() }) };
            // The default tax rate for the one line.
            var rate = await Api<ITaxRateClient>().GetDefault();
            // The unique number the binding probe picks.
            var number = Unique("ZK");
            // One line of 1 × 10.00 net, for the delivery's supplier, so the binding view lists
            // it.
            await Api<ZalmeMex.Api.Client.Interfaces.IPurchaseDocumentClient>().Create(new ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentDto
            {
                Type = ZalmeMex.Common.Enums.Purchase.PurchaseDocumentType.Regular, Number = number, IssueTime = DateTime.Today, ServiceTime = DateTime.Today, PaymentTime = DateTime.Today.AddDays(7),
                Supplier = delivery.Supplier, Currency = await Api<ICurrencyClient>().GetDefault(), DocumentNumber = numbering, PositionAmountCalculationType = PositionAmountCalculationType.Netto,
                Positions = new List<ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentPositionDto>
                {
                    new ZalmeMex.ServiceInterfaces.PurchaseService.PurchaseDocumentPositionDto { PositionOrder = 1, Name = "Towar B", Quantity = 1, NetUnitPriceInCurrency = 10m, NetValueInCurrency = 10m, TaxRate = rate, MeasurementUnit = await Api<IMeasurementUnitClient>().GetDefault() },
                },
            });
            // Returns the number for Fill to find.
            return number;
        }

        /// <summary>
        /// ImportEdiCsvShippingDocumentDialogView: an EDI file as the server's reader (EdiCsvConverter.ImportDokument) parses it,
        /// a header of 23 columns and a position of 11, ';'-separated; the warehouse code it names is a logistic unit feature.
        /// </summary>
        private static async Task<string> ImportEdiCsvFile(string external)
        {
            // The warehouse code EDI-B is made as a logistic unit feature only when none has that
            // reference.
            var features = Api<ILogisticUnitFeatureClient>();
            if (!(await features.List()).Any(f => f.Reference == "EDI-B"))
                await features.Create(new LogisticUnitFeatureDto { Reference = "EDI-B", Name = "EDI B" });
            // The default unit's description is the unit field of the position.
            var unit = await Api<IMeasurementUnitClient>().GetDefault();
            // The header line: type H, then 22 more fields with the external number repeated and
            // dates today and tomorrow as yyyyMMdd.
            var head = new[] { "H", external, external, DateTime.Today.ToString("yyyyMMdd"), DateTime.Today.AddDays(1).ToString("yyyyMMdd"), "1200", "", external + "-R", "Odbiorca EDI", "Jan Nowak",
                "Morska 5", "", "", "81-001", "Gdynia", "PL", "500600700", "", "", external, "kurier", "EDI-B", "" };
            var position = new[] { "P", external, "1", _data.Material.Reference, "", "2", unit.Description, "EDI-B", "", "", "" };
            // The two lines are joined with the system line break and written to a temporary file.
            return WriteFile("viewsB-edi.csv", string.Join(";", head) + Environment.NewLine + string.Join(";", position));
        }

        /// <summary>AuditDocumentEditView: the audit numbering a user defines in the settings before the first audit; the caller takes its next number.</summary>
        private static async Task<DocumentNumberDto> AuditNumbering()
        {
            // The audit base numbering is created when none exists.
            var numbers = Api<IDocumentNumberClient>();
            if ((await numbers.List(new DocumentNumberFilterDto { BaseNumbers = true, IncludeAllTypes = false, Types = { DocumentType.Audit } })).Count == 0)
                await numbers.Create(new DocumentNumberDto { DocumentType = DocumentType.Audit, DocumentName = "AUD", ActualPattern = "[Name]/[Year]/[Number]", ResetYearly = true, Parent = new DocumentNumberDto() });
            // The user's base numbering of the audit type, as the helper returns it.
            return await NumberClientHelper.GetUserBaseType(DocumentType.Audit);
        }

        /// <summary>
        /// WarehouseJpkWizardView / InvoiceJpkWizardView: the file names the company of the first site, whose data a user enters
        /// first (the start-up wizard's site page): name, NIP and the address with house number, province, county and commune.
        /// </summary>
        private static ViewProbe CompanyData(ViewProbe probe)
        {
            // The Before already set (the success-box watcher) runs after the site is stored.
            var before = probe.Before;
            // The site's company data is filled and stored before the wizard is used.
            probe.Before = async form =>
            {
                // Keeps a non-empty value and fills only empty ones.
                string Or(string value, string given) => string.IsNullOrEmpty(value) ? given : value;
                // The client for sites.
                var sites = Api<ISiteClient>();
                // The first listed site, or a new one when none exists.
                var site = (await sites.List()).FirstOrDefault() ?? new SiteDto { NameLine1 = "ZalmeMex", Address = new AddressDto() };
                // Only empty fields get values, so a site with data keeps its own.
                site.Nip = Or(site.Nip, "525-000-00-28");
                // The site's address, filled field by field below.
                var a = site.Address;
                a.Street = Or(a.Street, "Polna");
                a.HomeNumber = Or(a.HomeNumber, "1");
                a.PostalCode = Or(a.PostalCode, "00-001");
                a.City = Or(a.City, "Warszawa");
                a.Province = Or(a.Province, "mazowieckie");
                a.County = Or(a.County, "Warszawa");
                a.Commune = Or(a.Commune, "Warszawa");
                // Id 0 means a new site, which is created; otherwise the existing one is updated.
                if (site.Id == 0)
                    await sites.Create(site);
                else
                    await sites.Update(site.Id, site);
                // Then the Before this wraps runs.
                await before(form);
            };
            // Returns the probe with the wrapped Before.
            return probe;
        }
    }
}
