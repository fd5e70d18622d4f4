/*
 * Handles the shipping document edit form's document numbering, row ordering in two grids, lazily
 * built attachments, currency locking and non-negative input checks. Number definitions come from
 * ViewCache into a binding source, and picking one fetches the next number and that definition's
 * settings from the document number client, then copies them onto DataSource and the form
 * controls. Those numbering steps do nothing while EditingMode is set or CanBeEdited returns
 * false. Order counters start one above the highest existing PositionOrder, and
 * UpdateOrderRemoveEmpty drops rows without material and renumbers the rest in grid order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.Attachment;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Settings.Documents;

namespace ZalmeMex.Views.Shipping
{
    public partial class ShippingDocumentEditView : BaseEditView<ShippingDocumentDto>
    {
        /// <summary>
        /// Loads the visible number definitions for this document type; when editable, it picks the
        /// first definition if none is set and shows it in the lookup.
        /// </summary>
        private async Task InitializeDocumentNumberBindingSource()
        {
            var numbers = await ViewCache.GetVisibleDocumentNumbers(DataSource.DocumentType.ToDocumentType());
            bindingSourceDocumentNumbers.DataSource = numbers;
            // The binding source is filled before this guard, so the lookup still lists
            // definitions when the document is read-only.
            if (EditingMode || !await CanBeEdited())
            {
                return;
            }

            if (DataSource.DocumentNumber == null)
            {
                // First throws if the cache returns no visible definitions while DocumentNumber is
                // null.
                DataSource.DocumentNumber = numbers.First();
            }

            lookUpEditDefinition.EditValue = DataSource.DocumentNumber;
        }

        /// <summary>
        /// Opens the numbering dialog on the current definition; only an OK result reloads the
        /// definitions and reruns the definition-change logic, so dialog changes reach the next
        /// number and settings.
        /// </summary>
        private async void simpleButtonNumeration_Click(object sender, EventArgs e)
        {
            using var form = new DocumentNumberTabList(lookUpEditDefinition.EditValue as DocumentNumberDto)
            {
                StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen
            };
            if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }

            await InitializeDocumentNumberBindingSource();
            SimpleButtonRefreshClick(sender, e);
        }

        private void SimpleButtonRefreshClick(object sender, EventArgs e)
        {
            // Passes null EventArgs, which the handler never reads.
            LookUpEditDefinitionEditValueChanged(this, null);
        }

        /// <summary>
        /// Asks the client for the next number of the selected definition and writes it to both
        /// DataSource.Number and the number text edit.
        /// </summary>
        private async Task RefreshDocumentNumber()
        {
            if (EditingMode || !await CanBeEdited())
            {
                return;
            }

            // A null or non-DocumentNumberDto lookup value leaves the number unchanged.
            if (lookUpEditDefinition.EditValue is not DocumentNumberDto dto)
                return;

            var nextNumber = await ClientProvider.Provide<Api.Client.Interfaces.IDocumentNumberClient>().Get(id: dto.Id);
            DataSource.Number = nextNumber.Next;
            documentNumberTextEdit.EditValue = nextNumber.Next;
        }

        private async void LookUpEditDefinitionEditValueChanged(object sender, EventArgs e)
        {
            if (EditingMode || !await CanBeEdited())
            {
                return;
            }

            // RefreshDocumentNumber repeats the editability guard, then fetches the number before
            // the settings are applied.
            await RefreshDocumentNumber();

            if (lookUpEditDefinition.EditValue is not DocumentNumberDto dto)
            {
                return;
            }

            var setting = await ClientProvider.Provide<Api.Client.Interfaces.IDocumentNumberClient>().GetSetting(id: dto.Id);

            // Replaces the host's buttons with the list configured on the chosen definition.
            await Host.ApplyButtonList(setting.HostButtons);
            // A null currency in the settings keeps the document's current currency; otherwise
            // both currency lookups and DataSource are set together.
            if (setting.Currency != null)
            {
                lookUpEditCurrency.EditValue = lookUpEditCurrency2.EditValue = DataSource.Currency = setting.Currency;
            }

            DataSource.AllowEditingIfFromExternalSystem = setting.AllowEditingIfFromExternalSystem;
            DataSource.CloseParentDocumentAfterClosing = setting.CloseParentDocumentAfterClosing;
            DataSource.SetParentInProgressAfterCreating = setting.SetParentInProgressAfterCreating;
            checkEditUpdatePricesWithShippedUnitsValue.Checked = DataSource.UpdatePricesWithShippedUnitsValue = setting.UpdatePricesWithShippedUnitsValue;
        }

        /// <summary>
        /// For Length, Width and Height cells, CustomDrawSize picks the editor from the row's
        /// material; rows whose Material cell is not a MaterialDto keep the default editor.
        /// </summary>
        private async void GridViewOnCustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView?.GetRowCellValue(e.RowHandle, gridView.Columns["Material"]) is not MaterialDto materialDto)
            {
                return;
            }

            if (e.Column.FieldName == "Length")
            {
                await CustomDrawSize(e, materialDto, MaterialSizeType.Length);
            }

            if (e.Column.FieldName == "Width")
            {
                await CustomDrawSize(e, materialDto, MaterialSizeType.Width);
            }

            if (e.Column.FieldName == "Height")
            {
                await CustomDrawSize(e, materialDto, MaterialSizeType.Height);
            }
        }

        /// <summary>
        /// Sets the next connected-service order to the highest existing PositionOrder plus one,
        /// e.g. orders 0, 3, 1 give 4; null or empty input leaves the counter untouched.
        /// </summary>
        private void InitConnectedServicesOrder(IEnumerable<ShippingDocumentConnectedServiceDto> connectedServices)
        {
            if (connectedServices is not null && connectedServices.ToList().Any())
            {
                _currentConnectedServicePositionOrder = connectedServices.OrderByDescending(x => x.PositionOrder).First().PositionOrder;
                _currentConnectedServicePositionOrder++;
            }
        }

        private void simpleButtonConnectedDown_Click(object sender, EventArgs e)
        {
            this.GridMoveDown<ShippingDocumentConnectedServiceDto>(gridViewConnectedServices, bindingSourceConnectedServices);
        }

        private void simpleButtonConnectedUp_Click(object sender, EventArgs e)
        {
            this.GridMoveUp<ShippingDocumentConnectedServiceDto>(gridViewConnectedServices, bindingSourceConnectedServices);
        }

        /// <summary>
        /// Same rule for positions: orders 2, 5 make the next position order 6.
        /// </summary>
        private void InitCurrentOrder(IEnumerable<ShippingDocumentPositionDto> positions)
        {
            if (positions is not null && positions.ToList().Any())
            {
                _currentPositionOrder = positions.OrderByDescending(x => x.PositionOrder).First().PositionOrder;
                _currentPositionOrder++;
            }
        }

        /// <summary>
        /// Drops positions with no material, then rewrites PositionOrder to match what the grid
        /// shows.
        /// </summary>
        private void UpdateOrderRemoveEmpty()
        {
            var empty = (positionsBindingSource.DataSource as ICollection<ShippingDocumentPositionDto>)?.Where(x => x.Material == null);
            foreach (var position in empty)
            {
                this.RemoveFromDataSource(positionsBindingSource, position);
            }

            // Row handles follow display order and GetDataSourceRowIndex maps each to its bound
            // item, so if the grid shows data rows 2, 0, 1, those items get orders 0, 1, 2.
            for (int rowHandle = 0; rowHandle < gridViewPositions.RowCount; rowHandle++)
            {
                var dataSourceRowIndex = gridViewPositions.GetDataSourceRowIndex(rowHandle);
                (positionsBindingSource[dataSourceRowIndex] as ShippingDocumentPositionDto)!.PositionOrder = rowHandle;
            }
        }

        private void simpleButtonMoveDown_Click(object sender, EventArgs e)
        {
            this.GridMoveDown<ShippingDocumentPositionDto>(gridViewPositions, positionsBindingSource);
        }

        private void simpleButtonMoveUp_Click(object sender, EventArgs e)
        {
            this.GridMoveUp<ShippingDocumentPositionDto>(gridViewPositions, positionsBindingSource);
        }

        #region Attachments

        private async Task InitAttachments()
        {
            // The attachment key is the document type text followed by the current number.
            _attachmentsEditView = new AttachmentsEditView($"{DataSource.DocumentType.ToString()}{DataSource.Number}", AttachmentTo.ShippingDocument)
            {
                Dock = System.Windows.Forms.DockStyle.Fill
            };
            await _attachmentsEditView.OnInitializeAsync();
            xtraTabPageAttachments.Controls.Add(_attachmentsEditView);
            // Marks the view as built so tab changes do not rebuild it and SaveAttachments will
            // run.
            _updateAttachments = true;
        }

        private async Task SaveAttachments()
        {
            // Attachments never opened have no view to save.
            if (!_updateAttachments)
            {
                return;
            }

            // The key is rebuilt from the number text edit at save time because the number may
            // have changed since the view was created.
            _attachmentsEditView.Item = $"{DataSource.DocumentType.ToString()}{documentNumberTextEdit.Text}";
            await _attachmentsEditView.OnSaveAsync();
        }

        #endregion

        private async void checkEditUpdatePricesWithShippedUnitsValue_CheckedChanged(object sender, EventArgs e)
        {
            // Checking locks both currency lookups and forces the cache's default currency;
            // unchecking only unlocks them and keeps the current currency.
            if (checkEditUpdatePricesWithShippedUnitsValue.Checked)
            {
                lookUpEditCurrency.Enabled = lookUpEditCurrency2.Enabled = false;
                var defaultCurrency = await ViewCache.GetDefaultCurrencyAsync();
                if (defaultCurrency != DataSource.Currency)
                {
                    lookUpEditCurrency.EditValue = lookUpEditCurrency2.EditValue = DataSource.Currency = defaultCurrency;
                }
            }
            else
            {
                lookUpEditCurrency.Enabled = lookUpEditCurrency2.Enabled = true;
            }
        }

        private void gridViewPositions_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var view = (GridView)sender;
            // Only planned quantity and single unit price are checked here.
            if (view.FocusedColumn != colPlannedQuantity && view.FocusedColumn != colSingleUnitPriceInCurrency)
            {
                return;
            }

            // Convert.ToDecimal turns null into 0, so an empty cell passes; any negative value is
            // rejected with the error text.
            if (Convert.ToDecimal(e.Value) >= 0)
            {
                return;
            }

            e.Valid = false;
            e.ErrorText = Resources.ErrorMessages.The_value_of_this_field_cannot_be_less_than_zero;
        }

        private async void xtraTabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Builds the attachments view the first time its tab is opened.
            if (e.Page == xtraTabPageAttachments && !_updateAttachments)
            {
                await InitAttachments();
            }
        }

        /// <summary>
        /// Disposes the designer's components when disposing is true, then always defers to the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
