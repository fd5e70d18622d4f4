using System;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views
{
    /// <summary>
    /// Opens an edit view in its own dialog host.
    /// </summary>
    public static class EditViewProvider<T> where T : class
    {
        /// <summary>
        /// viewType must be a <see cref="BaseEditView{T}"/> with a constructor without parameters.
        /// </summary>
        public static EditViewHost<T> Provide(Type viewType)
        {
            var editView = (BaseEditView<T>) Activator.CreateInstance(viewType);
            return new EditViewHost<T>(editView);
        }
    }
}
