/*
 * Shows offer-type shipping documents in a master grid whose rows expand into their positions, and
 * publishes ribbon commands to add, edit, clone, remove, print and convert the selected offers.
 * The constructor builds a ShippingDataHelper with FilterType.ShippingOfferDocument, and commands
 * go through it to add items, reload and refresh the grid. The conversion commands create nothing
 * here: they ask the host to show another collection view, then invoke a named action on it and
 * pass the current offer. Commands read the selection through Current and CurrentList each time
 * they need it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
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

namespace ZalmeMex.Views.Shipping
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Offers)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [RibbonGridCommand]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [MainView(RightEnum.LogisticUnitReportView, "Offer16", 28, "Offer_documents")]
    [MainViewGroup(Group.ExteriorDocument, Group.None)]
    [RequiredLicence(LicenceType.Default)]
    public partial class ShippingOfferDocumentCollectionView : BaseView
    {
        #region ..Fields..

        /// <summary>
        /// Built once for ReportDataType.ShippingOfferDocument, while each model passed to it
        /// carries its own report type from GetUnifiedPrintingModels.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;

        #endregion

        #region ..Properties..

        /// <summary>
        /// Not cached: every access reads the grid selection again, so code that uses it before and
        /// after a refresh reads the selection twice.
        /// </summary>
        private ShippingDocumentDto Current => documentsGridView.GetSelectedItem<ShippingDocumentDto>();

        /// <summary>
        /// Also recomputed on each access; RemoveShippingOrderDocumentCommand reads it once to
        /// validate and again to loop over the items.
        /// </summary>
        private IEnumerable<ShippingDocumentDto> CurrentList => documentsGridView.GetSelectedItems<ShippingDocumentDto>();

        #endregion

        public ShippingOfferDocumentCollectionView()
        {
            // Must run first, because the data helper and DefaultGridView take the grid view and
            // binding source that the designer code creates.
            InitializeComponent();
            // SetPositionCount is handed to the helper as a callback.
            DataHelper = new ShippingDataHelper(this, FilterType.ShippingOfferDocument, documentsGridView, shippingDocumentDtoBindingSource, SetPositionCount);
            DefaultGridView = documentsGridView;
            _reportTemplateHelper = new ReportTemplateHelper(ReportDataType.ShippingOfferDocument);
            // Row numbering is set up for the two detail views; documentsGridView, the main view,
            // is not given row numbers here.
            SetGridRowNumber(positionsGridView);
            SetGridRowNumber(gridViewShippingDocuments);
        }

        #region ..Custom properties validation..

        #endregion

        #region ..Ribbon commands..

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Offers, "Add", "Add", Shortcut.None, Right = RightEnum.ShippingOfferDocumentOperations)]
        private async Task AddShippingOrderDocumentCommand()
        {
            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingDocumentEditView)))
            {
                // A new offer starts with today as both planned and issue date and the cached
                // default currency. DocumentType is fixed to Offer, the document kind this view's
                // filter lists.
                form.DataSource = new ShippingDocumentDto
                {
                    PlannedDate = DateTime.Now,
                    IssueDate = DateTime.Now,
                    Currency = await ViewCache.GetDefaultCurrencyAsync(),
                    DocumentType = ShippingDocumentType.Offer
                };
                form.Text = Captions.Editing_shipping_offer_document;

                // On cancel the dialog's object is dropped and the grid is left unchanged.
                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        /// <summary>
        /// The target view is shown first, and the action is invoked on it afterwards. The action
        /// is addressed by a name string, which the compiler does not check against the target
        /// view.
        /// </summary>
        private async Task AddShippingDocumentFromOrder(ShippingDocumentDto shippingDocumentDto, Control sender)
        {
            await InvokeShowViewRequest(
                    new ShowViewRequestEventArgs(
                        typeof(ShippingDocumentCollectionView), false
                    )
                );

            await InvokeActionRequest(
                    new InvokeActionRequestEventArgs(
                        typeof(ShippingDocumentCollectionView), "AddShippingDocumentFromOrderCommand", new object[] { shippingDocumentDto }
                    )
                );
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Offers, "Edit", "Edit", Shortcut.None, Right = RightEnum.ShippingOfferDocumentEdit)]
        private async Task EditShippingOrderDocumentCommand()
        {
            // Fails when nothing is selected. The list is then refreshed before the dialog opens,
            // and Current is read again after that refresh.
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingDocumentEditView)))
            {
                form.DataSource = Current;
                form.Text = Captions.Editing_shipping_offer_document;
                form.EditingMode = true;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // After editing an existing row the whole list is reloaded, unlike the add and
                    // clone paths, which use AddItem.
                    await LoadDataAsync();
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Offers, "CloneDocument", "Copy48", Shortcut.None, Right = RightEnum.ShippingOfferDocumentOperations)]
        private async Task CloneShippingDocumentCommand()
        {
            ValidationHelper.ValidateNotNull(Current);
            await DataHelper.RefreshCurrentList(true);

            using (var form = EditViewProvider<ShippingDocumentDto>.Provide(typeof(ShippingDocumentEditView)))
            {
                // Positions are fetched again from the server by the source Id, not taken from the
                // cloned object.
                var cloned = Current.Clone();
                cloned.Positions = await ClientProvider.Provide<IShippingDocumentClient>().Positions(Current.Id);

                foreach (var item in cloned.Positions)
                {
                    // Id 0 makes each copied position a new record. Quantity is cleared, while
                    // PlannedQuantity (the column shown in the positions grid) keeps its copied
                    // value.
                    item.Id = 0;
                    item.Quantity = null;
                }

                // Connected services are fetched and re-keyed the same way, with Id 0 so they are
                // saved as new.
                cloned.ConnectedServices = await ClientProvider.Provide<IShippingDocumentClient>().DocumentConnectedServices(Current.Id);

                foreach (var item in cloned.ConnectedServices)
                {
                    item.Id = 0;
                }

                form.DataSource = cloned;
                // The copy gets today's planned and issue dates, clears the closure and
                // last-operation dates and drops the reservation flag, so it does not inherit the
                // source's progress.
                form.DataSource.PlannedDate = DateTime.Now;
                form.DataSource.IssueDate = DateTime.Now;
                form.DataSource.ClosureDate = null;
                form.DataSource.LastOperationDate = null;
                form.DataSource.Reservation = false;
                form.Text = Captions.Editing_shipping_offer_document;

                if (await form.ShowDialogAsync() == DialogResult.OK)
                {
                    // The accepted clone is added like a new document.
                    await DataHelper.AddItem(form.DataSource);
                }
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Offers, "Remove", "Remove", Shortcut.None, Right = RightEnum.ShippingOfferDocumentRemove)]
        private async Task RemoveShippingOrderDocumentCommand()
        {
            // The deletes run one at a time in selection order. If one call throws, the loop
            // stops, the earlier deletions stay done and the refresh below is skipped.
            ValidationHelper.ValidateAtLeastOne(CurrentList);

            foreach (var item in CurrentList)
            {
                await ClientProvider.Provide<IShippingDocumentClient>().Delete(item.Id);
            }

            await DataHelper.RefreshCurrentList(false);
            // The toast joins two captions with a space.
            PushToastMessage(Captions.ItemRemovedProperly + " " + Messages.RememberAboutChangingNumber);
        }

        #endregion

        #region ..Details..

        private void OnMasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            // Negative handles are not data rows, so they get no child list.
            if (e.RowHandle < 0)
            {
                return;
            }

            var row = documentsGridView.GetRow<ShippingDocumentDto>(e.RowHandle);

            if (e.RelationIndex == 0)
            {
                // Without the position-read right the child list is left unset and the detail
                // shows no rows. The true argument is passed straight to DoesUserHaveRight.
                if (!DoesUserHaveRight(RightEnum.ShippingOfferPositionRead, true))
                {
                    return;
                }

                // Positions are loaded from the server by the master row's Id each time the detail
                // is expanded.
                this.FetchMasterRowChildren<ShippingDocumentPositionDto>(e, ClientProvider.Provide<IShippingDocumentClient>().Positions(row.Id));
            }
        }
        
        private void OnMasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Only non-data handles count as empty. Every document row therefore shows an expand
            // button before its positions are fetched, which works with AllowExpandEmptyDetails
            // set in the designer.
            e.IsEmpty = e.RowHandle < 0;
        }
        
        private void OnMasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each row gets one relation, index 0, which is the one OnMasterRowGetChildList fills.
            e.RelationCount = 1;
        }

        private void OnMasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = Captions.DocumentItems;
        }

        private void OnMasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Detail rows are drawn with positionsGridView's columns and its three row colour
            // conditions.
            e.DefaultView = positionsGridView;
        }

        #endregion

        #region ..Template printing ribbon commands..

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "PrintPreview", "TemplatePrintPreview48", Shortcut.None)]
        private void TemplatePrintPreviewCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            // Preview is the only synchronous printing command. It validates the selection and
            // builds the same models as Print and FastPrint.
            _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "Print", "TemplatePrintCalm48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting, "FastPrint", "TemplateFastPrint48", Shortcut.None, WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
        }

        /// <summary>
        /// Builds one model per selected document, in selection order. Each document must have a
        /// DocumentNumber, because its Id is read without a null check. The report type is derived
        /// from each document's own DocumentType.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(IEnumerable<ShippingDocumentDto> shippingDocuments)
        {
            var helpers = new List<TemplatePrintingDocument>();
            shippingDocuments.ToList().ForEach(
                x => helpers.Add(
                    new TemplatePrintingDocument
                    {
                        DocumentId = x.Id,
                        DocumentNumberId = x.DocumentNumber.Id,
                        ReportDataType = x.DocumentType.ToShippingOrderReportDataType()
                    }
                )
            );

            return helpers;
        }

        #endregion      

        #region ..Issuing commands..
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Offers, "Issue_a_sales_document", "Invoice48", Shortcut.None, Right = RightEnum.SalesDocumentOperations)]
        [RequiredLicence(LicenceType.Default)]
        private async Task IssueInvoiceCommand()
        {
            // A missing selection shows a warning and ends the command quietly, instead of failing
            // validation as the edit and clone commands do.
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // The refresh runs before Current is handed to the invoice view, so the action
            // receives the row as it is after this refresh.
            await DataHelper.RefreshCurrentList(true);
            
            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(InvoiceCollectionView)));
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(InvoiceCollectionView), "AddInvoiceFromShippingOfferDocument", new object[] { Current }));

            // Runs after the invoice view's action has finished, and reloads without the flag used
            // before the hand-off.
            await DataHelper.RefreshCurrentList(false);
        }
        
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Offers, "Issue_a_shipping_order_document", "ShippingOrder48", Shortcut.None, Right = RightEnum.SalesDocumentOperations)]
        [RequiredLicence(LicenceType.Default)]
        private async Task IssueShippingOrderCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Looks for any document that lists this offer in Offers. PageSize 1 is enough because
            // the check only asks whether one exists.
            var filter = new ShippingDocumentFilterDto
            {
                FetchAll = false,
                IncludeAllOffers = false,
                Offers = new List<long>
                {
                    Current.Id
                },
                IssueDate = null,
                PageSize = 1
            };

            // If any document has already been created from the offer, whether an order or a
            // shipping document, the command stops. An offer yields at most one follow-up document
            // through these commands.
            if ((await ClientProvider.Provide<IShippingDocumentClient>().FindAll(filter)).Items.FirstOrDefault() != null)
            {
                MessageBoxHelper.Warning(Messages.A_shipping_document_or_order_document_has_already_been_created_from_the_offer_document);
                return;
            }

            await DataHelper.RefreshCurrentList(true);

            // Same hand-off as the invoice command: show the target view, then invoke its named
            // action with the refreshed Current.
            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(ShippingOrderDocumentCollectionView)));
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(ShippingOrderDocumentCollectionView), "AddShippingOrderFromShippingOfferDocument", new object[] { Current }));

            await DataHelper.RefreshCurrentList(false);
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Offers, "Issue_a_shipping_document", "Shipment48", Shortcut.None, Right = RightEnum.SalesDocumentOperations)]
        [RequiredLicence(LicenceType.Default)]
        private async Task IssueShippingCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Same existence check as IssueShippingOrderCommand, so issuing an order blocks
            // issuing a shipping document from the same offer, and the reverse.
            var filter = new ShippingDocumentFilterDto
            {
                FetchAll = false,
                IncludeAllOffers = false,
                Offers = new List<long>
                {
                    Current.Id
                },
                IssueDate = null,
                PageSize = 1
            };

            if ((await ClientProvider.Provide<IShippingDocumentClient>().FindAll(filter)).Items.FirstOrDefault() != null)
            {
                MessageBoxHelper.Warning(Messages.A_shipping_document_or_order_document_has_already_been_created_from_the_offer_document);
                return;
            }

            await DataHelper.RefreshCurrentList(true);

            await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(ShippingDocumentCollectionView)));
            // The action name string has to match a method on ShippingDocumentCollectionView, and
            // it differs from the name used in AddShippingDocumentFromOrder.
            await InvokeActionRequest(new InvokeActionRequestEventArgs(typeof(ShippingDocumentCollectionView), "AddShippingFromShippingOfferDocument", new object[] { Current }));

            await DataHelper.RefreshCurrentList(false);
        }
        #endregion
    }
}
