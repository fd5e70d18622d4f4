/*
 * Edits one task DTO in a form whose visible fields change with the chosen task type. Picking a
 * type shows that type's layout items. Picking a start place loads the logistic units or materials
 * stored there from the API, cached per place id in two dictionaries. Every selection change
 * rebuilds a read-only description. Save and update turn the current selections into a fresh list
 * of typed task parameters and send it to the task client. In editing mode,
 * InitializeEditingViewAsync reads the stored parameters back into the controls, with
 * OnPlaceSelected detached so that restoring the place does not wipe the restored selections.
 */
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TaskService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.WaitForm;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Topology;
using ZalmeMex.Views.Topology.Place;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;

namespace ZalmeMex.Views.Tasks
{
    public partial class TaskEditView : BaseEditView<TaskDto>
    {
        /// <summary>
        /// Raised at the end of InitializeViewAsync, after the users are loaded and every
        /// type-specific item is hidden. Subscribers can then preset the form, for example through
        /// SetTaskType or SetPlace, on a view that is ready.
        /// </summary>
        public event EventHandler<EventArgs> AfterInitialize;

        /// <summary>
        /// Logistic units per place id, filled once per place by SetLogisticUnitBindingSource and
        /// never evicted here. Selecting the same place again reuses the first fetched list.
        /// SetLogisticUnit searches every list in here before it asks the API.
        /// </summary>
        private readonly Dictionary<long, ICollection<LogisticUnitDto>> _logisticUnitToPlace =
            new Dictionary<long, ICollection<LogisticUnitDto>>();

        /// <summary>
        /// Materials per place id, filled by SetMaterialsBindingSource. Their QuantityInWarehouse
        /// is summed from that place's logistic units at the moment of the first fetch and is not
        /// refreshed afterwards.
        /// </summary>
        private readonly Dictionary<long, ICollection<MaterialDto>> _materialsToPlace =
            new Dictionary<long, ICollection<MaterialDto>>();

        /// <summary>
        /// References picked for a Combine task, in the order they were added. It is joined with
        /// ";" when saved and with ", " for display. The clear button replaces this list with a new
        /// one, so the field cannot be readonly.
        /// </summary>
        private List<string> _logisticUnits;

        /// <summary>
        /// Pointing defaultBindingSource at taskDtoBindingSource lets the base edit view bind
        /// DataSource through the designer's bindings. The list is created here so the Clear call
        /// in OnTaskTypesValueChanged never meets null.
        /// </summary>
        public TaskEditView()
        {
            InitializeComponent();
            Text = Captions.Task;
            defaultBindingSource = taskDtoBindingSource;
            _logisticUnits = new List<string>();
        }

        /// <summary>
        /// A null type empties the lookup. Any value is written to EditValue, which raises
        /// EditValueChanged and so runs OnTaskTypesValueChanged to reshape the layout.
        /// </summary>
        public void SetTaskType(TaskType? typeName)
        {
            if (!typeName.HasValue)
            {
                taskTypesLookUpEdit.EditValue = null;
                return;
            }

            taskTypesLookUpEdit.EditValue = typeName.Value;
        }

        /// <summary>
        /// Loads the place list first so the search has data. EditValue receives the matching
        /// PlaceDto, or null when no reference matches. Only the editor changes here; SelectedPlace
        /// keeps its value. OnPlaceSelected runs unless it has been detached.
        /// </summary>
        public async Task SetPlace(string placeReference)
        {
            await SetPlacesBindingSource();

            placeEditSource.EditValue = (placeDtoBindingSource.DataSource as ICollection<PlaceDto>).FirstOrDefault(x => x.Reference == placeReference);
        }

        /// <summary>
        /// Same lookup as SetPlace, but for the destination editor. Its EditValueChanged runs
        /// OnDestinationPlaceSelected, which rebuilds the description.
        /// </summary>
        private async Task SetDestinationPlace(string placeReference)
        {
            await SetPlacesBindingSource();

            DestinationButton.EditValue = (placeDtoBindingSource.DataSource as ICollection<PlaceDto>).FirstOrDefault(x => x.Reference == placeReference);
        }

        /// <summary>
        /// Writes the number into the destination editor's text. In every caller,
        /// SetDestinationPlace runs right after it and replaces the editor value with the place
        /// found by reference.
        /// </summary>
        private Task SetDestinationPlaceNumber(int value)
        {
            DestinationButton.Text = value.ToString();
            return Task.CompletedTask;
        }

