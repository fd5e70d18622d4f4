/*
 * Lets the user pick products with quantities in a dialog, then fetches the resulting material
 * demand from the report client and lists it in a grid. The designer shades RequiredQuantity when
 * warehouse stock is below it. OnOpeningAsync runs the dialog and stores the choice in Products,
 * and LoadDataAsync reads Products to decide whether to query or clear the grid. One ribbon
 * command reruns the dialog, and another passes the selected material rows to the delivery order
 * view.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Delivery;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Production
{
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.ProductionCapacity)]
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonGridCommand]
    [MainView(RightEnum.ProductionView, icon: "Capacity16", caption: "ProductionCapacity", order: 50)]
    [MainViewGroup(Group.Report, Group.ProductionSub)]
    [RequiredLicence(LicenceType.All, "Production")]
    public partial class ProductionCapacityReportView : BaseView
    {
        /// <summary>
        /// State shared between the dialog and LoadDataAsync; null means the dialog was cancelled
        /// or has not run, which makes LoadDataAsync clear the grid.
        /// </summary>
        private ICollection<MaterialRecipeDto> Products { get; set; }
        /// <summary>
        /// Re-read from the grid selection on every access, so each use sees the rows selected at
        /// that moment.
        /// </summary>
        private IEnumerable<MaterialDto> CurrentList { get { return GridViewHelper.GetSelectedItems<MaterialDto>(gridView); } }
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductionCapacityReportView" /> class.
        /// </summary>
        public ProductionCapacityReportView()
        {
            InitializeComponent();
            DefaultGridView = gridView;
        }

        /// <summary>
        ///   Called when the control is opening.
        /// </summary>
        protected override async Task OnOpeningAsync()
        {
            var host = EditViewProvider<EmptyEntityDto>.Provide(typeof(ProductQuantityEditView));

            try
            {
                host.StartPosition = FormStartPosition.CenterParent;
                // An empty list is handed to the dialog the first time; afterwards the previous
                // selection is passed back in.
                if (Products == null)
                { Products = new List<MaterialRecipeDto>(); }
                ((ProductQuantityEditView)host.EditView).Products = Products;

                // On cancel Products becomes null and no reload happens, so the grid keeps its
                // rows until the next refresh clears them.
                if (await host.ShowDialogAsync() == DialogResult.Cancel)
                {
                    Products = null;
                    return;
                }
                // The list is read back from the dialog after confirmation and then used by
                // LoadDataAsync as the query input.
                Products = ((ProductQuantityEditView)host.EditView).Products;
                await LoadDataAsync();
            }
            finally
            {
                // Runs on every path, including the early return after cancel.
                host?.Dispose();
            }
        }


        [RibbonCommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.ProductionCapacity,
            "SelectProductsForReport",
            "Bookshelf48")]
        private async Task SetProductQuantity()
        {
            await OnOpeningAsync();
        }


        [RibbonCommand(
            WmsRibbonPage.Operations,
            WmsRibbonPageGroup.ProductionCapacity,
            "Create_an_order_to_the_supplier",
            "DeliveryOrder48")]
        private async Task CreateDeliveryOrder()
        {
          

            // With a selection, the delivery order view is shown first and only then asked to run
            // AddDeliveryOrderFromProductionCapacity with a list copy of the selected materials.
            if (CurrentList.Any())
            {
                await InvokeShowViewRequest(new ShowViewRequestEventArgs(typeof(DeliveryOrderDocumentCollectionView)));
                await InvokeActionRequest(new InvokeActionRequestEventArgs(
                        typeof(DeliveryOrderDocumentCollectionView),
                        nameof(DeliveryOrderDocumentCollectionView.AddDeliveryOrderFromProductionCapacity),
                        CurrentList.ToList()));
            }
            else
            {
                MessageBoxHelper.Info(ErrorMessages.NoItemSelected);
            }

           
        }

        /// <summary>
        ///   Refresh data.
        /// </summary>
        protected override async Task LoadDataAsync()
        {
            // Only a non-empty product list triggers the server query; null or empty sets
            // DataSource to null, so the grid shows no rows.
            if (Products != null && Products.Any())
            {
                bindingSourceMaterial.DataSource = await ClientProvider.Provide<IReportClient>().ProductDemand(Products);
            }
            else
            { bindingSourceMaterial.DataSource = null; }

        }
    }
}
