using System;

namespace ZalmeMex.Views.BaseViews
{
    public class ShowViewRequestEventArgs : EventArgs
    {
        public Type BaseViewType { get; set; }
        public bool OnlyView { get; set; }
        public Action OnCloseAction { get; set; }
        public bool ForceClose { get; set; }
        /// <summary>
        /// ForceClose defaults to false. The constructor does not check onCloseAction for null.
        /// </summary>
        public ShowViewRequestEventArgs( Type baseViewType, bool onlyView, Action onCloseAction, bool forceClose = false )
        {
            BaseViewType = baseViewType;
            OnlyView = onlyView;
            OnCloseAction = onCloseAction;
            ForceClose = forceClose;
        }
    }
}
