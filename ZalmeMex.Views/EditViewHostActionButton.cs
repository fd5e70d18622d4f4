using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalmeMex.Common.Views;

namespace ZalmeMex.Views
{
    /// <summary>
    /// A follow-up step offered by an <see cref="EditViewHost{T}"/>: when it is checked, Action
    /// runs with the saved data source after OK, in the order of Order.
    /// </summary>
    public class EditViewHostActionButton<T> : EditViewHostButton where T : class
    {
        /// <summary>
        /// A new button is shown and enabled; callers set Enabled = false for one that starts
        /// disabled.
        /// </summary>
        public EditViewHostActionButton()
        {
            Enabled = true;
            Visible = true;
        }

        public Func<T, Control, Task> Action { get; set; }
    }
}
