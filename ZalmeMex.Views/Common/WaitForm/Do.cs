/*
 * Runs an action under a busy indicator: either a wait cursor on the owner, restored even if the
 * action throws, or a modal wait form.
 */
using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Common.WaitForm
{
    public static class Do
    {
        public static void ActionWithWaitCursor(Control owner, Action action)
        {
            using (var wcl = WaitCursorHelper.Show(owner))
            {
                action.Invoke();
            }
        }

        public static void ActionWithWaitForm(string message, Control owner, Action action)
        {
            WaitFormHelper.Show(message, owner, action);
        }
    }
}
