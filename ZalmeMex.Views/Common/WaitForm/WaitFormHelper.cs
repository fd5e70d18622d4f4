/*
 * Shows a WaitForm while an action runs, disabling either the given parent or, when there is none,
 * every open form. The finally block re-enables the same set even if the action fails. An
 * exception captured from the action is rethrown on the calling thread after the dialog has
 * closed.
 */
using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Common.WaitForm
{
    static class WaitFormHelper
    {
        internal static void Show(string message, Control parent, Action action)
        {
            try
            {
                if (parent != null)
                {
                    parent.Enabled = false;
                }
                else
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        frm.Enabled = false;
                    }
                }

                using (var h = new WaitForm())
                {
                    h.SetMessage(message);

                    h.StartPosition = FormStartPosition.CenterParent;

                    // Blocks until the action's continuation closes the form.
                    h.ShowDialog(action);

                    h.Close();

                    if (h.Exception != null)
                    {
                        throw h.Exception;
                    }
                }
            }
            finally
            {
                if (parent != null)
                {
                    parent.Enabled = true;
                }
                else
                {
                    // Re-enabling walks OpenForms again, so forms opened while the action ran are
                    // enabled as well.
                    foreach (Form frm in Application.OpenForms)
                    {
                        frm.Enabled = true;
                    }
                }
            }
        }
    }
}
