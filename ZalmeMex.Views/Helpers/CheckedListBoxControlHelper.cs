/*
 * Extension methods for a DevExpress checked list box that read the checked item values cast to a
 * caller's type, and set check states from a predicate or a collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalmeMex.Views.Helpers
{
    public static class CheckedListBoxControlHelper
    {
        public static bool AreAllItemsChecked(this CheckedListBoxControl control)
        {
            // All returns true for an empty sequence, so a control with no items counts as fully
            // checked.
            return control.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().All(i => i.CheckState == CheckState.Checked);
        }

        public static IList<TResult> CastCheckedElements<T, TResult>(this CheckedListBoxControl control, System.Func<T, TResult> selector)
        {
            return control.CheckedItems.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.Value).Cast<T>().Select(selector).ToList();
        }

        public static IList<T> CastCheckedElements<T>(this CheckedListBoxControl control) where T:class
        {
            // Values that are not a T become null entries rather than being dropped.
            return control.CheckedItems.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.Value as T).ToList();
        }
        public static void CheckItemsMatchingCriteria<T>(this CheckedListBoxControl control, System.Func<T, bool> criterion)where T:class
        {
            // Existing checks are cleared first, so afterwards only the matching items are
            // checked.
            control.UnCheckAll();
            // Matches are collected with ToList before any check state changes, and each matching
            // value is then looked up in Items to set its state.
            foreach (var element in control.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i=>i.Value as T).Where(criterion).ToList())
            {
                control.Items[element].CheckState = CheckState.Checked;
            }
        }
        public static void CheckItems<T>(this CheckedListBoxControl control, ICollection<T> items) where T : class
        {
            control.UnCheckAll();
            foreach (var element in control.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.Value as T).Where(items.Contains))
            {
                control.Items[element].CheckState = CheckState.Checked;
            }
        }
    }
}