        /// <summary>
        /// decimal.ToString uses the current culture, and SelectedQuantity parses the text with the
        /// same culture, so the value survives the round trip, e.g. 12.5 shown and read back as
        /// 12.5.
        /// </summary>
        private Task SetQuantity(decimal value)
        {
            textEditNumber.Text = value.ToString();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Checks the cached per-place lists first, in dictionary enumeration order, and the first
        /// match wins. Only when no cached list holds the reference is the API's One call awaited,
        /// and its result is assigned as is.
        /// </summary>
        public async Task SetLogisticUnit(string logisticUnitReference)
        {
            LogisticUnitDto logisticUnit = null;
            foreach (var place in _logisticUnitToPlace)
            {
                logisticUnit = place.Value.FirstOrDefault(x => x.Reference == logisticUnitReference);
                if (logisticUnit != null)
                {
                    logisticUnitLookupEdit.EditValue = logisticUnit;
                    return;
                }
            }

            logisticUnitLookupEdit.EditValue = await ClientProvider.Provide<ILogisticUnitClient>().One(logisticUnitReference);
        }

        /// <summary>
        /// Same two-step search as SetLogisticUnit, over the cached material lists, before falling
        /// back to one Single query by reference.
        /// </summary>
        private async Task SetMaterial(string materialReference)
        {
            MaterialDto material = null;
            foreach (var place in _materialsToPlace)
            {
                material = place.Value.FirstOrDefault(x => x.Reference == materialReference);
                if (material != null)
                {
                    materialLookUpEdit.EditValue = material;
                    return;
                }
            }

            materialLookUpEdit.EditValue = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto
            {
                ThrowException = false, // So that exception won't be thrown if material is not located in any place!
                Filter = materialReference,
                SearchReference = true,
            });
        }

        /// <summary>
        /// Null whenever the lookup holds nothing or holds something other than a LogisticUnitDto.
        /// </summary>
        private LogisticUnitDto SelectedLogisticUnit => logisticUnitLookupEdit.EditValue as LogisticUnitDto;

        private MaterialDto SelectedMaterial => materialLookUpEdit.EditValue as MaterialDto;

        /// <summary>
        /// Set only by the place dialogs and by InitializeEditingViewAsync, never by typing, since
        /// the editor is read-only. OnPlaceSelected and UpdateDescription read it.
        /// </summary>
        private PlaceDto SelectedPlace { get; set; }

        /// <summary>
        /// Set by the destination dialogs and by InitializeEditingViewAsync; save and update take
        /// the DestinationPlace reference from it.
        /// </summary>
        private PlaceDto SelectedDestinationPlace { get; set; }

        /// <summary>
        /// Null when the text is empty or does not parse, e.g. "" gives null and "12" gives 12.
        /// Description building requires a value; saving passes the null through to ValueDecimal.
        /// </summary>
        private decimal? SelectedQuantity => decimal.TryParse(textEditNumber.Text, out var quantity) ? quantity : null;

        /// <summary>
        /// New tasks start now and end three days later. ResetBindings is needed because DataSource
        /// was changed behind the binding source, and without it the date editors would show the
        /// old values.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            if (!EditingMode)
            {
                DataSource.StartDate = DateTime.Now;
                DataSource.EndDate = DateTime.Now.AddDays(3);
            }
            taskDtoBindingSource.ResetBindings(false);
            // Moving and MoveLogisticUnit are left out of the choices. Entries are sorted by their
            // description text, and the dictionary's Key and Value match the lookup's ValueMember
            // and DisplayMember.
            taskTypesLookUpEdit.Properties.DataSource = Enum.GetValues(typeof(TaskType)).Cast<TaskType>()
                .Where(x => x != TaskType.Moving && x != TaskType.MoveLogisticUnit).OrderBy(x => x.ToDescription()).ToDictionary(x => x, x => x.ToDescription());
            bindingSourceUsers.DataSource = await ClientProvider.Provide<IUserClient>().List(false);

            // A view with no type chosen yet shows only the common fields.
            HideAll();

