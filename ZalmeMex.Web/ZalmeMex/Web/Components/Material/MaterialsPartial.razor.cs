/*
 * Lists the signed-in user's supplier's materials in a DevExpress data grid whose render tree is
 * built by hand, and imports materials from a semicolon-separated CSV file. The grid pulls each
 * page through LoadMaterials, which builds a count query and a page query as raw SQL for
 * ClientProvider.SqlQuery. Those queries select only the columns named by the grid layout kept in
 * local storage under "materials", and the layout handlers keep that stored layout in step. With
 * IsPopup set the component acts as a picker: it shows fewer columns and toolbar items, and it
 * raises MaterialChanged for a double-clicked or newly added material. The import popup moves from
 * file picker to progress to summary: LoadFiles parses and filters rows, then AddMaterials sends
 * them one by one.
 */
using System.Globalization;
using System.Text.Json;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.Blazor;
using DevExtreme.AspNet.Data.ResponseModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Web.Client;
using ZalmeMex.Web.Components.Common;
using ZalmeMex.Web.Models;
using ZalmeMex.Web.Services;
using ZalmeMex.Web.Shared;

namespace ZalmeMex.Web.Components.Material;

/// <summary>
/// Renders without a .razor template; every element, attribute and component has a literal sequence
/// number that Blazor's diffing relies on, so new render calls need numbers that are unique and
/// stay fixed at their place in the source.
/// </summary>
public class MaterialsPartial : ComponentBase
{
    [Inject] private ToastService _toastService { get; set; }
    [Inject] private IJSRuntime _jsRuntime { get; set; }
    [Inject] private StorageFactory _storageFactory { get; set; }
    [Inject] private NavigationManager _navigationManager { get; set; }
    [CascadingParameter] private RequestHandler _requestHandler { get; init; }
    [Inject] private ClientProvider _clientProvider { get; set; }
    [CascadingParameter] private UserDto _user { get; init; }

    /// <summary>
    /// Read by the Edit toolbar item's Enabled attribute; only ChangeToolbarEnabled sets it.
    /// </summary>
    private bool _enabled = true;
    /// <summary>
    /// Flipped by the filter-row toolbar item and bound to the grid's ShowFilterRow, so the row
    /// toggles on each click.
    /// </summary>
    private bool _showMaterialFilterRow = true;
    /// <summary>
    /// Picker mode: hides the heading, the Edit/Refresh/Import/Restore/Column chooser items and the
    /// Unit, Comment and Id columns, pins the selected fields and turns double clicks into
    /// MaterialChanged.
    /// </summary>
    [Parameter] public bool IsPopup { get; set; }
    /// <summary>
    /// Raised with the chosen material, either a row double-clicked in picker mode or the material
    /// just created in the embedded edit form.
    /// </summary>
    [Parameter] public EventCallback<MaterialDto> MaterialChanged { get; set; }

    /// <summary>
    /// Captured from the render tree; LoadMaterials uses it for a fallback layout, and
    /// OnLayoutChanged and RefreshView use it to reload.
    /// </summary>
    private DxDataGrid<MaterialDto> _grid;

    /// <summary>
    /// Text under the progress indicator; AddMaterials sets it to the reference being imported,
    /// then to a success line.
    /// </summary>
    private string _uploadMessage;
    /// <summary>
    /// Two-way bound to the grid's single selected row; the Edit item navigates to this material's
    /// id.
    /// </summary>
    private MaterialDto _currentMaterial = null;
    /// <summary>
    /// Field names the SQL select list is built from. It stays null until the first page load in
    /// page mode, when the stored layout fills it; in picker mode OnInitialized fixes it.
    /// </summary>
    private string[] _selectedFields;
    /// <summary>
    /// Visibility of the popup that holds the embedded MaterialEditPartial; in picker mode the Add
    /// item toggles it.
    /// </summary>
    private bool _popupMaterialtEdit = false;
    private DxPopup _materialEditPartialPopup;
    private MaterialEditPartial _materialEditPartial;
    private List<IBrowserFile> loadedFiles = new List<IBrowserFile>();
    private long _maxFileSize = 1024 * 15;
    private int _maxAllowedFiles = 1;
    private bool _popupUpload = false;
    /// <summary>
    /// Rows parsed from the uploaded CSV that passed FilterFile; AddMaterials sends them, and
    /// LoadFiles and ResetImport replace the list.
    /// </summary>
    private IList<MaterialCsv> _materialsFromFile = new List<MaterialCsv>();
    private bool isLoading;
    /// <summary>
    /// True while AddMaterials is running; the popup body then shows the progress markup instead of
    /// the picker and leaves out the Toast.
    /// </summary>
    private bool _initUpload;
    /// <summary>
    /// Captured only while the popup body renders the Toast, that is, when no upload is running;
    /// LoadFiles and AddMaterials report errors through it.
    /// </summary>
    private Toast _toast;
    /// <summary>
    /// Set once an import finishes so the popup body shows _successSummary; ResetImport clears it
    /// when the popup closes.
    /// </summary>
    private bool _summary;
    private string _successSummary;
    private int _selectedFilesCount { get; set; }
    private int SelectedFilesCount { get; set; }
    private IList<DynamicFilter> _initFilter;

