// Stand-in for DevExpress Blazor (used by ZalmeMex.Web): event arguments and the small
// interfaces handed to the pages' callbacks and templates.
using System;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    public class DataGridRowClickEventArgs<T>
    {
        public DataGridRowClickEventArgs(T dataItem, MouseEventArgs mouseEventArgs)
        {
            DataItem = dataItem;
            MouseEventArgs = mouseEventArgs;
        }

        public T DataItem { get; }
        public MouseEventArgs MouseEventArgs { get; }
    }

    public class ToolbarItemClickEventArgs : EventArgs
    {
        public ToolbarItemClickEventArgs(string itemName, MouseEventArgs mouseEventArgs)
        {
            ItemName = itemName;
            MouseEventArgs = mouseEventArgs;
        }

        public string ItemName { get; }
        public MouseEventArgs MouseEventArgs { get; }
    }

    public class PopupClosedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Handed to a popup's body and footer templates.
    /// </summary>
    public interface IPopupElementInfo
    {
        string HeaderText { get; }
    }

    /// <summary>
    /// Handed to a toolbar item's template.
    /// </summary>
    public interface IToolbarItemInfo
    {
        string Text { get; }
    }

    /// <summary>
    /// The grid's user layout (visible columns, sorting, page size) as a JSON string.
    /// </summary>
    public interface IDataGridLayout
    {
        string SaveLayout();
        void LoadLayout(string layout);
    }
}
