/*
 * Describes a report template. It holds the data type it serves, the template texts for a
 * single-page layout and for the first, next and last pages of a multi-page layout, and item
 * limits for each layout. It also holds paper size and margins, language, publication data,
 * priority and the template and barcode engines. All four template strings start empty rather than
 * null.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Reports;

namespace ZalmeMex.ServiceInterfaces.Common.Reports
{
    [DataContract]
    public class ReportTemplateDto : EntityDto<ReportTemplateDto>
    {
        [DataMember]
        public ReportDataType ReportDataType { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Defaults to 999 items per single page, while the three multi-page limits default to 0.
        /// </summary>
        [DataMember]
        public int SinglePageListItemsMaxCount { get; set; } = 999;// default value

        [DataMember]
        public string SinglePageTemplate { get; set; } = string.Empty;

        [DataMember]
        public string MultiPageFirstTemplate { get; set; } = string.Empty;

        [DataMember]
        public string MultiPageNextTemplate { get; set; } = string.Empty;

        [DataMember]
        public string MultiPageLastTemplate { get; set; } = string.Empty;

        [DataMember]
        public bool ManyItemsOnePage { get; set; }

        /// <summary>
        /// PaperKind is the System.Drawing.Printing enum; PaperWidth and PaperHeight are nullable
        /// ints held beside it.
        /// </summary>
        [DataMember]
        public PaperKind PaperKind { get; set; }

        [DataMember]
        public int? PaperWidth { get; set; }

        [DataMember]
        public int? PaperHeight { get; set; }

        [DataMember]
        public int MultiPageFirstListItemsMaxCount { get; set; }

        /// <summary>
        /// Of the item limits, only this one is virtual.
        /// </summary>
        [DataMember]
        public virtual int MultiPageNextListItemsMaxCount { get; set; }

        [DataMember]
        public int MultiPageLastListItemsMaxCount { get; set; }

        /// <summary>
        /// IsDefault, Removed and Predefined are independent flags, and nothing in this type keeps
        /// a single default per data type.
        /// </summary>
        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public bool Removed { get; set; }

        [DataMember]
        public bool Predefined { get; set; }

        [DataMember]
        public Language Language { get; set; }

        /// <summary>
        /// The four margins are plain ints with no stated unit, each starting at 0.
        /// </summary>
        [DataMember]
        public int MarginTop { get; set; }

        [DataMember]
        public int MarginBottom { get; set; }

        [DataMember]
        public int MarginLeft { get; set; }

        [DataMember]
        public int MarginRight { get; set; }

        [DataMember]
        public string Publisher { get; set; }

        [DataMember]
        public DateTime PublishedDate { get; set; }

        [DataMember]
        public string SystemVersion { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public TemplateEngine TemplateEngine { get; set; }

        [DataMember]
        public BarcodeEngine BarcodeEngine { get; set; }
    }
}