    /// <summary>
    /// Total rows matching the current filters, from the count query; shown in the grid header and
    /// returned as totalCount for paging.
    /// </summary>
    private int _count;

    // The grid's data columns that the select list may name; m.Id is always selected. Fields of a
    // stored layout (the browser's local storage, which the user can edit) go into the SQL only
    // when they are among these.
    private static readonly string[] SelectableFields = { "Name", "Reference", "Ean", "QuantityInWarehouse", "Unit.Description", "Comment" };

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The heading is rendered only on the full page, not when the grid is embedded as a
        // picker.
        if (!IsPopup)
        {
            builder.OpenElement(0, "h3");
            builder.AddContent(1, Captions.Materials);
            builder.CloseElement();
        }

        builder.OpenComponent<DxDataGrid<MaterialDto>>(2);
        // The grid gets no fixed data source; every page, sort or filter change calls
        // LoadMaterials with the grid's load options.
        builder.AddAttribute(3, "CustomData",
            new Func<DevExtreme.AspNet.Data.DataSourceLoadOptionsBase, CancellationToken, Task<LoadResult>>(LoadMaterials));
        builder.AddAttribute(4, "ShowFilterRow", _showMaterialFilterRow);
        // Every row click goes here; OnMaterialsDoubleClick acts only on clicks whose Detail is 2.
        builder.AddAttribute(5, "RowClick", new Action<DataGridRowClickEventArgs<MaterialDto>>(OnMaterialsDoubleClick));
        // Restoring and change events keep the column layout in local storage and drive which
        // fields the SQL selects.
        builder.AddAttribute(6, "LayoutRestoring", new Action<IDataGridLayout>(OnLayoutRestoring));
        builder.AddAttribute(7, "LayoutChanged", new Action<IDataGridLayout>(OnLayoutChanged));
        builder.AddAttribute(8, "ColumnResizeMode", DataGridColumnResizeMode.Component);
        builder.AddAttribute(9, "PagerPageSizeSelectorVisible", true);
        builder.AddAttribute(10, "PagerAllowedPageSizes", new[] { 2, 10, 20, 40 });
        builder.AddAttribute(11, "SingleSelectedDataRow", _currentMaterial);
        builder.AddAttribute(12, "SingleSelectedDataRowChanged",
            new Action<MaterialDto>(value => _currentMaterial = value));
        builder.AddAttribute(13, "HeaderTemplate", (RenderFragment)(header =>
        {
            header.OpenComponent<DxToolbar>(14);
            header.AddAttribute(15, "ChildContent", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<DxToolbarItem>(16);
                toolbar.AddAttribute(17, "Text", Captions.Add);
                toolbar.AddAttribute(18, "BeginGroup", true);
                toolbar.AddAttribute(19, "Click",
                    EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnAddNewMaterialClick));
                toolbar.AddAttribute(20, "IconCssClass", "grid-toolbar-new");
                toolbar.CloseComponent();

                if (!IsPopup)
                {
                    toolbar.OpenComponent<DxToolbarItem>(21);
                    toolbar.AddAttribute(22, "Text", Captions.Edit);
                    toolbar.AddAttribute(23, "Click",
                        EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnEditMaterialClick));
                    toolbar.AddAttribute(24, "IconCssClass", "grid-toolbar-edit");
                    toolbar.AddAttribute(25, "Enabled", _enabled);
                    toolbar.CloseComponent();
                }

                toolbar.OpenComponent<DxToolbarItem>(26);
                toolbar.AddAttribute(27, "Text", Captions.ShowFilterRow);
                toolbar.AddAttribute(28, "GroupName", "FilterRow");
                toolbar.AddAttribute(29, "Click",
                    EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnShowFilterRow));
                toolbar.AddAttribute(30, "IconCssClass", "grid-toolbar-filter-row icon");
                toolbar.CloseComponent();

                if (!IsPopup)
                {
                    toolbar.OpenComponent<DxToolbarItem>(31);
                    toolbar.AddAttribute(32, "Text", Captions.RefreshView);
                    toolbar.AddAttribute(33, "BeginGroup", true);
                    toolbar.AddAttribute(34, "Alignment", ToolbarItemAlignment.Right);
                    toolbar.AddAttribute(35, "GroupName", "FilterRow");
                    toolbar.AddAttribute(36, "Click",
                        EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, RefreshView));
                    toolbar.AddAttribute(37, "IconCssClass", "refresh-icon icon");
                    toolbar.AddAttribute(38, "RenderStyle", ButtonRenderStyle.Primary);
                    toolbar.AddAttribute(39, "RenderStyleMode", ToolbarItemRenderStyleMode.Contained);
                    toolbar.CloseComponent();

                    toolbar.OpenComponent<DxToolbarItem>(41);
                    toolbar.AddAttribute(42, "Text", Captions.ImportFromCsv);
                    toolbar.AddAttribute(43, "Alignment", ToolbarItemAlignment.Right);
                    toolbar.AddAttribute(44, "Click",
                        EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this,
                            () => { _popupUpload = !_popupUpload; }));
                    // The import item only toggles the upload popup; the file is read later by the
                    // InputFile inside it.
                    toolbar.AddAttribute(45, "IconCssClass", "csv-icon icon");
                    toolbar.CloseComponent();

