using System;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.License;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Helpers;
using Refit;

namespace ZalmeMex.Views.Settings
{
    public partial class CourierSettingsEditView : BaseEditView<EmptyEntityDto>
    {
        internal static async Task MarkTabIfLicenceExceeding(DevExpress.XtraTab.XtraTabPage xtraTabPage, string[] additional)
        {
            // Checks the Production licence together with the extra features in additional.
            if (await LicenceHelper.IsLicenceExceeding(new RequiredLicenceAttribute(LicenceType.Production, additional)))
            {
                // Not idempotent: calling again on the same page adds a second asterisk.
                xtraTabPage.Text = $"*{xtraTabPage.Text}";
            }
        }

        /// <summary>
        /// Marks the carrier's tab when the licence extension named after the carrier (a date
        /// property of the licence, e.g. Dhl) is missing or past.
        /// </summary>
        private static Task InitializeTabPageAsync(DevExpress.XtraTab.XtraTabPage xtraTabPage, string courier)
        {
            return MarkTabIfLicenceExceeding(xtraTabPage, new[] { courier });
        }
    }
}
