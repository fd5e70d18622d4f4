// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): the tree list (a
// TreeView built from DataSource rows by KeyFieldName/ParentFieldName, each node showing its
// visible column values) and the wizard control (pages with Back/Next/Finish/Cancel buttons).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType
    {
        None,
        Cell,
        Button,
        Column,
        Empty
    }

    public enum TreeListState
    {
        Regular,
        Editing,
        NodeDragging,
        ColumnDragging
    }

    public class TreeListHitInfo
    {
        public HitInfoType HitInfoType { get; internal set; }
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class TreeListOptionsBehavior
    {
        /// <summary>
        /// These flags, like TreeListOptionsColumn.AllowEdit and ReadOnly, are stored but never
        /// read, because this stub has no in-place cell editor. DevExpress uses them to allow or
        /// block editing of cells inside the tree list.
        /// </summary>
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get; set; }
        public bool UseIndicatorForSelection { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
    }

    public class TreeListNodesIterator
    {
        private readonly TreeList _treeList;

        internal TreeListNodesIterator(TreeList treeList)
        {
            _treeList = treeList;
        }

        /// <summary>Every node, parents before their children.</summary>
        public IEnumerable<TreeListNode> All
        {
            get
            {
                var result = new List<TreeListNode>();
                void Walk(IEnumerable<TreeListNode> nodes)
                {
                    foreach (var node in nodes)
                    {
                        result.Add(node);
                        Walk(node.Nodes);
                    }
                }
                Walk(_treeList.Nodes);
                return result;
            }
        }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList _treeList;

        internal TreeListColumnCollection(TreeList treeList)
        {
            _treeList = treeList;
        }

        public TreeListColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public TreeListColumn AddField(string fieldName)
        {
            var column = new TreeListColumn { FieldName = fieldName };
            Add(column);
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (var column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = _treeList;
            _treeList.RefreshDataSource();
        }
    }

    /// <summary>A tree of DataSource rows: a row is a child of the row whose KeyFieldName equals its ParentFieldName.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private object _dataSource;
        private List<TreeListNode> _nodes = new List<TreeListNode>();
        private bool _building;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            NodesIterator = new TreeListNodesIterator(this);
            Controls.Add(_tree);
            Size = new Size(200, 200);
            _tree.AfterSelect += (s, e) =>
            {
                if (!_building)
                    FocusedNodeChanged?.Invoke(this, EventArgs.Empty);
            };
            _tree.MouseUp += (s, e) => OnMouseUp(e);
            _tree.MouseDown += (s, e) => OnMouseDown(e);
            _tree.DoubleClick += (s, e) => OnDoubleClick(e);
            _tree.KeyDown += (s, e) => OnKeyDown(e);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodesIterator NodesIterator { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public object RootValue { get; set; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// This is always Regular here, since the stub has no cell editing and no node or column
        /// dragging. DevExpress reports Editing while an in-place editor is open and reports a
        /// dragging state during drags.
        /// </summary>
        public TreeListState State => TreeListState.Regular;
        public IList<TreeListNode> Nodes => _nodes;

        public event EventHandler FocusedNodeChanged;

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is IBindingList oldList)
                    oldList.ListChanged -= OnListChanged;
                _dataSource = value;
                if (ListBindingHelper.GetList(value) is IBindingList newList)
                    newList.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            RefreshDataSource();
        }

        public TreeListNode FocusedNode
        {
            get => _tree.SelectedNode?.Tag as TreeListNode;
            set => SetFocusedNode(value);
        }

        /// <summary>The selected nodes (the focused node; the tree view selects one at a time).</summary>
        public IList<TreeListNode> Selection => FocusedNode == null ? new List<TreeListNode>() : new List<TreeListNode> { FocusedNode };

        public void SetFocusedNode(TreeListNode node)
        {
            if (node?.View != null)
                _tree.SelectedNode = node.View;
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node?.Record;
        }

        public int GetNodeIndex(TreeListNode node)
        {
            return node == null ? -1 : Siblings(node).IndexOf(node);
        }

        /// <summary>Moves the node among its siblings.</summary>
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null)
                return;
            var siblings = Siblings(node);
            index = Math.Max(0, Math.Min(index, siblings.Count - 1));
            siblings.Remove(node);
            siblings.Insert(index, node);
            var views = node.ParentNode?.View.Nodes ?? _tree.Nodes;
            views.Remove(node.View);
            views.Insert(index, node.View);
            _tree.SelectedNode = node.View;
        }

        private List<TreeListNode> Siblings(TreeListNode node)
        {
            return node.ParentNode?.ChildList ?? _nodes;
        }

        public void ExpandAll()
        {
            _tree.ExpandAll();
        }

        public void CollapseAll()
        {
            _tree.CollapseAll();
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = _tree.HitTest(point);
            var info = new TreeListHitInfo { Node = hit.Node?.Tag as TreeListNode };
            // Column is never produced, because the underlying TreeView has no column headers.
            // DevExpress returns Column for a point over a column header, and returns cell hits
            // for a specific column.
            if (hit.Node == null)
                info.HitInfoType = HitInfoType.Empty;
            else if (hit.Location == TreeViewHitTestLocations.PlusMinus)
                info.HitInfoType = HitInfoType.Button;
            else
                info.HitInfoType = HitInfoType.Cell;
            return info;
        }

        public void RefreshDataSource()
        {
            if (_building)
                return;
            _building = true;
            try
            {
                var focused = FocusedNode?.Record;
                _nodes = new List<TreeListNode>();
                var rows = (ListBindingHelper.GetList(_dataSource) as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                var nodesByKey = new Dictionary<object, TreeListNode>();
                var all = new List<TreeListNode>();
                for (var i = 0; i < rows.Count; i++)
                {
                    var node = new TreeListNode(this, rows[i], i);
                    all.Add(node);
                    var key = MemberReader.Read(rows[i], KeyFieldName);
                    if (key != null && !nodesByKey.ContainsKey(key))
                        nodesByKey[key] = node;
                }
                foreach (var node in all)
                {
                    var parentKey = MemberReader.Read(node.Record, ParentFieldName);
                    if (parentKey != null && nodesByKey.TryGetValue(parentKey, out var parent) && parent != node)
                    {
                        node.ParentNode = parent;
                        parent.ChildList.Add(node);
                    }
                    else
                    {
                        _nodes.Add(node);
                    }
                }
                _tree.BeginUpdate();
                _tree.Nodes.Clear();
                foreach (var node in _nodes)
                    _tree.Nodes.Add(node.BuildView());
                _tree.EndUpdate();
                var again = all.FirstOrDefault(n => Equals(n.Record, focused));
                if (again != null)
                    _tree.SelectedNode = again.View;
            }
            finally
            {
                _building = false;
            }
        }

        internal string GetNodeText(TreeListNode node)
        {
            var columns = Columns.Where(c => c.Visible).ToList();
            if (columns.Count == 0)
                return Convert.ToString(node.Record);
            // All visible column values go into one line of node text, for example "Name  |  ☑",
            // in collection order. VisibleIndex and Width are ignored. DevExpress instead shows
            // each column in its own sized cell under a header, ordered by VisibleIndex.
            return string.Join("  |  ", columns.Select(c =>
            {
                var value = node.GetValue(c);
                return value is bool flag ? (flag ? "☑" : "☐") : c.ColumnEdit?.GetDisplayText(value) ?? Convert.ToString(value);
            }));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            RefreshDataSource();
        }
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn : Component
    {
        private bool _visible = true;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Only Visible hides a column in this stub, and VisibleIndex has no effect. In DevExpress
        /// the two are linked: a negative VisibleIndex hides the column, and hiding it sets
        /// VisibleIndex to -1.
        /// </summary>
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public Data.UnboundColumnType UnboundType { get; set; }
        internal TreeList TreeList { get; set; }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                TreeList?.RefreshDataSource();
            }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        private readonly TreeList _treeList;
        private readonly Dictionary<TreeListColumn, object> _unboundValues = new Dictionary<TreeListColumn, object>();

        internal TreeListNode(TreeList treeList, object record, int id)
        {
            _treeList = treeList;
            Record = record;
            Id = id;
        }

        internal object Record { get; }
        internal List<TreeListNode> ChildList { get; } = new List<TreeListNode>();
        internal TreeNode View { get; private set; }

        public int Id { get; }
        public TreeListNode ParentNode { get; internal set; }
        public IList<TreeListNode> Nodes => ChildList;
        public bool HasChildren => ChildList.Count > 0;
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public TreeList TreeList => _treeList;

        public bool Expanded
        {
            get => View?.IsExpanded ?? false;
            set
            {
                if (value)
                    View?.Expand();
                else
                    View?.Collapse();
            }
        }

        public object GetValue(TreeListColumn column)
        {
            if (column == null)
                return null;
            if (column.UnboundType != XtraTreeList.Data.UnboundColumnType.Bound)
                return _unboundValues.TryGetValue(column, out var value) ? value : null;
            return MemberReader.Read(Record, column.FieldName);
        }

        public object GetValue(string fieldName)
        {
            return MemberReader.Read(Record, fieldName);
        }

        public void SetValue(TreeListColumn column, object value)
        {
            if (column.UnboundType != XtraTreeList.Data.UnboundColumnType.Bound)
                _unboundValues[column] = value;
            else
                MemberReader.Write(Record, column.FieldName, value);
            if (View != null)
                View.Text = _treeList.GetNodeText(this);
        }

        internal TreeNode BuildView()
        {
            View = new TreeNode(_treeList.GetNodeText(this)) { Tag = this };
            foreach (var child in ChildList)
                View.Nodes.Add(child.BuildView());
            return View;
        }
    }
}