                    toolbar.OpenComponent<DxToolbarItem>(47);
                    toolbar.AddAttribute(48, "Alignment", ToolbarItemAlignment.Right);
                    toolbar.AddAttribute(49, "Text", Captions.Restore_default_view);
                    toolbar.AddAttribute(50, "IconCssClass", "default-grid-icon icon");
                    toolbar.AddAttribute(51, "Click",
                        EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, RemoveLayout));
                    toolbar.CloseComponent();

                    toolbar.OpenComponent<DxDataGridColumnChooserToolbarItem>(53);
                    toolbar.AddAttribute(54, "Alignment", ToolbarItemAlignment.Right);
                    toolbar.AddAttribute(55, "Text", Captions.Column_chooser);
                    toolbar.CloseComponent();
                }
            }));
            header.CloseComponent();

            header.OpenElement(57, "div");
            header.AddAttribute(58, "class", "pt-1 text-right");
            header.AddContent(59, Captions.ItemsCount);
            header.AddContent(60, ": ");
            // Shows the value stored by the last count query; LoadMaterials calls StateHasChanged
            // after updating it so the header catches up.
            header.AddContent(61, _count);
            header.CloseElement();
        }));
        builder.AddAttribute(62, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxDataGridColumn>(63);
            // Field names here must match SelectableFields and the "_"-prefixed aliases that
            // LoadMaterials reads back, with dots removed (for example Unit.Description becomes
            // _UnitDescription).
            columns.AddAttribute(64, "Field", "Name");
            columns.AddAttribute(65, "Caption", Captions.Name);
            columns.CloseComponent();

            columns.OpenComponent<DxDataGridColumn>(67);
            columns.AddAttribute(68, "Field", "Reference");
            columns.AddAttribute(69, "Caption", Captions.Reference_sku);
            columns.CloseComponent();

            columns.OpenComponent<DxDataGridColumn>(71);
            columns.AddAttribute(72, "Field", "Ean");
            columns.AddAttribute(73, "Caption", Captions.EAN);
            columns.CloseComponent();

            columns.OpenComponent<DxDataGridColumn>(75);
            columns.AddAttribute(76, "Field", "QuantityInWarehouse");
            columns.AddAttribute(77, "Caption", Captions.QuantityInStock);
            columns.CloseComponent();

            if (!IsPopup)
            {
                columns.OpenComponent<DxDataGridColumn>(78);
                columns.AddAttribute(79, "Field", "Unit.Description");
                columns.AddAttribute(80, "Caption", Captions.Unit);
                columns.CloseComponent();

                columns.OpenComponent<DxDataGridColumn>(82);
                columns.AddAttribute(83, "Field", "Comment");
                columns.AddAttribute(84, "Caption", Captions.UserComment);
                columns.CloseComponent();

                columns.OpenComponent<DxDataGridColumn>(86);
                // Hidden column, so a saved page-mode layout can list Id; LoadMaterials selects
                // m.Id whatever the layout says.
                columns.AddAttribute(87, "Field", "Id");
                columns.AddAttribute(88, "Caption", "Id");
                columns.AddAttribute(89, "Visible", false);
                columns.CloseComponent();
            }

            columns.OpenComponent<DxDataGridCommandColumn>(90);
            columns.AddAttribute(91, "Width", "80px");
            columns.AddAttribute(92, "NewButtonVisible", false);
            columns.AddAttribute(93, "EditButtonVisible", false);
            columns.AddAttribute(94, "DeleteButtonVisible", false);
            columns.CloseComponent();
        }));
        builder.AddComponentReferenceCapture(95, value => _grid = (DxDataGrid<MaterialDto>)value);
        builder.CloseComponent();

        builder.OpenComponent<DxPopup>(97);
        builder.AddAttribute(98, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
        builder.AddAttribute(99, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
        builder.AddAttribute(100, "MinWidth", "75%");
        builder.AddAttribute(101, "MinHeight", "50%");
        builder.AddAttribute(102, "Visible", _popupMaterialtEdit);
        builder.AddAttribute(103, "VisibleChanged",
            EventCallback.Factory.Create<bool>(this, value => { _popupMaterialtEdit = value; }));
        builder.AddAttribute(104, "ChildContent", (RenderFragment)(popup =>
        {
            popup.OpenComponent<CascadingValue<RequestHandler>>(105);
            // Passes this component's RequestHandler on as a cascading value to the edit form
            // rendered inside the popup.
            popup.AddAttribute(106, "Value", _requestHandler);
            popup.AddAttribute(107, "ChildContent", (RenderFragment)(cascade =>
            {
                cascade.OpenComponent<MaterialEditPartial>(108);
                cascade.AddAttribute(109, "IsPopup", true);
                // When the embedded form adds a material, OnMaterialAdded passes it out as if its
                // row had been double-clicked.
                cascade.AddAttribute(110, "OnMaterialAdded", EventCallback.Factory.Create(this, OnMaterialAdded));
                cascade.AddComponentReferenceCapture(111, value => _materialEditPartial = (MaterialEditPartial)value);
                cascade.CloseComponent();
            }));
            popup.CloseComponent();
        }));
        builder.AddComponentReferenceCapture(112, value => _materialEditPartialPopup = (DxPopup)value);
        builder.CloseComponent();

        builder.OpenComponent<DxPopup>(114);
        builder.AddAttribute(115, "HeaderText", Captions.Adding_materials_from_file);
        // Closing the popup resets the import state, so reopening it starts again at the file
        // picker.
        builder.AddAttribute(116, "Closed", EventCallback.Factory.Create<PopupClosedEventArgs>(this, ResetImport));
        builder.AddAttribute(117, "ShowFooter", true);
        builder.AddAttribute(118, "Visible", _popupUpload);
        builder.AddAttribute(119, "VisibleChanged",
            EventCallback.Factory.Create<bool>(this, value => { _popupUpload = value; }));
        builder.AddAttribute(120, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(context => body =>
        {
            // Body states: picker (InputFile and Add button), then progress while _initUpload is
            // true, then the summary once _summary is set.
            if (!_summary)
            {
                if (!_initUpload)
                {
                    body.OpenComponent<InputFile>(121);
                    body.AddAttribute(122, "OnChange",
                        EventCallback.Factory.Create<InputFileChangeEventArgs>(this, LoadFiles));
                    body.CloseComponent();

                    body.OpenComponent<DxButton>(124);
                    body.AddAttribute(125, "Text", Captions.Add_materials);
                    body.AddAttribute(126, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, AddMaterials));
                    body.CloseComponent();
                }
                else
                {
                    // Static progress markup; the page's setProgress script, called from LoadFiles
                    // and AddMaterials, drives it.
                    body.AddMarkupContent(127,
                        "<div class=\"progress-holder\"><div class=\"semi-circle\"></div>\r\n                    <div class=\"left-block\"></div>\r\n                    <div class=\"right-block\"></div>\r\n                    <div class=\"mask\"><span>0%</span></div></div>\r\n                ");
                    body.OpenElement(128, "div");
                    body.AddAttribute(129, "style", "margin-right: auto; margin-left: auto");
                    body.AddContent(130, _uploadMessage);
                    body.CloseElement();
                }
            }
            else
            {
                body.OpenElement(131, "div");
                body.AddContent(132, _successSummary);
                body.CloseElement();
            }

            if (!_initUpload)
            {
                body.OpenComponent<Toast>(133);
                body.AddComponentReferenceCapture(134, value => _toast = (Toast)value);
                body.CloseComponent();
            }
        }));
        builder.AddAttribute(135, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(context => footer =>
        {
            footer.OpenComponent<DxButton>(136);
            footer.AddAttribute(137, "CssClass", "popup-demo-events-button");
            footer.AddAttribute(138, "RenderStyle", ButtonRenderStyle.Secondary);
            footer.AddAttribute(139, "Text", Captions.Download_template);
            // Calls the page's downloadTemplate script, which supplies the CSV template for the
            // import.
            footer.AddAttribute(140, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, DownloadTemplate));
            footer.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        // Holds an "IsIn" filter on Owner.Id with the supplier's id as its only value.
        _initFilter = new List<DynamicFilter>
        {
            new()
            {
                Operator = "IsIn", ArrayValue = new[] { _user.Supplier.Id.ToString() }, Name = "Owner.Id"
            }
        };
        if (IsPopup)
        {
            // Picker mode uses these four fixed fields and skips the stored layout, so
            // LoadMaterials never reads local storage there.
            _selectedFields = new[] { "Name", "Reference", "Ean", "QuantityInWarehouse", };
        }
    }

    /// <summary>
    /// Runs two SQL statements per grid request. First a COUNT over Materials with the same joins
    /// and WHERE, whose result fills _count and ends early with an empty result at zero. Then a
    /// page query with OFFSET options.Skip and FETCH options.Take. Rows come back as string
    /// dictionaries keyed by the aliases, which are mapped to MaterialDto.
    /// </summary>
    private async Task<LoadResult> LoadMaterials(DevExtreme.AspNet.Data.DataSourceLoadOptionsBase options,
        CancellationToken cancellationToken)
    {
        LoadResult result = new LoadResult();
        if (_selectedFields == null)
        {
            // On the first load the stored layout is used; without one, the grid's current layout
            // stands in, which gives the columns declared in BuildRenderTree.
            var selectedFields = await _storageFactory.Locals.GetItem<string>("materials") ?? _grid.SaveLayout();
            _selectedFields = GetSelectedFields(selectedFields);
        }

        var tempSelectedFields = _selectedFields.ToList();

        _selectedFields = tempSelectedFields.ToArray();
        
        var where = new List<string>
        {
            $"Owner = {_user.Supplier.Id}"
        };
        // The unit join is always present, so both the unit id and the unit name are available
        // whatever the selected fields.
        var join = new List<string> { "LEFT JOIN MeasurementUnits as u ON m.MeasurementUnit = u.Id" };
        // Only fields listed in SelectableFields make it into the select list, and dots are
        // removed. For example "Unit.Description" becomes "m.UnitDescription AS _UnitDescription",
        // which the loop below rewrites to the joined unit name.
        var select = _selectedFields.Where(SelectableFields.Contains).Select(x => "m." + x.Replace(".", "") + " AS _" + x.Replace(".", "")).ToList();
        select.Add("m.Id AS _Id");
        select.Add("u.Id AS _UnitId");

        // Each filter entry is read as [field, operator, value]. The operator is ignored and every
        // condition becomes a contains match. For example ["Name","contains","O'Neil"] adds m.Name
        // LIKE '%O''Neil%', since single quotes are doubled. Entries with exactly one element are
        // skipped.
        foreach (IEnumerable<object> e in options.Filter?.Cast<object>().ToList() ?? new List<object>())
        {
            if (e.Count() != 1)
            {
                var field = e.ElementAt(0).ToString();
                var fieldName = "m." + e.ElementAt(0).ToString();
                var value = e.ElementAt(2).ToString().Replace("'", "''");
                // UnitDescription is not a Materials column, so it filters on the joined unit name
                // instead.
                if (field == "UnitDescription")
                {
                    fieldName = "u.Name";
                }

                if (field == "QuantityInWarehouse")
                {
                    // Stock comes from the aggregated LogisticUnits subquery, with materials that
                    // have no logistic units counted as 0.
                    fieldName = "ISNULL(q.Sum,0)";
                }

                @where.Add($"{fieldName} LIKE '%{value}%'");
            }
        }

        for (var index = 0; index < select.Count; index++)
        {
            // Rewrites the two computed fields from plain m.* columns to their real sources,
            // keeping the alias that the mapping below reads.
            if (select[index] == "m.UnitDescription AS _UnitDescription")
            {
                select[index] = "u.Name as _UnitDescription";
            }

            if (select[index] == "m.QuantityInWarehouse AS _QuantityInWarehouse")
            {
                select[index] = "ISNULL(q.Sum,0) as _QuantityInWarehouse";
                // The stock subquery is joined only when the stock column is selected, so the
                // query does no aggregation otherwise.
                join.Add(
                    "LEFT JOIN (SELECT Material,  SUM(Quantity) AS Sum FROM LogisticUnits GROUP BY Material) AS q ON m.Id = q.Material");
            }
        }

        // Only the first sort entry is used, and only if it names Id or a selectable field. It
        // orders by the select alias, so "Unit.Description" descending gives "ORDER BY
        // _UnitDescription DESC" and ascending adds nothing after the alias. Without a usable sort
        // it falls back to m.Id, because OFFSET/FETCH needs an ORDER BY.
        var orderBy = options.Sort?.Where(x => x.Selector == "Id" || SelectableFields.Contains(x.Selector)).Take(1)
            .Select(x => "ORDER BY _" + x.Selector.Replace(".", "") + " " + (x.Desc ? "DESC" : null)).FirstOrDefault() ??
                      "ORDER BY m.Id";

        var countJson = await _clientProvider.SqlQuery(
            $"SELECT COUNT(*) as Count FROM Materials as m {string.Join(" ", join)} WHERE {string.Join(" AND ", where)}");
        // The count arrives as a string in the "Count" column; a row without that key counts as 0.
        _count = Convert.ToInt32(countJson.FirstOrDefault().GetValueOrDefault("Count", "0"));

        // Re-renders so the header's item count shows the new total before the page query
        // finishes.
        StateHasChanged();

        if (_count == 0)
        {
            return result;
        }

        var json = await _clientProvider.SqlQuery(
            $"SELECT {string.Join(", ", select)} FROM Materials as m {string.Join(" ", join)} WHERE {string.Join(" AND ", @where)} {orderBy}  OFFSET {options.Skip} ROWS FETCH NEXT {options.Take} ROWS ONLY");

        // Columns missing from the select list come back absent, so those properties stay null. Id
        // and Unit.Id fall back to 0, and QuantityInWarehouse stays null unless the stock column
        // was selected.
        result.data = json.Select(x => new MaterialDto
            {
                Id = Convert.ToInt64(x.GetValueOrDefault("_Id") ?? "0"),
                Name = x.GetValueOrDefault("_Name"),
                Reference = x.GetValueOrDefault("_Reference"),
                Ean = x.GetValueOrDefault("_Ean"),
                Unit = new MeasurementUnitDto
                {
                    Id = x.GetValueOrDefault("_UnitId") == null
                        ? 0
                        : Convert.ToInt64(x.GetValueOrDefault("_UnitId"), NumberFormatInfo.CurrentInfo),
                    Description = x.GetValueOrDefault("_UnitDescription")
                },
                QuantityInWarehouse = x.GetValueOrDefault("_QuantityInWarehouse") != null
                    ? Convert.ToDecimal(x.GetValueOrDefault("_QuantityInWarehouse"), NumberFormatInfo.CurrentInfo)
                    : null,
                Comment = x.GetValueOrDefault("_Comment")
            }
        );
        result.totalCount = _count;
        return result;
    }

    /// <summary>
    /// In picker mode a new material is created in the embedded popup form; on the full page it
    /// opens the separate new-material route.
    /// </summary>
    private void OnAddNewMaterialClick()
    {
        if (IsPopup)
        {
            _popupMaterialtEdit = !_popupMaterialtEdit;
        }
        else
        {
            _navigationManager.NavigateTo("materials/new", false, false);
        }
    }

    /// <summary>
    /// Does nothing in picker mode or when no row is selected; otherwise it opens the edit route
    /// with the selected material's id in the query string.
    /// </summary>
    private void OnEditMaterialClick()
    {
        if (IsPopup == false && _currentMaterial != null)
        {
            _navigationManager.NavigateTo("materials/edit?id=" + _currentMaterial.Id, false, false);
        }
    }

    /// <summary>
    /// Sets the flag the Edit toolbar item reads and re-renders so the change shows at once.
    /// </summary>
    private void ChangeToolbarEnabled(bool enabled)
    {
        _enabled = enabled;
        StateHasChanged();
    }

    /// <summary>
    /// Acts only in picker mode and only when Detail is 2, the browser's click count for a double
    /// click. It closes the edit popup if that popup has initialized, then hands the row's material
    /// to the parent.
    /// </summary>
    private async void OnMaterialsDoubleClick(DataGridRowClickEventArgs<MaterialDto> args)
    {
        if (IsPopup && args.MouseEventArgs.Detail == 2)
        {
            if (_materialEditPartialPopup.IsInitialized)
            {
                await _materialEditPartialPopup.CloseAsync();
            }

            await MaterialChanged.InvokeAsync(args.DataItem);
        }
    }

    /// <summary>
    /// Flips the flag; the grid's ShowFilterRow attribute picks it up on the re-render after the
    /// event.
    /// </summary>
    private void OnShowFilterRow(ToolbarItemClickEventArgs e)
    {
        _showMaterialFilterRow = !_showMaterialFilterRow;
    }

    /// <summary>
    /// Page mode only. The old field list is read from storage before the new layout is saved, so a
    /// changed column set can be spotted. The grid refreshes only when the fields differ, because
    /// the fields decide the SQL select list. Then the new layout replaces the stored one.
    /// </summary>
    private async void OnLayoutChanged(IDataGridLayout dataGridLayout)
    {
        if (IsPopup)
        {
            return;
        }

        var oldFields = GetSelectedFields(await _storageFactory.Locals.GetItem<string>("materials"));
        var layout = dataGridLayout.SaveLayout();

        _selectedFields = GetSelectedFields(layout);

        if (!oldFields.SequenceEqual(_selectedFields))
        {
            await _grid.Refresh();
        }

        await _storageFactory.Locals.SetItem("materials", layout);
    }

    /// <summary>
    /// Page mode only. A stored layout is applied to the grid; without one, the grid's initial
    /// layout is kept under "materials-default" and nothing is loaded.
    /// </summary>
    private async void OnLayoutRestoring(IDataGridLayout dataGridLayout)
    {
        if (IsPopup)
        {
            return;
        }

        var layout = await _storageFactory.Locals.GetItem<string>("materials");
        if (layout != null)
        {
            dataGridLayout.LoadLayout(layout);
        }
        else
        {
            await _storageFactory.Locals.SetItem("materials-default", dataGridLayout.SaveLayout());
        }
    }

    /// <summary>
    /// Strips surrounding double quotes from the stored layout string, deserializes it as Grid and
    /// returns its items as the field array. A null layout yields an empty array, so first runs and
    /// cleared storage compare and load as "no fields".
    /// </summary>
    private string[] GetSelectedFields(string layout)
    {
        return layout == null
            ? new string[] { }
            : JsonConvert.DeserializeObject<Grid>(layout.Trim('"')).ToArray();
    }

    /// <summary>
    /// Builds a synthetic row click with Detail 2 around the form's material, so a new material
    /// closes the popup and reaches MaterialChanged by the same path as a double-clicked row.
    /// </summary>
    private void OnMaterialAdded()
    {
        OnMaterialsDoubleClick(new DataGridRowClickEventArgs<MaterialDto>(_materialEditPartial.GetMaterial(),
            new MouseEventArgs { Detail = 2 }));
    }

    /// <summary>
    /// Resets the progress display and drops earlier parsed rows before reading. GetMultipleFiles
    /// throws if more than _maxAllowedFiles files (one) are chosen. The extension check is
    /// case-sensitive, so "list.CSV" is rejected with an error toast.
    /// </summary>
    private async Task LoadFiles(InputFileChangeEventArgs e)
    {
        await _jsRuntime.InvokeVoidAsync("setProgress", 0);
        isLoading = true;
        loadedFiles.Clear();
        _materialsFromFile = new List<MaterialCsv>();
        foreach (var file in e.GetMultipleFiles(_maxAllowedFiles))
        {
            if (!file.Name.EndsWith(".csv"))
            {
                _toast.ShowToast(ErrorMessages.WrongFileFormat, ToastLevel.Error);
                return;
            }

            file.OpenReadStream(_maxFileSize);
            var ms = new MemoryStream();
            // Copies up to 500 KB (512 000 bytes) into memory; OpenReadStream throws for a larger
            // file.
            await file.OpenReadStream(1024 * 500).CopyToAsync(ms);
            using var csv = new CsvReader(
                new StreamReader(new MemoryStream(ms.ToArray())),
                new CsvConfiguration(CultureInfo.InvariantCulture)
                {
                    MissingFieldFound = null,
                    Delimiter = ";"
                });

            // Parsed rows go straight through FilterFile, which appends the valid ones to the list
            // reset above.
            FilterFile(csv.GetRecords<MaterialCsv>().ToList());
        }
    }

    /// <summary>
    /// Sends each parsed row to the material import endpoint in turn. The request handler reports
    /// each call as success or failure, and failures are counted without stopping the loop.
    /// Progress grows and the setProgress script is called only after a success. At the end the
    /// summary text replaces the progress view.
    /// </summary>
    private async Task AddMaterials()
    {
        // Guards against pressing Add before a file is loaded or when every row was filtered out.
        if (_materialsFromFile == null || !_materialsFromFile.Any())
        {
            _toast.ShowToast(ErrorMessages.File_is_missing_or_empty, ToastLevel.Error);
            return;
        }

        _initUpload = true;
        var perc = (100m / _materialsFromFile.Count) * 100;
        decimal progress = default;

        var success = 0;
        var fail = 0;

        foreach (var mat in _materialsFromFile.Where(x => x != null))
        {
            _uploadMessage = string.Format(Messages.Adding_material_0, mat.Reference);

            if (await _requestHandler.GetVoidResult(
                    _clientProvider.Provide<Api.Client.Interfaces.IMaterialClient>().Import(
                        new ImportMaterialDto()
                        {
                            Reference = mat.Reference,
                            Ean = mat.Ean,
                            Name = mat.Name,
                            Comment = mat.Remarks,
                            Unit = mat.Unit,
                            TaxRate = mat.TaxRate,
                            Owner = _user.Supplier.Reference
                        })))
            {
                progress += perc;
                _uploadMessage = string.Format(Messages.Material_0_added_successfully, mat.Reference);
                await _jsRuntime.InvokeVoidAsync("setProgress", progress);
                success++;
            }
            else
            {
                fail++;
            }
        }

        _initUpload = false;
        _successSummary = string.Format(Messages._0_materials_have_been_added_correctly_1_failed, success, fail);
        _summary = true;
    }

    /// <summary>
    /// Keeps a row only when Reference, Name, Unit and TaxRate are all non-empty; Ean and Remarks
    /// may be blank.
    /// </summary>
    private void FilterFile(List<MaterialCsv> materials)
    {
        foreach (var m in materials)
        {
            if (!string.IsNullOrEmpty(m.Reference) && !string.IsNullOrEmpty(m.Name) && !string.IsNullOrEmpty(m.Name) &&
                !string.IsNullOrEmpty(m.Unit) && !string.IsNullOrEmpty(m.TaxRate))
            {
                _materialsFromFile.Add(m);
            }
        }
    }

    /// <summary>
    /// Called when the upload popup closes: it returns the body to the file picker and discards the
    /// parsed rows.
    /// </summary>
    private void ResetImport()
    {
        _summary = false;
        _initUpload = false;
        _materialsFromFile = new List<MaterialCsv>();
    }

    /// <summary>
    /// Deleting the stored layout and forcing a full reload of "materials" makes OnLayoutRestoring
    /// find no layout, so the grid comes back with its default columns.
    /// </summary>
    private async Task RemoveLayout()
    {
        await _storageFactory.Locals.RemoveItem("materials");
        _navigationManager.NavigateTo("materials", true);
    }

    private async Task DownloadTemplate()
    {
        await _jsRuntime.InvokeVoidAsync("downloadTemplate");
    }

    /// <summary>
    /// Reloads the grid through LoadMaterials, so the count and the page are queried again, then
    /// shows an info toast.
    /// </summary>
    private async Task RefreshView()
    {
        await _grid.Refresh();
        _toastService.ShowToast(Messages.The_data_has_been_refreshed, ToastLevel.Info);
    }
}
