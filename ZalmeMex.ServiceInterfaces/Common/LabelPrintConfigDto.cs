/*
 * Settings for printing labels on a page: page and label sizes, label offset, a grid of rows and
 * columns, page margins, and which text parts appear with their heights, margins and character
 * limits. The constructor fills in the defaults, which give a grid of 7 rows by 3 columns, 21
 * labels per page. All margins start at zero, the name and encoded text are shown, and additional
 * info is hidden.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public class LabelPrintConfigDto : EntityDto<LabelPrintConfigDto>
    {
        /// <summary>
        /// These defaults apply only to instances created with new. DataContractSerializer does not
        /// run constructors, so members missing from incoming data stay at 0, false or null instead
        /// of these values.
        /// </summary>
        public LabelPrintConfigDto()
        {
            PageHeight = 200;
            PageWidth = 280;
            LabelHeight = 70;
            LabelWidth = 200;
            LabelLeft = 40;
            LabelTop = 40;
            Rows = 7;
            Columns = 3;
            // The chained assignment sets all four margins to zero at once.
            MarginTop = MarginBottom = MarginLeft = MarginRight = 0;
            ShowName = true;
            NameLabelHeight = 40;
            FontSize = 8;
            NameLabelTopMargin = 10;
            NotStandardSize = false;
            ShowEncodedText = true;
            MaxCharsInName = 50;
            Landscape = false;
            ShowAdditionalInfo = false;
            AdditionalInfoLabelHeight = 40;
            MaxCharsInAdditionalInfo = 50;
            AdditionalInfoTopMargin = 10;
            // Starts as an empty string rather than null. EncodedTextRegex is not set here and
            // stays null.
            PrinterName = string.Empty;
        }

        [DataMember]
        public int PageWidth { get; set; }

        [DataMember]
        public int PageHeight { get; set; }

        [DataMember]
        public int LabelWidth { get; set; }

        [DataMember]
        public int LabelHeight { get; set; }

        [DataMember]
        public int LabelTop { get; set; }

        [DataMember]
        public int LabelLeft { get; set; }

        /// <summary>
        /// Rows and Columns together define the grid; with the defaults, 7 times 3 gives 21 labels.
        /// </summary>
        [DataMember]
        public int Rows { get; set; }

        [DataMember]
        public int Columns { get; set; }

        [DataMember]
        public int MarginTop { get; set; }

        [DataMember]
        public int MarginBottom { get; set; }

        [DataMember]
        public int MarginLeft { get; set; }

        [DataMember]
        public int MarginRight { get; set; }

        [DataMember]
        public string EncodedTextRegex { get; set; }

        [DataMember]
        public bool ShowEncodedText { get; set; }

        [DataMember]
        public bool ShowName { get; set; }

        [DataMember]
        public int NameLabelHeight { get; set; }

        /// <summary>
        /// The default is 50 characters, the same as MaxCharsInAdditionalInfo.
        /// </summary>
        [DataMember]
        public int MaxCharsInName { get; set; }

        [DataMember]
        public int FontSize { get; set; }

        [DataMember]
        public int NameLabelTopMargin { get; set; }

        [DataMember]
        public bool NotStandardSize { get; set; }

        [DataMember]
        public bool Landscape { get; set; }

        [DataMember]
        public bool ShowAdditionalInfo { get; set; }

        [DataMember]
        public int AdditionalInfoLabelHeight { get; set; }

        [DataMember]
        public int MaxCharsInAdditionalInfo { get; set; }

        [DataMember]
        public int AdditionalInfoTopMargin { get; set; }

        [DataMember]
        public string PrinterName { get; set; }
    }

}
