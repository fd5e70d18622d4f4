/*
 * Handles the warehouse follow-up for correction documents: it receives goods against the linked
 * delivery document and releases goods against the linked shipping document, either through an
 * automatic API call or through a manual edit dialog, and then tries to close the correction.
 * Edit-dialog hosts are given action buttons that call these routines, and the buttons checked by
 * default depend on whether the current site has an OnlyPlace. The list-level operations work item
 * by item through the correction client and refresh the current list once at the end. The
 * DevExpress master-detail handlers give each correction row three relations, and each delivery or
 * shipping position row one relation for logistic units.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Shared;
using ZalmeMex.Views.Shipping;

namespace ZalmeMex.Views.Correction
{
    /// <summary>
    /// Several members dereference values without a null check, such as the result of `sender as
    /// GridView` and of GetCurrentSite, so a null there throws NullReferenceException instead of
    /// being handled.
    /// </summary>
    [SuppressMessage("ReSharper", "PossibleNullReferenceException")]
    public class BaseCorrectionView : BaseView
    {
        /// <summary>
        /// Looks up the delivery document linked to the correction. Only a document in
        /// AwaitsProcessing is auto-received. Its (dto, Control) signature matches the button
        /// Action, so GetHostWithButtons can attach it directly.
        /// </summary>
        protected async Task DoAutoDelivery(CorrectionDocumentDto dto, Control invoker)
        {
            var document = await ClientProvider.Provide<ICorrectionDocumentClient>().FindDeliveryDocumentOfCorrectionDocument(dto.Id);
            if (document == null)
            {
                // With no linked delivery document there is nothing to receive, so closing the
                // correction is attempted at once.
                await ClientProvider.Provide<ICorrectionDocumentClient>()
                    .TryCloseCorrectionDocument(dto.Id);
                return;
            }

            // Any other status shows a warning and returns, which skips both AutoReceive and the
            // close, so the correction stays as it was.
            if (document.DocumentStatus != DocumentStatus.AwaitsProcessing)
            {
                MessageBoxHelper.Warning(ErrorMessages.OperationAlreadyPerformedCannotPerformItAgain);
                return;
            }

            // The receipt runs before the close. If AutoReceive throws, TryCloseCorrectionDocument
            // is never reached.
            await ClientProvider.Provide<IDeliveryDocumentClient>().AutoReceive(document.Id);
            await ClientProvider.Provide<ICorrectionDocumentClient>()
                .TryCloseCorrectionDocument(dto.Id);
        }

        /// <summary>
        /// Unlike the automatic variant, this does no status check. It opens DoDeliveryEditView
        /// bound to the linked delivery document and tries to close the correction only when that
        /// dialog returns OK.
        /// </summary>
        protected async Task DoManualDelivery(CorrectionDocumentDto dto, Control invoker)
        {
            var document = await ClientProvider.Provide<ICorrectionDocumentClient>().FindDeliveryDocumentOfCorrectionDocument(dto.Id);
            if (document == null)
            {
                await ClientProvider.Provide<ICorrectionDocumentClient>()
                    .TryCloseCorrectionDocument(dto.Id);
                return;
            }

            // The using block disposes the dialog on every exit, including the early return when
            // the user cancels.
            using (var deliveryForm = EditViewProvider<DeliveryDocumentDto>.Provide(typeof(DoDeliveryEditView)))
            {
                deliveryForm.DataSource = document;
                // Any result other than OK, such as Cancel, leaves the correction unclosed.
                if (await deliveryForm.ShowDialogAsync() != DialogResult.OK) return;
                await ClientProvider.Provide<ICorrectionDocumentClient>()
                    .TryCloseCorrectionDocument(dto.Id);
            }
        }

        /// <summary>
        /// Follows the same steps as DoAutoDelivery for the shipping side: look up the document,
        /// close directly if there is none, check for AwaitsProcessing, AutoRelease, then close.
        /// </summary>
        protected async Task DoAutoShipping(CorrectionDocumentDto dto, Control invoker)
        {
            var shippingDocument = await ClientProvider.Provide<ICorrectionDocumentClient>().FindShippingDocumentOfCorrectionDocument(dto.Id);
            var shippingDocumentPositions =
                await ClientProvider.Provide<ICorrectionDocumentClient>().FindShippingDocumentOfCorrectionDocument(dto.Id);

            if (shippingDocument == null)
            {
                await ClientProvider.Provide<ICorrectionDocumentClient>()
                    .TryCloseCorrectionDocument(dto.Id);
                return;
            }
            // A document that is no longer awaiting processing gets the already-shipped warning
            // and is left untouched.
            if (shippingDocument.Status != DocumentStatus.AwaitsProcessing)
            {
                MessageBoxHelper.Warning(ErrorMessages.PositionsOfDocumentAlreadyShipped);
                return;
            }
            await ClientProvider.Provide<IShippingDocumentClient>().AutoRelease(shippingDocument.Id);
            await ClientProvider.Provide<ICorrectionDocumentClient>()
                .TryCloseCorrectionDocument(dto.Id);
        }


        /// <summary>
        /// Opens DoShippingEditView bound to the linked shipping document. On OK it closes the
        /// correction and refreshes the list itself, which DoManualDelivery does not do.
        /// </summary>
        protected async Task DoManualShipping(CorrectionDocumentDto dto, Control invoker)
        {
            var document =
                await ClientProvider.Provide<ICorrectionDocumentClient>().FindShippingDocumentOfCorrectionDocument(dto.Id);

            if (document == null)
            {
                await ClientProvider.Provide<ICorrectionDocumentClient>()
                    .TryCloseCorrectionDocument(dto.Id);
                return;
            }
            using (var shippingForm = EditViewProvider<ShippingDocumentDto>.Provide(typeof(DoShippingEditView)))
            {
                shippingForm.DataSource = document;
                if (await shippingForm.ShowDialogAsync() == DialogResult.OK)
                {
                    await ClientProvider.Provide<ICorrectionDocumentClient>()
                        .TryCloseCorrectionDocument(dto.Id);
                    // ShipGoodsBase refreshes again after this returns, so an OK in that path
                    // refreshes the list twice.
                    await DataHelper.RefreshCurrentList(false);
                }
            }
        }



        /// <summary>
        /// Builds the correction edit host with warehouse action buttons ordered 1 to 4. For
        /// example, at a site with OnlyPlace set, auto delivery (1) and auto shipping (3) are
        /// checked and both manual buttons are unchecked. At a site without it, the auto-delivery
        /// button is not added at all, auto shipping is present but unchecked, and both manual
        /// buttons are checked.
        /// </summary>
        protected async Task<EditViewHost<CorrectionDocumentDto>> GetHostWithButtons()
        {
            var form = EditViewProvider<CorrectionDocumentDto>.Provide(typeof(CorrectionDocumentEditView));
            form.Text = Captions.CorrectionDocument;

            // Passing default(CancellationToken) means the lookup cannot be cancelled. A null site
            // would throw here, because OnlyPlace is read straight from the result.
            var isOnlySite = (await ViewCache.GetCurrentSite(default(CancellationToken))).OnlyPlace != null;

            if (isOnlySite) //jedna lokacja
                form.Buttons.Add(new EditViewHostActionButton<CorrectionDocumentDto>
                {
                    Action = DoAutoDelivery,
                    Order = 1,
                    Checked = true,
                    EditViewHostAction = EditViewHostAction.NextProcess
                });


            form.Buttons.Add(new EditViewHostActionButton<CorrectionDocumentDto>
            {
                Action = DoManualDelivery,
                Checked = !isOnlySite,
                Order = 2,
                EditViewHostAction = EditViewHostAction.ManualReceive
            });

            // Unlike auto delivery, this button is added for every site, and only its Checked
            // state follows isOnlySite.
            form.Buttons.Add(new EditViewHostActionButton<CorrectionDocumentDto>
            {
                Action = DoAutoShipping,
                Order = 3,
                Checked = isOnlySite,
                EditViewHostAction = EditViewHostAction.AutoSendOutwards
            });

            form.Buttons.Add(new EditViewHostActionButton<CorrectionDocumentDto>
            {
                Action = DoManualShipping,
                Order = 4,
                Checked = !isOnlySite,
                EditViewHostAction = EditViewHostAction.ManualSendOutwards
            });


            return form;
        }

        /// <summary>
        /// Refreshes the list, then picks the host by document type. Shipment corrections, credit
        /// notes and delivery corrections get the invoice host, whose only action marks the amount
        /// paid. Every other type gets the warehouse host. The list is refreshed again only when
        /// the dialog returns OK.
        /// </summary>
        protected async Task EditCorrectionCommandBase(CorrectionDocumentDto current)
        {
            ValidationHelper.ValidateNotNull(current);

            // This is the only call in the class that passes true. All other refreshes pass false,
            // and the flag's meaning is defined in DataHelper.
            await DataHelper.RefreshCurrentList(true);

            if (current.DocumentType == CorrectionDocumentType.CorrectionOfShipment || current.DocumentType == CorrectionDocumentType.CreditNote
                || current.DocumentType == CorrectionDocumentType.CorrectionOfDelivery)
            {
                using (var form = await GetHostWithButtonsInvoice())
                {
                    // EditingMode is set after DataSource and before the dialog is shown, so the
                    // host opens on the existing document instead of a new one.
                    form.DataSource = current;
                    form.EditingMode = true;

                    if (await form.ShowDialogAsync() == DialogResult.OK)
                        await DataHelper.RefreshCurrentList(false);
                }
            }
            else
            {
                using (var form = await GetHostWithButtons())
                {
                    form.DataSource = current;
                    form.EditingMode = true;

                    if (await form.ShowDialogAsync() == DialogResult.OK)
                        await DataHelper.RefreshCurrentList(false);
                }
            }
        }

        /// <summary>
        /// Shows ChooseWarehouseOperationMode synchronously with ShowDialog, then reads the mode
        /// the user picked. None returns without a refresh. Auto and Manual each run their delivery
        /// routine and refresh afterwards. Any other OperationMode value falls through the checks
        /// and does nothing.
        /// </summary>
        protected async Task DeliverGoodsBase(CorrectionDocumentDto current)
        {
            ValidationHelper.ValidateNotNull(current);

            using (var form = new ChooseWarehouseOperationMode
            {
                StartPosition = FormStartPosition.CenterScreen
            })
            {
                form.ShowDialog();

                if (form.OperationMode == OperationMode.None)
                {
                    return;
                }

                if (form.OperationMode == OperationMode.Auto)
                {
                    // The view itself is passed as the invoker, because no button triggers this
                    // path.
                    await DoAutoDelivery(current, this);
                    await DataHelper.RefreshCurrentList(false);
                    return;
                }

                if (form.OperationMode == OperationMode.Manual)
                {
                    await DoManualDelivery(current, this);
                    await DataHelper.RefreshCurrentList(false);
                }
            }
        }

        /// <summary>
        /// Mirrors DeliverGoodsBase for shipping, with the same mode handling and the same early
        /// return on None.
        /// </summary>
        protected async Task ShipGoodsBase(CorrectionDocumentDto current)
        {
            ValidationHelper.ValidateNotNull(current);

            using (var form = new ChooseWarehouseOperationMode
            {
                StartPosition = FormStartPosition.CenterScreen
            })
            {
                form.ShowDialog();

                if (form.OperationMode == OperationMode.None)
                {
                    return;
                }

                if (form.OperationMode == OperationMode.Auto)
                {
                    await DoAutoShipping(current, this);
                    await DataHelper.RefreshCurrentList(false);
                    return;
                }

                if (form.OperationMode == OperationMode.Manual)
                {
                    await DoManualShipping(current, this);
                    await DataHelper.RefreshCurrentList(false);
                }
            }
        }

        /// <summary>
        /// Deletes the selected corrections one at a time. A document the server reports as
        /// editable is deleted without a prompt. Every other document needs its own Yes, and only
        /// that path pushes a toast. For example, if three are selected and one is not editable,
        /// one question box appears, and answering No skips just that item. If a call throws
        /// partway through, earlier deletions stay done and the final refresh is skipped.
        /// </summary>
        protected async Task RemoveCorrectionListBase(IEnumerable<CorrectionDocumentDto> currentList)
        {
            // Runs before any client call, so the selection check happens first.
            ValidationHelper.ValidateAtLeastOne(currentList);

            foreach (var item in currentList)
            {
                if (await ClientProvider.Provide<ICorrectionDocumentClient>().CheckIfDocumentCouldBeEdited(item.Id))
                {
                    await ClientProvider.Provide<ICorrectionDocumentClient>().DeleteCorrection(item.Id);
                    continue;
                }

                if (MessageBoxHelper.Question(Messages.DocumentDeleteConfirmation) == DialogResult.Yes)
                {
                    await ClientProvider.Provide<ICorrectionDocumentClient>().DeleteCorrection(item.Id);
                    PushToastMessage(Captions.ItemRemovedProperly);
                }
            }

            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Hides each selected correction from mobile devices, one call per item. Both branches
        /// send SetMobileDevicesAvailableDocument(id, false), so the outcome does not depend on
        /// ShippingDocument.
        /// </summary>
        protected async Task SetMobileNotVisibleBase(IEnumerable<CorrectionDocumentDto> currentList)
        {
            ValidationHelper.ValidateAtLeastOne(currentList);
            foreach (var dto in currentList)
            {
                if (dto.ShippingDocument != null)
                {
                    await ClientProvider.Provide<ICorrectionDocumentClient>().SetMobileDevicesAvailableDocument(dto.Id, 
                        false);
                }
                else
                {
                    await ClientProvider.Provide<ICorrectionDocumentClient>().SetMobileDevicesAvailableDocument(dto.Id, 
                        false);
                }
            }
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Makes each selected correction available to mobile devices, then refreshes once after
        /// the whole loop.
        /// </summary>
        protected async Task SetMobileVisibleBase(IEnumerable<CorrectionDocumentDto> currentList)
        {
            ValidationHelper.ValidateAtLeastOne(currentList);
            foreach (var dto in currentList)
            {
                await ClientProvider.Provide<ICorrectionDocumentClient>().SetMobileDevicesAvailableDocument(dto.Id, true);
            }
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Clears the stored error message of each selected correction in order, then refreshes the
        /// list once.
        /// </summary>
        protected async Task ResetErrorMessageBase(IEnumerable<CorrectionDocumentDto> currentList)
        {
            ValidationHelper.ValidateAtLeastOne(currentList);
            foreach (var dto in currentList)
            {
                await ClientProvider.Provide<ICorrectionDocumentClient>().ResetErrorMessage(dto.Id);
            }
            await DataHelper.RefreshCurrentList(false);
        }

        /// <summary>
        /// Supplies detail rows for a correction row. Relation 0 holds correction positions, which
        /// come from the invoice client for CorrectionOfShipment and from the correction client
        /// (with false) otherwise. Relation 1 holds shipping positions and relation 2 holds
        /// delivery positions.
        /// </summary>
        protected void GetChildListBase(object sender, MasterRowGetChildListEventArgs e)
        {
            // DevExpress uses negative row handles for non-data rows such as group rows, and they
            // have no correction to load children for.
            if (e.RowHandle < 0)
            {
                return;
            }

            var row = (sender as GridView).GetRow<CorrectionDocumentDto>(e.RowHandle);

            // These indices must stay in step with GetRelationNameBase and with the count of 3 set
            // in GetRelationCountBase, or a tab would show the wrong list or none at all.
            if (e.RelationIndex == 0)
            {
                if (row.DocumentType == CorrectionDocumentType.CorrectionOfShipment)
                {
                    FetchMasterRowChildren(e, ClientProvider.Provide<IInvoiceClient>().FindCorrectionPositions(row.Id));
                }
                else
                {
                    FetchMasterRowChildren(e, ClientProvider.Provide<ICorrectionDocumentClient>()
                            .FindCorrectionPositions(row.Id, false));
                }
            }

            if (e.RelationIndex == 1)
            {
                FetchMasterRowChildren(e, ClientProvider.Provide<ICorrectionDocumentClient>().FindShippingDocumentPositionsOfCorrectionDocument(row.Id));
            }

            if (e.RelationIndex == 2)
            {
                FetchMasterRowChildren(e, ClientProvider.Provide<ICorrectionDocumentClient>().FindDeliveryDocumentPositionsOfCorrectionDocument(row.Id));
            }
        }

        /// <summary>
        /// Only negative handles are reported empty, so every data row gets an expander even when
        /// its child lists turn out empty.
        /// </summary>
        protected static void RowEmptyBase(MasterRowEmptyEventArgs e)
        {
            e.IsEmpty = e.RowHandle < 0;
        }

        /// <summary>
        /// The fixed count of 3 matches relation indices 0 to 2 used in GetChildListBase and
        /// GetRelationNameBase.
        /// </summary>
        protected static void GetRelationCountBase(MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 3;
        }

        protected static void GetRelationNameBase(MasterRowGetRelationNameEventArgs e)
        {
            if (e.RelationIndex == 0)
            {
                e.RelationName = Captions.Correction_positions;
            }
            if (e.RelationIndex == 1)
            {
                e.RelationName = Captions.Shipping_positions;
            }
            if (e.RelationIndex == 2)
            {
                e.RelationName = Captions.Delivery_positions;
            }
        }

        /// <summary>
        /// The second detail level has a single relation, logistic units, shown under each position
        /// row.
        /// </summary>
        protected void GetRelationNameSub(MasterRowGetRelationNameEventArgs e) => e.RelationName = Captions.LogisticUnit;

        protected void GetRelationCountSub(MasterRowGetRelationCountEventArgs e) => e.RelationCount = 1;

        /// <summary>
        /// Loads logistic-unit items for a delivery position row. It must be attached only to the
        /// delivery-positions view, because the row is read as DeliveryDocumentPositionDto.
        /// </summary>
        protected void GetChildListSubDelivery(GridView sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            var row = sender.GetRow<DeliveryDocumentPositionDto>(e.RowHandle);

            FetchMasterRowChildren(e, ClientProvider.Provide<IDeliveryDocumentClient>().ItemsOfPosition(row.Id));
        }

        /// <summary>
        /// Works like GetChildListSubDelivery but for shipping position rows, reading
        /// ShippingDocumentPositionDto and asking the shipping client for the position's items.
        /// </summary>
        protected void GetChildListSubShip(GridView sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }

            var row = sender.GetRow<ShippingDocumentPositionDto>(e.RowHandle);

            FetchMasterRowChildren(e, ClientProvider.Provide<IShippingDocumentClient>().ItemsOfPosition(row.Id));
        }

        /// <summary>
        /// Builds the host used for invoice-type corrections, with one checked AcceptComplete
        /// button wired to SetInvoiceTotalPaid and no warehouse actions.
        /// </summary>
        protected async Task<EditViewHost<CorrectionDocumentDto>> GetHostWithButtonsInvoice()
        {
            var form = EditViewProvider<CorrectionDocumentDto>.Provide(typeof(CorrectionDocumentEditView));
            form.Text = Captions.CorrectionDocument;


            form.Buttons.Add(new EditViewHostActionButton<CorrectionDocumentDto>
            {
                Action = SetInvoiceTotalPaid,
                Checked = true,
                Order = 1,
                EditViewHostAction = EditViewHostAction.AcceptComplete
            });

            return form;
        }

        /// <summary>
        /// Sends only the correction id, and no amount is passed from the client. The list refresh
        /// after this happens in EditCorrectionCommandBase once the dialog returns OK.
        /// </summary>
        protected async Task SetInvoiceTotalPaid(CorrectionDocumentDto dto, Control invoker)
        {
            await ClientProvider.Provide<ICorrectionDocumentClient>().SetCorrectionDocumentAmountPaid(dto.Id);
        }
    }
}
