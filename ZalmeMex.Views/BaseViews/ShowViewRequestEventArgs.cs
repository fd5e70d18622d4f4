/*
 * Bundles a view type, two flags and an optional callback into event data; the constructor copies
 * each argument into its matching settable property.
 */
using System;

namespace ZalmeMex.Views.BaseViews
{
    public class ShowViewRequestEventArgs : EventArgs
    {
        /// <summary>
        /// The constructor accepts any Type here, including null, without checking it.
        /// </summary>
        public Type BaseViewType { get; set; }
        public bool OnlyView { get; set; }
        public Action OnCloseAction { get; set; }
        public bool ForceClose { get; set; }
        /// <summary>
        /// OnlyView and ForceClose default to false, OnCloseAction to null.
        /// </summary>
        public ShowViewRequestEventArgs( Type baseViewType, bool onlyView = false, Action onCloseAction = null, bool forceClose = false )
        {
            BaseViewType = baseViewType;
            OnlyView = onlyView;
            OnCloseAction = onCloseAction;
            ForceClose = forceClose;
        }
    }
}
