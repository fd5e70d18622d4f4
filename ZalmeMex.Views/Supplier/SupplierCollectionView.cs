/*
 * Lists suppliers in a grid and offers ribbon commands to add, edit, remove, import and print
 * them, and to show their delivery positions. The grid is read-only, allows multi-select and sorts
 * by Id. Loading and refreshing go through SupplierDataHelper, which is bound to the grid and its
 * binding source. Commands read the selection through Current (one supplier) or CurrentList (all
 * selected), so each acts on whatever is selected when it runs. A right-click menu on grid rows
 * adds a Delete item that runs the same remove command as the ribbon.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;

using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Recipient;
using ZalmeMex.Views.ReportTemplates;

namespace ZalmeMex.Views.Supplier
{
    [RibbonCommandsPublisher(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Suppliers)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.Suppliers)]
    [RibbonStandardCommands(StandardRibbonCommand.Export | StandardRibbonCommand.CustomizationGroup)]
    [RibbonCommandsPublisher(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting)]
    [MainViewGroup(Group.Catalog, Group.None)]
    [RibbonGridCommand]
    [MainView(RightEnum.Supplier16, "Supplier16", 10, "Suppliers")]
    public partial class SupplierCollectionView : BaseView
    {
        /// <summary>
        /// Limited to the two supplier label report types and shared by the preview, print and
        /// fast-print commands.
        /// </summary>
        private readonly ReportTemplateHelper _reportTemplateHelper;
        /// <summary>
        /// Built once in InitializeMenuItems and reused by every popup, so the same item instances
        /// are added each time.
        /// </summary>
        private DXMenuItem[] menuItems;

        public SupplierCollectionView()
        {
            // Must run first: it creates gridView and supplierDtoBindingSource, which the next
            // lines pass on and would otherwise be null.
            InitializeComponent();

            _reportTemplateHelper = new ReportTemplateHelper(new List<ReportDataType>()
            {
                ReportDataType.ContractorsLabel44,
                ReportDataType.SupplierSticker45
            });

            DefaultGridView = this.gridView;
            // SetPositionCount is passed as a callback, so the data helper can report the row
            // count back to the base view after it loads.
            DataHelper = new SupplierDataHelper(this, FilterType.SupplierFilter, gridView, supplierDtoBindingSource,
                SetPositionCount);
            // Runs before the popup handler is attached, because that handler iterates menuItems
            // and would fail on null.
            InitializeMenuItems();

            gridView.PopupMenuShowing += GridViewOnPopupMenuShowing;
        }

        /// <summary>
        /// Evaluated again on every access, so after a refresh it returns whatever item is selected
        /// at that moment. Commands treat null as no selection.
        /// </summary>
        private SupplierDto Current => gridView.GetSelectedItem<SupplierDto>();

        private IEnumerable<SupplierDto> CurrentList => gridView.GetSelectedItems<SupplierDto>();

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Suppliers,
            caption: "AddSupplier", iconName: "Add", shortcut: Shortcut.None, Right = RightEnum.AddSupplier70)]
        private async Task AddSupplierCommand()
        {
            // A blank dto goes in, and on OK the form's DataSource is read back, so whatever
            // object the form leaves there is what gets added.
            using (var form = EditViewProvider<SupplierDto>.Provide(typeof(SupplierEditView)))
            {
                form.DataSource =  new SupplierDto();
                if(await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.AddItem(form.DataSource);
            }
        }

        [DefaultDoubleClickAction]
        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Suppliers,
            caption: "EditSupplier", iconName: "Edit", shortcut: Shortcut.None, Right = RightEnum.EditSupplier71)]
        private async Task EditSupplierCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            // Reloads the list before the editor opens so it starts from current data; Current is
            // read afterwards and may be a different object than before the refresh.
            await DataHelper.RefreshCurrentList(true);

            using (var form = EditViewProvider<SupplierDto>.Provide(typeof(SupplierEditView)))
            {
                form.DataSource = Current;
                form.EditingMode = true;
                // Refreshes again only on OK, so the grid shows the saved values; a cancel leaves
                // the list as it is.
                if(await form.ShowDialogAsync() == DialogResult.OK)
                    await DataHelper.RefreshCurrentList(false);
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Suppliers,
            caption: "RemoveSupplier", iconName: "Remove", shortcut: Shortcut.None, Right = RightEnum.RemoveSupplier72)]
        private async Task RemoveSupplierCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }
            if (MessageBoxHelper.Question(Messages.AreYouSureToRemoveItem) ==
                DialogResult.Yes)
            {
                // Deletes by the Id of the selection, then reloads the list so the removed row
                // disappears before the toast is shown.
                await ClientProvider.Provide<Api.Client.Interfaces.ISupplierClient>().Delete(Current.Id);
                await DataHelper.RefreshCurrentList(false);
                PushToastMessage(Messages.ItemsRemovedCorrectly);
            }
        }

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.Suppliers,
            caption: "Delivery_positions", iconName: "Inventory48", shortcut: Shortcut.None,
            Right = RightEnum.ViewContractorTransactions73)]
        private Task ShowContractorTransactionCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return Task.CompletedTask;
            }

            // PageSize of int.MaxValue puts every position on one page, and IncludeAllSuppliers
            // false limits the query to the single Id in Suppliers.
            var filter = new DeliveryDocumentPositionFilterDto
            {
                PageSize = int.MaxValue,
                IncludeAllSuppliers = false,
                Suppliers = new List<long>()
                {
                    Current.Id
                }
            };

            // The dialog is modal and synchronous, so the method returns an already-completed task
            // on both paths.
            using (var view = new DeliveryPositionsDialogView(filter))
            {
                view.StartPosition = FormStartPosition.CenterParent;

                view.ShowDialog();

                return Task.CompletedTask;

            }
        }

        [RibbonCommand(WmsRibbonPage.DataImport, WmsRibbonPageGroup.Suppliers,
            caption: "SuppliersCatalogImport", iconName: "Import", shortcut: Shortcut.None, Right = RightEnum.AddSupplier70)]
        private async Task ImportSupplierCatalogCommand()
        {
            // The dialog result is ignored, so the list is reloaded after every close, including a
            // cancel.
            using (ImportSupplierRecipientDialogView form = new ImportSupplierRecipientDialogView { Mode = Mode.Supplier, StartPosition = FormStartPosition.CenterScreen })
            {
                form.ShowDialog();

                await LoadDataAsync();
            }
        }

        private void GridViewOnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Items are added only when the click hits a row, so Delete never appears over headers
            // or empty space.
            if (e.HitInfo.InRow)
            {
                foreach (var menu in menuItems)
                {
                    e.Menu.Items.Add(menu);
                }
            }
        }

        private void InitializeMenuItems()
        {
            var itemDelete = new DXMenuItem(Captions.Delete, ItemDelete_Click);

            menuItems = new DXMenuItem[] { itemDelete };
        }

        /// <summary>
        /// An async void handler is needed to match the menu's EventHandler signature. Routing
        /// through RemoveSupplierCommand keeps the same selection check and confirmation as the
        /// ribbon.
        /// </summary>
        private async void ItemDelete_Click(object sender, EventArgs e)
        {
            await this.RemoveSupplierCommand();
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting,
            caption: "PrintPreview", iconName: "TemplatePrintPreview48", shortcut: Shortcut.None)]
        private async Task TemplatePrintPreviewCommand()
        {
            // The selection is validated before any printing models are built from it.
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.PrintPreview(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting,
            caption: "Print", iconName: "TemplatePrintCalm48", shortcut: Shortcut.None,
            WmsAction = WmsActions.LogisticUnitReportViewTemplatePrint)]
        private async Task TemplatePrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.Print(GetUnifiedPrintingModels(CurrentList));
        }

        [RibbonCommand(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.TemplatePrinting,
            caption: "FastPrint", iconName: "TemplateFastPrint48", shortcut: Shortcut.None,
            WmsAction = WmsActions.LogisticUnitReportViewTemplateFastPrint)]
        private async Task TemplateFastPrintCommand()
        {
            ValidationHelper.ValidateAtLeastOne(CurrentList);
            await _reportTemplateHelper.FastPrint(GetUnifiedPrintingModels(CurrentList));
        }

        /// <summary>
        /// Produces one document per selected supplier, in selection order. Each carries only Id,
        /// Name and Reference in a LabelDto. For example, three selected suppliers give three
        /// documents, each marked as having several report templates.
        /// </summary>
        private List<TemplatePrintingDocument> GetUnifiedPrintingModels(
            IEnumerable<SupplierDto> suppliers)
        {
            var printingDtos = new List<TemplatePrintingDocument>();
            suppliers.ToList().ForEach(x =>
            {
                printingDtos.Add(new TemplatePrintingDocument
                {
                    DocumentTypeHasManyReportsTemplates = true,
                    Obj = new ServiceInterfaces.Common.Reports.LabelDto
                    {
                        Id = x.Id,
                        Name = x.Name,
                        Reference = x.Reference
                    }
                });
            });

            return printingDtos;
        }
    }
}