namespace DevExpress.XtraWizard
{
    public enum Direction
    {
        Forward,
        Backward
    }

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction)
        {
            PrevPage = prevPage;
            Page = page;
            Direction = direction;
        }

        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction)
        {
            Direction = direction;
        }

        public Direction Direction { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
        public ErrorIconType ErrorIconType { get; set; }
    }

    public enum ErrorIconType
    {
        Error,
        Warning,
        Information
    }

    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }

    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class BaseWizardPage : Panel
    {
        private bool _allowNext = true;
        private bool _allowBack = true;
        private bool _allowFinish = true;
        private bool _allowCancel = true;

        public BaseWizardPage()
        {
            Dock = DockStyle.Fill;
            Visible = false;
        }

        internal WizardControl Wizard { get; set; }

        public bool AllowNext
        {
            get => _allowNext;
            set
            {
                _allowNext = value;
                Wizard?.UpdateButtons();
            }
        }

        public bool AllowBack
        {
            get => _allowBack;
            set
            {
                _allowBack = value;
                Wizard?.UpdateButtons();
            }
        }

        public bool AllowFinish
        {
            get => _allowFinish;
            set
            {
                _allowFinish = value;
                Wizard?.UpdateButtons();
            }
        }

        public bool AllowCancel
        {
            get => _allowCancel;
            set
            {
                _allowCancel = value;
                Wizard?.UpdateButtons();
            }
        }

        public string DescriptionText { get; set; }

        public event WizardPageValidatingEventHandler PageValidating;

        internal bool Validate(Direction direction)
        {
            var args = new WizardPageValidatingEventArgs(direction);
            PageValidating?.Invoke(this, args);
            if (!args.Valid && !string.IsNullOrEmpty(args.ErrorText))
                MessageBox.Show(this, args.ErrorText, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return args.Valid;
        }
    }

    public class WizardPage : BaseWizardPage
    {
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
    }

    public class CompletionWizardPage : BaseWizardPage
    {
    }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        private readonly WizardControl _wizard;

        internal WizardPageCollection(WizardControl wizard)
        {
            _wizard = wizard;
        }

        public void AddRange(BaseWizardPage[] pages)
        {
            foreach (var page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, BaseWizardPage item)
        {
            base.InsertItem(index, item);
            item.Wizard = _wizard;
            if (item.Parent != _wizard)
                _wizard.Controls.Add(item);
            item.BringToFront();
            _wizard.ShowPage(_wizard.SelectedPage ?? item, Direction.Forward, false);
        }
    }

    /// <summary>Pages shown one at a time above a row of Back, Next, Finish and Cancel buttons.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Button _back = new Button { Text = "< Back", Width = 90 };
        private readonly Button _next = new Button { Text = "Next >", Width = 90 };
        private readonly Button _finish = new Button { Text = "Finish", Width = 90 };
        private readonly Button _cancel = new Button { Text = "Cancel", Width = 90 };
        private readonly Label _title = new Label { Dock = DockStyle.Top, Height = 40, Padding = new Padding(8, 4, 8, 4) };
        private BaseWizardPage _selectedPage;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Dock = DockStyle.Fill;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { _cancel, _finish, _next, _back });
            Controls.Add(buttons);
            Controls.Add(_title);
            _next.Click += (s, e) => OnNext();
            _back.Click += (s, e) => OnBack();
            _finish.Click += (s, e) =>
            {
                var args = new CancelEventArgs();
                FinishClick?.Invoke(this, args);
                if (!args.Cancel)
                    CloseForm();
            };
            _cancel.Click += (s, e) =>
            {
                var args = new CancelEventArgs();
                CancelClick?.Invoke(this, args);
                if (!args.Cancel)
                    CloseForm();
            };
        }

        public WizardPageCollection Pages { get; }
        public int ImageWidth { get; set; }

        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        public BaseWizardPage SelectedPage
        {
            get => _selectedPage;
            set => ShowPage(value, Pages.IndexOf(value) >= Pages.IndexOf(_selectedPage) ? Direction.Forward : Direction.Backward, true);
        }

        public int SelectedPageIndex => Pages.IndexOf(_selectedPage);

        public void SetNextPage()
        {
            var index = Pages.IndexOf(_selectedPage);
            if (index + 1 < Pages.Count)
                ShowPage(Pages[index + 1], Direction.Forward, true);
        }

        public void SetPreviousPage()
        {
            var index = Pages.IndexOf(_selectedPage);
            if (index > 0)
                ShowPage(Pages[index - 1], Direction.Backward, true);
        }

        /// <summary>Finish and Cancel close the form the wizard is on unless a handler cancels.</summary>
        private void CloseForm()
        {
            var form = FindForm();
            if (form != null && form.DialogResult == DialogResult.None)
                form.Close();
        }

        private void OnNext()
        {
            if (_selectedPage != null && !_selectedPage.Validate(Direction.Forward))
                return;
            var args = new WizardCommandButtonClickEventArgs(_selectedPage);
            NextClick?.Invoke(this, args);
            if (!args.Handled)
                SetNextPage();
        }

        private void OnBack()
        {
            if (_selectedPage != null && !_selectedPage.Validate(Direction.Backward))
                return;
            var args = new WizardCommandButtonClickEventArgs(_selectedPage);
            PrevClick?.Invoke(this, args);
            if (!args.Handled)
                SetPreviousPage();
        }

        internal void ShowPage(BaseWizardPage page, Direction direction, bool raise)
        {
            if (page == null)
                return;
            var previous = _selectedPage;
            _selectedPage = page;
            foreach (var other in Pages)
                other.Visible = other == page;
            UpdateButtons();
            if (raise && previous != page)
                SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(previous, page, direction));
        }

        internal void UpdateButtons()
        {
            var index = Pages.IndexOf(_selectedPage);
            var page = _selectedPage;
            _title.Text = page == null ? "" : page.Text + Environment.NewLine + page.DescriptionText;
            _back.Enabled = page != null && page.AllowBack && index > 0;
            _next.Visible = index < Pages.Count - 1;
            _next.Enabled = page != null && page.AllowNext;
            _finish.Visible = index == Pages.Count - 1;
            _finish.Enabled = page == null || page.AllowFinish;
            _cancel.Enabled = page == null || page.AllowCancel;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (_selectedPage == null && Pages.Count > 0)
                ShowPage(Pages[0], Direction.Forward, false);
            else
                UpdateButtons();
        }
    }
}
