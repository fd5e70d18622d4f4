namespace ZalmeMex.Views.BaseViews
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using ZalmeMex.Common;
    using ZalmeMex.Common.Helpers;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using ZalmeMex.Common.Enums.Material;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.Drawing;
    using Helpers;
    using Helpers.Materials;
    using Resources;
    using ServiceInterfaces.Common;
    using ServiceInterfaces.MaterialService;
    using ServiceInterfaces.RecipientService;
    using ServiceInterfaces.ServiceItemService;
    using ServiceInterfaces.SupplierService;
    using Cache;

    #endregion

    /// <summary>
    /// Bazowa kontrolka dla każdego widoku edycji.
    /// </summary>
    /// <typeparam name="T">Typ DTO bazowego czyli np OrderDto</typeparam>
    [TypeDescriptionProvider(typeof(ConcreteClassProvider))]
    public class BaseEditView<T> : XtraUserControl where T : class
    {
        #region Private members

        /// <summary>
        /// Kontekst
        /// </summary>
        private string _context;

        /// <summary>
        /// Prefiks dla zapisywanych layoutow
        /// </summary>
        protected string SavePrefix;

        /// <summary>
        /// Zmienna sprawdza czy istnieje jakikolwiek bledy dotyczace reczne ustawione poprzez <see cref="ClearValidationErrors" />, <see cref="ClearValidationError"/>, <see cref="SetValidationError"/>.
        /// </summary>
        protected bool CustomError;

        /// <summary>
        /// Kontrolki do wyszarzania podczas asynchronicznego pobierania danych dla widoku.
        /// </summary>
        protected List<object> WaitingControls = new List<object>();

        /// <summary>
        /// Kontrolki do wyszarzania podczas asynchronicznego zapisywania.
        /// </summary>
        protected List<object> SaveWaitingControls = new List<object>();

        /// <summary>
        /// Grids to save
        /// </summary>
        protected List<GridView> GridsToSave = new List<GridView>();

        /// <summary>
        /// Flyout helper
        /// </summary>
        private readonly FlyoutHelper _flyoutHelper = new FlyoutHelper();
        #endregion

        private readonly Dictionary<string, ICollection<MaterialAvailableSizeDto>> _availableLengths = new Dictionary<string, ICollection<MaterialAvailableSizeDto>>();
        private readonly Dictionary<string, ICollection<MaterialAvailableSizeDto>> _availableWidths = new Dictionary<string, ICollection<MaterialAvailableSizeDto>>();
        private readonly Dictionary<string, ICollection<MaterialAvailableSizeDto>> _availableHeights = new Dictionary<string, ICollection<MaterialAvailableSizeDto>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseEditView{T}" /> class.
        /// </summary>
        public BaseEditView()
        {
            // The handler is attached to a static event, so the event source keeps this view alive
            // until OnFormClosed detaches it; any view that never reaches OnFormClosed keeps
            // receiving readings.
            SerialReaderHelper.OnDataReceived += SerialReaderHelperOnOnDataReceived;
            InitializeComponent();

            _flyoutHelper.Initialize(this);
        }

        /// <summary>
        /// Resetuje wszystkie bindingi.
        /// </summary>
        public virtual void ResetAllBindingSources()
        {
        }

        /// <summary>
        /// Pokaż okienko komunikatu na obrębie widoku
        /// </summary>
        /// <param name="message"></param>
        protected void PushToastMessage(string message)
        {
            _flyoutHelper.PushMessage(message);
        }

        /// <summary>
        /// Performs an async operation that loads list of all avaible suppliers
        /// </summary>
        /// <returns>async task</returns>
        protected Task InitSupplierList()
        {
            return ViewHolder.InitializeSuppliers(Context);
        }

        /// <summary>
        /// Performs an async operation that loads list of all avaible recipients
        /// </summary>
        /// <returns>async task</returns>
        protected Task InitRecipientList()
        {
            return ViewHolder.InitializeRecipients(Context);
        }

        /// <summary>
        /// Performs an async operation that loads list of all avaible service items
        /// </summary>
        /// <returns>async task</returns>
        protected Task InitServiceList()
        {
            return ViewHolder.InitializeServiceItems(Context);
        }

        /// <summary>
        /// Performs an async operation that loads list of all avaible materials
        /// </summary>
        /// <param name="showServices">Should contains services in list</param>
        /// <returns>async task</returns>
        protected Task InitMaterialList(bool showServices = false)
        {
            return ViewHolder.InitializeMaterials(Context, showServices);
        }

        /// <summary>
        /// Pobranie dostawcy
        /// </summary>
        /// <returns></returns>
        protected Task<SupplierDto> GetSupplier()
        {
            return ViewHolder.GetSupplier(Context);
        }

        /// <summary>
        /// Pobranie odbiorcy
        /// </summary>
        /// <returns></returns>
        protected Task<RecipientDto> GetRecipient()
        {
            return ViewHolder.GetRecipient(Context);
        }

        /// <summary>
        /// Pobranie materiału
        /// </summary>
        /// <returns></returns>
        protected Task<MaterialDto> GetMaterial()
        {
            return ViewHolder.GetMaterial(Context);
        }

        /// <summary>
        /// Pobranie usługi
        /// </summary>
        /// <returns></returns>
        protected Task<ServiceItemDto> GetService()
        {
            return ViewHolder.GetServiceItem(Context);
        }

        /// <summary>
        /// Pobranie materiału lub usługi
        /// </summary>
        /// <returns></returns>
        protected Task<Tuple<MaterialDto,ServiceItemDto>> GetMaterialOrServiceItem()
        {
            return ViewHolder.GetMaterialOrService(Context);
        }

        /// <summary>
        /// Wystąpił zdarzenia kliknięcia przycisku zapisz
        /// </summary>
        public event EventHandler<EventArgs> DisableSaving;

        /// <summary>
        /// Wystąpił zdarzenia opuszczenia kontrolki
        /// </summary>
        public event EventHandler<EventArgs> EnableSaving;

        /// <summary>
        /// Zapisuje layout gridView
        /// </summary>
        /// <param name="gridViewItem">Grid do zapisania</param>
        protected void SaveGridLayout(GridView gridViewItem)
        {
            if (!Directory.Exists(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath()))
            {
                Directory.CreateDirectory(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath());
            }

            // Layouts are stored per context in a subfolder, and each file is named by the save
            // prefix plus the grid name, so two grids with the same name in one context need
            // different prefixes.
            if (!Directory.Exists(Path.Combine(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath(), Context)))
            {
                Directory.CreateDirectory(Path.Combine(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath(), Context));
            }

            gridViewItem.SaveLayoutToXml(Path.Combine(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath(), Context, SavePrefix + gridViewItem.Name + ".xml"));
        }

        /// <summary>
        /// Odtwarza layout gridView
        /// </summary>
        /// <param name="gridViewItem">Grid do zapisania</param>
        protected void LoadGridLayout(GridView gridViewItem)
        {
            // A missing file leaves the grid's designer layout in place.
            if (File.Exists(Path.Combine(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath(), Context, SavePrefix + gridViewItem.Name + ".xml")))
            {
                gridViewItem.RestoreLayoutFromXml(Path.Combine(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath(), Context, SavePrefix + gridViewItem.Name + ".xml"));
            }
        }

        /// <summary>
        /// Saves the custom object.
        /// </summary>
        /// <typeparam name="TT">Dowolny obiekt</typeparam>
        /// <param name="item">The item.</param>
        /// <param name="name">The name.</param>
        protected void SaveCustomObject<TT>(TT item, string name)
        {
            try
            {
                // The key combines the runtime type name and the given name, so subclasses keep
                // separate objects under the same name. Any failure is ignored.
                CustomObjectHelper.SaveObject(item, GetType()?.ToString() + "_" + name);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gets the custom object.
        /// </summary>
        /// <typeparam name="TT">Dowolny obiekt</typeparam>
        /// <param name="name">The name.</param>
        /// <returns>Dowolny obiekt</returns>
        protected TT GetCustomObject<TT>(string name)
        {
            try
            {
                // On any failure the default of TT is returned, null for reference types, so
                // callers cannot tell a failure from a missing object.
                return CustomObjectHelper.GetObject<TT>(GetType()?.ToString() + "_" + name);
            }
            catch (Exception)
            {
            }

            return default(TT);
        }

        /// <summary>
        /// Serials the reader helper on on data received.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="dataReadEventArgs">The <see cref="DataReadEventArgs"/> instance containing the event data.</param>
        private async void SerialReaderHelperOnOnDataReceived(object sender, DataReadEventArgs dataReadEventArgs)
        {
            await OnSerialDataReceived(dataReadEventArgs.Value);
        }

        /// <summary>
        /// Opcjonalna funkcja wywolaywana przy odczytywaniu serial data
        /// </summary>
        /// <param name="value">Wartosc z termometru</param>
        /// <returns>async task</returns>
        protected virtual Task OnSerialDataReceived(string value)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Wywolywana po zamknieciu formatki
        /// </summary>
        public virtual void OnFormClosed()
        {
            FormClosed = true;
            SerialReaderHelper.OnDataReceived -= SerialReaderHelperOnOnDataReceived;
        }

        /// <summary>
        /// Ustawia numeracje wierszy dla wszystkich podanych gridow
        /// </summary>
        /// <param name="gridViews">Gridy</param>
        protected void SetGridRowNumbers(List<GridView> gridViews)
        {
            foreach (var gridView in gridViews)
            {
                SetGridRowNumber(gridView);
            }
        }

        /// <summary>
        /// Ustawia numeracje wierszy w indykatorze grida
        /// </summary>
        /// <param name="gridView">Grid</param>
        protected void SetGridRowNumber(GridView gridView)
        {
            // Handlers are added, not replaced, so calling this twice for the same grid attaches
            // them twice.
            gridView.CustomDrawRowIndicator += (sender, e) =>
            {
                // Only data rows get a number; group rows have negative handles and header
                // indicators are left untouched. Handle 0 shows as 1.
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                {
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    // Clearing the image index removes the focus arrow so the number has room.
                    e.Info.ImageIndex = -1;
                }
            };

            gridView.RowCountChanged += (sender, eventArgs) =>
            {
                var view = (GridView)sender;
                // Measuring needs a window handle; before the handle exists the width is not
                // adjusted and stays until the next row count change.
                if (!view.GridControl.IsHandleCreated)
                {
                    return;
                }

                using (var graphics = System.Drawing.Graphics.FromHwnd(view.GridControl.Handle))
                {
                    var textSize = graphics.MeasureString(view.RowCount.ToString(), view.PaintAppearance.Row.GetFont());
                    // Width fits the widest number, the row count itself, rounded up, plus the
                    // indicator image width and 10 pixels. For example text measuring 20.3 gives
                    // 21 plus the image width plus 10.
                    view.IndicatorWidth = Convert.ToInt32(textSize.Width + 0.999f) + GridPainter.Indicator.ImageSize.Width + 10;
                }
            };
        }
        
        /// <summary>
        /// Źródło danych
        /// </summary>
        public EditViewHost<T> Host { get; set; }

        /// <summary>
        /// Informuje czy widok został zamknięty
        /// </summary>
        public bool FormClosed { get; private set; }

        /// <summary>
        /// Pozwala zablokować zamknięcie edita
        /// </summary>
        public bool CloseCheck { get; set; }

        /// <summary>
        /// Kontekst odwołuje się do obiektu kontenera
        /// </summary>
        public string Context
        {
            // Falls back to the control name when no context was set; the context names the layout
            // subfolder and is passed to the lookups.
            get => _context ?? Name;
            set => _context = value;
        }

        /// <summary>
        ///     Gets or sets the editing mode
        /// </summary>
        public bool EditingMode { get; set; }

        /// <summary>
        /// Inicjalizujemy huck bez wyswietlania ekranu
        /// </summary>
        public bool InMemoryMode { set; get; }

        /// <summary>
        ///     Gets or sets the data source.
        /// </summary>
        public T DataSource
        {
            get { return defaultBindingSource.DataSource as T; }
            set { defaultBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Ustawia ze widok jest w trybie oczekiwania na zakończeniu zademania
        /// </summary>
        /// <param name="saving">save task</param>
        /// <param name="waiting">wait task</param>
        public virtual Task SetWaitingControls(bool saving, bool waiting)
        {
            void SetControlsWaiting(List<object> controls)
            {
                foreach (var control in controls)
                {
                    // A grid view is not disabled; it shows a loading panel instead. The checks
                    // are not exclusive, so an object matching several types gets every matching
                    // action.
                    if (control is GridView view)
                    {
                        if (waiting)
                        {
                            view.ShowLoadingPanel();
                        }
                        else
                        {
                            view.HideLoadingPanel();
                        }
                    }

                    if (control is BaseButton button)
                    {
                        button.Enabled = !waiting;
                    }

                    if (control is BaseEdit baseEdit)
                    {
                        baseEdit.Enabled = !waiting;
                    }

                    if (control is XtraUserControl userControl)
                    {
                        userControl.Enabled = !waiting;
                    }
                }
            }

            // Raising DisableSaving while busy lets the host block saving and closing until the
            // operation finishes; EnableSaving releases it.
            if (waiting)
            {
                DisableSaving?.Invoke(this, new EventArgs());
            }
            else
            {
                EnableSaving?.Invoke(this, new EventArgs());
            }

            // The load list is always toggled; the save list is toggled only when saving, so a
            // load never touches controls that only matter during saving.
            SetControlsWaiting(WaitingControls);

            if (saving)
            {
                SetControlsWaiting(SaveWaitingControls);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Inicjalizuje dane
        /// </summary>
        public virtual async Task OnInitializeAsync()
        {
            try
            {
                await SetWaitingControls(false, true);

                await InitializeViewAsync();

                if (EditingMode)
                {
                    await InitializeEditingViewAsync();
                }

                // Layouts are restored after the subclass has built its controls and data, so
                // columns created during initialisation exist when the saved layout is applied.
                foreach (var gridViewItem in GridsToSave)
                {
                    LoadGridLayout(gridViewItem);
                }

                AfterInitializeView();
            }
            catch (Exception)
            {
                // Exceptions are swallowed only when the view was closed during loading, since the
                // loaded data is no longer needed; otherwise they reach the caller.
                if (!FormClosed)
                {
                    throw;
                }
            }
            finally
            {
                // Always re-enables the controls, also when loading failed or the form was closed.
                await SetWaitingControls(false, false);
            }
        }

        /// <summary>
        /// Wykonuje operacje zapisania rekordu w tle
        /// </summary>
        public async Task<bool> OnDetailsSaveAsync()
        {
            try
            {
                await SetWaitingControls(true, true);

                await PerformDetailsSaveAsync(); // Końcowe odczytanie informacji z kontrolek
                return true;
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
                return false;
            }
            finally
            {
                await SetWaitingControls(true, false);
            }
        }

        /// <summary>
        /// Wykonaj operajce zapisania widoku
        /// </summary>
        /// <returns>async task</returns>
        public async Task<bool> OnSaveAsync()
        {
            try
            {
                // Wstrzymujemy zamykanie okna dopóki pobieramy dane
                await SetWaitingControls(true, true);

                // ValidateView returns true when errors exist, so a true result here aborts the
                // save.
                if (await ValidateView()) // Walidacja braków w widoku
                {
                    return false;
                }

                if (!await CanBeSaved())
                {
                    return false;
                }

                // Editing mode routes to the update path and a new record to the save path; only
                // one of the two runs per save.
                if (EditingMode)
                {
                    await PerformUpdateAsync(); // Wprowadzamy informacje w obiekt docelowy 
                }
                else
                {
                    await PerformSaveAsync(); // Końcowe odczytanie informacji z kontrolek 
                }

                // Layouts are written only after a successful save or update, so a failed save
                // leaves the stored layouts untouched.
                foreach (var gridViewItem in GridsToSave)
                {
                    SaveGridLayout(gridViewItem);
                }

                return true;
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
                return false;
            }
            finally
            {
                // Runs even after an early return or an exception, so controls disabled at the
                // start are always re-enabled.
                await SetWaitingControls(true, false);
            }
        }

        /// <summary>
        /// Zapisuje layouty gridow przy anulowaniu widoku
        /// </summary>
        /// <returns>Czy operacja sie powiodla</returns>
        public bool OnCancel()
        {
            try
            {
                foreach (var gridViewItem in GridsToSave)
                {
                    SaveGridLayout(gridViewItem);
                }

                return true;
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
                return false;
            }
        }

        /// <summary>
        /// Sprawdza czy widok może zostać zapisany.
        /// </summary>
        /// <returns>async task</returns>
        protected virtual Task<bool> CanBeSaved()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Sprawdza czy widok może zostać zmodyfikowany.
        /// </summary>
        /// <returns>async task</returns>
        public virtual Task<bool> CanBeEdited()
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Inicjalizuje kontrolki aby przyjąć informacje wejściowe
        /// </summary>
        /// <returns>async task</returns>
        protected virtual Task InitializeViewAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Inicjalizuje kontrolki aby przyjąć informacje wejściowe w trybie edycji
        /// </summary>
        /// <returns>async task</returns>
        protected virtual Task InitializeEditingViewAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Perform post initializing operations when all controls have
        /// been conditioned early
        /// </summary>
        protected virtual void AfterInitializeView()
        {
        }

        /// <summary>
        /// Wykonuje operacje zapisania rekordu w tle
        /// </summary>
        protected virtual Task PerformSaveAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Wykonuje operacje zapisania rekordu w tle
        /// </summary>
        protected virtual Task PerformDetailsSaveAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Wykonuje operacje zapisania rekordu w tle w trybie edycji
        /// </summary>
        protected virtual Task PerformUpdateAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Performs an operation that turns of all edits an buttons in <see cref="Control"/>.
        /// </summary>
        /// <param name="control">Controls</param>
        protected void DisableEditsAndButtons(Control control)
        {
            foreach (Control cont in control.Controls)
            {
                if (cont is BaseEdit edit)
                {
                    edit.Properties.ReadOnly = true;
                    edit.Enabled = false;
                }

                if (cont is BaseButton button)
                {
                    button.Enabled = false;
                }

                if (cont.Controls.Count > 0)
                {
                    DisableEditsAndButtons(cont);
                }
            }
        }

        /// <summary>
        /// Performs an operation that gets all of the <typeparamref name="TC"/> inside the edit view.
        /// </summary>
        /// <typeparam name="TC">Type of component.</typeparam>
        /// <returns>Enumeration of retrieved components.</returns>
        protected IEnumerable<TC> EnumerateComponents<TC>()
        {
            // Finds components by reflection over the instance fields of the runtime type only;
            // fields declared on base classes are not returned by GetFields, and null fields are
            // skipped.
            return GetType()
                .GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(field => typeof(TC).IsAssignableFrom(field.FieldType))
                .Select(field => new { field, component = (TC)field.GetValue(this) })
                .Where(a => a.component != null)
                .Select(a => a.component);
        }

        /// <summary>
        /// Remove from binding source
        /// </summary>
        /// <typeparam name="TT">DTO type</typeparam>
        /// <param name="bindingSource">Binding source</param>
        /// <param name="dto">DTO</param>
        protected void RemoveFromDataSource<TT>(BindingSource bindingSource, TT dto)
        {
            // The source must implement ICollection of exactly TT; otherwise the method throws
            // instead of editing.
            var list = bindingSource.DataSource as ICollection<TT>;

            if (list == null)
            {
                throw new NullReferenceException();
            }

            // A new list replaces the data source rather than changing the old one, so the binding
            // source sees a new collection and rebinds. Remove drops only the first equal item;
            // nothing happens if the item is absent.
            var array = new List<TT>(list);
            array.Remove(dto);
            bindingSource.DataSource = array;
            bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Remove from binding source
        /// </summary>
        /// <typeparam name="TT">DTO type</typeparam>
        /// <param name="indexDto">DTO</param>
        /// <param name="bindingSource">Binding source</param>
        /// <remarks>Added for <see cref="OrderedEntityDto{T}"/> support</remarks>
        protected void RemoveFromDataSource<TT>(BindingSource bindingSource, int indexDto) where TT : EntityDto<TT>
        {
            var list = bindingSource.DataSource as ICollection<TT>;

            if (list == null)
            {
                throw new NullReferenceException();
            }

            var array = new List<TT>(list);
            // Index refers to the position in the collection, not a grid row handle, and an index
            // out of range throws.
            array.RemoveAt(indexDto);
            bindingSource.DataSource = array;
            bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Add to binding source
        /// </summary>
        /// <typeparam name="TT">DTO type</typeparam>
        /// <param name="bindingSource">Binding source</param>
        /// <param name="dto">DTO</param>
        protected void AddToDataSource<TT>(BindingSource bindingSource, TT dto)
        {
            var list = bindingSource.DataSource as ICollection<TT>;

            if (list == null)
            {
                throw new NullReferenceException();
            }

            // The item is appended at the end of a copy of the current collection, duplicates
            // included.
            var array = new List<TT>();
            array.AddRange(list);
            array.Add(dto);
            bindingSource.DataSource = array;
            bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Grid move down
        /// </summary>
        /// <typeparam name="TT">DTO type</typeparam>
        /// <param name="gridViewItem">Grid</param>
        /// <param name="bindingSource">Binding source</param>
        protected void GridMoveDown<TT>(GridView gridViewItem, BindingSource bindingSource)
            where TT : OrderedEntityDto<TT>
        {
            var dtoFirst = gridViewItem.GetSelectedItem<TT>();
            var dtoSecond = gridViewItem.GetNextSelectedItem<TT>();
            // Nothing moves when there is no selection or the selected row has no neighbour in
            // that direction.
            if (dtoFirst == null || dtoSecond == null)
            {
                return;
            }

            // Need swap;
            dtoFirst.PositionOrder++;
            dtoSecond.PositionOrder--;
            bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Grid move up
        /// </summary>
        /// <typeparam name="TT">DTO type</typeparam>
        /// <param name="gridViewItem">Grid</param>
        /// <param name="bindingSource">Binding source</param>
        protected void GridMoveUp<TT>(GridView gridViewItem, BindingSource bindingSource)
            where TT : OrderedEntityDto<TT>
        {
            var dtoFirst = gridViewItem.GetSelectedItem<TT>();
            var dtoSecond = gridViewItem.GetPrevSelectedItem<TT>();
            if (dtoFirst == null || dtoSecond == null)
            {
                return;
            }

            // Need swap;
            dtoFirst.PositionOrder--;
            dtoSecond.PositionOrder++;
            bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Chooses the cell editor for a material size column: a free numeric text box for the
        /// Custom strategy, or a lookup over the material's allowed sizes for the List strategy.
        /// Any other strategy or size type throws.
        /// </summary>
        protected async Task CustomDrawSize(CustomRowCellEditEventArgs e, MaterialDto materialDto, MaterialSizeType sizeType)
        {
            MaterialSizeStrategy strategy;
            Dictionary<string, ICollection<MaterialAvailableSizeDto>> sizes;

            switch (sizeType)
            {
                case MaterialSizeType.Length:
                    strategy = materialDto.LengthStrategy;
                    sizes = _availableLengths;
                    break;
                case MaterialSizeType.Width:
                    strategy = materialDto.WidthStrategy;
                    sizes = _availableWidths;
                    break;
                case MaterialSizeType.Height:
                    strategy = materialDto.HeightStrategy;
                    sizes = _availableHeights;
                    break;
                default:
                    // Only length, width and height have a strategy and a cache here; a new size
                    // type needs its own case or it ends here.
                    throw new ArgumentOutOfRangeException(nameof(sizeType), sizeType, null);
            }

            switch (strategy)
            {
                case MaterialSizeStrategy.Custom:

                    var editLen = new RepositoryItemTextEdit
                    {
                        DisplayFormat =
                        {
                            FormatType = FormatType.Numeric,
                            FormatString = "n4"
                        }
                    };
                    // A new repository item is built on every CustomRowCellEdit call, so each cell
                    // gets its own editor with four-decimal numeric display, for example 12.5
                    // shown as 12.5000.
                    e.RepositoryItem = editLen;
                    break;

                case MaterialSizeStrategy.List:
                    // The size list is fetched once per material reference and kept for the life
                    // of the view; later cells for the same material reuse the cached collection
                    // without another query.
                    // Both the displayed and the stored value come from the Length member of each
                    // available size, for whichever size type was requested, so width and height
                    // lists must also expose their value through Length.
                    var lookEditLen = new RepositoryItemLookUpEdit
                    {
                        DisplayMember = "Length",
                        DisplayFormat = { FormatType = FormatType.Numeric, FormatString = "n4" },
                        ValueMember = "Length",
                        Columns =
                        {
                            new LookUpColumnInfo("Length", Captions.Value){ FormatType = FormatType.Numeric, FormatString = "n4"}
                        }
                    };
                    e.RepositoryItem = lookEditLen;

                    if (!sizes.ContainsKey(materialDto.Reference))
                    {
                        var availableItems =
                            await MaterialAvailableSizeHelper.FindByMaterial(materialDto, sizeType);

                        // Checked again after the await because another cell edit for the same
                        // reference may have filled the entry meanwhile, and Dictionary.Add throws
                        // on a duplicate key.
                        if (!sizes.ContainsKey(materialDto.Reference))
                        {
                            sizes.Add(materialDto.Reference, availableItems);
                        }
                    }

                    lookEditLen.DataSource = sizes[materialDto.Reference];
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        ///     Waliduje widok
        /// </summary>
        /// <returns>Czy istnieja jakies bledy</returns>
        public Task<bool> OnValidate()
        {
            return ValidateView();
        }

        /// <summary>
        ///     Waliduje czy wartosci w kolumnie nie sa puste
        /// </summary>
        /// <param name="grid">Lista</param>
        /// <param name="column">Kolumna ktora bedzie walidowana</param>
        /// <returns>Czy walidacja przeszla pomyslnie</returns>
        protected async Task<bool> ValidateGridItemNotEmpty(GridControl grid, GridColumn column)
        {
            // Null and values whose text is empty count as empty; DBNull is treated the same as
            // its text is empty.
            return await ValidateGridItem(grid, column, id => Task.FromResult(id == null || id.ToString() == string.Empty),
                ErrorMessages.FieldCannotBeEmpty);
        }

        /// <summary>
        ///     Waliduje czy pola kolumny nie sa puste, z podana wiadomoscia
        /// </summary>
        /// <param name="grid">Lista</param>
        /// <param name="column">Kolumna ktora bedzie walidowana</param>
        /// <param name="messageError">Wiadomosc wyswietlana w zaznaczonych wierszach</param>
        /// <returns>Czy walidacja przeszla pomyslnie</returns>
        protected Task<bool> ValidateGridItem(GridControl grid, GridColumn column, string messageError)
        {
            return ValidateGridItem(grid, column, id => Task.FromResult(id == null || id.ToString() == string.Empty),
                messageError);
        }

        /// <summary>
        ///     Waliduje na podstawie <paramref name="func"/>
        /// </summary>
        /// <param name="grid">Lista</param>
        /// <param name="column">Kolumna ktora bedzie walidowana</param>
        /// <param name="func"></param>
        /// <param name="messageError">Wiadomosc wyswietlana w zaznaczonych wierszach</param>
        /// <returns>Czy walidacja przeszla pomyslnie</returns>
        protected async Task<bool> ValidateGridItem(GridControl grid, GridColumn column, Func<object, Task<bool>> func, string messageError)
        {
            var view = grid.MainView as GridView;

            // Czy grozi nam jakis wyjatek
            if (!view.Columns.Contains(column))
            {
                return false;
            }

            // Ten sam kod
            for (var i = 0; i < view.DataRowCount; ++i)
            {
                // The row is scrolled into view so that its cell has view info; cells without view
                // info are not tested.
                view.MakeRowVisible(i);
                // A hidden column is shown and marked as an error at the first row, without
                // testing the value, so the user can see it.
                if (!column.Visible)
                {
                    column.Visible = true;
                    view.FocusedRowHandle = i;
                    view.SetColumnError(column, messageError);
                    grid.RefreshDataSource();
                    CustomError = true;
                    return false;
                }

                var dataItem = view.GetRowCellValue(i, column);
                var viewInfo = view.GetViewInfo() as GridViewInfo;
                var ci = viewInfo.GetGridCellInfo(i, column);

                if (ci.ViewInfo != null)
                {
                    // The function returns true for an invalid value. The loop stops at the first
                    // invalid cell, focuses its row and sets CustomError, so later rows are not
                    // checked.
                    if (await func.Invoke(dataItem))
                    {
                        ci.ViewInfo.ErrorIconText = messageError;
                        ci.ViewInfo.ShowErrorIcon = true;
                        view.FocusedRowHandle = i;
                        view.SetColumnError(column, messageError);
                        grid.RefreshDataSource();
                        CustomError = true;
                        return false;
                    }

                    ci.ViewInfo.ShowErrorIcon = false;
                    view.SetColumnError(column, null);
                    grid.RefreshDataSource();
                }
            }

            return true;
        }

        /// <summary>
        ///  Sprawdza czy nie ma zadnych bledow <see cref="ValidateComplexLogic"/>, <see cref="ValidateDateTimeIsNonNegative"/>, <see cref="ValidateValueIsChosen"/>, <see cref="ValidateValueIsNotEmpty(TextEdit)"/>, <see cref="ValidateValueIsAtLeast"/>, <see cref="ValidateValueLengthIsMaximum"/>, <see cref="ValidateValueIsNotNegative(TextEdit)"/>
        /// </summary>
        /// <returns>Czy istnieja jakies bledy</returns>
        private async Task<bool> ValidateView()
        {
            // Errors are cleared first so that only problems found by this pass count.
            ClearValidationErrors();

            await PerformValidateViewAsync();

            // True means errors exist, from the error provider or from grid validation through
            // CustomError.
            var validate = DoesHaveValidationErrors();

            if (validate)
            {
                FocusFirstControlWithError();
            }

            return validate;
        }

        /// <summary>
        /// Wykonuje opcjonalną logikę biznesową związaną z walidacją widoku.
        /// </summary>
        protected virtual Task PerformValidateViewAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Ustawia dany kpmunikat o bledzie dla kontrolki
        /// </summary>
        /// <param name="control">Control</param>
        /// <param name="errorMessage">Message</param>
        protected void SetValidationError(Control control, string errorMessage)
        {
            defaultErrorProvider.SetError(control, errorMessage);
        }

        /// <summary>
        /// Usuwa komunikat o bledzie dla kontrolki
        /// </summary>
        /// <param name="control">Control</param>
        protected void ClearValidationError(Control control)
        {
            defaultErrorProvider.SetError(control, null, ErrorType.None);
        }

        /// <summary>
        /// Resetuje wszelkie bledy
        /// </summary>
        protected void ClearValidationErrors()
        {
            defaultErrorProvider.ClearErrors();
            // Also resets grid errors, which the error provider does not track.
            CustomError = false;
        }

        /// <summary>
        /// Sprawdza czy istnieja jakies bledy
        /// </summary>
        /// <returns>Czy istnieja jakies bledy.</returns>
        public Boolean DoesHaveValidationErrors()
        {
            return defaultErrorProvider.HasErrors || CustomError;
        }

        /// <summary>
        ///     Waliduje czy wartosc w textboxie nie jest ujemna.
        /// </summary>
        /// <param name="textEdit">Textbox</param>
        protected void ValidateValueIsPositiveOrNull(TextEdit textEdit)
        {
            decimal value = -1;
            //It's okay to have an empty string
            if (string.IsNullOrEmpty(textEdit.Text))
            {
                return;
            }

            if (!ValidationHelper.IsValidDecimal(textEdit.Text, ref value))
            {
                SetValidationError(textEdit, ErrorMessages.ValueIsNotNumeric);
                return;
            }

            if (value < 0)
            {
                SetValidationError(textEdit, ErrorMessages.ValueCannotBeNegative);
            }
        }

        /// <summary>
        ///     Waliduje czy wartosc w textboxie jest dodatnia.
        /// </summary>
        /// <param name="textEdit">Textbox</param>
        protected void ValidateValueIsPositive(TextEdit textEdit)
        {
            decimal value = -1;

            // Unlike the method above, an empty value is an error, and zero is rejected too.
            if (textEdit.EditValue == null)
            {
                SetValidationError(textEdit, ErrorMessages.FieldCannotBeEmpty);
                return;
            }

            if (!ValidationHelper.IsValidDecimal(textEdit.EditValue.ToString(), ref value))
            {
                SetValidationError(textEdit, ErrorMessages.ValueIsNotNumeric);
                return;
            }

            if (value <= 0)
            {
                SetValidationError(textEdit, ErrorMessages.ValueMustBePositive);
            }
        }

        /// <summary>
        ///     Waliduje czy wartosc w textboxie nie jest ujemna.
        /// </summary>
        /// <param name="textEdit">Textbox</param>
        protected void ValidateValueIsNotNegative(TextEdit textEdit)
        {
            decimal value = -1;

            // Empty text is not allowed here and is reported as not numeric if the helper rejects
            // it.
            if (!ValidationHelper.IsValidDecimal(textEdit.Text, ref value))
            {
                SetValidationError(textEdit, ErrorMessages.ValueIsNotNumeric);
                return;
            }

            if (value < 0)
            {
                SetValidationError(textEdit, ErrorMessages.ValueCannotBeNegative);
            }
        }

        /// <summary>
        ///     Waliduje czy wartosc w textboxie jest miedzy a ze wlacznoscia b
        /// </summary>
        /// <param name="textEdit">textbox</param>
        /// <param name="from">a jako min</param>
        /// <param name="to">b jako max</param>
        protected void ValidateValueIsInRange(TextEdit textEdit, decimal from, decimal to)
        {
            decimal value = -1;

            if (!ValidationHelper.IsValidDecimal(textEdit.Text, ref value))
            {
                SetValidationError(textEdit, ErrorMessages.ValueIsNotNumeric);
                return;
            }

            // Both ends are inclusive; for from 0 and to 1, the values 0 and 1 pass and 1.01
            // fails.
            if (value < from || value > to)
            {
                SetValidationError(textEdit, string.Format(ErrorMessages.ValueMustBeWithin0and1, from, to));
            }
        }

        /// <summary>
        ///     Waliduje czy wartosc w textboxie nie jest ujemna.
        /// </summary>
        /// <param name="spinEdit">SpinEdit</param>
        protected void ValidateValueIsNotNegative(SpinEdit spinEdit)
        {
            if (spinEdit.Value < 0)
            {
                SetValidationError(spinEdit, ErrorMessages.ValueCannotBeNegative);
            }
        }

        /// <summary>
        /// Validates if value in text edit is not empty. In case of empty value, <see cref="SetValidationError"/> is being set.
        /// </summary>
        /// <param name="textEdit">Text edit to validate.</param>
        protected bool ValidateValueIsNotEmpty(TextEdit textEdit)
        {
            if (string.IsNullOrEmpty(textEdit.Text))
            {
                SetValidationError(textEdit, ErrorMessages.FieldCannotBeEmpty);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates if value in text edit is not empty. In case of empty value, <see cref="SetValidationError"/> is being set.
        /// </summary>
        /// <param name="memoEdit">Text edit to validate.</param>
        protected void ValidateValueIsNotEmpty(MemoEdit memoEdit)
        {
            if (string.IsNullOrEmpty(memoEdit.Text))
            {
                SetValidationError(memoEdit, ErrorMessages.FieldCannotBeEmpty);
            }
        }

        /// <summary>
        ///     Waliduje czy wartosc w buttonedit nie jest pusta
        /// </summary>
        /// <param name="buttonEdit">buttonedit</param>
        protected void ValidateValueIsChosen(ButtonEdit buttonEdit)
        {
            // Besides null and DBNull, the editor's placeholder text for an empty value is treated
            // as empty.
            if ((buttonEdit.EditValue == null) || buttonEdit.EditValue is DBNull ||
                buttonEdit.EditValue.ToString() == "[Edit value is null]" ||
                buttonEdit.EditValue.ToString() == "[Wartość jest pusta]")
            {
                SetValidationError(buttonEdit, ErrorMessages.FieldCannotBeEmpty);
            }
        }

        /// <summary>
        ///     Waliduje czy wartosc w buttonedit nie jest pusta
        /// </summary>
        /// <param name="lookUpEdit">buttonedit</param>
        protected void ValidateValueIsSelected(LookUpEditBase lookUpEdit)
        {
            if (lookUpEdit.GetSelectedDataRow() == null)
            {
                SetValidationError(lookUpEdit, ErrorMessages.NoValueSelected);
            }
        }

        /// <summary>
        ///     Waliduje czy wartosc w buttonedit nie jest pusta
        /// </summary>
        /// <param name="lookUpEdit">buttonedit</param>
        protected void ValidateValueIsSelected(SearchLookUpEdit lookUpEdit)
        {
            if (lookUpEdit.EditValue is DBNull || lookUpEdit.EditValue == null)
            {
                SetValidationError(lookUpEdit, ErrorMessages.NoValueSelected);
            }
        }

        /// <summary>
        ///     Waliduje czy data w datetimeedit nie jest pusta
        /// </summary>
        /// <param name="dateEdit">datetimeedit</param>
        protected void ValidateDateTimeIsNonNegative(DateEdit dateEdit)
        {
            // Both null and DBNull count as empty.
            if (dateEdit.EditValue == null || dateEdit.EditValue == DBNull.Value)
            {
                SetValidationError(dateEdit, ErrorMessages.NoValueSelected);
                return;
            }

            var date = (DateTime)dateEdit.EditValue;

            // Only the date part is compared, so any time today passes and yesterday fails.
            if (date.Date < DateTime.Now.Date)
            {
                SetValidationError(dateEdit, ErrorMessages.SelectedDateTimeIsNegative);
            }
        }

        /// <summary>
        ///     Waliduje czy data w datetimeedit nie jest pusta
        /// </summary>
        /// <param name="dateEdit">datetimeedit</param>
        protected bool ValidateDateTime(DateEdit dateEdit)
        {
            if (dateEdit.EditValue == DBNull.Value)
            {
                SetValidationError(dateEdit, ErrorMessages.NoValueSelected);
                return false;
            }

            return true;
        }

        /// <summary>
        ///     Waliduje czy tekst w textboxie jest conajmniej 
        /// </summary>
        /// <param name="textEdit">textbox</param>
        /// <param name="requiredLength">conajmniej</param>
        protected void ValidateValueIsAtLeast(TextEdit textEdit, int requiredLength)
        {
            // The bound is inclusive: with 3 required, "abc" passes and "ab" fails.
            if (textEdit.Text.Length < requiredLength)
            {
                SetValidationError(textEdit, string.Format(ErrorMessages.ValueShouldBeAtLeastXSigns, requiredLength));
            }
        }

        /// <summary>
        ///     Waliduje czy textbox nie przekracza max dlugosci
        /// </summary>
        /// <param name="textEdit">textbox</param>
        /// <param name="maximumLength">maksymalna dlugosc</param>
        protected void ValidateValueLengthIsMaximum(TextEdit textEdit, int maximumLength)
        {
            if (textEdit.Text.Length > maximumLength)
            {
                SetValidationError(textEdit,
                    string.Format(ErrorMessages.ValidateValueShouldBeMaximumOf0Characters, maximumLength));
            }
        }

        /// <summary>
        ///     Waliduje czy dwie wartości w textboxach są sobiej równe
        /// </summary>
        /// <param name="firstTextEdit">Pierwszy textbox</param>
        /// <param name="comment">Komentarz pojawiający się w secondTextedit w przypadku błędu</param>
        /// <param name="secondTextEdit">Drugi textbox</param>
        protected void ValidateValuesAreSame(TextEdit firstTextEdit, string comment, TextEdit secondTextEdit)
        {
            if (firstTextEdit.Text != secondTextEdit.Text)
            {
                SetValidationError(secondTextEdit, comment);
            }
        }

        /// <summary>
        ///     Wykonuje logikę biznesową w zalezności od funkcji
        /// </summary>
        /// <param name="function">Funkcja</param>
        /// <param name="validatedControl">Kontrolka</param>
        /// <param name="validationErrorMessage">Wiadomośc co jest nie tak</param>
        protected void ValidateComplexLogic(Func<bool> function, Control validatedControl, string validationErrorMessage)
        {
            if (!function.Invoke())
            {
                SetValidationError(validatedControl, validationErrorMessage);
            }
        }

        /// <summary>
        ///     Znajduje aktywny błąd i ustawia focus w kontrolce.
        /// </summary>
        private void FocusFirstControlWithError()
        {
            var controlsWithError = defaultErrorProvider.GetControlsWithError();

            if (controlsWithError != null)
            {
                // Focuses the first control the provider returns, if any.
                var firstControlWithError = controlsWithError.FirstOrDefault();

                firstControlWithError?.Focus();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the error provider and binding source created
            // in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Error provider to validate entry data
        /// </summary>
        private DXErrorProvider defaultErrorProvider;

        /// <summary>
        /// Binding source bound to <see cref="DataSource"/>
        /// </summary>
        protected BindingSource defaultBindingSource;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            defaultErrorProvider = new DXErrorProvider(components);
            defaultBindingSource = new BindingSource(components);
            ((ISupportInitialize)defaultErrorProvider).BeginInit();
            ((ISupportInitialize)defaultBindingSource).BeginInit();
            SuspendLayout();
            defaultErrorProvider.ContainerControl = this;

            // 
            // BaseEditView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            Margin = new Padding(0, 0, 0, 0);
            Name = "BaseEditView";
            Padding = new Padding(3, 4, 3, 4);
            Size = new System.Drawing.Size(736, 455);
            ((System.ComponentModel.ISupportInitialize)defaultErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)defaultBindingSource).EndInit();
            ResumeLayout(false);

        }

    }
}
