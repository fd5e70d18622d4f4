/*
 * Provides the base for grid-centred views hosted by a BaseViewHost. Assigning DefaultGridView
 * wires row numbering, double-click actions, Ctrl+C copying and the empty-grid message, and takes
 * an in-memory snapshot of every grid view's layout. Showing the view runs OnVisibleChanged, which
 * loads data through DataHelper or LoadDataAsync. The host's NotifyViewPresented and
 * NotifyViewHidden calls pair up to attach and detach click forwarding and to load and save the
 * per-type default layout. The _isCustomLayoutApplied flag links the two layout stores: while a
 * user-named layout is applied, the automatic saves to the default layout are skipped.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.BaseViews.Attributes;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.DataHelpers;
using ZalmeMex.Views.Shared;

namespace ZalmeMex.Views.BaseViews
{
    public class BaseView : XtraUserControl
    {
        /// <summary>
        /// Set true by LoadCustomGridLayout and false by LoadDefaultGridLayout. While true, column
        /// moves and hiding the view do not write the default layout to disk.
        /// </summary>
        private bool _isCustomLayoutApplied;
        /// <summary>
        /// Public delegate field; PushToastMessage does nothing while it is unset.
        /// </summary>
        public Action<string> PushToastMessageRequest;
        private GridView _defaultGridView;
        private IContainer components;
        public IDataHelper DataHelper { get; set; }

        /// <summary>
        /// Formats one column with a per-row number of decimals, read from another column of the
        /// same source row. For precision 2 the built format is "{0:n2}", so 1234.5 shows as
        /// 1,234.50 with culture-specific separators. Each call adds another handler, so it is
        /// meant to run once per field.
        /// </summary>
        protected void SetPrecision(string field, string precisionField)
        {
            DefaultGridView.CustomColumnDisplayText += (sender, e) =>
            {
                var view = sender as ColumnView;
                if (e.Column.FieldName == field)
                {
                    // Rows whose source index equals int.MinValue are left with their default
                    // text.
                    if (e.ListSourceRowIndex != int.MinValue)
                    {
                        // The unboxing cast requires precisionField to hold a boxed int; another
                        // numeric type throws InvalidCastException.
                        var precision = (int) view.GetListSourceRowCellValue(e.ListSourceRowIndex, precisionField);
                        if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString())) // zabezpieczenie przed pustymi wartościami
                        {
                            var value = Convert.ToDecimal(e.Value);
                            e.DisplayText = string.Format($"{{0:n{precision}}}", value);
                        }
                    }
                }
            };
        }

        protected void PushToastMessage(string message)
        {
            PushToastMessageRequest?.Invoke(message);
        }

        public BaseViewHost ItsHost { get; set; }

        /// <summary>
        /// Keyed by view name, each entry holds that view's layout as it was right after
        /// DefaultGridView was assigned, before any saved layout was applied.
        /// ResetDefaultGridLayout uses these entries as the reset baseline.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, MemoryStream> _gridDefaultLayoutStream = new System.Collections.Generic.Dictionary<string, MemoryStream>();

        protected BaseView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the detail grid an empty BindingList at once and fills it when fetchAction
        /// completes. The items are added on the UI thread through BeginInvoke, and the BindingList
        /// change notifications update the grid. If the task faults or is cancelled, reading Result
        /// throws inside that UI-thread delegate.
        /// </summary>
        protected void FetchMasterRowChildren<T>(MasterRowGetChildListEventArgs e, Task<IList<T>> fetchAction)
        {
            var result = new BindingList<T>();
            e.ChildList = result;

            fetchAction.ContinueWith((task) =>
            {
                BeginInvoke((MethodInvoker) (() =>
                {
                    foreach (var r in task.Result)
                    {
                        result.Add(r);
                    }
                }));
            });
        }

        /// <summary>
        /// Same as FetchMasterRowChildren, but the task yields a ListDto wrapper, and the rows are
        /// taken from its Items.
        /// </summary>
        protected void FetchMasterRowChildrenList<TList, T>(MasterRowGetChildListEventArgs e, Task<TList> fetchAction) where TList : ListDto<T>
        {
            var result = new BindingList<T>();
            e.ChildList = result;

            fetchAction.ContinueWith((task) =>
            {
                BeginInvoke((MethodInvoker) (() =>
                {
                    foreach (var t in task.Result.Items)
                    {
                        result.Add(t);
                    }
                }));
            });
        }

        /// <summary>
        /// Passes the counts to the host, and does nothing when no host is set.
        /// </summary>
        protected void SetPositionCount(long? count, long? total, bool updateTimer)
        {
            ItsHost?.SetPositionCount(count, total, updateTimer);
        }

        public Func<object, ShowViewRequestEventArgs, Task> ShowViewRequest { get; set; }
        public Func<object, InvokeActionRequestEventArgs, Task<bool>> ActionRequest { get; set; }

        public event EventHandler<EventArgs> RebuildCustomViewsRequest;
        public string RowSearchColumnName { get; set; }

        protected virtual void InvokeRebuildCustomViewsRequest()
        {
            RebuildCustomViewsRequest?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Throws InvalidOperationException when no controller has set ActionRequest, so callers
        /// cannot tell an unsupported action apart by a false result.
        /// </summary>
        public async Task<bool> InvokeActionRequest(InvokeActionRequestEventArgs e)
        {
            if (ActionRequest != null)
            {
                return await ActionRequest.Invoke(this, e);
            }

            throw new InvalidOperationException(ErrorMessages.TheViewControllerCurrentlyInUseDoesNotSupportMethodExecutionOperationsOnTheView_);
        }

        public async Task InvokeShowViewRequest(ShowViewRequestEventArgs e)
        {
            if (ShowViewRequest != null)
            {
                await ShowViewRequest.Invoke(this, e);
            }
            else
            {
                throw new InvalidOperationException(ErrorMessages.TheViewControllerCurrentlyInUseDoesNotSupportChangingTheActiveView_);
            }
        }

        public GridView DefaultGridView
        {
            get => _defaultGridView;
            // Meant to be assigned once. The handlers are added without first being removed, and
            // Add throws ArgumentException when a view name is already in the snapshot dictionary.
            protected set
            {
                _defaultGridView = value;
                _defaultGridView.CustomDrawEmptyForeground += DefaultGridViewOnCustomDrawEmptyForeground;
                _defaultGridView.DoubleClick += DefaultGridViewOnDoubleClick;
                _defaultGridView.RowCountChanged += DefaultGridViewOnRowCountChanged;
                _defaultGridView.CustomDrawRowIndicator += DefaultGridViewOnCustomDrawRowIndicator;
                _defaultGridView.KeyDown += DefaultGridViewOnKeyDown;

                _defaultGridView.ColumnPositionChanged += DefaultGridViewOnColumnPositionChanged;

                // Forces the grid to finish initialising so that ViewCollection and its layouts
                // are complete before the snapshot is taken.
                value.GridControl.ForceInitialize();

                foreach (DevExpress.XtraGrid.Views.Base.BaseView bv in value.GridControl.ViewCollection)
                {
                    MemoryStream ms = new MemoryStream();
                    bv.SaveLayoutToStream(ms);
                    _gridDefaultLayoutStream.Add(bv.Name, ms);
                }

                // The saved default layout is applied only after the snapshot, so the snapshot
                // keeps the designer layout rather than the user's.
                LoadDefaultGridLayout();
            }
        }

        /// <summary>
        /// Every column move is written to disk straight away, not just when the view is hidden,
        /// unless a user-named layout is applied.
        /// </summary>
        private void DefaultGridViewOnColumnPositionChanged(object sender, EventArgs e)
        {
            if (!_isCustomLayoutApplied)
            {
                SaveDefaultGridLayout();
            }
        }

        /// <summary>
        /// Ctrl+C copies only the focused cell's display text. The key is marked handled even when
        /// that text is empty, which stops further processing of the keystroke.
        /// </summary>
        private void DefaultGridViewOnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                var gridView = sender as GridView;
                var text = gridView.GetFocusedDisplayText();
                if (!string.IsNullOrEmpty(text))
                {
                    Clipboard.SetText(text);
                }
                e.Handled = true;
            }
        }

        private void DefaultGridViewOnDoubleClick(object sender, EventArgs eventArgs)
        {
            // The hit test uses the current mouse position converted to grid coordinates.
            // Double-clicks on headers or empty space therefore do not trigger the action.
            var gridView = (GridView) sender;
            Point pt = gridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = gridView.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {
                InvokeDoubleClickAction();
            }
        }

        /// <summary>
        /// Finds the non-public instance or static methods of the runtime type that carry
        /// DefaultDoubleClickActionAttribute, and invokes every one with no arguments. An exception
        /// from any of them, including one with parameters, is shown in a message box, and the loop
        /// goes on to the rest.
        /// </summary>
        private void InvokeDoubleClickAction()
        {
            MethodInfo[] methods = GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);

            foreach (var method in methods)
            {
                var hasAttribute = method.GetCustomAttributes(typeof(DefaultDoubleClickActionAttribute), true).OfType<DefaultDoubleClickActionAttribute>().FirstOrDefault();

                if (hasAttribute != null)
                {
                    try
                    {
                        method.Invoke(this, null);
                    }
                    catch (Exception e)
                    {
                        MessageBoxHelper.ExceptionError(e);
                    }
                }
            }
        }

        /// <summary>
        /// Widens the row indicator to fit the largest row number. The text width of RowCount is
        /// rounded by adding 0.999, then the indicator image width and 10 pixels are added. For
        /// example, a measured 31.2 becomes 32 before those additions. Before the grid has a window
        /// handle there is nothing to measure with, so the event is ignored.
        /// </summary>
        private void DefaultGridViewOnRowCountChanged(object sender, EventArgs eventArgs)
        {
            var gridView = (GridView) sender;
            if (!gridView.GridControl.IsHandleCreated)
            {
                return;
            }

            SizeF size = Graphics.FromHwnd(gridView.GridControl.Handle).MeasureString(gridView.RowCount.ToString(), gridView.PaintAppearance.Row.GetFont());
            gridView.IndicatorWidth = Convert.ToInt32(size.Width + 0.999f) + DevExpress.XtraGrid.Views.Grid.Drawing.GridPainter.Indicator.ImageSize.Width + 10;
        }

        /// <summary>
        /// Applies the same row numbering and indicator sizing to a grid view other than
        /// DefaultGridView, using lambdas that cannot later be detached.
        /// </summary>
        protected void SetGridRowNumber(GridView gridView)
        {
            gridView.CustomDrawRowIndicator += (sender, e) =>
            {
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                {
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    e.Info.ImageIndex = -1;
                }
            };
            gridView.RowCountChanged += (sender, eventArgs) =>
            {
                var gv = (GridView) sender;
                if (!gv.GridControl.IsHandleCreated)
                {
                    return;
                }

                SizeF size = Graphics.FromHwnd(gv.GridControl.Handle).MeasureString(gv.RowCount.ToString(), gv.PaintAppearance.Row.GetFont());
                gv.IndicatorWidth = Convert.ToInt32(size.Width + 0.999f) + DevExpress.XtraGrid.Views.Grid.Drawing.GridPainter.Indicator.ImageSize.Width + 10;
            };
        }

        /// <summary>
        /// Row handle 0 is shown as 1. Negative handles, such as group rows, keep their default
        /// drawing. ImageIndex -1 removes the indicator glyph so that only the number is drawn.
        /// </summary>
        private void DefaultGridViewOnCustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
                e.Info.ImageIndex = -1;
            }
        }

        /// <summary>
        /// async void, so every exception has to be caught here. Cancellations are dropped
        /// silently, and other exceptions are shown in a message box. Focus is taken only after the
        /// opening load completes.
        /// </summary>
        protected override async void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            try
            {
                if (Visible)
                {
                    await OnOpeningAsync();
                    Focus();
                }
                else
                {
                    OnClosing();
                }
            }
            catch (TaskCanceledException)
            {
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        /// <summary>
        /// Order: attach click forwarding, then apply the saved default layout, which also clears
        /// the custom-layout flag, then run the subclass hook.
        /// </summary>
        public void NotifyViewPresented()
        {
            ServeClickEvents(true);
            LoadDefaultGridLayout();
            OnLoading();
        }

        /// <summary>
        /// Must follow a matching NotifyViewPresented. Otherwise the click handlers would be
        /// attached twice and each click forwarded twice.
        /// </summary>
        public void NotifyViewHidden()
        {
            ServeClickEvents(false);
            if (DefaultGridView != null && !_isCustomLayoutApplied)
            {
                SaveDefaultGridLayout();
            }
        }

        /// <summary>
        /// Loads through DataHelper when one is set, and otherwise does nothing unless overridden.
        /// </summary>
        protected virtual async Task LoadDataAsync()
        {
            if (DataHelper != null)
            {
                var stopWatch = new System.Diagnostics.Stopwatch();
                stopWatch.Start();

                await DataHelper.LoadDataAsync();
                stopWatch.Stop();
            }
        }

        /// <summary>
        /// Without focusedValue, the selected row handles are stored before the reload and selected
        /// again afterwards. The handles stay the same, so the same positions are reselected even
        /// if the records have moved. With focusedValue, the row whose RowSearchColumnName cell
        /// equals it is located, scrolled into view, focused and selected alone.
        /// </summary>
        protected async Task RaiseLoadDataAsync(string focusedValue = null)
        {
            if (string.IsNullOrEmpty(focusedValue))
            {
                var viewSelectedRows = _defaultGridView.GetSelectedRows(); // pobierz zaznaczone wiersze przed reloadem

                await LoadDataAsync();

                if (viewSelectedRows.Any())
                {
                    _defaultGridView.ClearSelection();

                    foreach (int viewSelectedRow in viewSelectedRows)
                    {
                        _defaultGridView.SelectRow(viewSelectedRow);
                    }

                    // Scrolls to the first of the reselected rows instead of the last one
                    // selected.
                    _defaultGridView.MakeRowVisible(viewSelectedRows.First()); // ustaw focus na pierwszy z zaznaczonych, bo zawsze na ostatni jest
                }
            }
            else
            {
                await LoadDataAsync();
                int rowHandle = _defaultGridView.LocateByValue(RowSearchColumnName, focusedValue);
                _defaultGridView.MakeRowVisible(rowHandle);
                _defaultGridView.ClearSelection();
                _defaultGridView.FocusedRowHandle = rowHandle;
                _defaultGridView.SelectRow(rowHandle);
            }
        }

        /// <summary>
        /// A DataHelper takes over the opening load entirely; LoadDataAsync runs only when none is
        /// set.
        /// </summary>
        protected virtual async Task OnOpeningAsync()
        {
            if (DataHelper != null)
            {
                await DataHelper.OnOpeningAsync();
            }
            else
            {
                await LoadDataAsync();
            }
        }

        public virtual bool CanBeClosed()
        {
            return true;
        }

        protected virtual void OnClosing()
        {
        }

        protected virtual void OnLoading()
        {
        }

        /// <summary>
        /// Returns false when the current login lacks the right. Unless warn is false, it also
        /// shows a warning naming the login and the right's description.
        /// </summary>
        protected bool DoesUserHaveRight(RightEnum right, bool warn = true)
        {
            if (!Credentials.UserHasRight(right))
            {
                if (warn)
                {
                    MessageBoxHelper.Warning(ErrorMessages.UserDoesNotHaveRight, Credentials.Login, right.ToDescription());
                }
                return false;
            }
            return true;
        }

        #region Publics

        public Task ForceLoadData()
        {
            return RaiseLoadDataAsync(null);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Attaches or detaches RaiseViewClicked on the controls visited by
        /// ControlHelper.ForEachControl, so that clicks inside the view reach the host.
        /// </summary>
        private void ServeClickEvents(bool showing)
        {
            ControlHelper.ForEachControl(this, (c) =>
            {
                if (showing)
                {
                    c.Click += RaiseViewClicked;
                }
                else
                {
                    c.Click -= RaiseViewClicked;
                }
            });
        }

        #region Events

        private void RaiseViewClicked(object sender, EventArgs e)
        {
            ItsHost.NotifyHostedViewClicked(sender);
        }

        /// <summary>
        /// Picks the "no records" text when the data source is not an ICollection or is empty, and
        /// the filter text otherwise. The text is centred and clamped at the left edge, then moved
        /// 30 pixels right and 50 down. For example, with a width of 600 and a text width of 300.4,
        /// the cast gives 299, xPos is 149, and drawing starts 179 pixels in with 421 pixels of
        /// width.
        /// </summary>
        private static void DefaultGridViewOnCustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            string msg;
            var view = sender as ColumnView;
            if (!(view.DataSource is ICollection source) || source.Count == 0)
            {
                msg = Captions.TheTableDoesNotContainAnyRecords_UseTheButtonsOnThe_Operations_TabToAdd_DeleteAndEditRecords_;
            }
            else
            {
                msg = Captions.NoRecordMeetsTheSelectedFilteringConditions_;
            }

            using (var font = new Font("Tahoma", 10.0f, FontStyle.Regular))
            {
                SizeF size = e.Graphics.MeasureString(msg, font);
                int xPos = (int) (e.Bounds.Width - size.Width) / 2;
                if (xPos < 0)
                {
                    xPos = 0;
                }

                Rectangle drawArea = new Rectangle(e.Bounds.Left + xPos + 30, e.Bounds.Top + 50, e.Bounds.Width - xPos - 30, e.Bounds.Height - 50);
                e.Graphics.DrawString(msg, font, Brushes.Gray, drawArea);
            }
        }

        #endregion

        #region User saved Tables

        /// <summary>
        /// Prompts for a name and writes one XML file per grid view into custom-layout root / full
        /// type name / entered name. The rebuild event is raised afterwards so that subscribers can
        /// refresh their list of named layouts.
        /// </summary>
        public void SaveCustomGridLayout()
        {
            if (DefaultGridView == null)
            {
                throw new Exception(Captions.ThisViewDoesNotSupportTableLayoutWriteOperations_);
            }

            using (var input = new SingleParamDialogView("Nazwa widoku"))
            {
                input.StartPosition = FormStartPosition.CenterScreen;
                if (input.ShowDialog() == DialogResult.OK)
                {
                    // jeżeli foldery nie wstępują - utwórz, dodaj pliki xml
                    if (!Directory.Exists(FolderHelper.FromApplicationInfo.GetCustomGridLayoutFolderPath()))
                    {
                        Directory.CreateDirectory(FolderHelper.FromApplicationInfo.GetCustomGridLayoutFolderPath());
                    }

                    if (!Directory.Exists(Path.Combine(FolderHelper.FromApplicationInfo.GetCustomGridLayoutFolderPath(), GetType().ToString())))
                    {
                        Directory.CreateDirectory(Path.Combine(FolderHelper.FromApplicationInfo.GetCustomGridLayoutFolderPath(), GetType().ToString()));
                    }

                    // The entered text is used unchanged as the folder name.
                    string layoutPath = Path.Combine(FolderHelper.FromApplicationInfo.GetCustomGridLayoutFolderPath(), GetType().ToString(), input.Result);
                    if (!Directory.Exists(layoutPath))
                    {
                        Directory.CreateDirectory(layoutPath);
                    }

                    foreach (DevExpress.XtraGrid.Views.Base.BaseView bv in DefaultGridView.GridControl.ViewCollection)
                    {
                        bv.SaveLayoutToXml(Path.Combine(layoutPath, $"{bv.Name}.xml"));
                    }

                    PushToastMessage($"Widok użytkownika został zapisany.");
                    InvokeRebuildCustomViewsRequest();
                }
            }
        }

        /// <summary>
        /// Restores each view whose XML file exists and leaves the other views as they are. The
        /// flag is set even when the folder is missing, and from then on the default layout is no
        /// longer saved automatically.
        /// </summary>
        public void LoadCustomGridLayout(string layoutPath)
        {
            if (Directory.Exists(layoutPath))
            {
                // ToList iterates over a snapshot of the view collection rather than the live
                // collection.
                foreach (DevExpress.XtraGrid.Views.Base.BaseView bv in DefaultGridView.GridControl.ViewCollection.ToList())
                {
                    if (File.Exists(Path.Combine(layoutPath, $"{bv.Name}.xml")))
                    {
                        bv.RestoreLayoutFromXml(Path.Combine(layoutPath, $"{bv.Name}.xml"));
                    }
                }
            }

            _isCustomLayoutApplied = true;
        }

        #endregion

        #region Standard Grid Layout

        /// <summary>
        /// Uses the runtime type's full name, so each subclass keeps its own default layout folder.
        /// </summary>
        private string GridLayoutPath => Path.Combine(FolderHelper.FromApplicationInfo.GetDefaultGridLayoutFolderPath(), GetType().ToString());

        /// <summary>
        /// Writes the layout of every view in the grid control, not only the one that changed.
        /// </summary>
        private void SaveDefaultGridLayout()
        {
            if (DefaultGridView == null)
            {
                throw new Exception(Captions.ThisViewDoesNotSupportTableLayoutWriteOperations_);
            }

            if (!Directory.Exists(GridLayoutPath))
            {
                Directory.CreateDirectory(GridLayoutPath);
            }

            foreach (DevExpress.XtraGrid.Views.Base.BaseView bv in DefaultGridView.GridControl.ViewCollection)
            {
                bv.SaveLayoutToXml(Path.Combine(GridLayoutPath, $"{bv.Name}.xml"));
            }
        }

        /// <summary>
        /// The flag is cleared even when no saved layout exists, so automatic saving resumes.
        /// </summary>
        protected void LoadDefaultGridLayout()
        {
            if (Directory.Exists(GridLayoutPath))
            {
                foreach (DevExpress.XtraGrid.Views.Base.BaseView bv in DefaultGridView.GridControl.ViewCollection.ToList())
                {
                    if (File.Exists(Path.Combine(GridLayoutPath, $"{bv.Name}.xml")))
                    {
                        bv.RestoreLayoutFromXml(Path.Combine(GridLayoutPath, $"{bv.Name}.xml"));
                    }
                }
            }

            _isCustomLayoutApplied = false;
        }

        /// <summary>
        /// Deletes the saved default layout and restores each view from its in-memory snapshot. A
        /// view added after DefaultGridView was assigned has no entry, and the lookup throws
        /// KeyNotFoundException. The custom-layout flag is left unchanged.
        /// </summary>
        public void ResetDefaultGridLayout()
        {
            if (DefaultGridView == null)
            {
                throw new Exception(Captions.ThisViewDoesNotSupportTableLayoutWriteOperations_);
            }

            if (Directory.Exists(GridLayoutPath))
            {
                Directory.Delete(GridLayoutPath, true);
            }

            foreach (DevExpress.XtraGrid.Views.Base.BaseView bv in DefaultGridView.GridControl.ViewCollection.ToList())
            {
                MemoryStream ms = _gridDefaultLayoutStream[bv.Name];
                // Rewinding lets the same snapshot stream be read again on later resets.
                ms.Position = 0;
                bv.RestoreLayoutFromStream(ms);
            }
        }

        #endregion

        /// <summary>
        /// Looks up the recipient stored under this view's full type name.
        /// </summary>
        protected Task<RecipientDto> GetRecipient()
        {
            return ViewHolder.GetRecipient(GetType().ToString());
        }

        protected Task<SupplierDto> GetSupplier()
        {
            return ViewHolder.GetSupplier(GetType().ToString());
        }

        #endregion

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