            AfterInitialize?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Calls the type handler directly so the layout and place list fit the stored type before
        /// any control is filled. That handler is async void, so the work after its first await may
        /// finish after this call returns.
        /// </summary>
        protected override async Task InitializeEditingViewAsync()
        {
            OnTaskTypesValueChanged(this, new ChangingEventArgs(null, DataSource.Type));

            // Detached so the place EditValue set below does not run OnPlaceSelected, which would
            // reload lists and null the logistic unit and material restored after it. It is
            // reattached at the end.
            placeEditSource.EditValueChanged -= OnPlaceSelected;

            // Null when there are no parameters, no StartPlace parameter, or no cached place with
            // that reference.
            SelectedPlace = (await ViewCache.GetPlaces())
                .FirstOrDefault(x => x.Reference == DataSource.Parameters?.FirstOrDefault(a => a.Type == TaskParameterType.StartPlace)?.Value);

            SelectedDestinationPlace = (await ViewCache.GetPlaces())
                .FirstOrDefault(x => x.Reference == DataSource.Parameters?.FirstOrDefault(a => a.Type == TaskParameterType.DestinationPlace)?.Value);

            // If this value differs from the lookup's current one, EditValueChanged runs the type
            // handler once more.
            taskTypesLookUpEdit.EditValue = DataSource.Type;

            // Each case restores in dependency order: place first, then that place's list, then
            // the selection from it. SetLogisticUnit and SetMaterial search the cached lists
            // filled in the step before.
            switch (DataSource.Type)
            {
                case TaskType.Unloading:
                    {
                        var paramLogic = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.LogisticUnit);
                        var paramPlace = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.StartPlace);

                        await SetPlace(paramPlace?.Value);
                        await SetLogisticUnitBindingSource(SelectedPlace.Id);
                        await SetLogisticUnit(paramLogic?.Value);

                        break;
                    }
                case TaskType.ShipOut:
                    {
                        var paramLogic = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.LogisticUnit);
                        var paramPlace = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.StartPlace);
                        var paramDestinationPlace = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.DestinationPlace);

                        await SetPlace(paramPlace?.Value);
                        await SetLogisticUnitBindingSource(SelectedPlace.Id);
                        await SetLogisticUnit(paramLogic?.Value);
                        // Convert.ToInt32 receives the nullable decimal boxed, so null gives 0,
                        // and 2.5 gives 2 because it rounds half to even.
                        await SetDestinationPlaceNumber(Convert.ToInt32(paramDestinationPlace?.ValueDecimal));
                        await SetDestinationPlace(paramDestinationPlace?.Value);

                        break;
                    }
                case TaskType.Part:
                {
                    var paramMaterial = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Material);
                    var paramPlace = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.StartPlace);
                    var paramDestinationPlace = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.DestinationPlace);
                    var paramLogic = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Quantity);

                    await SetPlace(paramPlace?.Value);
                    await SetLogisticUnitBindingSource(SelectedPlace.Id);
                    // Part fills both the logistic unit and the material lists for the start place
                    // before the material is restored.
                    await SetMaterialsBindingSource(SelectedPlace);
                    await SetMaterial(paramMaterial?.Value);
                    await SetDestinationPlaceNumber(Convert.ToInt32(paramDestinationPlace?.ValueDecimal));
                    await SetDestinationPlace(paramDestinationPlace?.Value);
                    // A stored quantity with no ValueDecimal shows as 0.
                    await SetQuantity(paramLogic.ValueDecimal ?? 0);

                    break;
                }
                case TaskType.Repackage:
                    {
                        var paramLogic = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.DestinationPlace);
                        var paramPlace = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.StartPlace);
                        var paramDestinationPlace = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.Quantity);
                        var paramMaterial = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.LogisticUnit);

                        await SetPlace(paramPlace?.Value);
                        await SetLogisticUnitBindingSource(SelectedPlace.Id);
                        await SetLogisticUnit(paramMaterial?.Value);
                        await SetDestinationPlaceNumber(Convert.ToInt32(paramLogic?.ValueDecimal));
                        await SetDestinationPlace(paramLogic?.Value);
                        await SetQuantity(paramDestinationPlace.ValueDecimal ?? 0);

                        break;

                    }
                case TaskType.Combine:
                    {
                        var paramLogic = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.CombinedLogisticUnit);
                        var paramDestinationPlace = DataSource.Parameters.FirstOrDefault(x => x.Type == TaskParameterType.DestinationPlace);

                        // Combine keeps its units as one ";"-joined string. For example, "A; B"
                        // becomes ["A", "B"], which UpdateLogisticUnits then shows as "A, B".
                        _logisticUnits.AddRange(paramLogic.Value.Split(';').Select(x => x.Trim()));

                        await SetDestinationPlaceNumber(Convert.ToInt32(paramDestinationPlace?.ValueDecimal));
                        await SetDestinationPlace(paramDestinationPlace?.Value);

                        UpdateLogisticUnits();

                        break;

                    }
                case TaskType.Other:
                {
                    // The type handler cleared the description, so the free text of an Other task
                    // is written back from DataSource.
                    descriptionTextEdit.Text = DataSource.Description;
                    break;
                }
            }

            // Reattached only after restoring, so later user choices reload the lists again.
            placeEditSource.EditValueChanged += OnPlaceSelected;
        }

        /// <summary>
        /// Priority, both dates and the worker are checked for every type, then the editors that
        /// the selected type shows. Other checks only its free-text description.
        /// </summary>
        protected override Task PerformValidateViewAsync()
        {
            base.ValidateValueIsNotNegative(textEditPriority);
            base.ValidateDateTime(dateEdit1);
            base.ValidateDateTime(dateEdit2);
            base.ValidateValueIsSelected(lookUpEditWorker);
            switch (DataSource.Type)
            {
                case TaskType.Unloading:
                {
                        base.ValidateValueIsChosen(placeEditSource);
                        base.ValidateValueIsSelected(logisticUnitLookupEdit);
                        break;
                }
                case TaskType.ShipOut:
                {
                        base.ValidateValueIsChosen(placeEditSource);
                        base.ValidateValueIsSelected(logisticUnitLookupEdit);
                        base.ValidateValueIsChosen(DestinationButton);
                        break;
                }
                case TaskType.Repackage:
                {
                        base.ValidateValueIsChosen(placeEditSource);
                        base.ValidateValueIsSelected(logisticUnitLookupEdit);
                        base.ValidateValueIsChosen(DestinationButton);
                        base.ValidateValueIsPositive(textEditNumber);

                        break;
                }
                case TaskType.Combine:
                {
                        base.ValidateValueIsNotEmpty(textEditLogisticUnitList);
                        base.ValidateValueIsChosen(DestinationButton);

                        break;
                }
                case TaskType.Part:
                {
                        base.ValidateValueIsChosen(placeEditSource);
                        base.ValidateValueIsChosen(DestinationButton);
                        base.ValidateValueIsSelected(materialLookUpEdit);
                        base.ValidateValueIsNotEmpty(textEditNumber);

                        break;
                }
                case TaskType.Other:
                {
                        base.ValidateValueIsNotEmpty(descriptionTextEdit);
                        break;
                }
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// UpdateDescription runs first so the saved description matches the current selections.
        /// The parameter list is rebuilt from scratch for each listed type. Other leaves Parameters
        /// and Mode as they were.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            UpdateDescription();
            DataSource.Type = (TaskType)taskTypesLookUpEdit.EditValue;
            DataSource.Description = descriptionTextEdit.EditValue.ToString();
            switch (DataSource.Type)
            {
                case TaskType.Unloading:
                    {
                        DataSource.Mode = TaskMode.Manual;
                        DataSource.Parameters = new List<TaskParameterDto>
                            {
                                new TaskParameterDto {Type = TaskParameterType.LogisticUnit, Value = SelectedLogisticUnit.Reference},
                                new TaskParameterDto {Type = TaskParameterType.StartPlace, Value = SelectedPlace.Reference},
                            };
                        break;
                    }
                case TaskType.ShipOut:
                    {
                        DataSource.Mode = TaskMode.Manual;
                        DataSource.Parameters = new List<TaskParameterDto>
                            {
                                       new TaskParameterDto {Type = TaskParameterType.LogisticUnit, Value = SelectedLogisticUnit.Reference},
                                       new TaskParameterDto {Type = TaskParameterType.StartPlace, Value = SelectedPlace.Reference},
                                       new TaskParameterDto {Type = TaskParameterType.DestinationPlace, Value = SelectedDestinationPlace.Reference},
                            };
                        break;
                    }
                case TaskType.Part:
                {
                    DataSource.Mode = TaskMode.Manual;
                    // Quantity parameters carry the literal "Decimal" in Value and the number in
                    // ValueDecimal.
                    DataSource.Parameters = new List<TaskParameterDto>
                        {
                                    new TaskParameterDto
                                    { Type = TaskParameterType.Material, Value = SelectedMaterial.Reference },
                                    new TaskParameterDto { Type = TaskParameterType.StartPlace, Value = SelectedPlace.Reference},
                                    new TaskParameterDto {Type = TaskParameterType.DestinationPlace, Value = SelectedDestinationPlace.Reference},
                                    new TaskParameterDto {Type = TaskParameterType.Quantity, Value = "Decimal", ValueDecimal = SelectedQuantity},
                        };
                        break;
                }
                case TaskType.Repackage:
                    {
                        DataSource.Mode = TaskMode.Manual;
                        DataSource.Parameters = new List<TaskParameterDto>
                            {
                                        new TaskParameterDto { Type = TaskParameterType.LogisticUnit, Value = SelectedLogisticUnit.Reference },
                                        new TaskParameterDto { Type = TaskParameterType.StartPlace, Value = SelectedPlace.Reference},
                                        new TaskParameterDto {Type = TaskParameterType.DestinationPlace, Value = SelectedDestinationPlace.Reference},
                                        new TaskParameterDto {Type = TaskParameterType.Quantity, Value = "Decimal", ValueDecimal = SelectedQuantity},
                            };
                        break;
                    }
                case TaskType.Combine:
                    {
                        DataSource.Mode = TaskMode.Manual;
                        DataSource.Parameters = new List<TaskParameterDto>
                            {
                                new TaskParameterDto {Type = TaskParameterType.CombinedLogisticUnit, Value = String.Join(";", _logisticUnits)},
                                new TaskParameterDto {Type = TaskParameterType.DestinationPlace, Value = SelectedDestinationPlace.Reference},
                            };
                        break;
                    }
            }

            // The wait cursor stays until the Create call finishes, and it is disposed even if
            // that call throws.
            using (WaitCursorHelper.Show(ParentForm))
                await ClientProvider.Provide<ITaskClient>().Create(DataSource);
        }

        /// <summary>
        /// Works like PerformSaveAsync, but reuses the ids of the stored parameters for the rebuilt
        /// list before calling Update.
        /// </summary>
        protected override async Task PerformUpdateAsync()
        {
            // The stored parameter ids in their stored order, or an empty list when there are no
            // parameters.
            var ids = (DataSource.Parameters?.Select(x => x.Id)??new List<long>()).ToList();
            int index = 0;
            // Hands out the ids by position and returns 0 once they run out. For example, stored
            // ids [7, 8] and a rebuilt ShipOut list of three give 7, 8, 0. Ids follow list
            // position, not parameter type.
            long GetIdAtIndex() { return ids.Count > index && index >= 0 ? ids[index++] : 0; };

            UpdateDescription();
            DataSource.Type = (TaskType)taskTypesLookUpEdit.EditValue;
            DataSource.Description = descriptionTextEdit.EditValue.ToString();
            switch (DataSource.Type)
            {
                case TaskType.Unloading:
                    {
                        DataSource.Mode = TaskMode.Manual;
                        DataSource.Parameters = new List<TaskParameterDto>
                            {
                                new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.LogisticUnit, Value = SelectedLogisticUnit.Reference},
                                new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.StartPlace, Value = SelectedPlace.Reference},
                            };

                        break;
                    }
                case TaskType.ShipOut:
                    {
                        DataSource.Mode = TaskMode.Manual;
                        DataSource.Parameters = new List<TaskParameterDto>
                            {
                                new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.LogisticUnit, Value = SelectedLogisticUnit.Reference},
                                new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.StartPlace, Value = SelectedPlace.Reference},
                                new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.DestinationPlace, Value = SelectedDestinationPlace.Reference},
                            };

                        break;
                    }
                case TaskType.Part:
                {
                    DataSource.Mode = TaskMode.Manual;
                    DataSource.Parameters = new List<TaskParameterDto>
                    {
                          new TaskParameterDto { Id = GetIdAtIndex(), Type = TaskParameterType.Material, Value = SelectedMaterial.Reference },
                          new TaskParameterDto { Id = GetIdAtIndex(), Type = TaskParameterType.StartPlace, Value = SelectedPlace.Reference},
                          new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.DestinationPlace, Value = SelectedDestinationPlace.Reference},
                          new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.Quantity, Value = "Decimal", ValueDecimal = SelectedQuantity},
                    };
                    break;
                }

                case TaskType.Repackage:
                    {
                        DataSource.Mode = TaskMode.Manual;
                        DataSource.Parameters = new List<TaskParameterDto>
                        {
                            new TaskParameterDto { Id = GetIdAtIndex(), Type = TaskParameterType.LogisticUnit, Value = SelectedLogisticUnit.Reference },
                            new TaskParameterDto { Id = GetIdAtIndex(), Type = TaskParameterType.StartPlace, Value = SelectedPlace.Reference},
                            new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.DestinationPlace, Value = SelectedDestinationPlace.Reference},
                            new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.Quantity, Value = "Decimal", ValueDecimal = SelectedQuantity},
                        };
                        break;
                    }
                case TaskType.Combine:
                {
                    DataSource.Mode = TaskMode.Manual;
                    DataSource.Parameters = new List<TaskParameterDto>
                        {
                            new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.CombinedLogisticUnit, Value = String.Join(";", _logisticUnits)},
                            new TaskParameterDto {Id = GetIdAtIndex(), Type = TaskParameterType.DestinationPlace, Value = SelectedDestinationPlace.Reference},
                        };
                    break;
                    }

            }

            using (WaitCursorHelper.Show(ParentForm))
                await ClientProvider.Provide<ITaskClient>().Update(DataSource.Id, DataSource);
        }

        /// <summary>
        /// Hides every type-specific item. Description, dates, priority, worker and type stay as
        /// they are.
        /// </summary>
        private void HideAll()
        {
            placeLayout.Visibility = LayoutVisibility.Never;
            logisticUnitLayoutControlItem.Visibility = LayoutVisibility.Never;
            destinationLayout.Visibility = LayoutVisibility.Never;
            numberLayoutControlItem.Visibility = LayoutVisibility.Never;
            layoutControlItemAddLogisticUnit.Visibility = LayoutVisibility.Never;
            layoutControlItemClearLogisticUnitList.Visibility = LayoutVisibility.Never;
            layoutControlItemLogisticUnitList.Visibility = LayoutVisibility.Never;
            materialLayoutControlItem.Visibility = LayoutVisibility.Never;
        }

        /// <summary>
        /// Runs both from the type lookup and from InitializeEditingViewAsync, and reads the new
        /// type from NewValue. It first clears the description, the unit and material selections
        /// and the Combine list, then shows the items that the type needs.
        /// </summary>
        private async void OnTaskTypesValueChanged(object sender, EventArgs e)
        {
            var taskType = (TaskType)(e as ChangingEventArgs).NewValue;

            // Layout is suspended so that the many visibility changes lay out once. Because the
            // method awaits, ResumeLayout runs only after the place list has loaded.
            SuspendLayout();
            HideAll();
            descriptionTextEdit.EditValue = null;
            logisticUnitLookupEdit.EditValue = null;
            materialLookUpEdit.EditValue = null;
            _logisticUnits.Clear();
            textEditLogisticUnitList.Text = null;

            switch (taskType)
            {
                case TaskType.Unloading:
                {
                    await SetPlacesBindingSource();

                    placeLayout.Visibility = LayoutVisibility.Always;
                    logisticUnitLayoutControlItem.Visibility = LayoutVisibility.Always;

                    descriptionTextEdit.Properties.ReadOnly = true;

                    break;
                }
                case TaskType.ShipOut:
                {
                    await SetPlacesBindingSource();

                    placeLayout.Visibility = LayoutVisibility.Always;
                    logisticUnitLayoutControlItem.Visibility = LayoutVisibility.Always;
                    destinationLayout.Visibility = LayoutVisibility.Always;

                    descriptionTextEdit.Properties.ReadOnly = true;

                    break;
                }
                case TaskType.Part:
                {
                    await SetPlacesBindingSource();

                    placeLayout.Visibility = LayoutVisibility.Always;
                    materialLayoutControlItem.Visibility = LayoutVisibility.Always;
                    destinationLayout.Visibility = LayoutVisibility.Always;
                    numberLayoutControlItem.Visibility = LayoutVisibility.Always;

                    descriptionTextEdit.Properties.ReadOnly = true;

                    break;
                }
                case TaskType.Repackage:
                {
                    await SetPlacesBindingSource();

                    placeLayout.Visibility = LayoutVisibility.Always;
                    logisticUnitLayoutControlItem.Visibility = LayoutVisibility.Always;
                    destinationLayout.Visibility = LayoutVisibility.Always;
                    numberLayoutControlItem.Visibility = LayoutVisibility.Always;

                    descriptionTextEdit.Properties.ReadOnly = true;

                    break;

                }
                // Combine also shows the place and logistic unit items, because units are picked
                // from a place and then added to the list.
                case TaskType.Combine:
                {
                    await SetPlacesBindingSource();

                    placeLayout.Visibility = LayoutVisibility.Always;
                    logisticUnitLayoutControlItem.Visibility = LayoutVisibility.Always;
                    destinationLayout.Visibility = LayoutVisibility.Always;
                    descriptionTextEdit.Properties.ReadOnly = true;
                    layoutControlItemAddLogisticUnit.Visibility = LayoutVisibility.Always;
                    layoutControlItemClearLogisticUnitList.Visibility = LayoutVisibility.Always;
                    layoutControlItemLogisticUnitList.Visibility = LayoutVisibility.Always;

                    break;
                }
                // Only Other makes the description editable; every other type generates it.
                case TaskType.Other:
                {
                    descriptionTextEdit.Properties.ReadOnly = false;
                    break;
                }
            }

            ResumeLayout();
        }

        /// <summary>
        /// A cache hit rebinds the stored list. A miss fetches every unit of that one place in a
        /// single page of int.MaxValue items, binds it, and caches it under the place id.
        /// </summary>
        private async Task SetLogisticUnitBindingSource(long placeId)
        {
            if (_logisticUnitToPlace.ContainsKey(placeId))
            {
                logisticUnitDtoBindingSource.DataSource = _logisticUnitToPlace[placeId];
            }
            else
            {
                var client = ClientProvider.Provide<ILogisticUnitClient>();
                var filter = new LogisticUnitFilterDto { IncludeAllPlaces = false };
                filter.Places = new List<long> { placeId };
                filter.PageSize = int.MaxValue;
                var logisticUnits = (await client.List(filter)).Items;

                logisticUnitDtoBindingSource.DataSource = logisticUnits;
                _logisticUnitToPlace.Add(placeId, logisticUnits);
            }
        }

        /// <summary>
        /// Materials are derived from the place's logistic units grouped by their Material. Each
        /// group key gets the sum of its units' quantities, with null counted as 0. For example,
        /// units holding 5, null and 3 of one material give 8. The result is cached under the place
        /// id.
        /// </summary>
        private async Task SetMaterialsBindingSource(PlaceDto place)
        {
            if (_materialsToPlace.ContainsKey(place.Id))
            {
                bindingSourceMaterial.DataSource = _materialsToPlace[place.Id];
            }
            else
            {
                var client = ClientProvider.Provide<ILogisticUnitClient>();
                var filter = new LogisticUnitFilterDto
                {
                    FetchAll = false, 
                    FetchPlace = true, 
                    IncludeAllPlaces = false,
                    Places = new List<long> {place.Id}
                }; 
                var logisticUnits = await client.List(filter);

                var materials = new List<MaterialDto>();
                foreach (var unit in logisticUnits.Items.GroupBy(x => x.Material))
                {
                    MaterialDto material = unit.Key;
                    material.QuantityInWarehouse = unit.Sum(x => x.Quantity.GetValueOrDefault());

                    materials.Add(material);
                }

                bindingSourceMaterial.DataSource = materials;
                _materialsToPlace.Add(place.Id, materials);
            }
        }

        /// <summary>
        /// Places load once. Any later call keeps the list already bound.
        /// </summary>
        private async Task SetPlacesBindingSource()
        {
            if (!(placeDtoBindingSource.DataSource is ICollection<PlaceDto>))
                placeDtoBindingSource.DataSource = await ViewCache.GetPlaces();
        }

        /// <summary>
        /// Runs when the start place editor's value changes and reads SelectedPlace, which the
        /// dialog handlers assign before they set that value. The list that gets loaded depends on
        /// the type.
        /// </summary>
        private async void OnPlaceSelected(object sender, EventArgs e)
        {
            var selectedPlace = SelectedPlace;
            if (selectedPlace == null)
            {
                return;
            }
            switch (DataSource.Type)
            {
                case TaskType.Unloading:
                    await SetLogisticUnitBindingSource(selectedPlace.Id);

                    break;
                case TaskType.ShipOut:
                    await SetLogisticUnitBindingSource(selectedPlace.Id);
                    break;
                case TaskType.Part:
                    await SetMaterialsBindingSource(selectedPlace);
                    break;
                case TaskType.Repackage:
                    await SetLogisticUnitBindingSource(selectedPlace.Id);
                    break;
                case TaskType.Combine:
                    await SetLogisticUnitBindingSource(selectedPlace.Id);
                    break;
            }

            // The old unit and material choices belonged to the previous place, so they are
            // cleared after the lists are refreshed.
            bindingSourceMaterial.ResetBindings(false);
            materialLookUpEdit.EditValue = null;

            logisticUnitDtoBindingSource.ResetBindings(false);
            logisticUnitLookupEdit.EditValue = null;

            UpdateDescription();
        }

        private void OnLogisticUnitSelected(object sender, EventArgs e)
        {
            UpdateDescription();
        }

        private void OnDestinationPlaceSelected(object sender, EventArgs e)
        {
            UpdateDescription();
        }

        private void OnMaterialSelected(object sender, EventArgs e)
        {
            UpdateDescription();
        }

        /// <summary>
        /// For each generated type, the description is first emptied. It stays empty until every
        /// selection that type needs is present, and is then built from the selected references.
        /// Other has no case, so its typed text is kept.
        /// </summary>
        private void UpdateDescription()
        {
            switch (DataSource.Type)
            {
                case TaskType.Unloading:
                {
                    descriptionTextEdit.EditValue = String.Empty;
                    if (SelectedLogisticUnit == null || SelectedPlace == null)
                    {
                        return;
                    }
                    descriptionTextEdit.EditValue = "Opróżnienie JL " + SelectedLogisticUnit.Reference + " w miejscu " +
                                                    SelectedPlace.Reference;
                    descriptionTextEdit.Properties.ReadOnly = true;
                    break;
                }
                case TaskType.ShipOut:
                {
                    descriptionTextEdit.EditValue = String.Empty;
                    if (SelectedLogisticUnit == null || SelectedPlace == null || SelectedDestinationPlace == null)
                    {
                        return;
                    }
                    // For example, unit "LU1" from place "A1" to place "B2" puts those three
                    // references in that order into the fixed text.
                    descriptionTextEdit.EditValue = "Przesunięcie JL " + SelectedLogisticUnit.Reference +
                                                    " z miejsca " + SelectedPlace.Reference +
                                                    " na miejsce " + SelectedDestinationPlace.Reference;
                    descriptionTextEdit.Properties.ReadOnly = true;
                    break;
                }
                case TaskType.Part:
                {
                    descriptionTextEdit.EditValue = String.Empty;
                    if (SelectedMaterial == null || SelectedPlace == null || SelectedDestinationPlace == null || !SelectedQuantity.HasValue)
                    {
                        return;
                    }
                    // SelectedQuantity is parsed again here and formatted with the current
                    // culture.
                    descriptionTextEdit.EditValue = "Przesunięcie " + SelectedQuantity + " j.m. materiału " + SelectedMaterial.Reference +
                                                    " z miejsca " + SelectedPlace.Reference +
                                                    " na miejsce " + SelectedDestinationPlace.Reference;
                    descriptionTextEdit.Properties.ReadOnly = true;
                    break;
                }
                case TaskType.Repackage:
                {
                    descriptionTextEdit.EditValue = String.Empty;
                    if (SelectedLogisticUnit == null || SelectedPlace == null || SelectedDestinationPlace == null || !SelectedQuantity.HasValue)
                    {
                        return;
                    }
                    descriptionTextEdit.EditValue = "Przepakowanie " + SelectedQuantity + " j.m. z JL " + SelectedLogisticUnit.Reference +
                                                    " z miejsca " + SelectedPlace.Reference +
                                                    " na miejsce " + SelectedDestinationPlace.Reference;
                    descriptionTextEdit.Properties.ReadOnly = true;
                    break;
                }
                case TaskType.Combine:
                {
                    descriptionTextEdit.EditValue = String.Empty;
                    // Combine needs at least one added unit and a destination place; the start
                    // place is not used.
                    if (!_logisticUnits.Any() || SelectedDestinationPlace == null)
                    {
                        return;
                    }
                    descriptionTextEdit.EditValue = "Łączenie  JL: " + String.Join(", ", _logisticUnits) + " na miejsce " + SelectedDestinationPlace.Reference;
                    descriptionTextEdit.Properties.ReadOnly = true;
                    break;
                }
            }
        }

        private void OnNumberValueChanged(object sender, EventArgs e)
        {
            UpdateDescription();
        }

        /// <summary>
        /// Warns and does nothing when no unit is picked. There is no duplicate check, so adding
        /// the same unit twice lists it twice.
        /// </summary>
        private void simpleButtonAddLogisticUnit_Click(object sender, EventArgs e)
        {
            if (SelectedLogisticUnit == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            _logisticUnits.Add(SelectedLogisticUnit.Reference);
            UpdateLogisticUnits();

        }

        /// <summary>
        /// Shows the list joined with ", ". Saving joins the same list with ";".
        /// </summary>
        private void UpdateLogisticUnits()
        {
            textEditLogisticUnitList.EditValue = string.Join(", ", _logisticUnits);
            UpdateDescription();
        }


        /// <summary>
        /// Replaces the list with an empty one and refreshes the text box and the description.
        /// </summary>
        private void simpleButtonClearLogisticUnitList_Click(object sender, EventArgs e)
        {
            _logisticUnits = new List<string>();
            UpdateLogisticUnits();
        }

        private void textEditDestinantionPlaceNumber_EditValueChanged(object sender, EventArgs e)
        {
            UpdateDescription();
        }

        /// <summary>
        /// The Ellipsis button picks the place on the visualization, and the Close-kind button
        /// picks it from a list. SelectedPlace is assigned before EditValue so the OnPlaceSelected
        /// run raised by EditValue already sees the new place. The editor then holds the reference
        /// string, not a PlaceDto.
        /// </summary>
        private void placeEditSource_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                var dialog = new SelectPlaceOnVisualizationDialogView { StartPosition = FormStartPosition.CenterScreen };

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedPlace = dialog.SelectedPlace;
                    placeEditSource.EditValue = dialog.SelectedPlace.Reference;
                }
            }

            if (e.Button.Kind == ButtonPredefines.Close)
            {
                var dialog = new PlaceListDialogView { StartPosition = FormStartPosition.CenterScreen };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedPlace = dialog.Place;
                    placeEditSource.EditValue = dialog.Place.Reference;
                }
            }
        }

        /// <summary>
        /// Mirrors placeEditSource_ButtonPressed for the destination. Setting EditValue runs
        /// OnDestinationPlaceSelected, which rebuilds the description from the
        /// SelectedDestinationPlace assigned just before.
        /// </summary>
        private void destinationEditSource_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                var dialog = new SelectPlaceOnVisualizationDialogView { StartPosition = FormStartPosition.CenterScreen };

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedDestinationPlace = dialog.SelectedPlace;
                    DestinationButton.EditValue = dialog.SelectedPlace.Reference;
                }
            }

            if (e.Button.Kind == ButtonPredefines.Close)
            {
                var dialog = new PlaceListDialogView { StartPosition = FormStartPosition.CenterScreen };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    SelectedDestinationPlace = dialog.Place;
                    DestinationButton.EditValue = dialog.Place.Reference;
                }
            }
        }
    }
}
