/*
 * Code-behind for the recipient edit page. Currency and country lists, the request handler and the
 * user arrive by cascade. On initialization the recipient id is read from the current URI when
 * Action is "edit".
 */
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Components.Material;
using ZalmeMex.Web.Shared;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using System.Threading.Tasks;
using ZalmeMex.Web.Components.Recipients;

namespace ZalmeMex.Web.Pages
{
    public partial class RecipientEdit
    {
        [Parameter]
        public string? Action { get; set; }
        [Inject]
        private NavigationManager _navigationManager { get; set; } = default!;
        [CascadingParameter] private ICollection<CurrencyDto> _curr { get; init; } = default!;
        [CascadingParameter] private ICollection<CountryDto> _countries { get; init; } = default!;
        /// <summary>
        /// Stays 0 unless the page is opened with Action "edit" and a numeric id.
        /// </summary>
        private long _id { get; set; }

        [CascadingParameter] private RequestHandler _requestHandler { get; init; } = default!;
        [CascadingParameter] private UserDto _user { get; init; } = default!;

        protected override async Task OnInitializedAsync()
        {
            bool isNew = Action == "new";
            bool isEdit = Action == "edit";
            // Stripping the base URI plus "recipients/" + Action + "?id=" leaves only the id text,
            // so "recipients/edit?id=7" gives "7"; a fragment or a second query parameter leaves
            // text that TryParse rejects, and _id stays 0.
            string refStr = _navigationManager.Uri
                .Replace(_navigationManager.BaseUri + "recipients/" + Action + "?id=", "");
            if (isEdit && long.TryParse(refStr, out long id))
                _id = id;
        }
    }
}
