/*
 * Renders a report template into HTML pages with RazorEngine, then swaps barcode img tags for
 * embedded JPEG images. Handle passes the template and items to GenerateHtml. GenerateHtml
 * rewrites the four template texts and compiles them under a key derived from their content. It
 * paginates either by slicing the item list or by splitting each item's attributed collections
 * into first, next and last pages. Every rendered page is then scanned for img tags with class
 * barcode, which GenerateBarcode turns into images using the engine stored in a field by Handle,
 * so that field must be set before rendering.
 */
using RazorEngine.Templating;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.BarCodes;
using MediatR;
using ZalmeMex.Common.Attributes;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZXing;
using ZXing.Common;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    /// <summary>
    /// The result is a list of page lists: in the many-items-one-page mode it holds a single list
    /// with one string per slice of items, otherwise one list per item.
    /// </summary>
    public class GenerateHtmlReportCommandHandler : IRequestHandler<GenerateHtmlReportCommand, List<List<string>>>
    {
        private IRazorEngineService _razorEngineService;
        /// <summary>
        /// Set on each Handle call and read by GenerateBarcode; as instance state it holds the
        /// engine of the most recent request on this handler.
        /// </summary>
        private BarcodeEngine _barcodeEngine;

        public GenerateHtmlReportCommandHandler(IRazorEngineService razorEngineService)
        {
            _razorEngineService = razorEngineService;
        }

        public async Task<List<List<string>>> Handle(GenerateHtmlReportCommand request, CancellationToken cancellationToken)
        {
            List<List<string>> generatedPages = new List<List<string>>();
            // Must come before GenerateHtml, because barcode replacement runs at the end of
            // GenerateHtml and reads this field.
            _barcodeEngine = request.Template.BarcodeEngine;

            // The items are copied into a List because GenerateHtml relies on GetRange and First;
            // the user's names reach every page through the view bag.
            generatedPages.AddRange(GenerateHtml(request.Template, request.ItemList.ToList(), request.User.FirstName, request.User.LastName));
            
            return generatedPages;
        }

        /// <summary>
        /// Sums the Count of every public property marked with ReportCollectionAttribute whose
        /// filterType is null or contains typeTemplate. For example, matching lists of 3 and 5
        /// entries give 8, and a null list adds nothing. A marked property that is not an IList
        /// makes the cast throw InvalidCastException.
        /// </summary>
        private int ReportCollectionItemsCount(object o, ReportDataType typeTemplate)
        {
            int count = 0;

            foreach (PropertyInfo propertyInfo in o.GetType().GetProperties())
            {
                foreach (ReportCollectionAttribute specificAttribut in propertyInfo.GetCustomAttributes(typeof(ReportCollectionAttribute), true).Where(x => x is ReportCollectionAttribute).Cast<ReportCollectionAttribute>())
                {
                    if (specificAttribut.filterType == null || specificAttribut.filterType.Contains(typeTemplate))
                    {
                        IList nestedProperty = (IList)propertyInfo.GetValue(o);
                        if (nestedProperty != null)
                        {
                            count += nestedProperty.Count;
                        }
                    }
                }
            }

            return count;
        }

        /// <summary>
        /// Takes the text of one img tag, reads its width, height, codetype and text attributes,
        /// converts millimetre sizes to pixels and returns the tag with a data URI src. If any
        /// attribute is missing, it returns the tag with an alt naming the missing ones instead.
        /// Example: width="50mm" becomes MmToPixel(50) = floor(50 / 25.4 * 96) = 188, and the tag
        /// text is rewritten to width="188".
        /// </summary>
        private string GenerateBarcode(string textHtml)
        {
            int? height = null;
            int? width = null;
            string codeType = null;
            string text = null;

            // The backreference makes the closing quote match the opening one; values may hold
            // word characters, whitespace, quotes, slashes, dots, commas and hyphens.
            string pattern = "(?<name>width|height|codetype|text)=(?<symbol>[\"'])(?<value>[\\w\\s//\"'/./,-]*)\\k<symbol>";

            foreach (Match match in Regex.Matches(textHtml, pattern, RegexOptions.IgnoreCase))
            {
                if (match.Groups["name"].Value == "width")
                {
                    string temp = match.Groups["value"].Value;
                    if (temp.EndsWith("mm", StringComparison.Ordinal))
                    {
                        // Only whole millimetres parse: a value such as "12.5mm" or a non-numeric
                        // value makes Convert.ToInt32 throw FormatException.
                        width = MmToPixel(Convert.ToInt32(temp.Remove(temp.Length - 2)));

                        // Rewriting the attribute keeps the output tag's size in pixels,
                        // consistent with the image generated below.
                        textHtml = textHtml.Replace(match.Value, "width=\"" + width + "\"");
                    }
                    else
                        width = Convert.ToInt32(match.Groups["value"].Value);
                }
                else if (match.Groups["name"].Value == "height")
                {
                    string temp = match.Groups["value"].Value;
                    if (temp.EndsWith("mm", StringComparison.Ordinal))
                    {
                        height = MmToPixel(Convert.ToInt32(temp.Remove(temp.Length - 2)));

                        textHtml = textHtml.Replace(match.Value, "height=\"" + height + "\"");
                    }
                    else
                        height = Convert.ToInt32(match.Groups["value"].Value);
                }
                else if (match.Groups["name"].Value == "text")
                    text = match.Groups["value"].Value;
                else if (match.Groups["name"].Value == "codetype")
                    codeType = match.Groups["value"].Value;
            }

            // Each missing attribute adds its own phrase, and any one of them skips image
            // generation.
            string errorMessage = "";
            if (height == null)
                errorMessage += " Empty attribute height";
            if (width == null)
                errorMessage += " Empty attribute width";
            if (codeType == null)
                errorMessage += " Empty attribute codetype";
            if (text == null)
                errorMessage += " Empty attribute text";

            // The alt is inserted before "/>"; a tag closed with a bare ">" has no such text, so
            // it comes back without the message.
            if (errorMessage.Length > 0)
                return textHtml.Replace("/>", " alt=\"" + errorMessage + "\" />");

            MemoryStream image = new MemoryStream();
            string imgStr;
            // Engine values other than the two handled here throw ArgumentOutOfRangeException.
            switch (_barcodeEngine)
            {
                case BarcodeEngine.dotNetBarcode:
                    BarcodeWriterPixelData barcodeWriterPixelData = new BarcodeWriterPixelData();
                    // Unknown codetype names fall through to default(BarcodeFormat) in Code rather
                    // than failing here.
                    barcodeWriterPixelData.Format = Code(codeType);
                    barcodeWriterPixelData.Options = new EncodingOptions
                    {
                        Height = height.Value,
                        Width = width.Value,
                        Margin = 0,
                        PureBarcode = true,
                        GS1Format = false
                    };
                    
                    // The loop below reads each 4-byte group as blue, green, red, alpha and
                    // rebuilds ARGB colours from it.
                    var background = barcodeWriterPixelData.Write(text);
                    var pixels = new List<System.Drawing.Color>();

                    for (var i = 0; i < background.Pixels.Length; i += 4)
                        pixels.Add(System.Drawing.Color.FromArgb(background.Pixels[i + 3], background.Pixels[i + 2],
                            background.Pixels[i + 1], background.Pixels[i]));

                    System.Drawing.Bitmap i_mage = new System.Drawing.Bitmap(background.Width, background.Height);

                    // Pixel index i maps to row i / Width and column i % Width (point_x holds the
                    // row, point_y the column). Example with width 100: i = 250 gives row 2,
                    // column 50.
                    for (int i = 0; i < pixels.Count; i++)
                    {
                        int point_x = i / i_mage.Width;
                        int point_y = i % i_mage.Width;

                        i_mage.SetPixel(point_y, point_x, pixels[i]);
                    }
                    // Saved as JPEG to match the data:image/jpeg URI built below.
                    i_mage.Save(image, System.Drawing.Imaging.ImageFormat.Jpeg);
                    break;
                case BarcodeEngine.DevExpress:

                    BarCode barCode = new BarCode();
                    barCode.Symbology = BarcodeFormatDevExpress(codeType);
                    barCode.CodeText = text;
                    barCode.BackColor = System.Drawing.Color.White;
                    barCode.ForeColor = System.Drawing.Color.Black;
                    // The binary payload is the code text encoded with the system default
                    // encoding.
                    barCode.CodeBinaryData = System.Text.Encoding.Default.GetBytes(barCode.CodeText);
                    barCode.ImageWidth = width.Value;
                    // Height sets the bar height, while width sets the whole image width.
                    barCode.BarHeight = height.Value;
                    // Hides the human-readable text under Code128 symbols only.
                    barCode.Options.Code128.ShowCodeText = false;

                    
                    barCode.Save(image, System.Drawing.Imaging.ImageFormat.Jpeg);

                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The stream is read into a Base64 string before it is closed.
            imgStr = Convert.ToBase64String(image.ToArray());
            image.Close();

            // The src is inserted before "/>", so the tag must be self-closing for the image to
            // appear.
            return textHtml.Replace("/>", " src=\"data:image/jpeg;base64," + imgStr + "\" />");
        }

        /// <summary>
        /// Rewrites the templates, renders the pages in one of two pagination modes, then replaces
        /// barcode tags on every rendered page.
        /// </summary>
        private List<List<string>> GenerateHtml(ReportTemplateDto template, List<object> models, string firstName, string lastName)
        {
            // Matches img tags whose class value is barcode alone or with one word class before
            // and/or after it. For example, class="big barcode" matches, but class="a b barcode"
            // does not.
            Regex barcode = new Regex("<img [^>]*class=[\"'](?:[\\w]*\\s)?barcode(?:\\s[\\w]*)?[\"'][^>]*/?>", RegexOptions.IgnoreCase);

            List<List<string>> output = new List<List<string>>();

            // Removes an "@model ..." line ending in Environment.NewLine and prepends a using for
            // the first model's namespace. For invoice or correction models it also appends a
            // using for TaxProcedure's namespace. Null templates pass through, and an empty model
            // list makes First throw InvalidOperationException.
            string FixTemplate(string templatePage)
            {
                if (templatePage != null)
                {
                    // The line must end with Environment.NewLine to be removed, so a template with
                    // other line endings keeps its @model line.
                    templatePage = Regex.Replace(templatePage, "@model\\s.+" + Environment.NewLine, "");
                    templatePage = "@using " + models.First().GetType().Namespace + ";" + Environment.NewLine + templatePage;

                    if (models.First().GetType() == typeof(ServiceInterfaces.InvoiceService.InvoiceDto) || models.First().GetType() == typeof(ServiceInterfaces.CorrectionService.CorrectionDocumentDto))
                    {
                        templatePage += "@using " + typeof(TaxProcedure).Namespace + ";" + Environment.NewLine;
                    }
                }

                return templatePage;
            }

            // These assignments change the caller's template object; rendering the same object
            // twice would prepend the using line a second time.
            template.SinglePageTemplate = FixTemplate(template.SinglePageTemplate);
            template.MultiPageFirstTemplate = FixTemplate(template.MultiPageFirstTemplate);
            template.MultiPageLastTemplate = FixTemplate(template.MultiPageLastTemplate);
            template.MultiPageNextTemplate = FixTemplate(template.MultiPageNextTemplate);

            // The key covers the name and all four rewritten templates, so any change compiles
            // afresh. The suffixes _S, _M1, _M2 and _M3 keep the templates apart, while the
            // many-items mode uses the bare key.
            string hash = CreateHash(template);

            if (template.ManyItemsOnePage)
            {
                List<string> page = new List<string>();
                // Slices the items by SinglePageListItemsMaxCount. Example: 7 items with a maximum
                // of 3 give GetRange(0,3), GetRange(3,3), then GetRange(6,3) throws
                // ArgumentException and falls back to GetRange(6,1), for three pages.
                for (int singlePageCounter = 0; singlePageCounter < models.Count; singlePageCounter += template.SinglePageListItemsMaxCount)
                {
                    List<object> rangeOfItems;
                    try
                    {
                        rangeOfItems = models.GetRange(singlePageCounter, template.SinglePageListItemsMaxCount);
                    }
                    catch (ArgumentException)
                    {
                        rangeOfItems = models.GetRange(singlePageCounter, models.Count - singlePageCounter);
                    }

                    // The model type given is the type of the whole list while the model is the
                    // slice; no view bag is passed in this mode.
                    page.Add(_razorEngineService.RunCompile(template.SinglePageTemplate, hash, models.GetType(), rangeOfItems));
                }
                output.Add(page);
            }
            else
            {
                foreach (object o in models)
                {
                    // The total size of the item's collections decides between one page and the
                    // first/next/last sequence.
                    int multiPageListItemsCount = ReportCollectionItemsCount(o, template.ReportDataType);
                    List<string> page = new List<string>();

                    if (multiPageListItemsCount <= template.SinglePageListItemsMaxCount)
                    {
                        DynamicViewBag viewBag = new DynamicViewBag();
                        viewBag.AddValue("PositionIndex", 0);
                        viewBag.AddValue("PositionMax", template.SinglePageListItemsMaxCount);
                        viewBag.AddValue("Page", 1);
                        viewBag.AddValue("FirstName", firstName);
                        viewBag.AddValue("LastName", lastName);
                        viewBag.AddValue("PageCount", 1);
                        page.Add(_razorEngineService.RunCompile(template.SinglePageTemplate, hash + "_S", o.GetType(), o, viewBag));
                    }
                    else
                    {
                        // State of the page sequence: 0 renders the first page, 1 next pages, 2
                        // the last page.
                        byte multiPageCounter = 0;
                        int itemProcessedNumber = 0;
                        int currentPageNumber = 0;
                        // Counts one extra next page for each block of items beyond
                        // first-plus-last capacity. Example: first 5, last 5, next 10 and 27
                        // items: i = 10 and i = 20 are below 27, giving 4 pages.
                        int countOfSlides = 2; // Wybranie pierwszych i ostatnich elementów
                        for (int i = template.MultiPageFirstListItemsMaxCount + template.MultiPageLastListItemsMaxCount; i < multiPageListItemsCount; i += template.MultiPageNextListItemsMaxCount)
                        {
                            countOfSlides++;
                        }

                        // Continues until every item is consumed and the last page has been
                        // rendered. With the example above, the pages end at 5, 15, 25 and 30
                        // items processed, so 4 pages are rendered, matching PageCount.
                        while (itemProcessedNumber < multiPageListItemsCount || multiPageCounter != 2)
                        {
                            currentPageNumber++;

                            // Switches to the last page only after the first page, once the
                            // remaining items fit the last page's capacity; for 27 items this
                            // happens at 25 processed, since 25 >= 27 - 5.
                            if (itemProcessedNumber >= multiPageListItemsCount - template.MultiPageLastListItemsMaxCount && multiPageCounter == 1)
                                multiPageCounter = 2;

                            switch (multiPageCounter)
                            {
                                case 0:
                                    // Fill first page items
                                    DynamicViewBag viewBag1 = new DynamicViewBag();
                                    // The template receives the offset of this page's first item
                                    // and the page's capacity.
                                    viewBag1.AddValue("PositionIndex", itemProcessedNumber);
                                    viewBag1.AddValue("PositionMax", template.MultiPageFirstListItemsMaxCount);
                                    viewBag1.AddValue("Page", currentPageNumber);
                                    viewBag1.AddValue("FirstName", firstName);
                                    viewBag1.AddValue("LastName", lastName);
                                    viewBag1.AddValue("PageCount", countOfSlides);
                                    page.Add(_razorEngineService.RunCompile(template.MultiPageFirstTemplate, hash + "_M1", o.GetType(), o, viewBag1));
                                    multiPageCounter = 1;
                                    itemProcessedNumber += template.MultiPageFirstListItemsMaxCount;
                                    break;
                                case 1:
                                    // Fill next page items
                                    DynamicViewBag viewBag2 = new DynamicViewBag();
                                    viewBag2.AddValue("PositionIndex", itemProcessedNumber);
                                    viewBag2.AddValue("PositionMax", template.MultiPageNextListItemsMaxCount);
                                    viewBag2.AddValue("Page", currentPageNumber);
                                    viewBag2.AddValue("FirstName", firstName);
                                    viewBag2.AddValue("LastName", lastName);
                                    viewBag2.AddValue("PageCount", countOfSlides);
                                    page.Add(_razorEngineService.RunCompile(template.MultiPageNextTemplate, hash + "_M2", o.GetType(), o, viewBag2));
                                    itemProcessedNumber += template.MultiPageNextListItemsMaxCount;
                                    break;
                                case 2:
                                    // Fill last page items
                                    DynamicViewBag viewBag3 = new DynamicViewBag();
                                    viewBag3.AddValue("PositionIndex", itemProcessedNumber);
                                    viewBag3.AddValue("PositionMax", template.MultiPageLastListItemsMaxCount);
                                    viewBag3.AddValue("Page", currentPageNumber);
                                    viewBag3.AddValue("FirstName", firstName);
                                    viewBag3.AddValue("LastName", lastName);
                                    viewBag3.AddValue("PageCount", countOfSlides);
                                    page.Add(_razorEngineService.RunCompile(template.MultiPageLastTemplate, hash + "_M3", o.GetType(), o, viewBag3));
                                    itemProcessedNumber += template.MultiPageLastListItemsMaxCount;
                                    break;
                            }
                        }
                    }

                    // Each model contributes its own list of pages, even when it fits on a single
                    // page.
                    output.Add(page);
                }
            }

            foreach (var multipage in output)
            {
                for (var i = 0; i < multipage.Count; i++)
                {
                    // Matches come from the page text as it was before replacement, and Replace
                    // swaps every identical occurrence at once, so repeated identical tags are all
                    // filled by the first of them.
                    for (var match = barcode.Match(multipage[i]); match.Success; match = match.NextMatch())
                    {
                        multipage[i] = multipage[i].Replace(match.Value, GenerateBarcode(match.Value));
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Maps case-insensitive codetype names to ZXing formats; any other name returns
        /// default(BarcodeFormat).
        /// </summary>
        private static BarcodeFormat Code(string type)
        {
            if (type.Equals("aztec", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.AZTEC;
            if (type.Equals("codabar", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.CODABAR;
            if (type.Equals("code39", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.CODE_39;
            if (type.Equals("code93", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.CODE_93;
            if (type.Equals("code128", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.CODE_128;
            if (type.Equals("datamatrix", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.DATA_MATRIX;
            if (type.Equals("ean8", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.EAN_8;
            if (type.Equals("ean13", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.EAN_13;
            if (type.Equals("itf", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.ITF;
            if (type.Equals("maxicode", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.MAXICODE;
            if (type.Equals("pdf417", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.PDF_417;
            if (type.Equals("qr", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.QR_CODE;
            if (type.Equals("rss14", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.RSS_14;
            if (type.Equals("rssexpanded", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.RSS_EXPANDED;
            if (type.Equals("upca", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.UPC_A;
            if (type.Equals("upce", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.UPC_E;
            if (type.Equals("1dall", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.All_1D;
            if (type.Equals("upcean", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.UPC_EAN_EXTENSION;
            if (type.Equals("msi", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.MSI;
            if (type.Equals("plessey", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.PLESSEY;
            if (type.Equals("imb", StringComparison.OrdinalIgnoreCase)) return BarcodeFormat.IMB;

            return default(BarcodeFormat);
        }

        /// <summary>
        /// Divides by 25.4 mm per inch, multiplies by the pixels per inch and floors the result.
        /// Example: 10 mm at 96 ppi is 37.79, giving 37.
        /// </summary>
        private static int MmToPixel(int mm, int ppi = 96)
        {
            return Convert.ToInt32(Math.Floor((mm / 25.4) * ppi));
        }

        /// <summary>
        /// The string is built from the name and the templates already rewritten by FixTemplate, so
        /// the key reflects exactly what is compiled.
        /// </summary>
        private string CreateHash(ReportTemplateDto reportTemplate)
        {
            return (reportTemplate.Name + reportTemplate.SinglePageTemplate
                    + reportTemplate.MultiPageFirstTemplate + reportTemplate.MultiPageNextTemplate
                    + reportTemplate.MultiPageLastTemplate).ToMd5();
        }

        /// <summary>
        /// Covers fewer names than Code: maxicode maps to DataMatrix and itf to ITF14, and names
        /// such as aztec or msi return default(Symbology).
        /// </summary>
        private static Symbology BarcodeFormatDevExpress(string type)
        {
            if (type.Equals("code39", StringComparison.OrdinalIgnoreCase)) return Symbology.Code39;

            if (type.Equals("code93", StringComparison.OrdinalIgnoreCase)) return Symbology.Code93;
            if (type.Equals("code128", StringComparison.OrdinalIgnoreCase)) return Symbology.Code128;
            if (type.Equals("datamatrix", StringComparison.OrdinalIgnoreCase)) return Symbology.DataMatrix;
            if (type.Equals("ean8", StringComparison.OrdinalIgnoreCase)) return Symbology.EAN8;
            if (type.Equals("ean13", StringComparison.OrdinalIgnoreCase)) return Symbology.EAN13;
            if (type.Equals("itf", StringComparison.OrdinalIgnoreCase)) return Symbology.ITF14;
            if (type.Equals("maxicode", StringComparison.OrdinalIgnoreCase)) return Symbology.DataMatrix;
            if (type.Equals("pdf417", StringComparison.OrdinalIgnoreCase)) return Symbology.PDF417;
            if (type.Equals("qr", StringComparison.OrdinalIgnoreCase)) return Symbology.QRCode;
            if (type.Equals("upca", StringComparison.OrdinalIgnoreCase)) return Symbology.UPCA;
            if (type.Equals("upce", StringComparison.OrdinalIgnoreCase)) return Symbology.UPCE0;

            return default(Symbology);
        }
    }
}
