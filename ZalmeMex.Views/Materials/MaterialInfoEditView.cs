/*
 * Fills the material information view. It sets captions and row numbering on its grids and
 * registers some of them in GridsToSave. It then loads the logistic units for the current
 * material, shows their summed value and quantity in the warehouse fields, and binds the units to
 * their grid. Last, it downloads documents and sets dates.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Common;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialInfoEditView : BaseEditView<MaterialDto>
    {
        protected override async Task InitializeViewAsync()
        {
            Text = Resources.Captions.MaterialInformation;
            Host.CustomSaveText = Resources.Captions.Ok;
            // Fourteen grids get row numbering, but only ten go into GridsToSave. The four
            // correction grids are left out.
            SetGridRowNumber(gridViewDelivery);
            SetGridRowNumber(gridViewIncome);
            SetGridRowNumber(gridViewShipping);
            SetGridRowNumber(gridViewOutcome);
            SetGridRowNumber(gridViewLogisticUnits);
            SetGridRowNumber(gridViewInvoice);
            SetGridRowNumber(gridViewProduction);
            SetGridRowNumber(gridViewRecipe);
            SetGridRowNumber(gridViewBelonging);
            SetGridRowNumber(gridViewCorrectionDeliveryMinus);
            SetGridRowNumber(gridViewCorrectionDeliveryPlus);
            SetGridRowNumber(gridViewCorrectionShippingPlus);
            SetGridRowNumber(gridViewCorrectionShippingMinus);
            SetGridRowNumber(gridViewDeliveryOrder);
            GridsToSave.AddRange(new System.Collections.Generic.List<GridView>
            {
                gridViewDelivery, 
                gridViewIncome, gridViewShipping, gridViewOutcome, gridViewLogisticUnits,
                gridViewInvoice, gridViewProduction, gridViewRecipe, 
                gridViewBelonging, gridViewDeliveryOrder
            });
            ReadFromDateFilter();
            // Requests logistic units limited to the one material being edited, DataSource.Id,
            // with IncludeAllMaterials off.
            var lusResult = await ClientProvider.Provide<ILogisticUnitClient>().List(new LogisticUnitFilterDto
            {
                IncludeAllMaterials = false,
                Materials = new System.Collections.Generic.List<long>
                {
                    DataSource.Id
                }
            });

            // With no units, both fields show zero. Otherwise, units worth 10 and 15 give a
            // warehouse value of 25, and quantity is summed the same way.
            textEditWarehouseValue.EditValue = lusResult.Items.Any()
                ? lusResult.Items.Sum(lu => lu.Value)
                : default(decimal);
            textEditWarehouseQuantity.EditValue = lusResult.Items.Any()
                ? lusResult.Items.Sum(lu => lu.Quantity)
                : default(decimal);

            // The grid shows the same items that were summed, so its rows match the totals above.
            bindingSourceLogisticUnits.DataSource = lusResult.Items;
            await DownloadDocuments();
            SetDates();
        }
    }
}
