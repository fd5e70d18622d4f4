/*
 * Walks a control tree depth-first, focuses the first TextEdit found in it, and runs UI updates on
 * the control's own thread, either queued or waiting for completion.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalmeMex.Views.Helpers
{
    public static class ControlHelper
    {
        public static void ForEachControl(this Control control, Action<Control> action)
        {
            // The starting control is visited before its children, giving a pre-order walk.
            action(control);
            foreach (Control childControl in control.Controls.Cast<Control>())
            {
                ForEachControl(childControl, action);
            }
        }
        public static void FocusFirstTextEdit(this XtraUserControl control)
        {
            bool controlFound = false;
            control.ForEachControl(childControl =>
            {
                // The walk cannot be stopped early, so this flag turns every later visit into a
                // no-op once one TextEdit has been focused.
                if (controlFound)
                    return;

                if (childControl is TextEdit txt)
                {
                    txt.Focus();
                    controlFound = true;
                }
            });
        }

        public static void SafeInvoke(this Control uiElement, Action updater, bool forceSynchronous = false)
        {
            if (uiElement == null)
            {
                return;
            }

            if (uiElement.InvokeRequired)
            {
                if (forceSynchronous)
                {
                    // The marshalled call re-enters SafeInvoke on the UI thread, so the null,
                    // InvokeRequired and IsDisposed checks run again there before updater.
                    uiElement.Invoke(new Action(() => { SafeInvoke(uiElement, updater, forceSynchronous); }));
                }
                else
                {
                    uiElement.BeginInvoke(new Action(() => { SafeInvoke(uiElement, updater, forceSynchronous); }));
                }
            }
            else
            {
                if (uiElement.IsDisposed)
                {
                    return;
                }

                updater();
            }
        }
    }
}
