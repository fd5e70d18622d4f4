/*
 * Shows recipients in a DevExpress grid with one expandable shipping-address detail level per row,
 * and hangs ribbon commands on the selected rows to add, edit, remove, import, open transaction
 * histories and print templates. The designer binds gridViewMain to RecipientDto rows, sorted by
 * Id and allowing multi-select; the constructor hands that view and its binding source to a
 * RecipientDataHelper, which loads and refreshes the list. The command methods read the selection
 * through Current or CurrentList, open a dialog or call the recipient client, and then ask
 * DataHelper to refresh. The master-detail event handlers load each row's shipping addresses from
 * the server only when the row is expanded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Common.Settings.Enums;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Invoice;
using ZalmeMex.Views.ReportTemplates;
using ZalmeMex.Views.Shipping;

namespace ZalmeMex.Views.Recipient
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.View)]
    [RibbonCommandsPublisher(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Recipients)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Recipients)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonGridCommand]
    [MainViewGroup(Group.Catalog, Group.None)]
    [MainView(RightEnum.RecipientCollectionForm, "Receipient16", 20, "Recipients")]
    public partial class RecipientCollectionView : BaseView
    {
        /// <summary>
        /// Built once in the constructor for the Recipient and RecipientShippingAddresses report
        /// data types, and shared by all three template printing commands.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;

        #region Properties

        /// <summary>
        /// The focused or selected recipient in the main view, read fresh on each access; command
        /// methods check it for null before they use it.
        /// </summary>
        private RecipientDto Current =>
            GridViewHelper.GetSelectedItem<RecipientDto>(gridViewMain);

        /// <summary>
        /// Every selected row, since the main view has MultiSelect on; it is re-read on each
        /// access, so two calls can differ if the selection changes in between.
        /// </summary>
        private IEnumerable<RecipientDto> CurrentList =>
            GridViewHelper.GetSelectedItems<RecipientDto>(gridViewMain);

        #endregion

        public RecipientCollectionView()
        {
            // Has to run first, because gridViewMain, the binding source and the detail view used
            // below are created in InitializeComponent.
            InitializeComponent();

            DefaultGridView = gridViewMain;
            // The data helper owns loading and refreshing through the binding source, and reports
            // row counts back through SetPositionCount.
            DataHelper = new RecipientDataHelper(this, FilterType.RecipientFilterForm, gridViewMain,
                recipientDtoBindingSource,
                SetPositionCount);
            // Row search in the base view matches against the Reference column.
            RowSearchColumnName = nameof(RecipientDto.Reference);

            _reportTemplateHelper =
                new ReportTemplateHelper(new List<ReportDataType>
                {
                    ReportDataType.Recipient, ReportDataType.RecipientShippingAddresses,
                });

            // The five master-detail handlers together replace the designer's relation: each row
            // has one relation, with an empty check, a name, a default view and a child list that
            // is fetched on demand.
            gridViewMain.MasterRowGetChildList += OnMasterRowGetChildList;
            gridViewMain.MasterRowEmpty += OnMasterRowEmpty;
            gridViewMain.MasterRowGetRelationCount += OnMasterRowGetRelationCount;
            gridViewMain.MasterRowGetRelationName += OnMasterRowGetRelationName;
            gridViewMain.MasterRowGetLevelDefaultView += OnMasterRowGetLevelDefaultView;
        }

        #region Commands

        #region AddRecipient

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Recipients, "AddRecipient",
            "Add", Shortcut.None, Right = RightEnum.RecipientCollectionFormAddRecipient,
            Shortcut = Shortcut.Ins)]
        private async Task AddRecipientCommand()
        {
            // Pre-fills the new recipient's currency with the cached default, so the edit form
            // opens with a currency already set.
            var defaultCurrencyDto = await ViewCache.GetDefaultCurrencyAsync();
            using var form = EditViewProvider<RecipientDto>.Provide(typeof(RecipientEditView));
            form.DataSource = new RecipientDto
            {
                Currency = defaultCurrencyDto
            };

            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                // Only an OK result reaches the data helper; a cancelled dialog leaves the list
                // unchanged.
                await DataHelper.AddItem(form.DataSource);
            }
        }

        #endregion

        #region EditRecipient

        private async Task EditRecipientAction()
        {
            // Refreshes before the form opens, so the Current read on the next lines comes from
            // the refreshed list.
            await DataHelper.RefreshCurrentList(true);
            using var form = EditViewProvider<RecipientDto>.Provide(typeof(RecipientEditView));
            form.DataSource = Current;
            form.EditingMode = true;
            if (await form.ShowDialogAsync() == DialogResult.OK)
            {
                // After a confirmed edit the list is refreshed again to show what was saved.
                await DataHelper.RefreshCurrentList(false);
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Recipients, "EditRecipient",
            "Edit", Shortcut.None, Right = RightEnum.RecipientCollectionFormEditRecipient)]
        private async Task EditRecipientCommand()
        {
            // The ribbon command warns when nothing is selected, while the double-click variant
            // below returns silently.
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            await EditRecipientAction();
        }

        [DefaultDoubleClickAction]
        private async Task EditRecipientDefaultCommand()
        {
            if (Current == null)
            {
                return;
            }

            await EditRecipientAction();
        }
        #endregion

        #region RemoveRecipient

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Recipients, "RemoveRecipient",
            "Remove", Shortcut.None, Right = RightEnum.RecipientCollectionFormRemoveRecipient)]
        private async Task RemoveRecipientCommand()
        {
            // Checks the whole multi-selection, not just the focused row.
            if (!CurrentList.Any())
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            if (MessageBoxHelper.Question(Messages.AreYouSureToRemoveItems) ==
                DialogResult.Yes)
            {
                // Deletes one recipient per server call, awaiting each in turn; if a call throws,
                // the loop stops there, recipients already deleted stay deleted, and the toast and
                // refresh below are skipped.
                foreach (var item in CurrentList)
                {
                    await ClientProvider.Provide<IRecipientClient>().Delete(item.Id);
                }

                PushToastMessage(Captions.ItemRemovedProperly);

                await DataHelper.RefreshCurrentList(false);
            }
        }

        #endregion

        #region Shipping_positions

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Recipients, "Shipping_positions", "Inventory48",
            Shortcut.None, Right = RightEnum.RecipientCollectionFormContractorSummary)]
        private Task ShowContractorTransactionCommandShipping()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return Task.CompletedTask;
            }

            // Filters on this one recipient with IncludeAllRecipients false, and asks for a single
            // page of int.MaxValue rows so the dialog gets every position at once.
            var shippingDocumentPositionFilterDto = new ShippingDocumentPositionFilterDto
            {
                PageSize = int.MaxValue,
                IncludeAllRecipients = false,
                Recipients = new List<long> {Current.Id}
            };

            using (var dialog =
                new ShippingPositionsDialogView(shippingDocumentPositionFilterDto)
                {
                    StartPosition = FormStartPosition.CenterParent
                })
            {
                // Modal and synchronous; the method returns a completed task only after the dialog
                // closes, which keeps the Task signature the ribbon commands share.
                dialog.ShowDialog();
                return Task.CompletedTask;
            }
        }

        #endregion

            #region Shipping_lot_positions

            [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Recipients, "Shipping_lot_positions", "Inventory48",
            Shortcut.None, Right = RightEnum.RecipientCollectionFormContractorSummary)]
            private Task ShowContractorTransactionCommandShippingLot()
            {
                if (Current == null)
                {
                    MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                    return Task.CompletedTask;
                }

                // Built the same way as the shipping position filter: this recipient only, all
                // rows on a single page.
                var shippingPositionItemFilterDto = new ShippingPositionItemFilterDto
                {
                    PageSize = int.MaxValue,
                    IncludeAllRecipients = false,
                    Recipients = new List<long> { Current.Id }
                };

                using (var dialog =
                    new ShippingPositionItemsDialogView(shippingPositionItemFilterDto)
                    {
                        StartPosition = FormStartPosition.CenterParent
                    })
                {
                    dialog.ShowDialog();
                    return Task.CompletedTask;
                }
            }

            #endregion

        #region Sales_positions

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Recipients, "Sales_positions", "Tasks48",
            Shortcut.None, Right = RightEnum.RecipientCollectionFormContractorSummary)]
        private Task ShowContractorTransactionCommandInvoice()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return Task.CompletedTask;
            }

            // Sales history for the selected recipient only, loaded on a single unbounded page.
            var salesHistoryFilterDto = new SalesHistoryFilterDto
            {
                PageSize = int.MaxValue,
                IncludeAllRecipients = false,
                Recipients = new List<long> { Current.Id }
            };

            using (var dialog =
                new SalesHistoryDialogView(salesHistoryFilterDto)
                {
                    StartPosition = FormStartPosition.CenterParent
                })
            {
                dialog.ShowDialog();
                return Task.CompletedTask;
            }
        }

        #endregion

        #region RecipientCatalogImport

        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Recipients, "RecipientCatalogImport",
            "Import", Shortcut.None, Right = RightEnum.RecipientCollectionFormAddRecipient)]
        private void ImportRecipientCatalogCommand()
        {
            using (var dialog = new ImportSupplierRecipientDialogView())
            {
                // The same import dialog serves other modes; Recipient mode makes it import into
                // the recipient catalog.
                dialog.Mode = Mode.Recipient;
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.ShowDialog();

                // Reloads after the dialog closes, whatever its result, without awaiting, so the
                // dialog is disposed while the reload may still be running.
                LoadDataAsync();
            }
        }

        #endregion

        #region ShippingAddressesImport

        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Recipients, "ShippingAddressesImport",
            "Import", Shortcut.None, Right = RightEnum.RecipientCollectionFormAddRecipient)]
        private void ImportShippingAddressesCommand()
        {
            using (var dialog = new ImportRecipientShippingAddressesDialogView())
            {
                // Passes the focused recipient, which is null when no row is selected, since no
                // selection check comes before this.
                dialog.SelectedRecipient = Current;
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.ShowDialog();

                LoadDataAsync();
            }
        }

        #endregion

        #endregion commands

        /// <summary>
        /// Every expanded row uses the shipping address view that the designer set up as the level
        /// template.
        /// </summary>
        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = gridViewShippingAddresses;
        }

        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // The tab caption for the single relation comes from the localized ShippingAddresses
            // caption.
            e.RelationName = Captions.ShippingAddresses;
        }

        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each master row has exactly one detail relation, its shipping addresses.
            e.RelationCount = 1;
        }

        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Negative handles are grid group or service rows rather than data rows, so they never
            // have details.
            if (e.RowHandle < 0)
            {
                e.IsEmpty = true;
                return;
            }

            var receipientDto = GridViewHelper.GetRow<RecipientDto>(gridViewMain, e.RowHandle);
            // A null count counts as empty just like zero; for example, a recipient whose
            // ShippingAddressesCount is 3 is reported as not empty and can be expanded.
            e.IsEmpty = receipientDto.ShippingAddressesCount == 0 ||
                        receipientDto.ShippingAddressesCount == null;
        }

        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Non-data rows get no child list, which fits OnMasterRowEmpty reporting them as
            // empty.
            if (e.RowHandle < 0)
            {
                return;
            }

            var recipientDto = GridViewHelper.GetRow<RecipientDto>(gridViewMain, e.RowHandle);

            // Addresses are fetched from the recipient client by Id only when a row is expanded,
            // not when the list loads.
            this.FetchMasterRowChildren(e, ClientProvider.Provide<IRecipientClient>()
                .ShippingAddresses(recipientDto.Id));
        }

        #region Printing

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting,
            nameof(WmsViewRibbonMenuBuilder.PrintPreview),
            "TemplatePrintPreview48", Shortcut.None)]
        private async Task TemplatePrintPreviewCommand()
        {
            // All three print commands validate that at least one row is selected before they
            // build printing models, and pass the whole selection on.
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting,
            nameof(WmsViewRibbonMenuBuilder.Print),
            "TemplatePrintCalm48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting,
            nameof(WmsViewRibbonMenuBuilder.FastPrint),
            "TemplateFastPrint48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
        }
        #endregion

        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<RecipientDto> recipients)
        {
            var templatePrintingDocuments = new List<TemplatePrintingDocument>();
            // Materializes the selection once and keeps its order; an empty input gives an empty
            // list.
            recipients.ToList()
                .ForEach(x =>
                {
                    // Each recipient becomes one document holding only its Id, Name and Reference
                    // as a LabelDto, and is marked as a type that can have several report
                    // templates.
                    templatePrintingDocuments.Add(new TemplatePrintingDocument
                    {
                        DocumentTypeHasManyReportsTemplates = true,
                        Obj = new LabelDto
                        {
                            Id = x.Id,
                            Name = x.Name,
                            Reference = x.Reference
                        }
                    });
                });
            return templatePrintingDocuments;
        }
    }
}
