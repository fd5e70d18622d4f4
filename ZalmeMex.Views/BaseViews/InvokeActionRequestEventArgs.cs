/*
 * Carries event data that names a base view type and an action by string, plus arguments, all set
 * once by the constructor but still writable afterwards.
 */
using System;

namespace ZalmeMex.Views.BaseViews
{
    public class InvokeActionRequestEventArgs : EventArgs
    {
        public Type BaseViewType { get; set; }
        public string ActionName { get; set; }
        public object[] Parameters { get; set; }

        /// <summary>
        /// When parameters are omitted, Parameters is an empty array.
        /// </summary>
        public InvokeActionRequestEventArgs( Type baseViewType, string actionName, params object[] parameters )
        {
            BaseViewType = baseViewType;
            ActionName = actionName;
            // The params array is kept as given, so an explicit null argument leaves Parameters
            // null.
            Parameters = parameters;
        }

    }
}
