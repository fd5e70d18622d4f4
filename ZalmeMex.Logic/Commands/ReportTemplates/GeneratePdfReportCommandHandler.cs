/*
 * Turns a PDF report request into one merged PDF byte array. Handle first sends a
 * GenerateHtmlReportCommand through the mediator to get a list of page HTML strings for each
 * document. It then stores the request's template in a field and calls GeneratePdf. GeneratePdf
 * picks a renderer from the template's engine: the Html2Pdf branch converts pages in parallel with
 * a DevExpress word-processing server through ConvertHtmlFile, and the Puppeteer branch renders
 * them one at a time in headless Chrome, first finding or downloading the browser. Both branches
 * merge the page PDFs with PdfDocumentProcessor in document order, repeating each document once
 * per copy, and PaperSizeKind with InToMm supplies the Puppeteer page sizes in millimetres.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Pdf;
using MediatR;
using PuppeteerSharp;
using Serilog;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using DevExpress.XtraRichEdit;

namespace ZalmeMex.Logic.Commands.ReportTemplates
{
    /// <summary>
    /// MediatR handler for GeneratePdfReportCommand; its result is the finished PDF as a byte
    /// array, built from HTML that another handler produces.
    /// </summary>
    public class GeneratePdfReportCommandHandler : IRequestHandler<GeneratePdfReportCommand, byte[]>
    {
        /// <summary>
        /// Used only to send the HTML generation command; the PDF work is done in this class.
        /// </summary>
        private readonly IMediator _mediator;
        /// <summary>
        /// Supplies ChromeExe and DownloadChromeLocal, which only the Puppeteer branch reads.
        /// </summary>
        private readonly WmsConfig _wmsConfig;

        /// <summary>
        /// Holds the template of this handler's request so ConvertHtmlFile can read its paper size
        /// and margins. The handler is resolved anew for each request, so requests do not share it.
        /// </summary>
        private ReportTemplateDto template;

        /// <summary>
        /// Both dependencies are stored as given; neither is checked for null here.
        /// </summary>
        public GeneratePdfReportCommandHandler(IMediator mediator, WmsConfig wmsConfig)
        {
            _mediator = mediator;
            _wmsConfig = wmsConfig;
        }



        /// <summary>
        /// The cancellation token goes only to the mediator call, so once the HTML exists the
        /// rendering and merging below run to completion without checking it.
        /// </summary>
        public async Task<byte[]> Handle(GeneratePdfReportCommand request, CancellationToken cancellationToken)
        {
            // The copies count is also passed to the HTML command, and GeneratePdf uses the same
            // count again when it repeats the pages.
            var command = _mediator.Send(new GenerateHtmlReportCommand(request.Template, request.ItemList, request.CopiesCount), cancellationToken);

            // The result is one inner list per document, each holding that document's pages as
            // HTML strings, which is the shape GeneratePdf takes.
            var htmlDocuments = await command;

            // This must be assigned before GeneratePdf runs, because the Html2Pdf path calls
            // ConvertHtmlFile, which reads the field and not the parameter.
            template = request.Template;


            // The template is passed both as an argument and through the field, so the two
            // branches below see the same object.
            return await GeneratePdf(htmlDocuments, request.Template, request.CopiesCount);
        }

        /// <summary>
        /// Builds one PDF from the outer list of documents, each of which is a list of page HTML
        /// strings. Each document's pages are emitted copiesCount times in a row. For example, 2
        /// documents of 3 pages with copiesCount 2 give 12 pages. An engine that neither case
        /// handles throws ArgumentOutOfRangeException.
        /// </summary>
        private async Task<byte[]> GeneratePdf(List<List<string>> htmlDocuments,
            ReportTemplateDto template, int copiesCount = 1)
        {
            // Inside this method the parameter named template hides the field, so the Puppeteer
            // branch reads the parameter while ConvertHtmlFile reads the field; Handle fills both
            // from request.Template.
            switch (template.TemplateEngine)
            {
                // DevExpress path: every page is rendered by the word-processing server and the
                // results are concatenated with the PDF processor.
                case TemplateEngine.Html2Pdf:
                    // Collects the page PDFs in their final output order before the merge.
                    List<byte[]> byteList;

                    byteList = new List<byte[]>();

                    // Documents are converted in parallel, each into its own slot, so the output
                    // keeps their order in the input. Pages inside one document keep their order,
                    // and each document's copies stay together.
                    var documentPdfs = new List<byte[]>[htmlDocuments.Count];
                    // Parallel.For blocks until every document has finished. If ConvertHtmlFile
                    // throws for any page, the loop rethrows it wrapped in an AggregateException
                    // and no PDF is returned.
                    Parallel.For(0, htmlDocuments.Count, (doc) =>
                    {
                        // Each page of the document becomes its own small PDF; the pages of one
                        // document are converted one after another on the same worker.
                        var listPdf = htmlDocuments[doc].Select(ConvertHtmlFile).ToList();

                        // Each iteration writes only its own array index, so the iterations never
                        // touch each other's lists.
                        documentPdfs[doc] = new List<byte[]>();
                        // The same page byte arrays are added once per copy, so a copiesCount
                        // of zero or less leaves the document out entirely.
                        for (int i = 0; i < copiesCount; i++)
                        {
                            // With copiesCount 3 and pages p1 and p2, the slot ends up as p1, p2,
                            // p1, p2, p1, p2.
                            documentPdfs[doc].AddRange(listPdf);
                        }
                    });
                    // SelectMany walks the slots in index order, so document 0 with all its copies
                    // comes before document 1; an empty slot adds nothing.
                    byteList.AddRange(documentPdfs.SelectMany(x => x));


                    // Receives the merged result that is returned below.
                    var fullDoc = new MemoryStream();
                    // First holds the empty base document that the processor creates, then is
                    // reassigned to each page's bytes in turn.
                    var partDoc = new MemoryStream();


                    // The processor is disposed at the end of the block, after the merged document
                    // has been written to fullDoc.
                    using (var pdfProcessor = new PdfDocumentProcessor())
                    {
                        // Appending every page to one processor merges them into a single PDF in
                        // list order.
                        pdfProcessor.CreateEmptyDocument(partDoc);
                        // Pages are appended in byteList order, which fixes the page order of the
                        // final PDF.
                        foreach (var myByte in byteList)
                        {
                            // Each page's bytes are wrapped in a new read-only stream over that
                            // array, so the appended page is taken from these bytes.
                            partDoc = new MemoryStream(myByte);
                            // Adds all pages of this page PDF after those already in the
                            // processor.
                            pdfProcessor.AppendDocument(partDoc);
                        }


                        // Writes the combined document into fullDoc.
                        pdfProcessor.SaveDocument(fullDoc);
                    }


                    // ToArray copies the whole stream's contents whatever its current position, so
                    // the stream does not need rewinding.
                    return fullDoc.ToArray();
                // Chrome path: each page is printed to PDF by a headless browser and the results
                // are merged in the same way.
                case TemplateEngine.Puppeteer:

                    // A configured executable path skips the download. Otherwise the fetcher
                    // downloads the pinned revision into DownloadChromeLocal, and on Windows
                    // environment variables in that path are expanded first.
                    var chromeExe = _wmsConfig.ChromeExe;
                    // A null or empty ChromeExe both trigger the download branch.
                    if (string.IsNullOrEmpty(chromeExe))
                    {
                        // On platforms other than Windows the configured folder is used exactly as
                        // written.
                        var downloadChromeLocal = _wmsConfig.DownloadChromeLocal;
                        // Environment variable expansion is applied only on Windows.
                        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                        {
                            downloadChromeLocal = Environment.ExpandEnvironmentVariables(_wmsConfig.DownloadChromeLocal);
                        }

                        // The fetcher stores the browser under this folder.
                        var browserFetcherOptions = new BrowserFetcherOptions()
                        {
                            Path = downloadChromeLocal
                        };

                        // A new fetcher is created for each request that reaches this branch.
                        var browserFetcher = new BrowserFetcher(browserFetcherOptions);
                        // The revision is fixed in code, so every request that reaches here asks
                        // for the same browser build.
                        var getchrome = await browserFetcher.DownloadAsync("848005");
                        // Resolves the browser binary inside the downloaded revision's folder;
                        // this path replaces the empty configured value.
                        chromeExe = getchrome.GetExecutablePath();

                        // Logged only when the path comes from the download, not when it is
                        // configured.
                        Log.Information("browse " + chromeExe);
                    }

                    // On Linux the executable is made runnable by all and writable by its owner alone
                    // before launch. The path is wrapped in single quotes, and each embedded quote
                    // becomes '\'' so the shell treats the path as one literal word.
                    if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                    {
                        // This runs for a configured path as well as a downloaded one. For
                        // example, /opt/it's/chrome becomes the argument '/opt/it'\''s/chrome'.
                        RunInBash("chmod 755 '" + chromeExe.Replace("'", "'\\''") + "'");
                    }



                    // The browser runs without a window, with the single extra flag and the
                    // executable resolved above.
                    var launch = new LaunchOptions()
                    {
                        Headless = true,
                        Args = new string[] { "--no-sandbox" },
                        ExecutablePath = chromeExe
                    };
                    // The browser is launched before the try block, so if the launch itself
                    // throws, the finally below does not run and there is no browser to dispose.
                    var browser = await Puppeteer.LaunchAsync(launch);

                    // The finally block disposes the browser whether the render succeeds or
                    // throws, so no browser process is left running after this method.
                    try
                    {
                        // Ten minutes expressed in milliseconds, which is 600000.
                        browser.DefaultWaitForTimeout = (int)TimeSpan.FromMinutes(10).TotalMilliseconds;

                        // Every page's PDF stream is kept here until the merge, so all rendered
                        // pages are held at once.
                        var listStreamPage = new List<Stream>();

                        // Receives the merged Puppeteer result.
                        var fullDoc2 = new MemoryStream();
                        // Item1 is the width and Item2 the height, both in millimetres, and they
                        // feed the Width and Height print options below.
                        Tuple<double, double> paperDimension;
                        // PaperKind 0 means a custom size, and then PaperWidth and PaperHeight
                        // must both have values or .Value throws. Any kind that PaperSizeKind does
                        // not list returns null, and reading Item1 from that null later throws.
                        if (template.PaperKind == PaperKind.Custom)
                        {
                            // For example, width 100 and height 150 give the print sizes
                            // "100.0000mm" and "150.0000mm".
                            paperDimension = new Tuple<double, double>(template.PaperWidth.Value,
                                template.PaperHeight.Value);
                        }
                        else
                        {

                            // For example, A4 gives (210, 297), so pages print 210 mm wide and 297
                            // mm tall.
                            paperDimension = PaperSizeKind(template.PaperKind);
                        }


                        // Unlike the Html2Pdf path, this runs in sequence and keeps the input
                        // order. Each page gets its own browser tab, which is closed once its PDF
                        // stream is taken.
                        foreach (var document in htmlDocuments)
                        {
                            // The copy loop sits outside the page loop, so a document's pages
                            // repeat as a block, in the same order as the Html2Pdf branch. Here
                            // each copy renders its pages again in a fresh tab rather than reusing
                            // the earlier output.
                            for (int i = 0; i < copiesCount; i++)
                            {
                                // Pages are rendered one at a time, each waiting for the one
                                // before it.
                                foreach (var pageHtml in document)
                                {
                                    // Opening a tab per page keeps one page's content and state
                                    // out of the next page.
                                    using (var pagePdf = await browser.NewPageAsync())
                                    {
                                        // Loads the HTML string straight into the tab instead of
                                        // navigating to a URL.
                                        await pagePdf.SetContentAsync(pageHtml);
                                        var content = await pagePdf.GetContentAsync();
                                        // Sizes are given in millimetres, formatted with the en-US
                                        // culture so the decimal separator is always a dot. For
                                        // example, 215.9 becomes "215.9000mm". The "N4" format
                                        // also inserts a comma as the thousands separator at 1000
                                        // mm or more.
                                        var streamPdf = await pagePdf.PdfStreamAsync(
                                            new PdfOptions()
                                            {
                                                Width =
                                                paperDimension.Item1.ToString("N4",
                                                        System.Globalization.CultureInfo.CreateSpecificCulture("en-US")) +
                                                    "mm",
                                                Height =
                                                paperDimension.Item2.ToString("N4",
                                                        System.Globalization.CultureInfo.CreateSpecificCulture("en-US")) +
                                                    "mm",
                                                MarginOptions = new PuppeteerSharp.Media.MarginOptions()
                                                {
                                                    Top = template.MarginTop.ToString("N4",
                                                            System.Globalization.CultureInfo.CreateSpecificCulture("en-US")) +
                                                        "mm",
                                                    Bottom = template.MarginBottom.ToString("N4",
                                                            System.Globalization.CultureInfo.CreateSpecificCulture("en-US")) +
                                                        "mm",
                                                    Left = template.MarginLeft.ToString("N4",
                                                            System.Globalization.CultureInfo.CreateSpecificCulture("en-US")) +
                                                        "mm",
                                                    Right = template.MarginRight.ToString("N4",
                                                            System.Globalization.CultureInfo.CreateSpecificCulture("en-US")) +
                                                        "mm"
                                                }
                                            }
                                        );

                                        // The streams are stored in render order, and that order
                                        // becomes the merged page order.
                                        listStreamPage.Add(streamPdf);
                                    }
                                }

                            }
                        }

                        // The merge matches the Html2Pdf branch, except that the empty base
                        // document is created without a caller-supplied stream.
                        using (var pdfProcessor = new PdfDocumentProcessor())
                        {
                            // Starts an empty document that the page PDFs are appended to.
                            pdfProcessor.CreateEmptyDocument();

                            foreach (var page in listStreamPage)
                            {
                                // Appends every page of this stream after the pages already added.
                                pdfProcessor.AppendDocument(page);
                            }

                            // Writes the combined document into fullDoc2.
                            pdfProcessor.SaveDocument(fullDoc2);
                        }

                        // The array is built before the finally block runs, so disposing the
                        // browser does not affect the returned bytes.
                        return fullDoc2.ToArray();
                    }
                    finally
                    {
                        // Guards the dispose call.
                        if (browser != null)
                            await browser.DisposeAsync();
                    }

            }

            // Reached only for an engine value that neither case handles, because both cases
            // return from inside their blocks.
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>
        /// Maps a paper kind to its width and height in millimetres, with portrait or rotated
        /// orientation taken from the pair's order. Sizes defined in inches are converted through
        /// InToMm, which rounds to whole millimetres. For example, Letter comes out as 216 x 279.
        /// Kinds not listed return null.
        /// </summary>
        private static Tuple<double, double> PaperSizeKind(PaperKind paper)
        {
            // Assigned in every case, including the default, so it is always set before the
            // return.
            Tuple<double, double> returnValue;
            // The switch uses the PaperKind enum from System.Drawing.Printing, the same type the
            // template's PaperKind is compared with.
            switch (paper)
            {
                case PaperKind.A2:
                    // Each pair is width then height in millimetres, so portrait sizes have the
                    // smaller number first.
                    returnValue = new Tuple<double, double>(420, 594);

                    break;
                case PaperKind.A3:
                    returnValue = new Tuple<double, double>(298, 420);

                    break;
                case PaperKind.A3Extra:
                    returnValue = new Tuple<double, double>(322, 445);

                    break;
                case PaperKind.A3ExtraTransverse:
                    returnValue = new Tuple<double, double>(322, 445);

                    break;
                case PaperKind.A3Rotated:
                    // The Rotated kinds swap the pair, so A3Rotated is 420 wide and 297 tall.
                    returnValue = new Tuple<double, double>(420, 297);

                    break;
                case PaperKind.A3Transverse:
                    returnValue = new Tuple<double, double>(297, 420);

                    break;
                case PaperKind.A4:
                    returnValue = new Tuple<double, double>(210, 297);

                    break;
                case PaperKind.A4Extra:
                    returnValue = new Tuple<double, double>(236, 322);

                    break;
                case PaperKind.A4Plus:
                    returnValue = new Tuple<double, double>(210, 330);

                    break;
                case PaperKind.A4Rotated:
                    returnValue = new Tuple<double, double>(297, 210);

                    break;
                case PaperKind.A4Small:
                    // A4Small gets the same pair as A4.
                    returnValue = new Tuple<double, double>(210, 297);

                    break;
                case PaperKind.A4Transverse:
                    returnValue = new Tuple<double, double>(210, 297);

                    break;
                case PaperKind.A5:
                    returnValue = new Tuple<double, double>(148, 210);

                    break;
                case PaperKind.A5Extra:
                    returnValue = new Tuple<double, double>(174, 235);

                    break;
                case PaperKind.A5Rotated:
                    returnValue = new Tuple<double, double>(210, 148);

                    break;
                case PaperKind.A5Transverse:
                    returnValue = new Tuple<double, double>(148, 210);

                    break;
                case PaperKind.A6:
                    returnValue = new Tuple<double, double>(105, 148);

                    break;
                case PaperKind.A6Rotated:
                    returnValue = new Tuple<double, double>(148, 105);

                    break;
                case PaperKind.APlus:
                    returnValue = new Tuple<double, double>(227, 356);

                    break;
                case PaperKind.B4:
                    returnValue = new Tuple<double, double>(250, 353);

                    break;
                case PaperKind.B4Envelope:
                    // B4Envelope and IsoB4 both get the same 250 x 353 pair as B4.
                    returnValue = new Tuple<double, double>(250, 353);

                    break;
                case PaperKind.B4JisRotated:
                    returnValue = new Tuple<double, double>(364, 257);

                    break;
                case PaperKind.B5:
                    returnValue = new Tuple<double, double>(176, 250);

                    break;
                case PaperKind.B5Envelope:
                    returnValue = new Tuple<double, double>(176, 250);

                    break;
                case PaperKind.B5Extra:
                    returnValue = new Tuple<double, double>(201, 276);

                    break;
                case PaperKind.B5JisRotated:
                    returnValue = new Tuple<double, double>(257, 182);

                    break;
                case PaperKind.B5Transverse:
                    returnValue = new Tuple<double, double>(182, 257);

                    break;
                case PaperKind.B6Envelope:
                    returnValue = new Tuple<double, double>(176, 125);

                    break;
                case PaperKind.B6Jis:
                    returnValue = new Tuple<double, double>(128, 182);

                    break;
                case PaperKind.B6JisRotated:
                    returnValue = new Tuple<double, double>(182, 128);

                    break;
                case PaperKind.BPlus:
                    returnValue = new Tuple<double, double>(305, 487);

                    break;
                case PaperKind.C3Envelope:
                    returnValue = new Tuple<double, double>(324, 458);

                    break;
                case PaperKind.C4Envelope:
                    returnValue = new Tuple<double, double>(229, 324);

                    break;
                case PaperKind.C5Envelope:
                    returnValue = new Tuple<double, double>(162, 229);

                    break;
                case PaperKind.C65Envelope:
                    returnValue = new Tuple<double, double>(114, 229);

                    break;
                case PaperKind.C6Envelope:
                    returnValue = new Tuple<double, double>(114, 162);

                    break;
                case PaperKind.CSheet:
                    // 17 in is 431.8 mm and 22 in is 558.8 mm, which round to 432 x 559.
                    returnValue = new Tuple<double, double>(InToMm(17), InToMm(22));

                    break;
                case PaperKind.DLEnvelope:
                    returnValue = new Tuple<double, double>(110, 220);

                    break;
                case PaperKind.DSheet:
                    returnValue = new Tuple<double, double>(InToMm(22), InToMm(34));

                    break;
                case PaperKind.ESheet:
                    returnValue = new Tuple<double, double>(InToMm(34), InToMm(44));

                    break;
                case PaperKind.Executive:
                    // 7.25 in is 184.15 mm and 10.5 in is 266.7 mm, which round to 184 x 267.
                    returnValue = new Tuple<double, double>(InToMm(7.25), InToMm(10.5));

                    break;
                case PaperKind.Folio:
                    returnValue = new Tuple<double, double>(InToMm(8.5), InToMm(13));

                    break;
                case PaperKind.GermanLegalFanfold:
                    returnValue = new Tuple<double, double>(InToMm(8.5), InToMm(13));

                    break;
                case PaperKind.GermanStandardFanfold:
                    returnValue = new Tuple<double, double>(InToMm(8.5), InToMm(12));

                    break;
                case PaperKind.InviteEnvelope:
                    returnValue = new Tuple<double, double>(220, 220);

                    break;
                case PaperKind.IsoB4:
                    returnValue = new Tuple<double, double>(250, 353);

                    break;
                case PaperKind.ItalyEnvelope:
                    returnValue = new Tuple<double, double>(110, 230);

                    break;
                case PaperKind.JapaneseDoublePostcard:
                    returnValue = new Tuple<double, double>(200, 148);

                    break;
                case PaperKind.JapaneseDoublePostcardRotated:
                    returnValue = new Tuple<double, double>(148, 200);

                    break;
                case PaperKind.JapaneseEnvelopeChouNumber3:
                    returnValue = new Tuple<double, double>(120, 235);

                    break;
                case PaperKind.JapaneseEnvelopeChouNumber3Rotated:
                    returnValue = new Tuple<double, double>(235, 120);

                    break;
                case PaperKind.JapaneseEnvelopeChouNumber4:
                    returnValue = new Tuple<double, double>(90, 205);

                    break;
                case PaperKind.JapaneseEnvelopeChouNumber4Rotated:
                    returnValue = new Tuple<double, double>(205, 90);

                    break;
                case PaperKind.JapaneseEnvelopeKakuNumber2:
                    returnValue = new Tuple<double, double>(240, 332);

                    break;
                case PaperKind.JapaneseEnvelopeKakuNumber2Rotated:
                    returnValue = new Tuple<double, double>(332, 240);

                    break;
                case PaperKind.JapaneseEnvelopeKakuNumber3:
                    returnValue = new Tuple<double, double>(216, 277);

                    break;
                case PaperKind.JapaneseEnvelopeKakuNumber3Rotated:
                    returnValue = new Tuple<double, double>(277, 216);

                    break;
                case PaperKind.JapaneseEnvelopeYouNumber4:
                    returnValue = new Tuple<double, double>(235, 105);

                    break;
                case PaperKind.JapaneseEnvelopeYouNumber4Rotated:
                    returnValue = new Tuple<double, double>(105, 235);

                    break;
                case PaperKind.JapanesePostcard:
                    returnValue = new Tuple<double, double>(100, 148);

                    break;
                case PaperKind.JapanesePostcardRotated:
                    returnValue = new Tuple<double, double>(148, 100);

                    break;
                case PaperKind.Ledger:
                    // Ledger puts the longer side first, giving a landscape 432 x 279.
                    returnValue = new Tuple<double, double>(InToMm(17), InToMm(11));

                    break;
                case PaperKind.Legal:
                    returnValue = new Tuple<double, double>(InToMm(8.5), InToMm(14));

                    break;
                case PaperKind.LegalExtra:
                    // 9.275 in is 235.585 mm and 15 in is 381 mm, which round to 236 x 381.
                    returnValue = new Tuple<double, double>(InToMm(9.275), InToMm(15));

                    break;
                case PaperKind.Letter:
                    returnValue = new Tuple<double, double>(InToMm(8.5), InToMm(11));

                    break;
                case PaperKind.LetterExtra:
                    returnValue = new Tuple<double, double>(InToMm(9.275), InToMm(12));

                    break;
                case PaperKind.LetterExtraTransverse:
                    returnValue = new Tuple<double, double>(InToMm(9.275), InToMm(12));

                    break;
                case PaperKind.LetterPlus:
                    // 12.69 in is 322.326 mm, which rounds to 322.
                    returnValue = new Tuple<double, double>(InToMm(8.5), InToMm(12.69));

                    break;
                case PaperKind.LetterRotated:
                    returnValue = new Tuple<double, double>(InToMm(11), InToMm(8.5));

                    break;
                case PaperKind.LetterSmall:
                    returnValue = new Tuple<double, double>(InToMm(8.5), InToMm(11));

                    break;
                case PaperKind.LetterTransverse:
                    returnValue = new Tuple<double, double>(InToMm(8.275), InToMm(11));

                    break;
                case PaperKind.MonarchEnvelope:
                    returnValue = new Tuple<double, double>(InToMm(3.875), InToMm(11));

                    break;
                case PaperKind.Note:
                    returnValue = new Tuple<double, double>(InToMm(8.5), InToMm(11));

                    break;
                case PaperKind.Number10Envelope:
                    returnValue = new Tuple<double, double>(InToMm(4.125), InToMm(9.5));

                    break;
                case PaperKind.Number11Envelope:
                    returnValue = new Tuple<double, double>(InToMm(4.5), InToMm(10.375));

                    break;
                case PaperKind.Number12Envelope:
                    returnValue = new Tuple<double, double>(InToMm(4.75), InToMm(11));

                    break;
                case PaperKind.Number14Envelope:
                    returnValue = new Tuple<double, double>(InToMm(5), InToMm(11.5));

                    break;
                case PaperKind.Number9Envelope:
                    returnValue = new Tuple<double, double>(InToMm(3.875), InToMm(8.875));

                    break;
                case PaperKind.PersonalEnvelope:
                    returnValue = new Tuple<double, double>(InToMm(3.625), InToMm(6.5));

                    break;
                case PaperKind.Prc16K:
                    returnValue = new Tuple<double, double>(146, 215);

                    break;
                case PaperKind.Prc16KRotated:
                    returnValue = new Tuple<double, double>(215, 146);

                    break;
                case PaperKind.Prc32K:
                    returnValue = new Tuple<double, double>(97, 151);

                    break;
                case PaperKind.Prc32KBig:
                    returnValue = new Tuple<double, double>(97, 151);

                    break;
                case PaperKind.Prc32KBigRotated:
                    returnValue = new Tuple<double, double>(151, 97);

                    break;
                case PaperKind.Prc32KRotated:
                    returnValue = new Tuple<double, double>(151, 97);

                    break;
                case PaperKind.PrcEnvelopeNumber1:
                    returnValue = new Tuple<double, double>(102, 165);

                    break;
                case PaperKind.PrcEnvelopeNumber10:
                    returnValue = new Tuple<double, double>(324, 458);

                    break;
                case PaperKind.PrcEnvelopeNumber10Rotated:
                    returnValue = new Tuple<double, double>(458, 324);

                    break;
                case PaperKind.PrcEnvelopeNumber1Rotated:
                    returnValue = new Tuple<double, double>(165, 102);

                    break;
                case PaperKind.PrcEnvelopeNumber2:
                    returnValue = new Tuple<double, double>(102, 176);

                    break;
                case PaperKind.PrcEnvelopeNumber2Rotated:
                    returnValue = new Tuple<double, double>(176, 102);

                    break;
                case PaperKind.PrcEnvelopeNumber3:
                    returnValue = new Tuple<double, double>(125, 176);

                    break;
                case PaperKind.PrcEnvelopeNumber3Rotated:
                    returnValue = new Tuple<double, double>(176, 125);

                    break;
                case PaperKind.PrcEnvelopeNumber4:
                    returnValue = new Tuple<double, double>(110, 208);

                    break;
                case PaperKind.PrcEnvelopeNumber4Rotated:
                    returnValue = new Tuple<double, double>(208, 110);

                    break;
                case PaperKind.PrcEnvelopeNumber5:
                    returnValue = new Tuple<double, double>(110, 220);

                    break;
                case PaperKind.PrcEnvelopeNumber5Rotated:
                    returnValue = new Tuple<double, double>(220, 110);

                    break;
                case PaperKind.PrcEnvelopeNumber6:
                    returnValue = new Tuple<double, double>(120, 230);

                    break;
                case PaperKind.PrcEnvelopeNumber6Rotated:
                    returnValue = new Tuple<double, double>(230, 120);

                    break;
                case PaperKind.PrcEnvelopeNumber7:
                    returnValue = new Tuple<double, double>(160, 230);

                    break;
                case PaperKind.PrcEnvelopeNumber7Rotated:
                    returnValue = new Tuple<double, double>(230, 160);

                    break;
                case PaperKind.PrcEnvelopeNumber8:
                    returnValue = new Tuple<double, double>(120, 309);

                    break;
                case PaperKind.PrcEnvelopeNumber8Rotated:
                    returnValue = new Tuple<double, double>(309, 120);

                    break;
                case PaperKind.PrcEnvelopeNumber9:
                    returnValue = new Tuple<double, double>(229, 324);

                    break;
                case PaperKind.PrcEnvelopeNumber9Rotated:
                    returnValue = new Tuple<double, double>(324, 229);

                    break;
                case PaperKind.Quarto:
                    returnValue = new Tuple<double, double>(215, 275);

                    break;
                case PaperKind.Standard10x11:
                    returnValue = new Tuple<double, double>(InToMm(10), InToMm(11));

                    break;
                case PaperKind.Standard10x14:
                    returnValue = new Tuple<double, double>(InToMm(10), InToMm(14));

                    break;
                case PaperKind.Standard11x17:
                    returnValue = new Tuple<double, double>(InToMm(11), InToMm(17));

                    break;
                case PaperKind.Standard12x11:
                    returnValue = new Tuple<double, double>(InToMm(12), InToMm(11));

                    break;
                case PaperKind.Standard15x11:
                    returnValue = new Tuple<double, double>(InToMm(15), InToMm(11));

                    break;
                case PaperKind.Standard9x11:
                    returnValue = new Tuple<double, double>(InToMm(9), InToMm(11));

                    break;
                case PaperKind.Statement:
                    returnValue = new Tuple<double, double>(InToMm(5.5), InToMm(8.5));

                    break;
                case PaperKind.Tabloid:
                    returnValue = new Tuple<double, double>(InToMm(11), InToMm(17));

                    break;
                case PaperKind.TabloidExtra:
                    // 11.69 in is 296.926 mm and 18 in is 457.2 mm, which round to 297 x 457.
                    returnValue = new Tuple<double, double>(InToMm(11.69), InToMm(18));

                    break;
                case PaperKind.USStandardFanfold:
                    // 14.875 in is 377.825 mm, which rounds to 378 wide, with 11 in giving 279
                    // tall.
                    returnValue = new Tuple<double, double>(InToMm(14.875), InToMm(11));

                    break;

                default:
                    // Kinds not listed here, Custom included, reach this case.
                    returnValue = null;
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// Converts millimetres to pixels by dividing by 25.4 to get inches and multiplying by ppi,
        /// which defaults to 96. Because 25.4 is a double, the division is done in floating point
        /// even though mm is an int.
        /// </summary>
        private static int MmToPixel(int mm, int ppi = 96)
        {
            // Floors the result, so 10 mm at 96 ppi is 37.795 and becomes 37.
            return Convert.ToInt32(Math.Floor(mm / 25.4 * ppi));
        }

        /// <summary>
        /// Rounds to the nearest whole millimetre using .NET's default banker's rounding. For
        /// example, 8.5 in is 215.9 mm, which rounds to 216.
        /// </summary>
        private static double InToMm(double inch)
        {
            // For example, 11 in is 279.4 mm and gives 279, while 14 in is 355.6 mm and gives 356.
            return Math.Round(inch * 25.4, 0);
        }

        /// <summary>
        /// Uses the same millimetre-to-inch step as MmToPixel, with 72 points per inch unless
        /// another dpi is given.
        /// </summary>
        private static int MmToPt(double mm, int dpi = 72)
        {
            // Rounds up, so 10 mm at 72 dpi is 28.346 and becomes 29.
            return Convert.ToInt32(Math.Ceiling(mm / 25.4 * dpi));
        }

        /// <summary>
        /// Renders one HTML page to PDF bytes with the word-processing engine. Paper kind and
        /// margins come from the template field. Setting Unit to millimetres before the
        /// margins makes their values count as millimetres. An explicit width and height override
        /// the paper kind only when both are present.
        /// </summary>
        private byte[] ConvertHtmlFile(string content)
        {
            // The stream is read after the server is disposed, since it is created outside the
            // using block.
            var partDoc = new MemoryStream();
            // Each call builds its own server, so the parallel conversions in GeneratePdf never
            // share one document instance.
            using (RichEditDocumentServer wordProcessingServer = new RichEditDocumentServer())
            {
                // Parses the page HTML into the server's document, replacing its content.
                wordProcessingServer.HtmlText = content;
                // Orientation is forced to portrait; a landscape page can come only from the width
                // and height set below.
                wordProcessingServer.Document.Sections[0].Page.Landscape = false;
                // Sets the named size first, so the explicit width and height below can replace
                // it.
                wordProcessingServer.Document.Sections[0].Page.PaperKind = template.PaperKind;

                wordProcessingServer.Document.Unit = DevExpress.Office.DocumentUnit.Millimeter;
                // With Unit set to millimetres, a MarginLeft of 10 means 10 mm.
                wordProcessingServer.Document.Sections[0].Margins.Left = template.MarginLeft;
                wordProcessingServer.Document.Sections[0].Margins.Right = template.MarginRight;
                wordProcessingServer.Document.Sections[0].Margins.Top = template.MarginTop;
                wordProcessingServer.Document.Sections[0].Margins.Bottom = template.MarginBottom;

                // Unlike the Puppeteer branch, this override does not require PaperKind to be
                // Custom; any kind is replaced when both dimensions are present.
                if (template.PaperWidth.HasValue)
                {
                    if (template.PaperHeight.HasValue)
                    {
                        wordProcessingServer.Document.Sections[0].Page.Width = template.PaperWidth.Value;
                        wordProcessingServer.Document.Sections[0].Page.Height = template.PaperHeight.Value;
                    }
                }

                // Exports the whole document as a PDF into partDoc.
                wordProcessingServer.ExportToPdf(partDoc);
            }
            // Copies the exported PDF out of the stream as this page's bytes.
            return partDoc.ToArray();
        }

        /// <summary>
        /// Runs the command through bash -c, escaping double quotes so the whole command stays one
        /// argument. It waits until the process exits, reading standard output to the end first so
        /// a full output pipe cannot block the child. The exit code is not checked.
        /// </summary>
        internal static void RunInBash(string cmd)
        {
            // For example, echo "hi" becomes echo \"hi\", so the arguments read -c "echo \"hi\"".
            var escapedArgs = cmd.Replace("\"", "\\\"");

            // Only standard output is redirected, so standard error goes to this process's own
            // error stream.
            var process = new System.Diagnostics.Process()
            {
                StartInfo = new System.Diagnostics.ProcessStartInfo
                {
                    FileName = "/bin/bash",
                    Arguments = $"-c \"{escapedArgs}\"",
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                }
            };

            // The process starts directly, not through the OS shell, because UseShellExecute is
            // false.
            process.Start();
            // ReadToEnd blocks until the child closes its output.
            var result = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
        }
    }
}
