/*
 * Loads filtered rows from the server into a DevExpress grid through a BindingSource and keeps
 * them current. LoadDataAsync cancels any earlier load, clears the rows and hands a cloned filter
 * to FindAllAsync, which subclasses override to fetch pages and append each one through
 * AddItemsToGrid. RefreshCurrentList and AddItem use FindFewAsync to re-fetch rows by Id, and they
 * do nothing until a load has started. When AttributeDocumentTypes is set, OnOpeningAsync first
 * adds one hidden unbound column per attribute, and those columns read their values from each
 * row's Attributes list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Attribute;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Views.Helpers.DataHelpers
{
    /// <summary>
    /// Generic base for grid data loading: TFilterDto is the filter that is sent to the server, and
    /// TDto is the row type, whose Id identifies rows on refresh.
    /// </summary>
    public class
        DataHelper<TFilterDto, TDto> : IDataHelper where TFilterDto : FilterDto<TFilterDto>, new()
        where TDto : ZalmeMex.Common.EntityDto<TDto>
    {
        /// <summary>
        /// Its DataSource holds the rows as a List&lt;TDto&gt;, which AddItemsToGrid appends to and
        /// RefreshCurrentList and AddItem read back as a collection.
        /// </summary>
        protected readonly BindingSource BindingSource;

        /// <summary>
        /// Both properties are read from the grid's selection through GridViewHelper, so they
        /// change whenever the user selects other rows.
        /// </summary>
        protected TDto Current => GridViewHelper.GetSelectedItem<TDto>(_gridView);
        protected IEnumerable<TDto> CurrentList => GridViewHelper.GetSelectedItems<TDto>(_gridView);

        protected readonly FilterHelper<TFilterDto, TDto> FilterHelper;
        public TFilterDto Filter => FilterHelper.Filter;

        private readonly GridView _gridView;
        /// <summary>
        /// Receives (rows loaded so far, total count, flag). Loading passes true, and the refresh
        /// paths pass false with both counts equal.
        /// </summary>
        private readonly Action<long?, long?, bool> _setPositionCount;
        private readonly string _context;
        /// <summary>
        /// Set at the start of LoadDataAsync. Until then, RefreshCurrentList and AddItem return
        /// without doing anything.
        /// </summary>
        private bool _dataLoaded;
        /// <summary>
        /// Keeps the attribute columns and the grid options to the first OnOpeningAsync call.
        /// </summary>
        private bool _firstTime = true;
        /// <summary>
        /// Maps each attribute column's field name (the attribute Id as text) to its type, so the
        /// unbound-data handler knows which value property to read.
        /// </summary>
        Dictionary<string, AttributeType> _atrributesColumns =new Dictionary<string, AttributeType>();
        /// <summary>
        /// Left null or empty by default, which skips attribute columns. Subclasses set it to
        /// choose which document types' attributes become columns.
        /// </summary>
        protected List<DocumentType> AttributeDocumentTypes;

        /// <summary>
        /// Optional callback, run after attribute columns are added.
        /// </summary>
        protected Action LoadDefaultLayout;

        protected DataHelper(FilterType filterType, GridView gridView, BindingSource bindingSource,
            Action<long?, long?, bool> setPositionCount, string context = null)
        {
            _gridView = gridView;
            BindingSource = bindingSource;
            _setPositionCount = setPositionCount;
            _context = context;
            // The handler passed to FilterHelper starts a full reload. Its task is not awaited.
            FilterHelper = new FilterHelper<TFilterDto, TDto>(filterType, gridView,
                (sender, args) => { LoadDataAsync(); }, context);
        }

        public Task ShowCustomizationForm()
        {
            return FilterHelper.ShowFilterDialog();
        }

        /// <summary>
        /// The first call builds the attribute columns before the grid options and the first load,
        /// so the columns exist when data arrives. Later calls reload only if the filter asks for
        /// it.
        /// </summary>
        public async Task OnOpeningAsync()
        {
            if (_firstTime)
            {
                await SetAttributes();


                FilterHelper.SetGridOptions();
                _firstTime = false;
                await LoadDataAsync();
            }

            if (Filter.RefreshOnViewChange)
            {
                _firstTime = false;
                await LoadDataAsync();
            }
        }


        /// <summary>
        /// Belongs to the newest load. Each LoadDataAsync cancels the previous one, so pages from
        /// an older load are dropped.
        /// </summary>
        CancellationTokenSource _cancellationTokenSource;

        /// <summary>
        /// Asks the attribute client for the attributes of AttributeDocumentTypes and turns each
        /// one into an unbound grid column. An empty reply adds no columns and no handler.
        /// </summary>
        private async Task SetAttributes()
        {
            if (AttributeDocumentTypes == null || !AttributeDocumentTypes.Any())
                return;

            var customizationFile =
                Path.Combine(FolderHelper.FromApplicationInfo.GetDefaultGridLayoutFolderPath(),
                    _gridView.GetType().ToString());

            var attributes =
                await ClientProvider.Provide<IAttributeClient>().Get(AttributeDocumentTypes);
            if (attributes.Any())
            {
                var gridColumns = new List<GridColumn>();

                foreach (var attribute in attributes)
                {
                    UnboundColumnType type;
                    // Chooses the column's data type from the attribute type. Date and DateTime
                    // both map to DateTime, and any other value throws.
                    switch (attribute.AttributeType)
                    {
                        case AttributeType.Numeric:
                            type = UnboundColumnType.Integer;

                            break;
                        case AttributeType.Text:
                            type = UnboundColumnType.String;
                            break;
                        case AttributeType.Date:
                            type = UnboundColumnType.DateTime;
                            break;
                        case AttributeType.DateTime:
                            type = UnboundColumnType.DateTime;
                            break;
                        case AttributeType.Bool:
                            type = UnboundColumnType.Boolean;
                            break;
                        case AttributeType.Decimal:
                            type = UnboundColumnType.Decimal;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    // The attribute Id becomes the field name. The unbound-data handler parses it
                    // back with Convert.ToInt64 to find the matching value.
                    var fieldName = attribute.Id.ToString();
                    _atrributesColumns.Add(fieldName,attribute.AttributeType);


                    var newColumn = _gridView.Columns.AddField(fieldName);
                    newColumn.UnboundType = type;
                    newColumn.Caption = "[A] " + attribute.Name;
                    newColumn.Tag = true;
                    newColumn.Visible = false;
                    newColumn.Name = "col" + attribute.Name.Replace(" ", string.Empty);
                    // Date attributes show as short date ("d"), and DateTime attributes as general
                    // date and time ("G").
                    if (attribute.AttributeType == AttributeType.Date ||attribute.AttributeType == AttributeType.DateTime)
                    {
                        newColumn.DisplayFormat.FormatType = FormatType.DateTime;
                        newColumn.DisplayFormat.FormatString =attribute.AttributeType==AttributeType.DateTime?"G": "d";
                    }

                    gridColumns.Add(newColumn);
                }

                _gridView.Columns.AddRange(gridColumns.ToArray());
                // Unbound columns have no backing property, so this handler supplies every cell
                // value. It is subscribed once because SetAttributes only runs on the first
                // opening.
                _gridView.CustomUnboundColumnData += gridView1_CustomUnboundColumnData;
                // Runs after the columns are added, so a layout loaded here can refer to them.
                LoadDefaultLayout?.Invoke();
            }
        }

        /// <summary>
        /// Fills an attribute cell. Columns not in the dictionary are left alone.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            if (_atrributesColumns.ContainsKey(e.Column.FieldName))
            {
                var attributeType = AttributeType.Date;
                _atrributesColumns.TryGetValue(e.Column.FieldName,out   attributeType);


                // The row's Attributes property is read by reflection, so TDto needs a public
                // property of that name that holds an IList<AttributeValueDto>.
                var value =   (IList< AttributeValueDto>)e.Row.GetType().GetProperty("Attributes").GetValue(e.Row);
                {
                    if (value !=null && value.Any())
                    {
                        // Looks up the value whose attribute Id equals the column's numeric field
                        // name. For example, a column with field name "42" takes the entry with
                        // Attribute.Id 42, and if there is no such entry the cell stays empty.
                        var attr =   value.FirstOrDefault(x => x.Attribute.Id ==Convert.ToInt64( e.Column.FieldName));
                        if (attr != null)
                        {
                            // Takes the value property that matches the column's type, so a Bool
                            // column shows BoolValue and a Decimal column shows DecimalValue.
                            e.Value =  attributeType switch
                            {
                                AttributeType.Numeric => attr.NumericValue,
                                AttributeType.Text => attr.TextValue,
                                AttributeType.Date => attr.DateValue,
                                AttributeType.DateTime => attr.DateTimeValue,
                                AttributeType.Bool => attr.BoolValue,
                                AttributeType.Decimal => attr.DecimalValue,
                                _ => throw new ArgumentOutOfRangeException()
                            };

                        }
                    }
                }

            }
        }

        /// <summary>
        /// Appends one page to the rows already bound. For example, with pages of 50 and a total of
        /// 120, the three calls report (50,120), (100,120) and (120,120).
        /// </summary>
        protected void AddItemsToGrid(ICollection<TDto> items, long count)
        {
            // After LoadDataAsync has set an empty list, this picks up that list, so each later
            // page is added to the same list.
            var list = BindingSource.DataSource as List<TDto> ?? new List<TDto>();
            list.AddRange(items);

            // The BindingSource is rebound through the grid control's SafeInvoke, because the
            // pages arrive from awaited calls.
            _gridView.GridControl.SafeInvoke(() =>
            {
                BindingSource.DataSource = list;
                BindingSource.ResetBindings(false);
            });

            _setPositionCount?.Invoke(list.Count, count, true);
        }

        /// <summary>
        /// Restarts loading from nothing: cancels the previous load, clears the counts and the
        /// rows, then fetches with a copy of the filter, so paging changes never reach
        /// FilterHelper.Filter.
        /// </summary>
        public async Task LoadDataAsync()
        {
            _dataLoaded = true;

            _cancellationTokenSource?.Cancel();
            _cancellationTokenSource = new CancellationTokenSource();

            _setPositionCount?.Invoke(null, null, true);
            BindingSource.DataSource = new List<TDto>();

            await FindAllAsync(FilterHelper.Filter.Clone(), _cancellationTokenSource.Token);
        }

        /// <summary>
        /// The base class loads nothing. Subclasses fetch the data here and append it through
        /// AddItemsToGrid, checking the token between requests.
        /// </summary>
        protected virtual Task FindAllAsync(TFilterDto filter, CancellationToken token)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns the rows for the given Ids under the filter, or null when there is nothing to
        /// refresh.
        /// </summary>
        protected virtual Task<ICollection<TDto>> FindFewAsync(TFilterDto filter, List<long> idList,
            CancellationToken token = default)
        {
            return Task.FromResult((ICollection<TDto>) null);
        }

        /// <summary>
        /// Re-fetches the selected rows, copies the new values into them, and removes selected rows
        /// the server no longer returns.
        /// </summary>
        public async Task RefreshCurrentList(bool fetchAll = false)
        {
            if (!_dataLoaded)
                return;

            var filter = FilterHelper.Filter.Clone();
            // With fetchAll, the copy sets FetchAutomatically to false and FetchAll to true. The
            // shared filter keeps its own settings.
            if (fetchAll)
            {
                filter.FetchAutomatically = false;
                filter.FetchAll = true;
            }

            // Only the selected rows are fetched again, by Id. The base FindFewAsync returns null,
            // so a helper that does not override it leaves the rows as they are.
            var items = await FindFewAsync(filter, CurrentList.Select(x => x.Id).ToList());
            if (items == null)
                return;

            // Rows are collected first and deleted after the loop, so CurrentList is not changed
            // while it is being walked.
            var itemsNotFound = new List<TDto>();
            foreach (var gridPositionDto in CurrentList)
            {
                var dto = items.FirstOrDefault(x => x.Id == gridPositionDto.Id);
                if (dto != null)
                {
                    // The existing row object is updated in place, so its position in the grid
                    // stays the same.
                    gridPositionDto.CopyPropertiesFrom(dto);
                    GridViewHelper.RefreshRow(_gridView, gridPositionDto);
                }
                else
                {
                    itemsNotFound.Add(gridPositionDto);
                }
            }

            foreach (var gridPositionDto in itemsNotFound)
            {
                GridViewHelper.DeleteRow(_gridView, gridPositionDto);
            }
            // The count is taken after the deletions and passed as both loaded and total.
            var count=(BindingSource.DataSource as ICollection<TDto>).Count;

            _setPositionCount?.Invoke(count, count, false);
        }

        /// <summary>
        /// Adds one newly created item by re-reading it from the server under the current filter,
        /// so the grid shows the server's version.
        /// </summary>
        public async Task AddItem(object item)
        {
            if (!_dataLoaded)
                return;

            var newItems = BindingSource.DataSource as ICollection<TDto>;

            var items = await FindFewAsync(FilterHelper.Filter.Clone(), new List<long> {((TDto) item).Id});

            // If the server does not return the item under the current filter, nothing is added.
            var dto = items?.FirstOrDefault();
            if (dto == null)
                return;

            newItems.Add(dto);

            BindingSource.DataSource = newItems;
            BindingSource.ResetBindings(false);

            var count = (BindingSource.DataSource as ICollection<TDto>).Count;
            _setPositionCount?.Invoke(count, count, false);

            // The added row is selected, so Current points to it afterwards.
            GridViewHelper.SetSelectedItem(_gridView, dto);
        }
    }
}
