/*
 * Shows an error toast explaining a missing edit permission, chosen by the route's type segment.
 * The segment can be material, supplier, recipient or document. Any other value shows no toast.
 */
using Microsoft.AspNetCore.Components;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Pages
{
    [Route("/unauthorized/{type}")]
    public partial class Unauthorized : ComponentBase
    {
#pragma warning disable 8618
        [Parameter] public string Type { get; set; }
        [CascadingParameter] private ICollection<CountryDto> _countries { get; init; }
        [CascadingParameter] private RequestHandler _requestHandler { get; init; }
        [Inject] private ToastService _toastService { get; set; }
        [Inject] private NavigationManager _navigationManager { get; set; }
#pragma warning restore 8618
        
        /// <summary>
        /// This runs once per component instance. If navigation reuses the instance with only a
        /// different type segment, OnInitialized does not run again, so no new toast appears.
        /// </summary>
        protected override void OnInitialized()
        {
            // Matching is an exact, case-sensitive string comparison, so a value such as
            // "Supplier" falls through every case and shows nothing.
            switch (Type)
            {
                case "material":
                    _toastService.ShowToast(Resources.ErrorMessages.You_do_not_have_permission_to_edit_this_material, ToastLevel.Error);
                    break;
                case "supplier":
                    _toastService.ShowToast(Resources.ErrorMessages.You_do_not_have_permission_to_edit_this_supplier, ToastLevel.Error);
                    break;
                case "recipient":
                    _toastService.ShowToast(Resources.ErrorMessages.You_do_not_have_permission_to_edit_this_recipient, ToastLevel.Error);
                    break;
                case "document":
                    _toastService.ShowToast(Resources.ErrorMessages.You_do_not_have_permission_to_edit_this_document, ToastLevel.Error);
                    break;
            }
        }
    }
}
