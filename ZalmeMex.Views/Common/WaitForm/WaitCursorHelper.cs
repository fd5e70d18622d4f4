/*
 * Disposable guard that sets a wait cursor on a control when created and sets the default cursor
 * on Dispose; a null owner turns both steps into no-ops.
 */
using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Common.WaitForm
{
    class WaitCursorHelper : IDisposable
    {
        private readonly Control _owner;

        internal static WaitCursorHelper Show(Control owner)
        {
            return new WaitCursorHelper(owner);
        }

        private WaitCursorHelper(Control owner)
        {
            if (owner == null)
            {
                return;
            }


            _owner = owner;
            owner.Cursor = Cursors.WaitCursor;
        }
        public void Dispose()
        {
            if (_owner == null)
            {
                return;
            }
            _owner.Cursor = Cursors.Default;
        }
    }
}
