/*
 * Lets a caller change a BindingSource's data source object in place, typed as T, then reattaches
 * it so bound controls pick up the changes.
 */
using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Helpers
{
    public static class BindingSourceHelper
    {
        public static void SwapDataSource<T>(this BindingSource bindingSource, Action<T> action) where T : class
        {
            var dataSourceAsT = bindingSource.DataSource as T;
            if (dataSourceAsT == null)
                throw new InvalidOperationException($"DataSource of provided BindingSource cannot be casted to {typeof(T)} type");

            action(dataSourceAsT);
            // Reassigning the object and calling ResetBindings(false) makes bound controls re-read
            // their values without treating the schema as changed.
            bindingSource.DataSource = dataSourceAsT;
            bindingSource.ResetBindings(false);
        }
    }
}
