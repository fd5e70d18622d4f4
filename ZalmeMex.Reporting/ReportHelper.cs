/*
 * Builds DevExpress reports for labels and documents, then previews them, opens a print dialog or
 * designer, or prints them straight to a printer. Label reports are laid out in code from a
 * LabelPrintConfigDto: either a grid of Code128 barcodes with optional name captions, or a single
 * label stacking barcode, name and additional info. Document reports come from
 * ReportProviderFactory, chosen by ReportType. When several reports must appear as one, each
 * report's document is generated and its pages are appended to the first report, which is the one
 * shown or printed.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using ZalmeMex.Reporting.Helpers;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using ZalmeMex.ServiceInterfaces.Common;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.UI;

namespace ZalmeMex.Reporting
{
    public static class ReportHelper
    {
        /// <summary>
        /// Fills every cell of a Rows by Columns grid with the same reference barcode, so the page
        /// holds identical labels. Each cell's size is the printable area divided by the column or
        /// row count, using integer division. For example, A4 with left and right margins of 20 and
        /// 3 columns gives (827 - 40) / 3 = 262. A zero Rows or Columns throws
        /// DivideByZeroException.
        /// </summary>
        private static XtraReport GetLabelSerialReport(string reference, string name, LabelPrintConfigDto config)
        {
            var report = new XtraReport
            {
                Margins = { Top = config.MarginTop, Bottom = config.MarginBottom, Left = config.MarginLeft, Right = config.MarginRight },
            };
            // Turning these flags off keeps the printer's own defaults from overriding the
            // orientation, margins and paper kind set on the report here.
            report.DefaultPrinterSettingsUsing.UseLandscape = false;
            report.DefaultPrinterSettingsUsing.UseMargins = false;
            report.DefaultPrinterSettingsUsing.UsePaperKind = false;

            int width;
            int height;
            if (config.NotStandardSize)
            {
                report.PaperKind = PaperKind.Custom;
                report.PageWidth = config.PageWidth;
                report.PageHeight = config.PageHeight;
                width = (config.PageWidth - config.MarginLeft - config.MarginRight) / config.Columns;
                height = (config.PageHeight - config.MarginTop - config.MarginBottom) / config.Rows;
            }
            else
            {
                report.PaperKind = PaperKind.A4;
                // 827 by 1169 matches A4's 8.27 by 11.69 inch size in the report's
                // hundredths-of-an-inch units. PageWidth and PageHeight are ignored on this
                // branch.
                width = (827 - config.MarginLeft - config.MarginRight) / config.Columns;
                height = (1169 - config.MarginTop - config.MarginBottom) / config.Rows;
            }



            var detail = new DetailBand { Height = 0 };
            report.Bands.Add(detail);
            for (int currentRow = 0; currentRow < config.Rows; currentRow++)
            {
                for (int currentColumn = 0; currentColumn < config.Columns; currentColumn++)
                {
                    // The cell origin comes from its grid position, and LabelTop and LabelLeft
                    // offset the barcode inside the cell. For example, row 2 with a cell height of
                    // 350 puts the barcode at 700 + LabelTop.
                    var currentPosTop = currentRow * height;
                    var currentPosLeft = currentColumn * width;
                    var barcode = new XRBarCode
                    {
                        Top = currentPosTop + config.LabelTop,
                        Left = currentPosLeft + config.LabelLeft,
                        Symbology = new Code128Generator { CharacterSet = Code128Charset.CharsetAuto },
                        AutoModule = true,
                        Text = reference,
                        Width = config.LabelWidth,
                        Height = config.LabelHeight,
                        TextAlignment = TextAlignment.BottomCenter,
                        Font = new Font("Tahoma", config.FontSize, FontStyle.Regular)
                    };
                    // Bands[BandKind.Detail] is the detail band added above, so every control
                    // lands in that single band.
                    report.Bands[BandKind.Detail].Controls.Add(barcode);

                    if (config.ShowName)
                    {
                        // The caption sits under the barcode, separated by NameLabelTopMargin,
                        // with the barcode's width. CanGrow and CanShrink are off, so text longer
                        // than NameLabelHeight is not given more room.
                        var nameLabel = new XRLabel
                        {
                            CanGrow = false,
                            CanShrink = false,
                            Multiline = true,
                            Font = new Font("Tahoma", config.FontSize, FontStyle.Regular),
                            Height = config.NameLabelHeight,
                            Text = name,
                            TextAlignment = TextAlignment.TopCenter,
                            Left = currentPosLeft + config.LabelLeft,
                            Width = barcode.Width,
                            Top = currentPosTop + barcode.Height + config.NameLabelTopMargin + config.LabelTop
                        };
                        report.Bands[BandKind.Detail].Controls.Add(nameLabel);
                    }

                }
            }
            return report;
        }

        /// <summary>
        /// Lays out one cell per dictionary entry in row-major order: the key becomes the barcode
        /// text and the value becomes the caption. Entries beyond Rows * Columns are not placed.
        /// Cell sizing is the same as in GetLabelSerialReport.
        /// </summary>
        private static XtraReport GetLabelLogisticUnitSerialReport(Dictionary<string, string> labels, LabelPrintConfigDto config)
        {
            var report = new XtraReport
            {
                Margins = { Top = config.MarginTop, Bottom = config.MarginBottom, Left = config.MarginLeft, Right = config.MarginRight },
            };
            report.DefaultPrinterSettingsUsing.UseLandscape = false;
            report.DefaultPrinterSettingsUsing.UseMargins = false;
            report.DefaultPrinterSettingsUsing.UsePaperKind = false;

            int width;
            int height;
            if (config.NotStandardSize)
            {
                report.PaperKind = PaperKind.Custom;
                report.PageWidth = config.PageWidth;
                report.PageHeight = config.PageHeight;
                width = (config.PageWidth - config.MarginLeft - config.MarginRight) / config.Columns;
                height = (config.PageHeight - config.MarginTop - config.MarginBottom) / config.Rows;
            }
            else
            {
                report.PaperKind = PaperKind.A4;
                width = (827 - config.MarginLeft - config.MarginRight) / config.Columns;
                height = (1169 - config.MarginTop - config.MarginBottom) / config.Rows;
            }



            var detail = new DetailBand { Height = 0 };
            report.Bands.Add(detail);
            int currentItem = 0;
            for (int currentRow = 0; currentRow < config.Rows; currentRow++)
            {
                for (int currentColumn = 0; currentColumn < config.Columns; currentColumn++)
                {
                    // This break leaves only the column loop, so the remaining rows are still
                    // visited but each breaks at once. For example, 5 labels on 3 rows of 2
                    // columns fill rows 0 and 1 and the first cell of row 2.
                    if (currentItem >= labels.Count)
                        break;

                    var currentPosTop = currentRow * height;
                    var currentPosLeft = currentColumn * width;
                    // Keys and Values are read by the same index through ElementAtOrDefault. For
                    // an unmodified Dictionary they enumerate in matching order, which keeps each
                    // barcode paired with its caption.
                    var barcode = new XRBarCode
                    {
                        Top = currentPosTop + config.LabelTop,
                        Left = currentPosLeft + config.LabelLeft,
                        Symbology = new Code128Generator { CharacterSet = Code128Charset.CharsetAuto },
                        AutoModule = true,
                        Text = labels.Keys.ElementAtOrDefault(currentItem),
                        Width = config.LabelWidth,
                        Height = config.LabelHeight,
                        TextAlignment = TextAlignment.BottomCenter,
                        Font = new Font("Tahoma", config.FontSize, FontStyle.Regular)
                    };
                    report.Bands[BandKind.Detail].Controls.Add(barcode);

                    if (config.ShowName)
                    {
                        var routeName = new XRLabel
                        {
                            CanGrow = false,
                            CanShrink = false,
                            Multiline = true,
                            Font = new Font("Tahoma", config.FontSize, FontStyle.Regular),
                            Height = config.NameLabelHeight,
                            Text = labels.Values.ElementAtOrDefault(currentItem),
                            TextAlignment = TextAlignment.TopCenter,
                            Left = currentPosLeft + config.LabelLeft,
                            Width = barcode.Width,
                            Top = currentPosTop + barcode.Height + config.NameLabelTopMargin + config.LabelTop
                        };
                        report.Bands[BandKind.Detail].Controls.Add(routeName);
                    }

                    currentItem++;
                }
            }
            return report;
        }

        /// <summary>
        /// The using block disposes the report once the modal preview dialog returns.
        /// </summary>
        public static void ShowLabelLogisticUnitSerialReportPreview(Dictionary<string, string> labels, LabelPrintConfigDto config)
        {
            using (var report = GetLabelLogisticUnitSerialReport(labels, config))
            {
                report.ShowRibbonPreviewDialog();
            }
        }

        /// <summary>
        /// Returns the input unchanged when no pattern is given. On a case-insensitive match it
        /// returns only capture group 1, so a pattern without a capturing group yields an empty
        /// string. When nothing matches, the result is also empty. For example, the pattern ^(\d+)
        /// applied to "123ABC" gives "123".
        /// </summary>
        private static string ProcessRegex(string input, string regexString)
        {
            if (string.IsNullOrEmpty(regexString))
                return input;

            Match match = Regex.Match(input, regexString, RegexOptions.IgnoreCase);
            if (match.Success)
                return match.Groups[1].Value;

            return string.Empty;
        }

        /// <summary>
        /// Builds a single label on a custom page sized from PageWidth and PageHeight, honouring
        /// Landscape. The reference is first filtered through EncodedTextRegex. The barcode, name
        /// and additional info are stacked vertically with a running top offset.
        /// </summary>
        public static XtraReport GetLabelReport(string reference, string name, string additionalInfo, LabelPrintConfigDto config)
        {
            reference = ProcessRegex(reference, config.EncodedTextRegex);

            var report = new XtraReport
            {
                Margins = { Top = config.MarginTop, Bottom = config.MarginBottom, Left = config.MarginLeft, Right = config.MarginRight },
                PaperKind = PaperKind.Custom
            };
            report.DefaultPrinterSettingsUsing.UseLandscape = false;
            report.DefaultPrinterSettingsUsing.UseMargins = false;
            report.DefaultPrinterSettingsUsing.UsePaperKind = false;

            report.PageHeight = config.PageHeight;
            report.PageWidth = config.PageWidth;
            report.Landscape = config.Landscape;

            var barcode = new XRBarCode
            {
                Top = config.LabelTop,
                Left = config.LabelLeft,
                Symbology = new Code128Generator { CharacterSet = Code128Charset.CharsetAuto },
                AutoModule = true,
                Text = reference,
                Width = config.LabelWidth,
                Height = config.LabelHeight,
                TextAlignment = TextAlignment.BottomCenter,
                Font = new Font("Tahoma", config.FontSize, FontStyle.Regular),
                ShowText = config.ShowEncodedText
            };

            var detail = new DetailBand();
            report.Bands.Add(detail);
            // Long names are cut to MaxCharsInName characters. A negative limit makes Substring
            // throw.
            if (!string.IsNullOrEmpty(name) && name.Length > config.MaxCharsInName)
                name = name.Substring(0, config.MaxCharsInName);

            report.Bands[BandKind.Detail].Controls.Add(barcode);
            // currentTopMargin is the running cursor for the next control. For example, LabelTop
            // 10 and a barcode height of 100 put it at 110; then NameLabelTopMargin 5 places the
            // name at 115, and NameLabelHeight 40 moves the cursor to 155.
            int currentTopMargin = config.LabelTop + barcode.Height;
            if (config.ShowName && !string.IsNullOrEmpty(name))
            {
                currentTopMargin += config.NameLabelTopMargin;
                var nameLabel = new XRLabel
                {
                    CanGrow = false,
                    CanShrink = false,
                    Multiline = true,
                    Font = new Font("Tahoma", config.FontSize, FontStyle.Regular),
                    Height = config.NameLabelHeight,
                    Text = name,
                    TextAlignment = TextAlignment.TopCenter,
                    Left = config.LabelLeft,
                    Width = barcode.Width,
                    Top = currentTopMargin
                };
                report.Bands[BandKind.Detail].Controls.Add(nameLabel);
                currentTopMargin += config.NameLabelHeight;
            }

            // Because of the cursor, additional info sits below the name when the name is shown,
            // and directly below the barcode otherwise.
            if (config.ShowAdditionalInfo && !string.IsNullOrEmpty(additionalInfo))
            {
                currentTopMargin += config.AdditionalInfoTopMargin;
                var additionalInfoLabel = new XRLabel
                {
                    CanGrow = false,
                    CanShrink = false,
                    Multiline = true,
                    Font = new Font("Tahoma", config.FontSize, FontStyle.Regular),
                    Height = config.AdditionalInfoLabelHeight,
                    Text = additionalInfo,
                    TextAlignment = TextAlignment.TopCenter,
                    Left = config.LabelLeft,
                    Width = barcode.Width,
                    Top = currentTopMargin
                };
                report.Bands[BandKind.Detail].Controls.Add(additionalInfoLabel);
            }

            return report;
        }

        public static void ShowLabelSerialReportPrintDialog(string reference, string name, LabelPrintConfigDto config)
        {
            using (var report = GetLabelSerialReport(reference, name, config))
            {
                report.PrintDialog();
            }
        }

        /// <summary>
        /// Creates one single-label report per entry, with no additional info, and appends each
        /// later report's generated pages to the first report. An empty dictionary returns null.
        /// The temporary reports are not disposed here.
        /// </summary>
        private static XtraReport GetLabelRaport(Dictionary<string, string> items, LabelPrintConfigDto config)
        {
            XtraReport report = null;

            foreach (var item in items)
            {

                if (report == null)
                {
                    report = GetLabelReport(item.Key, item.Value, null, config);
                    // The document is generated only when the report has no pages yet, so that
                    // page content exists before pages are appended or displayed.
                    if (report.Pages.Count == 0)
                    {
                        report.CreateDocument();
                    }
                }
                else
                {
                    var tempReport = GetLabelReport(item.Key, item.Value, null, config);
                    if (tempReport.Pages.Count == 0)
                    {
                        tempReport.CreateDocument();
                    };
                    report.Pages.AddRange(tempReport.Pages);
                }
            }

            return report;
        }

        public static void ShowLabelSerialReportPreview(string reference, string name, LabelPrintConfigDto config)
        {
            using (var report = GetLabelSerialReport(reference, name, config))
            {
                report.ShowRibbonPreviewDialog();
            }
        }

        /// <summary>
        /// Prints the merged labels to config.PrinterName without showing a dialog. Turning off
        /// ShowMarginsWarning stops the printing system from warning about margins, such as the
        /// small margins label stock often uses.
        /// </summary>
        public static void PrintLabelReport(Dictionary<string, string> items, LabelPrintConfigDto config)
        {
            using (var report = new ReportPrintTool(GetLabelRaport(items, config)))
            {
                report.PrintingSystem.ShowMarginsWarning = false;
                report.Print(config.PrinterName);
            }

        }

        public static void ShowLabelReportPrintDialog(Dictionary<string, string> items, LabelPrintConfigDto config)
        {
            using (var report = new ReportPrintTool(GetLabelRaport(items, config)))
            {
                report.PrintingSystem.ShowMarginsWarning = false;
                report.PrintDialog();
            }
        }

        public static void ShowLabelReportPrintDialog(string reference, string name, string additionalInfo, LabelPrintConfigDto config)
        {
            using (var report = GetLabelReport(reference, name, additionalInfo, config))
            {
                report.PrintDialog();
            }
        }

        public static void ShowLabelReportPreview(Dictionary<string, string> items, LabelPrintConfigDto config)
        {
            // The merged report is not wrapped in using here, unlike the single-label overload
            // below.
            GetLabelRaport(items, config).ShowRibbonPreviewDialog();
        }

        public static void ShowLabelReportPreview(string reference, string name, string additionalInfo, LabelPrintConfigDto config)
        {
            using (var report = GetLabelReport(reference, name, additionalInfo, config))
            {
                report.ShowRibbonPreviewDialog();
            }
        }

        /// <summary>
        /// A non-empty template is loaded with LoadLayout after the report is built from the data
        /// source, so the template's layout replaces the provider's layout before the dialog opens.
        /// </summary>
        public static void ShowPrintDialog(ReportType reportType, object dataSource, string template = null)
        {
            using (var report = GetReport(reportType, dataSource))
            {
                if (!string.IsNullOrEmpty(template))
                    report.LoadLayout(template);
                report.PrintDialog();
            }
        }
        
        public static void ShowReportPreview(ReportType reportType, object dataSource, string template = null)
        {
            using (var report = GetReport(reportType, dataSource))
            {
                if (!string.IsNullOrEmpty(template))
                    report.LoadLayout(template);
                report.ShowRibbonPreviewDialog();
            }
        }

        /// <summary>
        /// Merges one report per data source into a single preview. The template layout is loaded
        /// into every report before its document is generated. An empty list
        /// leaves report null when the preview is called.
        /// </summary>
        public static void ShowMultipleReportPreview(ReportType reportType, List<object> dataSources, string template = null)
        {
            XtraReport report = null;

            foreach (var dataSource in dataSources)
            {
                if (report == null)
                {
                    report = GetReport(reportType, dataSource);
                    if (!string.IsNullOrEmpty(template))
                        report.LoadLayout(template);
                    // Generating the document after LoadLayout makes the pages reflect the
                    // template layout.
                    if (report.Pages.Count == 0)
                    {
                        report.CreateDocument();
                    }
                }
                else
                {
                    var tempReport = GetReport(reportType, dataSource);
                    if (!string.IsNullOrEmpty(template))
                        tempReport.LoadLayout(template);
                    if (tempReport.Pages.Count == 0)
                    {
                        tempReport.CreateDocument();
                    }
                    // The preview shows the pages in the order of dataSources, because each
                    // report's pages follow those of the previous ones.
                    report.Pages.AddRange(tempReport.Pages);
                }
            }
            report.ShowRibbonPreviewDialog();
        }

        public static void ShowReportDesigner(ReportType reportType, object dataSource)
        {
            using (var report = GetReport(reportType, dataSource))
            {
                report.ShowRibbonDesignerDialog();
            }
        }

        /// <summary>
        /// Opens the designer for the report type built with a null data source. The dataSource
        /// argument is not passed on.
        /// </summary>
        public static void ShowGeneralReportDesigner(ReportType reportType, object dataSource)
        {
            using (var report = GetReport(reportType, null))
            {
                report.ShowRibbonDesignerDialog();
            }
        }

        /// <summary>
        /// Prints to the named printer without a dialog. The tool is disposed before the report, in
        /// reverse order of the using statements.
        /// </summary>
        public static void PrintReport(ReportType reportType, object dataSource, string printerName)
        {
            using (var report = GetReport(reportType, dataSource))
            using (var tool = new ReportPrintTool(report))
            {
                tool.Print(printerName);
            }
        }

        /// <summary>
        /// Calls Print with no printer name, sending the report to the default printer without a
        /// dialog.
        /// </summary>
        public static void PrintReport(ReportType reportType, object dataSource)
        {
            using (var report = GetReport(reportType, dataSource))
            using (var tool = new ReportPrintTool(report))
            {
                tool.Print();
            }
        }

        /// <summary>
        /// The provider may return several reports for one data source. A single report is returned
        /// without generating its document, which lets callers load a layout first. With several
        /// reports, each one's document is generated and its pages are appended to the first. For
        /// example, reports of 2, 1 and 4 pages return one report of 7 pages. An empty array throws
        /// at report[0].
        /// </summary>
        public static XtraReport GetReport(ReportType reportType, object dataSource)
        {
            var reportProvider = ReportProviderFactory.CreateReportProvider(reportType);
            var report = reportProvider.CreateReport(dataSource);

            if (report.Length == 1)
            {
                return report[0];
            }

            report[0].CreateDocument();
            for (var i = 1; i < report.Length; i++)
            {
                report[i].CreateDocument();
                report[0].Pages.AddRange(report[i].Pages);
            }

            return report[0];
        }
    }
}
