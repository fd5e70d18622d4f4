/*
 * Code-behind for a Blazor form that creates a new material or edits an existing one.
 * Initialization builds the material type choices and attaches custom validation to an
 * EditContext. It then either loads the material by Id and checks which supplier owns it, or
 * fetches user-visible BillOfLanding number definitions and pre-fills a new material from them. A
 * valid submit creates or updates the material through the cascaded request handler, showing a
 * loading panel while the call runs, then shows a toast and moves on. The user, units and tax
 * rates come from cascading values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Common;
using ZalmeMex.Web.Helpers.EnumWrappers;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Components.Material
{
    public partial class MaterialEditPartial : ComponentBase
    {
        /// <summary>
        /// GetResult wraps a client call and yields its value with a success flag; GetVoidResult
        /// yields only the flag.
        /// </summary>
        [CascadingParameter]
        private RequestHandler _requestHandler { get; init; }

        /// <summary>
        /// Matters only after a successful create: when true, OnMaterialAdded is raised instead of
        /// going to the list; updates always go to the list.
        /// </summary>
        [Parameter]
        public bool IsPopup { get; set; }

        /// <summary>
        /// Zero starts a new material; any other value loads that material for editing.
        /// </summary>
        [Parameter]
        public long Id { get; set; }

        [Inject]
        private ToastService _toastService { get; set; }


        [Inject]
        private NavigationManager _navigationManager { get; set; }

        [Inject]
        private ClientProvider _clientProvider { get; set; }


        /// <summary>
        /// Starts as an empty instance so the EditContext and bindings have a target before any
        /// load; it is replaced when Id is non-zero.
        /// </summary>
        private MaterialDto _material = new();


        private ICollection<ProductTypeWrapper> _productTypes { get; set; }


        private LoadingComponent _loadingComponent;


        [CascadingParameter]
        private ICollection<MeasurementUnitDto> _units { get; init; }


        private int _activeGridTabIndex { get; set; }

        /// <summary>
        /// Each call returns a new object, so it never equals an earlier result.
        /// </summary>
        public object ForceRerender()
        {
            return new object();
        }


        [CascadingParameter]
        private ICollection<TaxRateDto> _taxRates { get; init; }

        [Parameter]
        public EventCallback OnMaterialAdded { get; set; }

        private decimal _sellPriceNet { get; set; }

        private decimal _sellPriceGross { get; set; }


        [CascadingParameter]
        private UserDto _user { get; init; }


        private EditContext _editMaterialContext;

        private ValidationMessageStore _messageStore;

        /// <summary>
        /// Filled only for a new material; stays null when editing.
        /// </summary>
        private ICollection<DocumentNumberDto> _definitions { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Pairs every MaterialType value with its description text for display.
            _productTypes = Enum.GetValues(typeof(MaterialType))
                               .OfType<MaterialType>()
                               .Select(t => new ProductTypeWrapper
                               {
                                   MaterialType = t
                                 , DisplayText  = t.ToDescription()
                               })
                               .ToList();

            // The handler is attached before anything can request validation, so each submit runs
            // the rules in HandleValidationRequested; the message store is bound to this context
            // so its messages show on the form's fields.
            _editMaterialContext                         = new EditContext(_material);
            _editMaterialContext.OnValidationRequested   += HandleValidationRequested;
            _messageStore                                = new ValidationMessageStore(_editMaterialContext);

            if (Id != 0)
            {
                // Filters on this one Id with IncludeAllId off and takes the first item; a null
                // response value leaves _material null.
                var (value, _) = await _requestHandler.GetResult(_clientProvider.Provide<IMaterialClient>().List(new MaterialFilterDto { IncludeAllId = false, IdList = new List<long> { Id } }));
                _material = value?.Items.FirstOrDefault();

                // A material with no owner is open to every supplier; only one owned by a
                // different supplier sends the user away. NavigateTo does not stop this method, so
                // nothing after it may rely on the check. A material that cannot be loaded sends the
                // user away as well.
                if (_material == null || _material.Owner != null && _material.Owner.Id != _user.Supplier.Id)
                {
                    _material ??= new();
                    _navigationManager.NavigateTo("unauthorized/material");
                }
            }
            else
            {
                // Types is filled through a collection initializer, which adds BillOfLanding to
                // the filter's existing collection.
                var (defs, _) =
                    await _requestHandler.GetResult(_clientProvider
                                                       .Provide<IDocumentNumberClient>()
                                                       .List(new DocumentNumberFilterDto
                                                        {
                                                            OnlyUserVisible = true, IncludeAllTypes = false, Types = { DocumentType.BillOfLanding },

                                                        }));

                _definitions = defs;

                // With no definitions, Reference and DocumentNumber stay null and validation flags
                // both on submit.
                _material.Reference      = _definitions.FirstOrDefault()?.Next;
                // Null when no unit is marked IsDefault, which validation then reports.
                _material.Unit           = _units.FirstOrDefault(x => x.IsDefault);
                _material.DocumentNumber = _definitions.FirstOrDefault();
            }

           
        }

        private void HandleValidationRequested(object sender, ValidationRequestedEventArgs args)
        {
            // Cleared first so messages from an earlier attempt do not remain once the user has
            // fixed the field.
            _messageStore.Clear();

            if (string.IsNullOrEmpty(_material.Name))
            {
                _messageStore.Add(() => _material.Name, Resources.ErrorMessages.Name_is_requierd);
            }

            if (string.IsNullOrEmpty(_material.Reference))
            {
                _messageStore.Add(() => _material.Reference, Resources.ErrorMessages.Reference_is_requierd);
            }

            if (string.IsNullOrEmpty(_material.Name))
            {
                _messageStore.Add(() => _material.Name, Resources.ErrorMessages.Name_is_requierd);
            }

            if (string.IsNullOrEmpty(_material.Ean))
            {
                _messageStore.Add(() => _material.Ean, Resources.ErrorMessages.Ean_is_requierd);
            }

            if (_material.Unit == null)
            {
                _messageStore.Add(() => _material.Unit, Resources.ErrorMessages.Unit_is_requierd);
            }

            if (_material.DocumentNumber == null)
            {
                _messageStore.Add(() => _material.DocumentNumber, Resources.ErrorMessages.Definition_is_requierd);
            }
        }

        /// <summary>
        /// Runs only after validation succeeds; an Id of zero means the material has not been saved
        /// yet.
        /// </summary>
        private async Task HandleValidSubmit()
        {
            if (_material.Id == 0)
            {
                // A new material is owned by the current user's supplier, the same owner that
                // initialization compares against when editing.
                _material.Owner = _user.Supplier;

                _loadingComponent.ShowLoadingPanel(string.Format(Resources.Messages.Adding_material_0, _material.Reference));

                // New materials are always created as Raw, whatever the form holds.
                _material.Type = MaterialType.Raw;


                var (id, isSuccess) = await _requestHandler.GetResult(
                                          _clientProvider.Provide<IMaterialClient>().Create(_material));

                if (isSuccess)
                {
                    // Keeping the returned id means any later submit from this form takes the
                    // update branch instead of creating a duplicate.
                    _material.Id = id;

                    _loadingComponent.HideLoadingPanel();

                    _toastService.ShowToast(string.Format(Resources.Messages.Material_0_added_successfully, _material.Reference)
                                          , ToastLevel.Success);


                    // In a popup the parent is notified and the page stays; otherwise the user
                    // returns to the materials list.
                    if (IsPopup)
                    {
                        await OnMaterialAdded.InvokeAsync();
                    }
                    else
                    {
                        _navigationManager.NavigateTo("materials");
                    }

                    return;
                }
            }
            else
            {
                _loadingComponent.ShowLoadingPanel(string.Format(Resources.Messages.Updating_material_0, _material.Reference));

                // Sends the whole material under its existing Id.
                var isUpdated = await _requestHandler.GetVoidResult(_clientProvider.Provide<IMaterialClient>().Update(_material.Id, _material));

                if (isUpdated)
                {
                    _loadingComponent.HideLoadingPanel();

                    _toastService.ShowToast(string.Format(Resources.Messages.Material_0_updated_successfully, _material.Reference)
                                          , ToastLevel.Success);

                    _navigationManager.NavigateTo("materials");

                    return;
                }
            }

            // Reached only when creation or update fails, so the panel opened at the start is not left
            // showing.
            _loadingComponent.HideLoadingPanel();
        }

        private void OnCancelButtonClick()
        {
            _navigationManager.NavigateTo("materials");
        }

        /// <summary>
        /// Returns the same instance the form edits, so a caller sees its current field values.
        /// </summary>
        public MaterialDto GetMaterial()
        {
            return _material;
        }

        /// <summary>
        /// Keeps Reference in step with the chosen definition: picking one presets its next number,
        /// and a null choice clears both fields, which validation then reports.
        /// </summary>
        private void DocumentNumberChanged(DocumentNumberDto number)
        {
            _material.Reference      = number?.Next;
            _material.DocumentNumber = number;
        }



    }

}
