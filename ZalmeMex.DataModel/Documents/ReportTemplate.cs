/*
 * Entity describing a printable report layout. It holds single-page and multi-page templates with
 * per-page item limits, paper kind or custom size, margins, language, engines, publishing details
 * and flags.
 */
using System;
using System.Drawing.Printing;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Reports;

namespace ZalmeMex.DataModel.Documents
{
    public class ReportTemplate
    {
        public virtual long Id { get; set; }

        public virtual ReportDataType ReportDataType { get; set; }

        public virtual string Name { get; set; }

        /// <summary>
        /// Two layouts are stored: one single-page template with its item limit, and first, next
        /// and last page templates, each with its own limit. This class does not choose between
        /// them.
        /// </summary>
        public virtual bool ManyItemsOnePage { get; set; }

        public virtual int SinglePageListItemsMaxCount { get; set; }

        public virtual string SinglePageTemplate { get; set; }

        public virtual int MultiPageFirstListItemsMaxCount { get; set; }

        public virtual string MultiPageFirstTemplate { get; set; }

        public virtual int MultiPageNextListItemsMaxCount { get; set; }

        public virtual string MultiPageNextTemplate { get; set; }

        public virtual int MultiPageLastListItemsMaxCount { get; set; }

        public virtual string MultiPageLastTemplate { get; set; }

        public virtual PaperKind PaperKind { get; set; }

        /// <summary>
        /// Nullable, unlike PaperKind from System.Drawing.Printing, so a custom width and height
        /// can be left unset.
        /// </summary>
        public virtual int? PaperWidth { get; set; }

        public virtual int? PaperHeight { get; set; }

        /// <summary>
        /// IsDefault, Removed and Predefined are separate flags, and nothing here stops a template
        /// from carrying more than one.
        /// </summary>
        public virtual bool IsDefault { get; set; }

        public virtual bool Removed { get; set; }

        public virtual bool Predefined { get; set; }

        public virtual Language Language { get; set; }

        public virtual int MarginTop { get; set; }

        public virtual int MarginBottom { get; set; }

        public virtual int MarginLeft { get; set; }

        public virtual int MarginRight { get; set; }

        public virtual string Publisher { get; set; }

        public virtual DateTime PublishedDate { get; set; }

        public virtual string SystemVersion { get; set; }

        public virtual TemplateEngine TemplateEngine { get; set; }

        public virtual BarcodeEngine BarcodeEngine { get; set; }

        public virtual int Priority { get; set; }
    }
}
