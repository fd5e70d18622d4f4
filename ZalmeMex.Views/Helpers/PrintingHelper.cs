/*
 * Keeps a print document type and hands out edit view hosts for entity type T through
 * EditViewProvider.
 */
using System;

using ZalmeMex.Common;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Settings;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Helpers
{
    public class PrintingHelper<T> where T : EntityDto<T>
    {
        private readonly PrintDocumentType _printDocumentType;

        public PrintingHelper(
            PrintDocumentType printDocumentType)
        {
            _printDocumentType = printDocumentType;
        }

        /// <summary>
        /// The type goes straight to EditViewProvider&lt;T&gt;.Provide; _printDocumentType plays no
        /// part here.
        /// </summary>
        public EditViewHost<T> GetHostWithPrintingButtons(Type type)
        {
            return EditViewProvider<T>.Provide(type);
        }

        private string GetTemplate()
        {
            return ReportSettingsHelper.GetSettings(_printDocumentType.ToString());
        }
    }
}
