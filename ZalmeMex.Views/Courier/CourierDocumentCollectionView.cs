/*
 * Shows courier documents in a master grid with two detail levels per row, packages and connected
 * shipping documents, and loads each level from the courier client the first time a row is
 * expanded. Ribbon commands add, clone, edit, merge and remove documents, and run server
 * operations such as preparing a box, downloading labels, tracking, status updates and mail,
 * usually ending with a DataHelper refresh. Edit dialogs come from GetEditViewHost, which attaches
 * PrepareBox, DownloadBoxLabel and SendEmail as action buttons. The default courier type is read
 * from database settings once and cached in a field, and the print commands turn the selected
 * documents into template printing models.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.WaitForm;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.Recipient;

namespace ZalmeMex.Views.Courier
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonGridCommand]
    [MainView(RightEnum.CourierDocumentsShow, nameof(Resources.Icons.Plane16), 50,
        "CourierShipments")]
    [MainViewGroup(Common.Customization.Group.ExteriorDocument, Common.Customization.Group.None)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataImport, WmsRibbonPageGroup.CourierDocument)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RequiredLicence(LicenceType.Used, "CourierDocuments")]
    public partial class CourierDocumentCollectionView : BaseView
    {
        /// <summary>
        /// Built in the constructor for two report data types and shared by the three template
        /// printing commands at the end of the class.
        /// </summary>
        readonly ReportTemplateHelper _reportTemplateHelper;

        /// <summary>
        /// Re-evaluated on every access, so reading it after DataHelper.RefreshCurrentList can
        /// yield a different instance than before the refresh; most commands pass it to
        /// ValidationHelper.ValidateNotNull first.
        /// </summary>
        private CourierDocumentDto Current =>
            GridViewHelper.GetSelectedItem<CourierDocumentDto>(documentsGridView);

        /// <summary>
        /// Also re-evaluated on every access, so a method that enumerates it several times, such as
        /// GetMergedDocument, queries the grid selection each time.
        /// </summary>
        private IEnumerable<CourierDocumentDto> CurrentList =>
            GridViewHelper.GetSelectedItems<CourierDocumentDto>(documentsGridView);

        /// <summary>
        /// Package rows selected in an expanded detail level, read from documentsGridView through
        /// GridViewHelper.
        /// </summary>
        private CourierPackageDto CurrentChild => GridViewHelper.GetChildSelectedItem<CourierPackageDto>(documentsGridView);

        private IEnumerable<CourierPackageDto> CurrentChildList =>
            GridViewHelper.GetChildSelectedItems<CourierPackageDto>(documentsGridView);

        /// <summary>
        /// Null until DefaultCourierType runs for the first time; after that it holds the parsed
        /// setting for the life of the view.
        /// </summary>
        private CourierTypeEnum? _defaultCourierType;

        /// <summary>
        /// Reads database settings only on the first call, picks the CourierDefaultTypeId entry,
        /// parses its value as an integer and casts it to CourierTypeEnum; a value of "2" becomes
        /// (CourierTypeEnum)2. Later calls return the cached value. If the setting is missing,
        /// FirstOrDefault yields null and reading Value throws; a non-numeric value makes int.Parse
        /// throw.
        /// </summary>
        private async Task<CourierTypeEnum> DefaultCourierType()
        {
            if (!_defaultCourierType.HasValue)
            {
                var dbSettings = await ViewCache.GetDbSettings(true);
                _defaultCourierType =
                    (CourierTypeEnum) int.Parse(dbSettings.FirstOrDefault(x => x.Name == DbSettingEnum.CourierDefaultTypeId).Value);
            }

            return _defaultCourierType.Value;
        }

        /// <summary>
        /// InitializeComponent must run first, because DataHelper receives documentsGridView and
        /// the binding source, which only exist after the designer code has created them.
        /// </summary>
        public CourierDocumentCollectionView()
        {
            InitializeComponent();

            DefaultGridView = documentsGridView;
            // DataHelper is handed the grid, the binding source and two callbacks, and the
            // commands below use it to add items and refresh the list.
            DataHelper = new CourierDataHelper(this, FilterType.CourierDocuments, DefaultGridView,
                courierDocumentDtoBindingSource,
                SetPositionCount, LoadDefaultGridLayout);

            _reportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>()
            {
                ReportDataType.ReceiverTransportDocument,
                ReportDataType.ShippingDocument
            });
        }

        /// <summary>
        /// Supplies the rows of a detail level: index 0 gives packages, index 1 gives shipping
        /// documents. Negative row handles get no list. The handler is async void, so it returns to
        /// the grid at the first await and the list fetched there arrives too late for that event.
        /// Collapsing and re-expanding the row makes the grid raise the event again, and this time
        /// the DTO property is already filled and answers without awaiting. A fetched empty list is
        /// non-null, so it is not fetched again.
        /// </summary>
        private async void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
                return;
            var document = GridViewHelper.GetRow<CourierDocumentDto>(documentsGridView, e.RowHandle);

            if (e.RelationIndex == 0)
            {
                if (document.Packages == null)
                    using (WaitCursorHelper.Show(ParentForm))
                    {
                        // The result is stored on the DTO itself, which acts as the cache for
                        // later expansions of this row.
                        document.Packages = (await ClientProvider.Provide<ICourierClient>().Packages(document.Id))
                            .ToList();
                        documentsGridView.SetMasterRowExpanded(e.RowHandle, false);
                        documentsGridView.SetMasterRowExpanded(e.RowHandle, true);
                    }

                // ToList hands the grid a separate list; if Packages is still null the
                // null-conditional gives the grid a null list.
                e.ChildList = document.Packages?.ToList();
            }
            else
            {
                if (e.RelationIndex == 1)
                {
                    if (document.ShippingDocuments == null)
                        using (WaitCursorHelper.Show(ParentForm))
                        {
                            // Same caching and collapse/re-expand steps as the package branch, for
                            // the connected shipping documents.
                            document.ShippingDocuments = (await ClientProvider.Provide<ICourierClient>().Shipping(document.Id))
                                .ToList();
                            documentsGridView.SetMasterRowExpanded(e.RowHandle, false);
                            documentsGridView.SetMasterRowExpanded(e.RowHandle, true);
                        }
                    e.ChildList = document.ShippingDocuments?.ToList();
                }
            }



        }

        /// <summary>
        /// Every real row (handle zero or above) is reported as having details, so the expand
        /// button shows even before anything is loaded and even when a document has no packages;
        /// negative handles are reported empty.
        /// </summary>
        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = e.RowHandle < 0;
        }

        /// <summary>
        /// Fixed at two to match relation indexes 0 and 1 used by the other master-row handlers and
        /// the two level nodes in the designer; adding a level means changing all four handlers
        /// together.
        /// </summary>
        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 2;
        }

        /// <summary>
        /// Gives the tab caption for each relation index; any other index leaves the name unset.
        /// </summary>
        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            
            if (e.RelationIndex == 0)
            {
                e.RelationName = Captions.Packages;
            } else
            {
                if (e.RelationIndex == 1)
                {
                    e.RelationName = Captions.Connected_documents;
                }
            }
        }

        /// <summary>
        /// Picks the detail view by relation index, 0 to positionsGridView and 1 to
        /// shippingDocumentsGridView, so the columns and row formatting from the designer apply to
        /// each level.
        /// </summary>
        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            if (e.RelationIndex == 0)
            {
                e.DefaultView = positionsGridView;
            } else
            {
                if (e.RelationIndex == 1)
                {
                    e.DefaultView = shippingDocumentsGridView;
                }
            }
                
        }

        #region DocumentCommands

        /// <summary>
        /// Opens an editor for a new document prefilled with type Document, the cached default
        /// courier type, the default currency and the current time as shipping date. The document
        /// is passed to DataHelper.AddItem only when the dialog ends with OK; cancelling discards
        /// it.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.Add), nameof(Resources.Icons.Add),
            Right = RightEnum.CourierDocumentsAdd, WmsAction = WmsActions.CourierAddDocument)]
        private async Task AddCourierDocumentCommand()
        {
            using (var form = GetEditViewHost())
            {
                form.DataSource = new CourierDocumentDto();

                form.DataSource.DocumentType = CourierDocumentType.Document;

                form.DataSource.CourierType = await DefaultCourierType();
                form.DataSource.CodCurrency = await ViewCache.GetDefaultCurrencyAsync();
                form.DataSource.DatePackageShipping = DateTime.Now;
                if (await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.AddItem(form.DataSource);
            }
        }

        /// <summary>
        /// Builds one courier document from one or more shipping documents and opens it for
        /// editing, returning true only when the dialog ends with OK; it does not call
        /// DataHelper.AddItem itself. Recipient, COD data, address and comment come from the first
        /// shipping document, and First throws if the sequence is empty. Notifications open in a
        /// plain editor host, other types in GetEditViewHost with its action buttons.
        /// </summary>
        public async Task<bool> AddCourierDocumentFromShippingDocuments(IEnumerable<ShippingDocumentDto> shippingDocumentDtos,
            CourierDocumentType courierDocumentType)
        {
            var first = shippingDocumentDtos.First();
            var shippingAddressDto = first.ShippingAddress;
            // When the first shipping document has no address, the user may choose one of the
            // recipient's stored addresses.
            if (shippingAddressDto == null)
            {
                using (var dialog = new ChooseRecipientAddressDialogView {
                    ShippingAddresses = await ClientProvider.Provide<IRecipientClient>().ShippingAddresses(first.Recipient.Id),
                    StartPosition = FormStartPosition.CenterScreen
               })
                {
                    // The dialog is shown only when the recipient has at least one address;
                    // otherwise, or if the user cancels, the address stays null.
                    if (dialog.ShippingAddresses.Count > 0 && dialog.ShowDialog() == DialogResult.OK) shippingAddressDto = dialog.Result;
                }
            }

            if (shippingAddressDto == null)
            {
                // Falls back to an empty address so the document always has a ShippingAddress
                // object.
                shippingAddressDto = new ShippingAddressDto();
            }

            // Comment example: invoice "FV/1" and external "EX-9" give "FV/1 EX-9"; an empty
            // invoice number gives just "EX-9".
            var courierDocumentDto = new CourierDocumentDto
            {
                ShippingAddress = shippingAddressDto,
                ShippingDocuments = shippingDocumentDtos.ToList(),
                Recipient = first.Recipient,
                DateAdded = DateTime.Now,
                Cod = first.Cod,
                CodValue = first.CodValue,
                Comment =!string.IsNullOrEmpty(first.InvoiceNumber) ? first.InvoiceNumber + " " + first.ExternalInvoiceNumber :first.ExternalInvoiceNumber,
                DocumentType = courierDocumentType,
                CourierType =  await DefaultCourierType(),
                CodCurrency = await ViewCache.GetDefaultCurrencyAsync(),
                DatePackageShipping = DateTime.Now
            };
            var packages = new List<CourierPackageDto>();
            // Package ids are numbered from 999 and keep rising across all shipping documents: two
            // documents with two and one packages give 999, 1000 and 1001.
            var positionId = 999;
            foreach (var shippingDocumentDto in shippingDocumentDtos)
            {
                // Packing-list items are grouped by PackageNumber, so one courier package is
                // created per physical package, not per item.
                var listOfPackages = (await ClientProvider.Provide<IShippingDocumentClient>().PackingListItems(shippingDocumentDto.Id)).
                    GroupBy(x => x.PackageNumber);

                foreach (var packingListPackage in listOfPackages)
                {
                    // Dimensions, gross weight and reference come from the first item of the
                    // group; missing values become 0.
                    packages.Add(new  CourierPackageDto()
                    {
                        Id = positionId++,
                        Height = packingListPackage.First().PackageHeight ?? 0,
                        Width = packingListPackage.First().PackageWidth ?? 0,
                        Length= packingListPackage.First().PackageLength ?? 0,
                        Weight = packingListPackage.First().PackageWeightGross ?? 0,
                        Reference = packingListPackage.First().Reference

                    });
                }
            
            }

            courierDocumentDto.Packages = packages;

            EditViewHost<CourierDocumentDto> form;
            if (courierDocumentType == CourierDocumentType.Notification)
            {
                form = EditViewProvider<CourierDocumentDto>.Provide(typeof(CourierDocumentEditView));
            }
            else
            {
                form = GetEditViewHost();
            }
            
            using (form)
            {
                form.DataSource = courierDocumentDto;

                if (await form.ShowDialogAsync() == DialogResult.OK) return true;
            }

            return false;
        }

        /// <summary>
        /// Opens a scan dialog and reacts each time it reports a found shipping document. The
        /// method returns a completed task once the modal dialog closes, because all the work
        /// happens in the event handler.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument, WmsActions.CourierAddDocument,
            nameof(Resources.Captions.AddFromPackageBarcode), nameof(Resources.Icons.AddBarcode),
            Right = RightEnum.CourierDocumentsAddFromPackageBarcode)]
        private Task AddByParcelBarcode()
        {
            using (var dialog = new ScanPackageDialogView())
            {
                // The shipping document is reloaded by id to get its current link to a courier
                // document. No link creates a new Document. A link to a Document asks whether to
                // create a new shipment anyway. A link to any other type warns, loads that courier
                // document and opens it in the editor.
                dialog.ShippingDocumentFound += async (sender, args) =>
                {
                    var shippingDocument =
                        await ClientProvider.Provide<IShippingDocumentClient>().Get(args.ShippingDocumentDto.Id);

                    if (shippingDocument.CourierDocumentItem != null)
                        if (shippingDocument.CourierDocumentItem.DocumentType == CourierDocumentType.Document)
                        {
                            if (MessageBoxHelper.Question(string.Format(
                                    Messages
                                        .ShipmentAlreadyCreatedForDocument0Number1OverwriteWithNewShipment,
                                    shippingDocument.Number, shippingDocument.CourierDocumentItem.Number)) ==
                                DialogResult.Yes)
                                await AddCourierDocumentFromShippingDocuments(
                                    new List<ShippingDocumentDto> { shippingDocument },
                                    CourierDocumentType.Document);
                        }
                        else
                        {
                            MessageBoxHelper.Warning(Messages
                                .ShipmentCreatedWithDocumentAdviceItCanBeCollective);
                            var document = await ClientProvider.Provide<ICourierClient>()
                                .Get(shippingDocument.CourierDocumentItem.Id);
                            await EditCourierDocument(document);
                        }
                    else
                        await AddCourierDocumentFromShippingDocuments(
                            new List<ShippingDocumentDto> { shippingDocument },
                            CourierDocumentType.Document);
                };

                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.ShowDialog();
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Checks the edit right explicitly before anything else and stops with an error message
        /// when it is missing.
        /// </summary>
        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.Edit), nameof(Resources.Icons.Edit),
            Right = RightEnum.CourierDocumentsEdit, WmsAction = WmsActions.CourierEditDocument)]
        private async Task EditCourierDocumentCommand()
        {
            if (!Credentials.UserHasRight(RightEnum.CourierDocumentsEdit))
            {
                MessageBoxHelper.Error("Brak uprawnień do edycji dokumentu.");
                return;
            }
            ValidationHelper.ValidateNotNull(Current);
            // Current is read again after the refresh, so the editor receives the instance from
            // the refreshed list rather than the one validated above.
            await DataHelper.RefreshCurrentList(true);
            await EditCourierDocument(Current);
        }

        /// <summary>
        /// Bulk edit: the form's data source is a clone of the focused document, used as the
        /// template of values, while Items holds all selected documents. The list is refreshed only
        /// after OK.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument, WmsActions.CourierEditDocument,
            nameof(Resources.Captions.EditMany), nameof(Resources.Icons.AdvancedEdit),
            Right = RightEnum.CourierDocumentsEdit)]
        private async Task EditCourierDocumentsCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            using (var form = EditViewProvider<CourierDocumentDto>.Provide(typeof(CourierDocumentsEditView)))
            {
                form.DataSource = Current.Clone();
                ((CourierDocumentsEditView)form.EditView).Items = CurrentList.ToList();
                if (await form.ShowDialogAsync() == DialogResult.OK) await DataHelper.RefreshCurrentList(false);
            }
        }

        /// <summary>
        /// Creates a new document from the focused one: attributes are copied one by one, packages
        /// are loaded from the server, and fields set by courier processing are cleared before the
        /// editor opens. The copy is added through DataHelper.AddItem only on OK.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.CloneDocument), nameof(Resources.Icons.Copy48),
            Right = RightEnum.CourierDocumentsEdit)]
        private async Task CloneCourierDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);
            using (var form = GetEditViewHost())
            {
                var newDocument = Current.Clone();
                // Attributes start as null and are rebuilt only when the source has some, so the
                // clone never carries the source's attribute objects.
                newDocument.Attributes = null;
                if (Current.Attributes != null && Current.Attributes.Any())
                {
                    newDocument.Attributes = new List<AttributeValueDto>();
                    foreach (var attributeValueDto in Current.Attributes)
                    {
                        var attributeValueCopy = attributeValueDto.Clone();
                        // Id and DocumentId are zeroed so the copied attribute values carry no
                        // identifiers of the source document.
                        attributeValueCopy.DocumentId = 0;
                        attributeValueCopy.Id = 0;
                        newDocument.Attributes.Add(attributeValueCopy);
                    }
                }

                using (WaitCursorHelper.Show(ParentForm))
                {
                    newDocument.Packages = await ClientProvider.Provide<ICourierClient>().Packages(Current.Id);
                }

                // Tracking numbers belong to the shipped packages of the source document, so each
                // copied package has its number cleared.
                foreach (var package in newDocument.Packages)
                {
                    package.TrackingNumber = null;
                }

                form.DataSource = newDocument;
                // Carrier ids, tracking numbers, advised units, label print date, statuses,
                // closure date and the mail flag are reset so the clone starts unprocessed.
                form.DataSource.DatePrintOutcomeLabel = null;
                form.DataSource.DpdId = null;
                form.DataSource.GlsId = null;
                form.DataSource.UpsId = null;
                form.DataSource.TrackingNumbers = null;
                form.DataSource.AdvicedLogisticUnits = null;
                form.DataSource.IncomeStatus = null;
                form.DataSource.MailSent = false;
                form.DataSource.IncomeClosureDate = null;
                form.DataSource.Statuses = null;
                form.DataSource.ShippingStatus = null;

                if (await form.ShowDialogAsync() == DialogResult.OK) await DataHelper.AddItem(form.DataSource);
            }
        }

        /// <summary>
        /// Reloads packages and connected shipping documents from the server into the given DTO,
        /// overwriting whatever it held, then opens it in editing mode. Returns true and refreshes
        /// the list after OK, false otherwise. It is also used by the barcode scan handler for
        /// documents fetched by id.
        /// </summary>
        public async Task<bool> EditCourierDocument(CourierDocumentDto courierDocumentDto)
        {
            using (var form = GetEditViewHost())
            {
                using (WaitCursorHelper.Show(ParentForm))
                {
                    courierDocumentDto.Packages =
                        await ClientProvider.Provide<ICourierClient>().Packages(courierDocumentDto.Id);
                }
                using (WaitCursorHelper.Show(ParentForm))
                {
                    courierDocumentDto.ShippingDocuments =
                        await ClientProvider.Provide<ICourierClient>().Shipping(courierDocumentDto.Id);
                }
                form.DataSource = courierDocumentDto;
                form.EditingMode = true;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.RefreshCurrentList(false);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Asks for confirmation, deletes the focused document on the server, refreshes the list
        /// and shows a toast; answering No does nothing.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.Remove), nameof(Resources.Icons.Remove),
            Right = RightEnum.CourierDocumentsRemove)]
        private async Task RemoveCourierDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            if (MessageBoxHelper.Question(Messages
                    .AreYouSureYouWantToDeleteItem_) == DialogResult.Yes)
            {
                using (WaitCursorHelper.Show(ParentForm))
                {
                    await ClientProvider.Provide<ICourierClient>().Delete(Current.Id);
                }

                await DataHelper.RefreshCurrentList(false);
                PushToastMessage(Messages.DocumentHasBeenDeleted);
            }
        }

        /// <summary>
        /// Throws for Notification documents; PrepareBox, DownloadBoxLabel and SendEmail call it
        /// first, and CheckParcelStatus calls it per item and collects the message.
        /// </summary>
        private void CheckIfNotAdvised(CourierDocumentDto courierDocumentDto)
        {
            if (courierDocumentDto.DocumentType == CourierDocumentType.Notification)
                throw new Exception("Operacja nie jest możliwa dla dokumentu Awiza.");
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.PreparePackage), nameof(Resources.Icons.Inventory48),
            Right = RightEnum.CourierDocumentsPack)]
        private async Task PrepareBoxCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            // Passes this view as the control argument, matching the signature that the edit
            // form's action buttons also use.
            await PrepareBox(Current, this);
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// A non-empty ParentNumber means the document was merged into a parent, and the user must
        /// confirm before a box is prepared for it; No ends the method without a server call.
        /// </summary>
        private async Task PrepareBox(CourierDocumentDto courierDocumentDto, Control control)
        {
            CheckIfNotAdvised(courierDocumentDto);
            if (!string.IsNullOrEmpty(courierDocumentDto.ParentNumber))
                if (MessageBoxHelper.Question(
                        "Dokument posiada dokument nadrzędny, czy przygotować paczkę pomimo to?") ==
                    DialogResult.No) return;

            await DataHelper.RefreshCurrentList(true);
            await ClientProvider.Provide<ICourierClient>().PrepareBox(courierDocumentDto.Id);
            MessageBoxHelper.Info("Paczka została poprawnie przygotowana");
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.DownloadCourierLabel), nameof(Resources.Icons.ArrowDownOrange48),
            Right = RightEnum.CourierDocumentsPack)]
        private async Task DownloadBoxLabelCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DownloadBoxLabel(Current, this);
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Fetches the label data and writes each base64 entry to its own temporary file named with
        /// a new GUID and the label's format as extension, so a format of "pdf" gives
        /// "&lt;guid&gt;.pdf". Each file is then opened with its default application through
        /// Process.Start.
        /// </summary>
        private async Task DownloadBoxLabel(CourierDocumentDto courierDocumentDto, Control control)
        {
            CheckIfNotAdvised(courierDocumentDto);
            var courierLabelDto = await ClientProvider.Provide<ICourierClient>().Label(courierDocumentDto.Id);
            foreach (var codedFormat in courierLabelDto.LabelsBase64)
            {
                var tempFileLocation = Path.GetTempPath();
                var file = Guid.NewGuid() + "." + courierLabelDto.Format;

                var bytes = Convert.FromBase64String(codedFormat);
                var writer = new BinaryWriter(new FileStream(Path.Combine(tempFileLocation, file),
                    FileMode.CreateNew));
                writer.Write(bytes, 0, bytes.Length);
                // The writer is closed before Process.Start so the bytes are flushed and the file
                // is released for the opening application.
                writer.Close();
                Process.Start(Path.Combine(tempFileLocation, file));
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.TrackParcel), nameof(Resources.Icons.TrackParcel),
            Right = RightEnum.CourierDocumentsTrackingStatus)]
        private async Task TrackParcelNumber()
        {
            ValidationHelper.ValidateNotNull(Current);
            // The server may return several URLs; each non-empty one is opened with Process.Start,
            // and null or empty entries are skipped.
            foreach (var url in await ClientProvider.Provide<ICourierClient>().TrackingUrl(Current.Id))
            {
                if (!string.IsNullOrEmpty(url)) Process.Start(url);
            }

        }

        /// <summary>
        /// Requests a status update for each selected document in turn. A failure, including the
        /// Notification check, does not stop the loop; it adds a line "Number: message" to one
        /// combined error shown at the end. The list is refreshed afterwards even when errors
        /// occurred.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.UpdatePackagesStatus), nameof(Resources.Icons.Update48),
            Right = RightEnum.CourierDocumentsPack)]
        private async Task CheckParcelStatus()
        {
            if (CurrentList == null) return;

            var error = string.Empty;
            foreach (var item in CurrentList)
                try
                {
                    CheckIfNotAdvised(item);
                    using (WaitCursorHelper.Show(ParentForm))
                    {
                        await ClientProvider.Provide<ICourierClient>().Status(item.Id);
                    }
                }
                catch (Exception e)
                {
                    error += item.Number + ": " + e.Message + "\n";
                }

            if (!string.IsNullOrEmpty(error))
                MessageBoxHelper.Error(
                    "Dla poniższych dokumentów wystąpiły błędy podczas sprawdzania statusu. \n" + error);

            await DataHelper.RefreshCurrentList(false);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.SendNotificationByMail), nameof(Resources.Icons.Envelope),
            Right = RightEnum.CourierDocumentsPack)]
        private async Task SendEmailCommand()
        {
            ValidationHelper.ValidateNotNull(Current);

            await SendEmail(Current, this);
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Has the same (document, control) signature as the action-button delegates; rejects
        /// Notifications, asks the server to mail the tracking number and shows a toast.
        /// </summary>
        private async Task SendEmail(CourierDocumentDto courierDocumentDto, Control control)
        {
            CheckIfNotAdvised(courierDocumentDto);
            await ClientProvider.Provide<IMailMessageClient>().SendCourierTrackingNumber(courierDocumentDto.Id);
            PushToastMessage("Wiadomość została wysłana.");
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.SetIncomeAndShippingStatus), nameof(Resources.Icons.Unhandled48),
            Right = RightEnum.CourierDocumentsPack)]
        private async Task SetIncomeAndShippingStatusCommand()
        {
            // An empty selection only shows a warning.
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Updates run one document at a time, each under its own wait cursor, followed by a
            // single refresh.
            foreach (var item in CurrentList)
                using (WaitCursorHelper.Show(ParentForm))
                {
                    await ClientProvider.Provide<ICourierClient>().UpdateIncomeAndShippingStatus(item.Id);
                }

            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Builds an unsaved parent document from the selected documents, or returns null after a
        /// warning when nothing is selected or the shipping address references differ (null
        /// references count as one value). The focused document is cloned as template, given id -1
        /// and emptied of packages and comment. The loop then appends each selected document's
        /// comment and cloned packages and lists it among the children.
        /// </summary>
        private async Task<CourierDocumentDto> GetMergedDocument()
        {
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return null;
            }

            if (CurrentList.Select(x => x.ShippingAddress.Reference).Distinct().Count() > 1)
            {
                MessageBoxHelper.Warning(Captions.YouCanOnlyJoinDocumentWithSameRecipient);
                return null;
            }

            await DataHelper.RefreshCurrentList(true);
            var dbSettings = await ViewCache.GetDbSettings(false);
            var document = Current.Clone();

            document.Id = -1L;
            document.Packages = new List<CourierPackageDto>();
            document.Comment = string.Empty;

            var number = string.Empty;

            // Missing settings make First throw, and a value that is not "True" or "False" makes
            // bool.Parse throw.
            if (bool.Parse(dbSettings.First(x => x.Name == DbSettingEnum.DocumentUseCustomDocumentNumberForChildDocumentPrefix).Value))
            {
                var prefix = dbSettings.First(x => x.Name == DbSettingEnum.DocumentPrefixForChildDocument).Value;
                var regex = dbSettings.First(x => x.Name == DbSettingEnum.DocumentRegexForChildDocument).Value;
                var suffix = dbSettings.First(x => x.Name == DbSettingEnum.DocumentSuffixForChildDocument).Value;

                var numberPart = this.Current.Number;

                // When a regex is set and matches, its first capture group replaces the number
                // part; a pattern that matches but has no group gives an empty part, since
                // Groups[1].Value is then empty.
                if (!string.IsNullOrEmpty(regex))
                {
                    var regexMatch = Regex.Match(numberPart, regex, RegexOptions.IgnoreCase);
                    if (regexMatch.Success)
                        numberPart = regexMatch.Groups[1].Value;
                }

                // Example: prefix "P-", regex "(\d+)$", focused number "ZK/15" and suffix
                // "-[RANDOM]" give "P-15-" followed by the first four characters of a new GUID.
                if (!string.IsNullOrEmpty(suffix) && suffix.Contains("[RANDOM]"))
                    suffix = suffix.Replace("[RANDOM]", Guid.NewGuid().ToString().Substring(0, 4));
                number = prefix + numberPart + suffix;
            }
            else
            {
                // Without the custom rule, the number is the next one from the user's numbering
                // for the courier document type.
                number = (await NumberClientHelper.GetUserBaseType(DocumentType.Courier)).Next;
            }

            document.Number = number;
            document.ChildDocuments = new List<CourierDocumentDto>();
            foreach (var courierDocumentDto in CurrentList)
            {
                document.Comment += courierDocumentDto.Comment + " ";
                using (WaitCursorHelper.Show(ParentForm))
                {
                    foreach (var dtoPackage in await ClientProvider.Provide<ICourierClient>().Packages(courierDocumentDto.Id))
                    {
                        document.Packages.Add(dtoPackage.Clone());
                    }
                }

                document.ChildDocuments.Add(courierDocumentDto);
            }

            // Trim('|') strips only '|' characters from the ends; the spaces added after each
            // comment in the loop stay in place.
            document.Comment = document.Comment.Trim('|');
            return document;
        }

        /// <summary>
        /// Needs at least two selected documents; the merged document opens in merging mode, and
        /// after OK the whole data set is reloaded rather than only the current list.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.MergeDocuments), nameof(Resources.Icons.TableRestore),
            Right = RightEnum.CourierDocumentsPack, WmsAction = WmsActions.CourierMergeDocument)]
        private async Task MergeIntoParentDocumentCommand()
        {
            if (CurrentList.Count() < 2)
            {
                MessageBoxHelper.Warning(ErrorMessages.PleaseSelectAtLeast2Documents);
                return;
            }

            var document = await GetMergedDocument();
            if (document == null)
                return;
            using (var form = GetEditViewHost())
            {
                form.DataSource = document;
                ((CourierDocumentEditView)form.EditView).MergingMode = true;

                if (await form.ShowDialogAsync() == DialogResult.OK) await this.RaiseLoadDataAsync();
            }
        }

        /// <summary>
        /// F6 variant that refreshes first, runs the same checks and creates the merged document on
        /// the server without opening an editor, then reloads all data.
        /// </summary>
        [RibbonSubcommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.CourierDocument, WmsActions.CourierMergeDocument,
            nameof(Resources.Captions.MergeDocumentsWithoutConfirmation), nameof(Resources.Icons.TableSave), Shortcut = Shortcut.F6,
            Right = RightEnum.CourierDocumentsPack)]
        private async Task MergeIntoParentDocumentNoConfirmCommand()
        {
            await DataHelper.RefreshCurrentList(true);
            if (CurrentList.Count() < 2)
            {
                MessageBoxHelper.Warning(ErrorMessages.PleaseSelectAtLeast2Documents);
                return;
            }

            var document = await GetMergedDocument();

            if (document == null)
                return;

            using (WaitCursorHelper.Show(ParentForm))
            {
                await ClientProvider.Provide<ICourierClient>().Create(document);
            }

            await RaiseLoadDataAsync();
        }

        /// <summary>
        /// Creates the standard editor host and adds three action buttons for PrepareBox,
        /// DownloadBoxLabel and SendEmail, all with Order 1. Their initial checked state comes from
        /// local settings read on every call, so changing those settings affects the next dialog
        /// opened.
        /// </summary>
        private EditViewHost<CourierDocumentDto> GetEditViewHost()
        {
            var settings = LocalSettings.Read();
            var form = EditViewProvider<CourierDocumentDto>.Provide(typeof(CourierDocumentEditView));

            form.Buttons.Add(new EditViewHostActionButton<CourierDocumentDto>()
            {
                Action = PrepareBox,
                Order = 1,
                Checked = settings.CourierDefaultCheckPrepareBox,
                EditViewHostAction = EditViewHostAction.PrepareBox
            });

            form.Buttons.Add(new EditViewHostActionButton<CourierDocumentDto>()
            {
                Action = DownloadBoxLabel,
                Order = 1,
                Checked = settings.CourierDefaultCheckDownloadLabel,
                EditViewHostAction = EditViewHostAction.DownloadLabel
            });

            form.Buttons.Add(new EditViewHostActionButton<CourierDocumentDto>()
            {
                Action = SendEmail,
                Order = 1,
                Checked = settings.CourierDefaultCheckSendMail,
                EditViewHostAction = EditViewHostAction.SendMail
            });
            return form;
        }

        /// <summary>
        /// Throws unless at least one document is selected and all selected documents share one
        /// CourierType.
        /// </summary>
        private void ValidateSameCourier()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            if (CurrentList.Select(x => x.CourierType).Distinct().Count() > 1)
                throw new Exception("Dokumenty do protokołu muszą posiadać tego samego zleceniobiorcę.");
        }

        #endregion

        #region ImportCommands

        /// <summary>
        /// Opens the import editor over an empty entity with its save button labelled "OK", and
        /// reloads the data once the dialog closes, whatever its result.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.CourierDocument,
            nameof(Resources.Captions.ImportFromCsv), nameof(Resources.Icons.ArrowDownOrange48),
            Right = RightEnum.CourierDocumentsAdd)]
        private async Task ImportEdiOrderCommand()
        {
            using (var form = EditViewProvider<EmptyEntityDto>.Provide(typeof(ImportCourierDocumentsEditView)))
            {
                form.CustomSaveText = "OK";
                form.StartPosition = FormStartPosition.CenterScreen;
                await form.ShowDialogAsync();
                await this.RaiseLoadDataAsync();
            }
        }

        #endregion

        #region PrintingCommands

        /// <summary>
        /// Creates one printing model per document from its Id and DocumentNumber.Id; a document
        /// without DocumentNumber makes this throw.
        /// </summary>
        List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<CourierDocumentDto> courierDocuments)
        {
            var helpers = new List<TemplatePrintingDocument>();
            courierDocuments.ToList()
                .ForEach(x => helpers.Add(new TemplatePrintingDocument
                {
                    DocumentId = x.Id,
                    DocumentNumberId = x.DocumentNumber.Id,
                    DocumentTypeHasManyReportsTemplates = true
                }));
            return helpers;
        }

        /// <summary>
        /// Without an argument it previews all selected documents and requires at least one; with a
        /// document it previews only that one. The print and fast-print commands below follow the
        /// same pattern.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting,
            nameof(Resources.Captions.PrintPreview), nameof(Resources.Icons.TemplatePrintPreview48))]
        private async Task TemplatePrintPreviewCommand(CourierDocumentDto courierDocument = null, Control invoker = null)
        {
            if (courierDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
            }

            else
                await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(new List<CourierDocumentDto> { courierDocument }));
        }

        /// <summary>
        /// Same selection rule as the preview command, but sends the models to the report helper's
        /// Print.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting,
            nameof(Resources.Captions.Print), nameof(Resources.Icons.TemplatePrintCalm48),
            WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand(CourierDocumentDto courierDocument = null, Control invoker = null)
        {
            if (courierDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
            }

            else
                await _reportTemplateHelper.Print(GetUnifiedPrintingModels(new List<CourierDocumentDto> { courierDocument }));
        }

        /// <summary>
        /// Same selection rule again, using the report helper's FastPrint.
        /// </summary>
        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting,
            nameof(Resources.Captions.FastPrint), nameof(Resources.Icons.TemplateFastPrint48),
            WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand(CourierDocumentDto courierDocument = null, Control invoker = null)
        {
            if (courierDocument == null)
            {
                ValidationHelper.ValidateAtLeastOne(CurrentList);
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
            }

            else
                await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(new List<CourierDocumentDto> { courierDocument }));
        }

        #endregion
    }
}
