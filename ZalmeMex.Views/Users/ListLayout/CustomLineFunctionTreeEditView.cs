/*
 * Edits a tree of CustomLineFunctionDto nodes by flattening it into one list and binding that list
 * to the tree list, which links rows through Guid and ParentGuid. On load, InitializeViewAsync
 * walks DataSource depth-first into _flatTreeList. The add, edit, remove, import and move buttons
 * then change either that list or the node order in the tree. SetDataSource reverses the
 * flattening: it writes tree positions into Order, takes the first item with an empty ParentGuid
 * as the root, rebuilds FunctionLines under it and assigns DataSource. Search fields live in
 * _searchFields and are copied onto the root before saving, exporting or compiling. DtoType must
 * be set before the view initializes, because the caption and the child dialogs read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using Newtonsoft.Json;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Users.ListLayout
{
    public partial class CustomLineFunctionTreeEditView : BaseEditView<CustomLineFunctionDto>
    {
        public Type DtoType { get; set; }

        /// <summary>
        /// The focused record of the flat binding source, or null when the list is empty.
        /// </summary>
        private CustomLineFunctionDto Current => bindingSourceTreeFlat.Current as CustomLineFunctionDto;

        /// <summary>
        /// Holds every node, with its parent link in ParentGuid; importing replaces the whole list.
        /// </summary>
        private List<CustomLineFunctionDto> _flatTreeList = new List<CustomLineFunctionDto>();
        /// <summary>
        /// Taken from the root item on load and import, and written back to the root before save
        /// and export.
        /// </summary>
        private List<string> _searchFields = new List<string>();

        public CustomLineFunctionTreeEditView()
        {
            InitializeComponent();
            // Set after InitializeComponent, because that call creates
            // bindingSourceCustomLineFunctionDto.
            defaultBindingSource = bindingSourceCustomLineFunctionDto;
        }

        protected override Task InitializeViewAsync()
        {
            // Throws if DtoType has not been assigned by this point.
            Text = string.Format(Resources.Captions.EditingListLayoutFor0, DtoType.Name);

            // The list is filled before it is bound, and ExpandAll runs after binding because tree
            // nodes exist only once the data source is set.
            AddItemsToFlatList(DataSource);

            bindingSourceTreeFlat.DataSource = _flatTreeList;
            treeList.ExpandAll();

            return base.InitializeViewAsync();
        }

        /// <summary>
        /// Builds a preorder list with siblings sorted by Order. For example, a root whose children
        /// have Order 2 and 1 yields the root, then child 1 with its descendants, then child 2. A
        /// null item adds nothing.
        /// </summary>
        private void AddItemsToFlatList(CustomLineFunctionDto item)
        {
            if (item == null)
            {
                return;
            }

            if (item.ParentGuid == Guid.Empty)
            {
                _searchFields = item.SearchFields;
            }

            _flatTreeList.Add(item);

            if (item.FunctionLines != null)
            {
                foreach (var child in item.FunctionLines.OrderBy(x => x.Order))
                {
                    AddItemsToFlatList(child);
                }
            }
        }

        protected override Task PerformSaveAsync()
        {
            SetDataSource();
            return base.PerformSaveAsync();
        }

        private void SetDataSource()
        {
            // Must run before AddChildren, which copies children in flat-list order rather than
            // tree order. The Order values let the next load sort them back.
            SetOrderFromTree();

            // If no item has an empty ParentGuid, DataSource becomes null.
            var customLineFunctionDto = _flatTreeList.FirstOrDefault(x => x.ParentGuid == Guid.Empty);
            if (customLineFunctionDto != null)
            {
                customLineFunctionDto.SearchFields = _searchFields;
                AddChildren(customLineFunctionDto);
            }

            DataSource = customLineFunctionDto;
        }

        private void SetOrderFromTree()
        {
            // GetNodeIndex counts only among siblings, so Order restarts at 0 under each parent.
            foreach (var node in treeList.NodesIterator.All)
            {
                (treeList.GetDataRecordByNode(node) as CustomLineFunctionDto).Order = treeList.GetNodeIndex(node);
            }
        }

        /// <summary>
        /// A new FunctionLines list is made on each call, so children from an earlier rebuild do
        /// not linger. Leaving out items with an empty Guid stops an item whose Guid and ParentGuid
        /// are both empty from becoming its own child and recursing endlessly.
        /// </summary>
        private void AddChildren(CustomLineFunctionDto parent)
        {
            var children = _flatTreeList.Where(x => x.ParentGuid == parent.Guid && x.Guid != Guid.Empty);
            parent.FunctionLines = new List<CustomLineFunctionDto>();
            if (children.Any())
            {
                foreach (var child in children)
                {
                    parent.FunctionLines.Add(child);
                    AddChildren(child);
                }
            }
        }

        private async void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            using (var editViewHost = EditViewProvider<CustomLineFunctionDto>.Provide(typeof(CustomLineFunctionEditView)))
            {
                // The new node becomes a child of the focused node, or a root-level item when
                // nothing is focused.
                editViewHost.DataSource = new CustomLineFunctionDto
                {
                    Guid = Guid.NewGuid(),
                    ParentGuid = Current?.Guid ?? Guid.Empty
                };

                var editView = editViewHost.EditView as CustomLineFunctionEditView;
                editView.DtoType = DtoType;

                var result = await editViewHost.ShowDialogAsync();
                if (result == DialogResult.OK)
                {
                    _flatTreeList.Add(editView.DataSource);
                    bindingSourceTreeFlat.DataSource = _flatTreeList;
                    // Needed so the tree shows the item appended to the same list instance.
                    bindingSourceTreeFlat.ResetBindings(false);
                    treeList.ExpandAll();
                }
            }
        }

        private async void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            if (Current == null)
            {
                return;
            }

            using (var editViewHost = EditViewProvider<CustomLineFunctionDto>.Provide(typeof(CustomLineFunctionEditView)))
            {
                // The dialog edits a clone, so Cancel leaves the node untouched. On OK, values are
                // copied into the existing object, which keeps its place in the flat list.
                editViewHost.DataSource = Current.Clone();
                var editView = editViewHost.EditView as CustomLineFunctionEditView;
                editView.DtoType = DtoType;

                var result = await editViewHost.ShowDialogAsync();
                if (result == DialogResult.OK)
                {
                    Current.CopyPropertiesFrom(editView.DataSource);
                    bindingSourceTreeFlat.ResetBindings(false);
                }
            }
        }

        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            RemoveItem(Current);
            bindingSourceTreeFlat.ResetBindings(false);
        }

        private void RemoveItem(CustomLineFunctionDto item)
        {
            if (item != null)
            {
                // Descendants are removed first. ToList takes a snapshot because the list is
                // changed during the loop.
                foreach (var child in _flatTreeList.Where(x => x.ParentGuid == item.Guid && x.Guid != Guid.Empty)
                    .ToList())
                {
                    RemoveItem(child);
                }

                _flatTreeList.Remove(item);
            }
        }

        private void simpleButtonMoveDown_Click(object sender, EventArgs e)
        {
            // Changes only the node position in the tree; it reaches Order when SetOrderFromTree
            // runs.
            treeList.SetNodeIndex(treeList.FocusedNode, treeList.GetNodeIndex(treeList.FocusedNode) + 1);
        }

        private void simpleButtonMoveUp_Click(object sender, EventArgs e)
        {
            treeList.SetNodeIndex(treeList.FocusedNode, treeList.GetNodeIndex(treeList.FocusedNode) - 1);
        }

        private void simpleButtonImport_Click(object sender, EventArgs e)
        {
            var openFileDialog = new XtraOpenFileDialog
            {
                Filter = @"Json|*.json", Title = Resources.Captions.SelectingFileToImport
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string strJson =
                    System.IO.File.ReadAllText(openFileDialog.FileName);

                // Reads a flat array, the same shape Export writes. It needs no flattening,
                // because each item already carries its ParentGuid.
                _flatTreeList = JsonConvert.DeserializeObject<List<CustomLineFunctionDto>>(strJson);
                bindingSourceTreeFlat.DataSource = _flatTreeList;

                var customLineFunctionDto = _flatTreeList.FirstOrDefault(x => x.ParentGuid == Guid.Empty);
                if (customLineFunctionDto != null)
                {
                    _searchFields = customLineFunctionDto.SearchFields;
                }

                treeList.ExpandAll();
            }
        }

        private async void simpleButtonExport_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new XtraSaveFileDialog { Filter = @"Json|*.json", Title = @"Export JSON" };

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                using (var myStream = saveFileDialog.OpenFile())
                {
                    // Puts the current search fields on the root so they are included in the
                    // serialized list.
                    var customLineFunctionDto = _flatTreeList.FirstOrDefault(x => x.ParentGuid == Guid.Empty);
                    if (customLineFunctionDto != null)
                    {
                        customLineFunctionDto.SearchFields = _searchFields;
                    }

                    var stringWriter = new System.IO.StreamWriter(myStream);
                    await stringWriter.WriteAsync(JsonConvert.SerializeObject(_flatTreeList));
                    stringWriter.Close();
                    myStream.Close();
                }
            }
        }

        private async void simpleButtonCompile_Click(object sender, EventArgs e)
        {
            // Rebuilds DataSource exactly as a save does, then sends it with the DtoType name to
            // the helper client and shows the serialized reply.
            SetDataSource();

            MessageBoxHelper.Info(JsonConvert.SerializeObject(await ClientProvider.Provide<Api.Client.Interfaces.IHelperClient>()
                .SampleCustomLineFunction(DataSource, DtoType.ToString())));
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Passes a copy of the fields, or an empty list when they are null, and keeps the
            // dialog's result only on OK.
            using (var searchEditView = new SearchEditView(DtoType, _searchFields?.ToList() ?? new List<string>()) {StartPosition = FormStartPosition.CenterParent})
            {
                if(searchEditView.ShowDialog() == DialogResult.OK)
                {
                    _searchFields = searchEditView.GetData();
                }
            }
        }
    }
}
