/*
 * Loads a shipping document into the editor with its lookup lists, lets the user pick a recipient
 * and shipping address, and sends the document to the API on create, update or details save.
 * InitializeViewAsync fills every binding source, builds the embedded address editor and reloads
 * any existing recipient through RecipientChanged. The save paths check CanBeEdited, copy grid
 * collections and the address editor's data back onto DataSource, call the shipping document
 * client, then offer to store the address on the recipient. _addressEditView, _localSettings and
 * _dbSettings are set only during initialization, so saving or validating must come after
 * InitializeViewAsync.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Recipient;
using ZalmeMex.Views.Shared;

namespace ZalmeMex.Views.Shipping
{
    public partial class ShippingDocumentEditView : BaseEditView<ShippingDocumentDto>
    {
        /// <summary>
        /// Runs the startup steps in order: recipient controls first, then lookups, courier
        /// documents, grid data, settings, the address editor, remaining lookups, document
        /// numbering and finally the recipient reload.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            Context = "ShippingDocumentEdit";
            InitMaterialList();
            SetGridRowNumber(gridViewPositions);
            // External and InvoiceCost documents have no recipient, so the recipient field,
            // details memo and tab are hidden and disabled, and the recipient list is never
            // initialized for them.
            if (DataSource.DocumentType == ShippingDocumentType.External || DataSource.DocumentType == ShippingDocumentType.InvoiceCost)
            {
                layoutControlItemRecipient.Visibility = LayoutVisibility.Never;
                buttonEditRecipient.Enabled = false;
                memoEditRecipientDetails2.Enabled = false;
                xtraTabControlMain.TabPages.Remove(xtraTabPageRecipient);
                xtraTabPageRecipient.Hide();
            }
            else
            {
                InitRecipientList();
            }

            bindingSourceProject.DataSource = await ViewCache.GetProjects();
            bindingSourceRegion.DataSource = await ViewCache.GetRegionsAsync();
            ownerDtoBindingSource.DataSource = await ViewCache.GetOwnersAsync();
            bindingSourceUsers.DataSource = await ClientProvider.Provide<IUserClient>().List();
            EnumBinder<PaymentWay>.BindToLookup(lookUpEditPaymentWay);

            var client = ClientProvider.Provide<ICourierClient>();
            // Requests every outgoing courier document in one page (int.MaxValue page size), then
            // orders them by Id descending so the newest come first.
            var allCourierDocs = await client.List(new CourierDocumentFilterDto
                { FetchAll = true, IncludeAllTypes = false, PageSize = int.MaxValue, Types = new List<CourierDocumentType>() { CourierDocumentType.Outgoing } });
            var courierDocuments = allCourierDocs.Items.OrderByDescending(x => x.Id)
                .ToList();

            // The list holds only outgoing documents, so an incoming courier document already
            // attached to this shipping document is appended, letting the lookup still show its
            // current value.
            if (DataSource?.CourierDocumentItem != null &&
                DataSource.CourierDocumentItem.DocumentType == CourierDocumentType.Incoming)
            {
                courierDocuments.Add(DataSource.CourierDocumentItem);
            }

            courierDocumentsBindingSource.DataSource = courierDocuments;

            // Positions are bound only when the collection is non-empty; a null or empty
            // collection leaves the grid's binding source as it was.
            if (DataSource.Positions != null && DataSource.Positions.Any())
            {
                positionsBindingSource.DataSource = DataSource.Positions;
                InitCurrentOrder(DataSource.Positions);
            }

            if (DataSource.ConnectedServices != null && DataSource.ConnectedServices.Any())
            {
                bindingSourceConnectedServices.DataSource = DataSource.ConnectedServices;
            }

            // Local settings and database settings are kept in fields because PerformSaveAsync and
            // PerformValidateViewAsync read them later.
            _localSettings = LocalSettings.Read();
            _dbSettings = await ViewCache.GetDbSettings();
            if (!_localSettings.ShippingDocumentShowDocumentDiscount)
            {
                layoutControlItemSumDiscount.Visibility = LayoutVisibility.Never;
            }
            if (!_localSettings.ShippingDocumentShowAllowExpiredMaterials)
            {
                layoutControlItemAllowExpired.Visibility = LayoutVisibility.Never;
            }

            // Must run before any save, because the save methods read the address from the editor
            // created here.
            await BindShippingAddress();

            taxRateBindingSource.DataSource = await ViewCache.GetTaxRatesAsync();
            mesurementUnitBindingSource.DataSource = await ViewCache.GetMeasurementUnitsAsync();
            bindingSourceLogisticUnitFeature.DataSource = await ViewCache.GetLogisticUnitFeatures();

            bindingSourceCurrency.DataSource = await ViewCache.GetCurrenciesAsync();
            bindingSourceWarehouse.DataSource = await ViewCache.GetWarehouses();
            await InitializeDocumentNumberBindingSource();
            // Goes through RecipientChanged so the recipient is fetched again from the server, the
            // details memo is filled and the currency rule is applied.
            if (DataSource.Recipient != null)
            {
                await RecipientChanged(DataSource.Recipient);
            }

            SaveGrids();
        }

        /// <summary>
        /// Registers the positions grid for layout saving under a prefix taken from the document
        /// type, so each document type keeps its own grid layout.
        /// </summary>
        private void SaveGrids()
        {
            GridsToSave.Add(gridViewPositions);
            SavePrefix = DataSource.DocumentType.ToString();

        }

        /// <summary>
        /// Replaces any existing sort on both grids with PositionOrder ascending, so rows appear in
        /// their stored order.
        /// </summary>
        protected override void AfterInitializeView()
        {
            SetDiscountedColumns(DataSource.Discounted);
            gridViewPositions.ClearSorting();
            gridViewPositions.Columns["PositionOrder"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            gridViewConnectedServices.ClearSorting();
            gridViewConnectedServices.Columns["PositionOrder"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Copies the grid collections back onto the DTO and clears each position's
        /// ShippingDocument back-reference; positions linked to an order position get Id 0, while
        /// other rows keep their Id, including the negative temporary Ids from new rows.
        /// </summary>
        private void SetPositionDataSource()
        {
            DataSource.Positions = positionsBindingSource.DataSource as ICollection<ShippingDocumentPositionDto>;
            DataSource.ConnectedServices = bindingSourceConnectedServices.DataSource as ICollection<ShippingDocumentConnectedServiceDto>;

            foreach (var position in DataSource.Positions)
            {
                position.ShippingDocument = null;
                if (position.OrderPosition != null)
                {
                    position.Id = 0;
                }
            }
        }

        /// <summary>
        /// Creates a new document: when CanBeEdited is false it returns without saving; otherwise
        /// empty rows are dropped before the collections are copied, and the Id returned by Create
        /// is stored before the address and attachments are saved.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            if (!await CanBeEdited())
            {
                return;
            }

            UpdateOrderRemoveEmpty();

            SetPositionDataSource();
            DataSource.ShippingAddress = _addressEditView.DataSource;
            // The document number is refreshed just before Create only when the local setting asks
            // for it.
            if (_localSettings.ShippingRefreshDocumentNumberBeforeSave)
            {
                await RefreshDocumentNumber();
            }
            DataSource.Id = await ClientProvider.Provide<IShippingDocumentClient>().Create(DataSource);
            await SaveOrUpdateShippingAddress();
            await SaveAttachments();
        }

        /// <summary>
        /// Saves only the connected services and shipping address through UpdateDetails; positions
        /// are not copied and CanBeEdited is not checked.
        /// </summary>
        protected override async Task PerformDetailsSaveAsync()
        {
            DataSource.ConnectedServices = bindingSourceConnectedServices.DataSource as ICollection<ShippingDocumentConnectedServiceDto>;
            DataSource.ShippingAddress = _addressEditView.DataSource;

            await ClientProvider.Provide<IShippingDocumentClient>().UpdateDetails(DataSource.Id, DataSource);
            await SaveOrUpdateShippingAddress();
        }

        /// <summary>
        /// Same sequence as PerformSaveAsync but updates the existing Id and never refreshes the
        /// document number.
        /// </summary>
        protected override async Task PerformUpdateAsync()
        {
            if (!await CanBeEdited())
            {
                return;
            }

            UpdateOrderRemoveEmpty();

            DataSource.ShippingAddress = _addressEditView.DataSource;



            SetPositionDataSource();
            await ClientProvider.Provide<IShippingDocumentClient>().Update(DataSource.Id, DataSource);
            await SaveOrUpdateShippingAddress();
            await SaveAttachments();
        }

        protected override Task PerformValidateViewAsync()
        {
            // The recipient is required only for document types that show it, matching the hiding
            // rule in InitializeViewAsync.
            ValidateValueIsNotEmpty(documentNumberTextEdit);

            if (DataSource.DocumentType != ShippingDocumentType.External &&
                DataSource.DocumentType != ShippingDocumentType.InvoiceCost)
            {
                ValidateValueIsNotEmpty(buttonEditRecipient);
            }
            ValidateDateTime(dateIssueDateEdit);

            // The Advanced tab is selected while the planned delivery date is validated, then the
            // Basic tab is selected again, so the view ends on the Basic tab.
            xtraTabControlMain.SelectedTabPage = xtraTabPageAdvanced;
            ValidateDateTime(plannedDeliveryDateEdit);

            xtraTabControlMain.SelectedTabPage = xtraTabPageBasic;
            // The owner check depends on a database setting; First throws if the setting is
            // missing and bool.Parse throws if its value is not true or false text.
            if (bool.Parse(_dbSettings.First(x => x.Name == DbSettingEnum.ShippingDocumentOwnerIsRequired).Value))
            {
                ValidateValueIsSelected(searchLookUpEditOwner);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Each new row gets the next order number and the negative of it as Id, so unsaved rows
        /// have distinct temporary Ids; with the counter at 4, the row gets PositionOrder 5 and Id
        /// -5.
        /// </summary>
        private void SimpleButtonAddClick(object sender, EventArgs e)
        {
            _currentPositionOrder++;
            AddToDataSource(positionsBindingSource, new ShippingDocumentPositionDto
            {
                Id = -_currentPositionOrder,
                PositionOrder = _currentPositionOrder,
                PlannedQuantity = 0,
                NetUnitPriceInCurrency = 0,
                NetUnitPrice = 0
            });
        }

        private void SimpleButtonRemoveClick(object sender, EventArgs e)
        {
            // Only the selected row is removed; with nothing selected a warning is shown and the
            // list is unchanged.
            var selected = gridViewPositions.GetSelectedItem<ShippingDocumentPositionDto>();
            if (selected == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }
            RemoveFromDataSource(positionsBindingSource, selected);
        }

        /// <summary>
        /// A null recipient, such as a cancelled picker, leaves the current recipient unchanged.
        /// </summary>
        private async Task RecipientChanged(RecipientDto recipientDto)
        {
            if (recipientDto == null)
            {
                return;
            }

            // Fetches the full recipient by Id, so the stored recipient and the memo use server
            // data rather than the passed object.
            var recipient = await ClientProvider.Provide<IRecipientClient>().Get(recipientDto.Id);
            // The edit value is set to null first so the editor takes the new value even when it
            // equals the previous one.
            buttonEditRecipient.EditValue = null;
            buttonEditRecipient.EditValue = DataSource.Recipient = recipient;
            RefreshMemoEdit(recipient);
            ClearValidationError(buttonEditRecipient);


            if (recipient.Currency != null)
            {
                // The recipient's currency is copied to both currency lookups and the DTO only for
                // a new document that can still be edited and has no order number.
                if (!EditingMode && await CanBeEdited() && string.IsNullOrEmpty(DataSource.OrderNumber))
                {
                    lookUpEditCurrency.EditValue = lookUpEditCurrency2.EditValue = DataSource.Currency = recipient.Currency;
                }
            }

            gridViewPositions.Focus();
        }

        private void RefreshMemoEdit(RecipientDto recipient)
        {
            // Shows the recipient's detail lines, built by ToDetailLines, in the read-only details
            // memo.
            memoEditRecipientDetails2.Lines = recipient.ToDetailLines();
        }

        /// <summary>
        /// A plain click opens the picker only while no recipient is set; changing an existing one
        /// goes through the glyph button.
        /// </summary>
        private async void buttonEditRecipient_Click(object sender, EventArgs e)
        {
            if (DataSource.Recipient == null)
            {
                await SetRecipient();
            }
        }

        private async void buttonEditRecipient_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Delete-kind button does not clear the recipient; it opens a dialog listing
            // shipping positions filtered to this recipient.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                var recipient = DataSource.Recipient;

                if (recipient == null)
                {
                    MessageBoxHelper.Error(ErrorMessages.NoRecipientSelected);
                    return;
                }


                using (var form = new ShippingPositionsDialogView(new ShippingDocumentPositionFilterDto()
                {
                    PageSize = int.MaxValue,
                    IncludeAllRecipients = false,
                    Recipients = new List<long>() { recipient.Id },
                }))
                {
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.ShowDialog();
                }
            }

            if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                await SetRecipient();
            }
        }

        private async void MemoEditRecipientDetailsClick(
            object sender,
            EventArgs e)
        {
            await SetRecipient();
        }

        /// <summary>
        /// The picked recipient is fetched by Id before RecipientChanged, which fetches it again; a
        /// null pick passes straight through and is ignored there.
        /// </summary>
        private async Task SetRecipient()
        {
            var item = await GetRecipient();
            if (item != null)
            {
                item = await ClientProvider.Provide<IRecipientClient>().Get(item.Id);
            }
            await RecipientChanged(item);
        }


        /// <summary>
        /// A missing address is replaced by an empty one so the editor always has an object; the
        /// editor is given the same DTO instance the document holds.
        /// </summary>
        private async Task BindShippingAddress()
        {
            if (DataSource.ShippingAddress == null)
            {
                DataSource.ShippingAddress = new ShippingAddressDto();
            }

            _addressEditView = new ShippingAddressEditView
            {
                Dock = DockStyle.Fill,
                DataSource = DataSource.ShippingAddress
            };
            await _addressEditView.OnInitializeAsync();
            groupControlShippingAddress.Controls.Add(_addressEditView);
        }

        /// <summary>
        /// Replaces the document's address and the editor's data with the address chosen from the
        /// recipient's stored addresses; cancelling changes nothing.
        /// </summary>
        private async void SimpleButtonGetAddressFromRecipientOnClick(object sender, EventArgs e)
        {
            var recipient = DataSource.Recipient;
            if (recipient == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoRecipientSelected);
                return;
            }

            using (var form = new ChooseRecipientAddressDialogView())
            {
                form.ShippingAddresses = await ClientProvider.Provide<IRecipientClient>().ShippingAddresses(recipient.Id);
                form.StartPosition = FormStartPosition.CenterScreen;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    DataSource.ShippingAddress = form.Result;
                    _addressEditView.DataSource = form.Result;
                }
            }
        }

        /// <summary>
        /// Runs after the document is saved and does nothing without a recipient.
        /// </summary>
        private async Task SaveOrUpdateShippingAddress()
        {
            if (DataSource.Recipient == null)
            {
                return;
            }

            // For a stored address, the user is asked only when it differs from the server copy;
            // choosing an existing recipient address overwrites that record with the edited values
            // and takes its Id, otherwise a new address is created and linked to the recipient.
            if (DataSource.ShippingAddress.Id > 0)
            {
                var oldAddress = await ClientProvider.Provide<IShippingAddressClient>().One(DataSource.ShippingAddress.Id);
                if (!DataSource.ShippingAddress.PropertyEquals(oldAddress) &&
                    MessageBoxHelper.Question(Messages.AddressHasChangedUpdateRecipientsDeliveryAddress) == DialogResult.Yes)
                {
                    using (var form = new ChooseRecipientAddressOrNewDialogView()
                    {
                        StartPosition = FormStartPosition.CenterScreen,
                        ShippingAddresses = await ClientProvider.Provide<IRecipientClient>().ShippingAddresses(DataSource.Recipient.Id)
                    })
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            if (form.Result.Id > 0)
                            {
                                DataSource.ShippingAddress.Id = form.Result.Id;
                                await ClientProvider.Provide<IShippingAddressClient>().Update(DataSource.ShippingAddress.Id, DataSource.ShippingAddress);
                                return;
                            }
                            var newId = await ClientProvider.Provide<IShippingAddressClient>().Create(DataSource.ShippingAddress);
                            await ClientProvider.Provide<IRecipientClient>().AddShippingAddress(DataSource.Recipient.Id, newId);
                        }
                    }
                }
            }
            else if (!DataSource.ShippingAddress.IsEmpty())
            {
                if (MessageBoxHelper.Question(Messages.SaveNewAddressToRecipient) == DialogResult.Yes)
                {
                    var newId = await ClientProvider.Provide<IShippingAddressClient>().Create(DataSource.ShippingAddress);
                    await ClientProvider.Provide<IRecipientClient>().AddShippingAddress(DataSource.Recipient.Id, newId);
                }
            }
        }
    }
}
