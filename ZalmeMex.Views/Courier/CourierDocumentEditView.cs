/*
 * Edits one courier document bound to a CourierDocumentDto: its header fields, a package grid, an
 * embedded shipping-address view, an attributes tab and a settings panel that depends on the
 * courier. Initialization binds lookups and sub-views. Edit-value handlers chain from document
 * type to numbering definition to next document number. The InpostService-to-Courier conversion
 * drives that chain through the _convert flag. Save and update first fold the sub-views back into
 * the DTO: attributes, grid order and courier settings serialized as JSON. They then send the
 * document and afterwards reconcile the shipping address with the recipient's stored addresses.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Views.Attributes;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Recipient;
using ZalmeMex.Views.Settings.Documents;
using ZalmeMex.Views.Shared;

namespace ZalmeMex.Views.Courier
{
    public partial class CourierDocumentEditView : BaseEditView<CourierDocumentDto>
    {
        /// <summary>
        /// Sub-view created in BindAddressAsync and given DataSource.ShippingAddress. It is
        /// re-pointed when an address is picked from the recipient's list.
        /// </summary>
        private ShippingAddressEditView _addressEditView;
        /// <summary>
        /// Counter behind new package rows. Each Add raises it by one and uses it for both the
        /// row's PositionOrder and its negated Id. InitCurrentOrder seeds it when editing.
        /// </summary>
        private int _currentPositionOrder;

        /// <summary>
        /// Attributes tab content. It must exist before save, update or validation, because all
        /// three call it without a null check.
        /// </summary>
        private AttributesEditView _attributesEditView;

        /// <summary>
        /// True only while simpleButtonConvert_Click runs. It lets the two lookup handlers get past
        /// their early returns for editing and merging modes.
        /// </summary>
        private bool _convert;

        /// <summary>
        /// The courier-specific settings view currently shown in groupControlCourierSettings.
        /// SetCustomConfigJson reads its DataSource back on save.
        /// </summary>
        private DevExpress.XtraEditors.XtraUserControl _customConfigEditView;
        /// <summary>
        /// When set, the number, document-type and courier-type editors are disabled in
        /// InitializeViewAsync. The lookup handlers also keep the loaded definition and number
        /// unless converting.
        /// </summary>
        public bool MergingMode { get; set; }

        public CourierDocumentEditView()
        {
            InitializeComponent();
            CloseCheck = true;
            // Package shipping dates earlier than the moment the view is built are rejected by the
            // editor.
            dateEditPackageShipping.Properties.MinValue = DateTime.Now;
            // The base view works through defaultBindingSource, so it is pointed at the document's
            // binding source right after the designer code creates it.
            defaultBindingSource = bindingSourceCourierDocument;
            Text = Captions.CourierDocument;
        }

        protected override async Task InitializeViewAsync()
        {
            // The view's type name is used as the context string.
            Context = GetType().ToString();
            InitRecipientList();
            // Attributes must be initialized before anything else touches _attributesEditView.
            // Document-type changes later call CreateFields on it.
            await InitAttributes();

            // An empty list is bound first, so the grid always has a list to add to. It is
            // replaced only when the document already has at least one package. An empty Packages
            // collection is therefore not the list being edited, and save reads the packages back
            // from the binding source.
            bindingSourceCourierPackage.DataSource = new List<CourierPackageDto>();

            if (DataSource?.Packages != null && DataSource.Packages.Count > 0)
                bindingSourceCourierPackage.DataSource = DataSource.Packages;

            if (MergingMode)
            {
                documentNumberTextEdit.Enabled = lookUpEditCourierDocumentType.Enabled =
                    lookUpEditCourierType.Enabled = false;
            }

            bindingSourceCurrency.DataSource = await ViewCache.GetCurrenciesAsync();

            EnumBinder<CourierTypeEnum>.BindToLookup(lookUpEditCourierType);
            EnumBinder<CourierDocumentType>.BindToLookup(lookUpEditCourierDocumentType);

            if (DataSource?.ShippingDocuments != null)
            {
                // Numbers of the linked shipping documents are shown in one read-only field,
                // separated by single spaces. For example, numbers A1 and A2 show as "A1 A2".
                textEditShippingDocumentNumber.EditValue = string.Join(" ",
                    DataSource.ShippingDocuments.Select(x => x.Number));
            }

            bindingSourceClaim.DataSource = await ViewCache.GetCourierDocumentClaims();
            bindingSourceInfo.DataSource = await ViewCache.GetCourierDocumentInfosAsync();


            await BindAddressAsync();

            // Registers the package grid with the base view's list of grids to save.
            GridsToSave.Add(gridViewPackages);
        }

        /// <summary>
        /// Runs for an existing document. It binds DataSource.Packages directly, so the package
        /// list is the document's own collection. The document type can no longer be changed here.
        /// </summary>
        protected override
            Task InitializeEditingViewAsync()
        {
            // Seeds the package counter from the stored PositionOrder values before any Add click
            // can use it.
            InitCurrentOrder(DataSource.Packages);

            bindingSourceCourierPackage.DataSource = DataSource.Packages;
            lookUpEditCourierDocumentType.Enabled = false;

            // Conversion is only offered for InpostService documents. This method enables the
            // button and sets no other state on it.
            if (DataSource.DocumentType == CourierDocumentType.InpostService)
            {
                simpleButtonConvert.Enabled = true;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Save order: flush attributes, renumber packages from the grid, serialize courier
        /// settings, copy packages and attributes into the DTO, then send. The shipping address is
        /// handled only after the document is created and its new Id assigned.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            await _attributesEditView.OnSaveAsync();


            UpdateOrder();

            SetCustomConfigJson();

            // The cast yields null if the binding source holds something that is not an
            // ICollection of packages.
            DataSource.Packages = bindingSourceCourierPackage.DataSource as ICollection<CourierPackageDto>;
            DataSource.Attributes = _attributesEditView.Values;

            // The back-reference on each linked shipping document is cleared before the document
            // is sent.
            DataSource.ShippingDocuments?.ForEach(x => { x.CourierDocumentItem = null; });

            DataSource.Id = await ClientProvider.Provide<ICourierClient>().Create(DataSource);

            await SaveOrUpdateShippingAddress();
        }

        /// <summary>
        /// Same preparation as PerformSaveAsync, but the existing Id is kept and Update is called.
        /// </summary>
        protected override async Task PerformUpdateAsync()
        {
            await _attributesEditView.OnSaveAsync();


            UpdateOrder();

            SetCustomConfigJson();

            DataSource.Packages = bindingSourceCourierPackage.DataSource as ICollection<CourierPackageDto>;
            DataSource.Attributes = _attributesEditView.Values;

            DataSource.ShippingDocuments?.ForEach(x => { x.CourierDocumentItem = null; });

            await ClientProvider.Provide<ICourierClient>().Update(DataSource.Id, DataSource);

            await SaveOrUpdateShippingAddress();
        }

        /// <summary>
        /// Reconciles the document's shipping address with the recipient's stored addresses after a
        /// save or update. Nothing happens without a recipient.
        /// </summary>
        private async Task SaveOrUpdateShippingAddress()
        {
            if (DataSource.Recipient == null)
            {
                return;
            }

            // A positive Id means the address came from storage. It is compared with the stored
            // copy, and the user is asked only if some property differs.
            if (DataSource.ShippingAddress.Id > 0)
            {
                var dbShippingAddress = await ClientProvider.Provide<IShippingAddressClient>().One(DataSource.ShippingAddress.Id);

                if (!DataSource.ShippingAddress.PropertyEquals(dbShippingAddress) &&
                    MessageBoxHelper.Question(Messages.AddressHasChangedUpdateRecipientsDeliveryAddress) ==
                    DialogResult.Yes)
                {
                    using (var form = new ChooseRecipientAddressOrNewDialogView())
                    {
                        form.StartPosition = FormStartPosition.CenterScreen;

                        form.ShippingAddresses =
                            await ClientProvider.Provide<IRecipientClient>().ShippingAddresses(DataSource.Recipient.Id);

                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // A chosen existing address takes over the Id and is overwritten with
                            // the document's address fields. Otherwise a new address is created
                            // and linked to the recipient.
                            if (form.Result.Id > 0)
                            {
                                DataSource.ShippingAddress.Id = form.Result.Id;

                                await ClientProvider.Provide<IShippingAddressClient>()
                                    .Update(DataSource.ShippingAddress.Id, DataSource.ShippingAddress);
                            }
                            else
                            {
                                var id = await ClientProvider.Provide<IShippingAddressClient>().Create(DataSource.ShippingAddress);

                                await ClientProvider.Provide<IRecipientClient>().AddShippingAddress(DataSource.Recipient.Id,
                                    new ShippingAddressDto {Id = id}.Id);
                            }
                        }
                    }
                }
            }
            else
            {
                // An address with no positive Id has never been stored. On Yes it is created and
                // linked to the recipient.
                if (MessageBoxHelper.Question(Messages.SaveNewAddressToRecipient) == DialogResult.Yes)
                {
                    var id = await ClientProvider.Provide<IShippingAddressClient>().Create(DataSource.ShippingAddress);

                    await ClientProvider.Provide<IRecipientClient>().AddShippingAddress(DataSource.Recipient.Id,
                        new ShippingAddressDto {Id = id}.Id);
                }
            }
        }


        private async Task BindAddressAsync()
        {
            // The address sub-view needs an object to edit, so a blank address is attached when
            // the document has none.
            if (DataSource.ShippingAddress == null)
            {
                DataSource.ShippingAddress = new ShippingAddressDto();
            }

            _addressEditView = new ShippingAddressEditView
            {
                Dock = DockStyle.Fill,
                DataSource = DataSource.ShippingAddress
            };
            // Country changes in the address view are forwarded so the Geis settings can update
            // their additional services.
            _addressEditView.CountryChanging += CourierDocumentEditViewCountryChanging;
            await _addressEditView.OnInitializeAsync();

            groupControlShippingAddress.Controls.Add(_addressEditView);
        }

        /// <summary>
        /// Appends a package row. If the counter is 3, the new row gets PositionOrder 4 and Id -4.
        /// Each new row gets a distinct negative Id as long as the counter only grows.
        /// </summary>
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            _currentPositionOrder++;

            AddToDataSource(bindingSourceCourierPackage, new CourierPackageDto
            {
                Id = -_currentPositionOrder,
                PositionOrder = _currentPositionOrder
            });
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            // Removal acts on the grid's selected package only. With no selection, a warning is
            // shown and the list is left unchanged.
            var selectedPackage = gridViewPackages.GetSelectedItem<CourierPackageDto>();

            if (selectedPackage == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            RemoveFromDataSource(bindingSourceCourierPackage, selectedPackage);
        }

        /// <summary>
        /// Lets the user pick one of the selected recipient's stored addresses. The button editor's
        /// value must be a RecipientDto, otherwise only a warning is shown.
        /// </summary>
        private async void simpleButtonGetAddressFromSupplier_Click(object sender, EventArgs e)
        {
            if (!(buttonEditRecipient.EditValue is RecipientDto recipient))
            {
                MessageBoxHelper.Warning(ErrorMessages.NoRecipientSelected);
                return;
            }

            var dialogView = new ChooseRecipientAddressDialogView
            {
                ShippingAddresses = await ClientProvider.Provide<IRecipientClient>().ShippingAddresses(recipient.Id)
            };

            dialogView.StartPosition = FormStartPosition.CenterScreen;

            using (var shippingAddressListDialogView = dialogView)
            {
                if (shippingAddressListDialogView.ShowDialog() == DialogResult.OK)
                {
                    // Both the document and the address sub-view are switched to the chosen
                    // address object.
                    DataSource.ShippingAddress = shippingAddressListDialogView.Result;
                    _addressEditView.DataSource = shippingAddressListDialogView.Result;
                }
            }
        }

        /// <summary>
        /// Turns an InpostService document into a Courier document. It resets dates, switches the
        /// type and rebuilds the package list from the linked shipping documents' packing lists.
        /// </summary>
        private async void simpleButtonConvert_Click(object sender, EventArgs e)
        {
            // Set before the type change below, so the document-type and definition handlers run
            // their full paths even in editing or merging mode.
            _convert = true;
            simpleButtonConvert.Enabled = false;

            DataSource.DateAdded = DateTime.Now;

            // A planned shipping date in the past is moved to today. A null date is left as it is.
            if (DataSource.DatePackageShipping != null && DataSource.DatePackageShipping < DateTime.Now.Date)
                dateEditPackageShipping.EditValue = DataSource.DatePackageShipping = DateTime.Now.Date;

            // Setting the lookup raises LookUpEditCourierDocumentTypeEditValueChanged. With
            // _convert set, that handler loads Courier definitions and selects the first one,
            // which in turn requests a new document number.
            lookUpEditCourierDocumentType.EditValue = DataSource.DocumentType = CourierDocumentType.Courier;

            var packages = new List<CourierPackageDto>();
            // Converted packages get sequential Ids starting at 999. For example, two shipping
            // documents with 2 and 3 package numbers produce Ids 999 to 1003.
            var positionId = 999;

            foreach (var item in DataSource.ShippingDocuments)
            {
                // Packing list items are grouped by PackageNumber. Each group becomes one package
                // whose dimensions, gross weight and reference come from its first item, with
                // missing values set to 0.
                var packinglist =
                    (await ClientProvider.Provide<IShippingDocumentClient>().PackingListItems(item.Id)).GroupBy(x =>
                        x.PackageNumber);

                foreach (var package in packinglist)
                {
                    packages.Add(new CourierPackageDto
                    {
                        Id = positionId++,
                        Height = package.First().PackageHeight ?? 0,
                        Width = package.First().PackageWidth ?? 0,
                        Length = package.First().PackageLength ?? 0,
                        Weight = package.First().PackageWeightGross ?? 0,
                        Reference = package.First().Reference
                    });
                }
            }

            DataSource.Packages = packages;
            bindingSourceCourierPackage.DataSource = packages;

            // Conversion still completes when some linked shipping document is not Ended. The user
            // gets a warning and then the document list dialog.
            if (DataSource.ShippingDocuments.Any(x => x.Status != DocumentStatus.Ended))
            {
                MessageBoxHelper.Warning("Nie wszystkie dokumenty zostały zakończone.");
                simpleButtonDocumentList_Click(this, null);
            }

            _convert = false;
        }

        /// <summary>
        /// Shows the linked shipping documents in a modal dialog centred on this view.
        /// </summary>
        private void simpleButtonDocumentList_Click(object sender, EventArgs e)
        {
            using (var dialogView = new CourierDocumentShippingDocumentListDialogView(DataSource.ShippingDocuments))
            {
                dialogView.StartPosition = FormStartPosition.CenterParent;

                dialogView.ShowDialog();
            }
        }

        /// <summary>
        /// Loads the numbering definitions matching the chosen document type. For a new document,
        /// or during conversion, it also picks the first definition and rebuilds the attribute
        /// fields for that type.
        /// </summary>
        private async void LookUpEditCourierDocumentTypeEditValueChanged(object sender, EventArgs e)
        {
            if (lookUpEditCourierDocumentType.EditValue == null)
            {
                return;
            }

            ICollection<DocumentNumberDto> documentNumbers = null;

            // Only Courier and InpostService have definitions here. Any other type leaves
            // documentNumbers null, which empties the definition list.
            switch ((CourierDocumentType) lookUpEditCourierDocumentType.EditValue)
            {
                case CourierDocumentType.Courier:
                    documentNumbers = await ViewCache.GetVisibleDocumentNumbers(DocumentType.Courier);
                    break;

                case CourierDocumentType.InpostService:
                    documentNumbers = await ViewCache.GetVisibleDocumentNumbers(DocumentType.CourierInpost);
                    break;
            }

            bindingSourceDocumentNumbers.DataSource = documentNumbers;

            // An existing or merged document keeps its definition and number. Only conversion may
            // replace them.
            if (EditingMode && !_convert)
                return;

            if (MergingMode && !_convert)
                return;

            // The first visible definition is taken. No definition is selected if the type has no
            // definitions or is neither of the two handled here.
            lookUpEditDefinition.EditValue = DataSource.DocumentNumber = documentNumbers?.FirstOrDefault();

            if (_attributesEditView != null)
            {
                // Attribute fields are recreated for the new document type, converted from the
                // courier document type.
                await _attributesEditView.CreateFields(
                    ZalmeMex.Common.Enums.EnumConverter.ToDocumentType((CourierDocumentType) lookUpEditCourierDocumentType.EditValue));
            }
        }

        /// <summary>
        /// Fetches the next number for the selected definition, writes it to both the DTO and the
        /// editor, then applies that definition's host buttons. The same guard as the type handler
        /// keeps stored numbers unless converting.
        /// </summary>
        private async void LookUpEditDefinitionEditValueChanged(object sender, EventArgs e)
        {
            if (EditingMode && !_convert)
                return;

            if (MergingMode && !_convert)
                return;

            var documentNumber = lookUpEditDefinition.EditValue as DocumentNumberDto;

            // A cleared or non-definition value leaves the number and host buttons unchanged.
            if (documentNumber != null)
            {
                var nextNumber = (await ClientProvider.Provide<IDocumentNumberClient>().Get(documentNumber.Id)).Next;

                DataSource.Number = nextNumber;
                documentNumberTextEdit.EditValue = nextNumber;

                var setting = await ClientProvider.Provide<IDocumentNumberClient>().GetSetting(documentNumber.Id);

                await Host.ApplyButtonList(setting.HostButtons);
            }
        }


        /// <summary>
        /// Shows the free-text type name only for the Other courier type and swaps the courier
        /// settings panel to match the selection.
        /// </summary>
        private async void LookUpEditCourierTypeEditValueChanged(object sender, EventArgs e)
        {
            // The cast assumes the lookup holds a CourierTypeEnum value.
            var currentType = (CourierTypeEnum) lookUpEditCourierType.EditValue;

            layoutControlItemTypeName.Visibility = currentType == CourierTypeEnum.Other
                ? LayoutVisibility.Always
                : LayoutVisibility.Never;

            await SetCustomConfigView(currentType);
        }

        /// <summary>
        /// Re-runs the definition handler to fetch a fresh next number. It is subject to the same
        /// editing and merging guard.
        /// </summary>
        private void simpleButtonRefresh_Click(object sender, EventArgs e)
        {
            LookUpEditDefinitionEditValueChanged(this, null);
        }

        /// <summary>
        /// Opens the numbering list for the current definition. After OK, the definitions are
        /// reloaded and the number is fetched again through the type handler and then the refresh.
        /// </summary>
        private void simpleButtonNumeration_Click(object sender, EventArgs e)
        {
            using (var form = new DocumentNumberTabList(lookUpEditDefinition.EditValue as DocumentNumberDto))
            {
                form.StartPosition = FormStartPosition.CenterScreen;

                if (form.ShowDialog() == DialogResult.OK)
                {
                    LookUpEditCourierDocumentTypeEditValueChanged(sender, e);
                    simpleButtonRefresh_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// GetRecipient comes from the base view. A null result, for example a cancelled choice,
        /// leaves the current recipient in place.
        /// </summary>
        private async void buttonEditRecipient_Click(object sender, EventArgs e)
        {
            var recipient = await GetRecipient();

            if (recipient != null)
            {
                buttonEditRecipient.EditValue = DataSource.Recipient = recipient;
            }
        }

        /// <summary>
        /// Clears the recipient from both the editor and the DTO, so the address reconciliation
        /// after saving is skipped.
        /// </summary>
        private void hyperlinkLabelControlClearRecipient_Click(object sender, EventArgs e)
        {
            buttonEditRecipient.EditValue = DataSource.Recipient = null;
        }

        /// <summary>
        /// Example: stored orders 0, 1 and 2 give a counter of 3, so the next Add produces
        /// PositionOrder 4 and Id -4.
        /// </summary>
        private void InitCurrentOrder(IEnumerable<CourierPackageDto> positions)
        {
            if (positions != null)
            {
                var list = positions.ToList();

                if (list.Any())
                {
                    // The counter continues from the highest PositionOrder. When the list is null
                    // or empty it stays at 0.
                    _currentPositionOrder = list.Max(x => x.PositionOrder);
                    _currentPositionOrder++;
                }
            }
        }

        /// <summary>
        /// Rewrites PositionOrder as the zero-based row position in the grid, mapped back to the
        /// underlying list. If the grid shows packages B then A, B gets 0 and A gets 1. It relies
        /// on the grid being sorted by PositionOrder, so moves made with the up and down buttons
        /// are what is saved.
        /// </summary>
        private void UpdateOrder()
        {
            for (var i = 0; i < gridViewPackages.RowCount; i++)
            {
                var index = gridViewPackages.GetDataSourceRowIndex(i);
                (bindingSourceCourierPackage[index] as CourierPackageDto).PositionOrder = i;
            }
        }


        /// <summary>
        /// The base helper moves the focused package within the grid and binding source.
        /// </summary>
        private void OnButtonMoveDownClick(object sender, EventArgs e)
        {
            GridMoveDown<CourierPackageDto>(gridViewPackages, bindingSourceCourierPackage);
        }

        private void OnButtonMoveUpClick(object sender, EventArgs e)
        {
            GridMoveUp<CourierPackageDto>(gridViewPackages, bindingSourceCourierPackage);
        }
        
        /// <summary>
        /// The grid is sorted by PositionOrder ascending, so rows appear in stored order and
        /// UpdateOrder's row positions reflect user moves rather than another column's sort.
        /// </summary>
        protected override void AfterInitializeView()
        {
            gridViewPackages.ClearSorting();
            gridViewPackages.Columns["PositionOrder"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Rebuilds the courier settings panel for the selected type. Each supported courier takes
        /// its settings from the document's JSON, then from the server's default document config,
        /// then from a new empty config. The created view is kept in _customConfigEditView for
        /// SetCustomConfigJson.
        /// </summary>
        private async Task SetCustomConfigView(CourierTypeEnum selectedType)
        {
            // The previous settings view is removed before a new one is added, so only one is ever
            // hosted.
            groupControlCourierSettings.Controls.Clear();

            switch (selectedType)
            {
                case CourierTypeEnum.InPost:
                    layoutControlItemCourierSettings.Visibility = LayoutVisibility.Always;

                    InPostDocumentConfigDto configDto = null;

                    if (!string.IsNullOrEmpty(DataSource.CustomSettingJson))
                    {
                        configDto =
                            JsonConvert.DeserializeObject<InPostDocumentConfigDto>(DataSource.CustomSettingJson);
                    }

                    if (configDto == null)
                    {
                        configDto = (await ClientProvider.Provide<ICourierConfigClient>().InPost()).DefaultDocumentConfig;
                    }

                    if (configDto == null)
                    {
                        configDto = new InPostDocumentConfigDto();
                    }

                    var inPostDocumentConfigEditView = new InPostDocumentConfigEditView
                    {
                        Dock = DockStyle.Fill
                    };

                    groupControlCourierSettings.Controls.Add(inPostDocumentConfigEditView);

                    inPostDocumentConfigEditView.DataSource = configDto;

                    await inPostDocumentConfigEditView.OnInitializeAsync();

                    _customConfigEditView = inPostDocumentConfigEditView;

                    break;
                case CourierTypeEnum.Geis:
                    layoutControlItemCourierSettings.Visibility = LayoutVisibility.Always;
                    
                     GeisDocumentConfigDto geisDocumentConfigDto = null;
                     // Geis fetches its server config before the JSON check, because the edit view
                     // also needs the whole config, not only its default document settings.
                     var geisConfig = await ClientProvider.Provide<ICourierConfigClient>().Geis();
                     
                    if (!string.IsNullOrEmpty(DataSource.CustomSettingJson))
                    {
                        geisDocumentConfigDto =
                            JsonConvert.DeserializeObject<GeisDocumentConfigDto>(DataSource.CustomSettingJson);
                    }

                    if (geisDocumentConfigDto == null)
                    {
                        geisDocumentConfigDto = geisConfig.DefaultDocumentConfig;
                    }

                    if (geisDocumentConfigDto == null)
                    {
                        geisDocumentConfigDto = new GeisDocumentConfigDto();
                    }

                    // The Geis view also gets the shipping address's country ISO reference. It is
                    // null when the document has no address.
                    var doocumentConfigView = new GeisDocumentConfigEditView(true)
                    {
                        Dock = DockStyle.Fill,
                         Config = geisConfig,
                         Country = DataSource.ShippingAddress?.Country.IsoAlfaReference
                    };

                    groupControlCourierSettings.Controls.Add(doocumentConfigView);

                    doocumentConfigView.DataSource = geisDocumentConfigDto;

                    await doocumentConfigView.OnInitializeAsync();

                    _customConfigEditView = doocumentConfigView;

                    break;
                case CourierTypeEnum.Polpost:
                    layoutControlItemCourierSettings.Visibility = LayoutVisibility.Always;

                    PolishPostDocumentConfigDto polishPostDocumentConfigDto = null;

                    if (!string.IsNullOrEmpty(DataSource.CustomSettingJson))
                    {
                        polishPostDocumentConfigDto =
                            JsonConvert.DeserializeObject<PolishPostDocumentConfigDto>(DataSource.CustomSettingJson);
                    }

                    if (polishPostDocumentConfigDto == null)
                    {
                        polishPostDocumentConfigDto = (await ClientProvider.Provide<ICourierConfigClient>().PolishPost())
                            .DefaultDocumentConfig;
                    }

                    if (polishPostDocumentConfigDto == null)
                    {
                        polishPostDocumentConfigDto = new PolishPostDocumentConfigDto();
                    }

                    var polishPostDocumentConfigView = new PolishPostDocumentConfigEditView
                    {
                        Dock = DockStyle.Fill
                    };

                    groupControlCourierSettings.Controls.Add(polishPostDocumentConfigView);

                    polishPostDocumentConfigView.DataSource = polishPostDocumentConfigDto;

                    await polishPostDocumentConfigView.OnInitializeAsync();

                    _customConfigEditView = polishPostDocumentConfigView;

                    break;
                case CourierTypeEnum.DHL:
                    layoutControlItemCourierSettings.Visibility = LayoutVisibility.Always;

                    DhlDocumentConfigDto dhlDocumentConfigDto = null;

                    if (!string.IsNullOrEmpty(DataSource.CustomSettingJson))
                    {
                        dhlDocumentConfigDto =
                            JsonConvert.DeserializeObject<DhlDocumentConfigDto>(DataSource.CustomSettingJson);
                    }

                    if (dhlDocumentConfigDto == null)
                    {
                        dhlDocumentConfigDto = (await ClientProvider.Provide<ICourierConfigClient>().Dhl()).DefaultDocumentConfig;
                    }

                    if (dhlDocumentConfigDto == null)
                    {
                        dhlDocumentConfigDto = new DhlDocumentConfigDto();
                    }

                    var dhlDocumentConfigView = new DhlDocumentConfigEditView
                    {
                        Dock = DockStyle.Fill
                    };

                    groupControlCourierSettings.Controls.Add(dhlDocumentConfigView);

                    dhlDocumentConfigView.DataSource = dhlDocumentConfigDto;

                    await dhlDocumentConfigView.OnInitializeAsync();

                    _customConfigEditView = dhlDocumentConfigView;
                    break;
                // Types without a settings view hide the panel and drop any stored JSON.
                default:
                    layoutControlItemCourierSettings.Visibility = LayoutVisibility.Never;
                    DataSource.CustomSettingJson = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Serializes the active settings view's DataSource into CustomSettingJson according to the
        /// document's courier type. If the hosted view does not match that type, the existing JSON
        /// is left unchanged. Other types clear it.
        /// </summary>
        private void SetCustomConfigJson()
        {
            switch (DataSource.CourierType)
            {
                case CourierTypeEnum.InPost:

                    if (_customConfigEditView is InPostDocumentConfigEditView inPostDocumentConfigEditView)
                    {
                        DataSource.CustomSettingJson =
                            JsonConvert.SerializeObject(inPostDocumentConfigEditView.DataSource);
                    }

                    break;

                case CourierTypeEnum.Geis:

                    if (_customConfigEditView is GeisDocumentConfigEditView geisDocumentConfigEditView)
                    {
                        DataSource.CustomSettingJson =
                            JsonConvert.SerializeObject(geisDocumentConfigEditView.DataSource);
                    }

                    break;
                case CourierTypeEnum.Polpost:

                    if (_customConfigEditView is PolishPostDocumentConfigEditView polishPostDocumentConfigEditView)
                    {
                        DataSource.CustomSettingJson =
                            JsonConvert.SerializeObject(polishPostDocumentConfigEditView.DataSource);
                    }

                    break;
                case CourierTypeEnum.DHL:

                    if (_customConfigEditView is DhlDocumentConfigEditView dhlDocumentConfigEditView)
                    {
                        DataSource.CustomSettingJson =
                            JsonConvert.SerializeObject(dhlDocumentConfigEditView.DataSource);
                    }

                    break;
                default:
                    DataSource.CustomSettingJson = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Handles country changes from the address sub-view. Only Geis reacts, refreshing its
        /// additional services for the new country's ISO reference.
        /// </summary>
        private void CourierDocumentEditViewCountryChanging(object sender, CountryDto oldCountry, CountryDto newCountry)
        {
            var selectedType = (CourierTypeEnum) lookUpEditCourierType.EditValue;

            switch (selectedType)
            {
                case CourierTypeEnum.InPost:
                    break;
                case CourierTypeEnum.Geis:
                    (_customConfigEditView as GeisDocumentConfigEditView)?.UpdateAdditionalService(
                        newCountry.IsoAlfaReference);
                    break;
                case CourierTypeEnum.Polpost:
                    break;
                // Defined types that need no action pass through, for example DHL or Other. Only a
                // value outside the enum throws.
                default:
                    if (!Enum.IsDefined(typeof(CourierTypeEnum), selectedType))
                        throw new ArgumentOutOfRangeException();
                    break;
            }
        }

        /// <summary>
        /// The attributes view gets the document Id, its document type converted from the courier
        /// type, and the current attributes. It also gets HideTab and ShowTab as callbacks so it
        /// can control the tab's visibility.
        /// </summary>
        private async Task InitAttributes()
        {
            _attributesEditView = new AttributesEditView(DataSource.Id,
                ZalmeMex.Common.Enums.EnumConverter.ToDocumentType(DataSource.DocumentType), DataSource.Attributes, HideTab, ShowTab)
            {
                Dock = DockStyle.Fill
            };

            await _attributesEditView.OnInitializeAsync();

            xtraTabPageAttributes.Controls.Add(_attributesEditView);
        }

        /// <summary>
        /// ValidateAttributes returns true when required attributes are missing. In that case
        /// CustomError is set and an error message is shown.
        /// </summary>
        protected override Task PerformValidateViewAsync()
        {
            var isMissingData = _attributesEditView.ValidateAttributes();

            if (isMissingData)
            {
                CustomError = true;
                MessageBoxHelper.Error(ErrorMessages.The_required_attributes_have_not_been_completed);
            }

            return Task.CompletedTask;
        }

        private void HideTab()
        {
            xtraTabPageAttributes.PageVisible = false;
        }

        private void ShowTab()
        {
            xtraTabPageAttributes.PageVisible = true;
        }
    }
}
