using System;
using DevExpress.XtraEditors;

namespace ZalmeMex.Views.Helpers
{
    public static class LookUpEditExtensions
    {
        /// <summary>
        /// Fills the lookup with the values of the enum T, as <see cref="EnumBinder{T}.BindToLookup"/> does.
        /// </summary>
        public static void BindToLookup<T>(this LookUpEdit lookUpEdit) where T : struct, IConvertible
        {
            EnumBinder<T>.BindToLookup(lookUpEdit);
        }
    }
}
