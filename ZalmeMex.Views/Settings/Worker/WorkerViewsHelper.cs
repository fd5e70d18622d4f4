/*
 * Lets the user pick warehouses for a button whose Tag holds the chosen ids as a
 * semicolon-separated string: the current ids preselect a selection dialog, and the Tag is
 * replaced only when the dialog closes with OK.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Views.Topology;

namespace ZalmeMex.Views.Settings.Worker
{
    public class WorkerViewsHelper
    {
        public static void SetButtonWarehouses(SimpleButton simpleButton)
        {
            List<long> warehouseIds = ((string)simpleButton.Tag).ToLongList();

            using (var warehousesDialog = new SelectWarehousesDialogView() { WarehouseIds = warehouseIds })
            {
                if (warehousesDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string warehouseSels = string.Empty;

                    foreach (var dto in warehousesDialog.SelectedWarehouses)
                    {
                        warehouseSels += dto.Id.ToString() + ";";
                    }

                    // Removes the trailing separator, so ids 3 and 7 give "3;7;" and then "3;7";
                    // an empty selection leaves an empty string.
                    warehouseSels = warehouseSels.Trim(';');

                    simpleButton.Tag = warehouseSels;
                }
            }
        }
    }
}
