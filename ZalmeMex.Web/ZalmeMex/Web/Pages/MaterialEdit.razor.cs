/*
 * Code-behind for the material edit page. It receives unit and tax rate lists, the request handler
 * and the user by cascade. On initialization it takes the material id from the current URI when
 * Action is "edit".
 */
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Components.Material;
using ZalmeMex.Web.Shared;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using ZalmeMex.ServiceInterfaces.Common;
using System.Threading.Tasks;

namespace ZalmeMex.Web.Pages
{
    public partial class MaterialEdit
    {
        [Parameter]
        public string? Action { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; } = default!;

        /// <summary>
        /// Stays 0 unless Action is "edit" and the id text in the URI parses as a long.
        /// </summary>
        private long _id { get; set; }

        [CascadingParameter] private RequestHandler _requestHandler { get; init; } = default!;
        [CascadingParameter] private ICollection<MeasurementUnitDto> _units { get; init; } = default!;
        [CascadingParameter] private ICollection<TaxRateDto> _taxRates { get; init; } = default!;
        [CascadingParameter] private UserDto _user { get; init; } = default!;

        protected override async Task OnInitializedAsync()
        {
            bool isNew = Action == "new";
            bool isEdit = Action == "edit";
            // Removing the base URI plus "materials/edit?id=" from a URI ending in
            // "materials/edit?id=42" leaves "42", so _id becomes 42; any extra query text makes
            // the parse fail.
            string refStr = _navigationManager.Uri
                .Replace(_navigationManager.BaseUri + "materials/" + Action + "?id=", "");
            if (isEdit && long.TryParse(refStr, out long id))
                _id = id;
        }
    }
}
