/*
 * Turns an HTML string into plain text by parsing it with HtmlAgilityPack and walking the node
 * tree recursively. ConvertHtml loads the document and hands its root to ConvertTo, which
 * dispatches on node type and calls ConvertContentTo to recurse into children, all writing into
 * one shared StringWriter. A few block-like elements add line breaks and table cells add tabs
 * before their content. The raw output is then split into lines, and each line is trimmed of tabs
 * and spaces.
 */
using HtmlAgilityPack;
using System;
using System.IO;

namespace ZalmeMex.Logic.Helpers
{
    public class HtmlToTextHelper
    {
        public static string ConvertHtml(string html)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(html);
            StringWriter sw = new StringWriter();
            ConvertTo(doc.DocumentNode, sw);
            sw.Flush();
            var htmlTextResult = sw.ToString().Trim();

            // Splitting on Environment.NewLine, which WriteLine emits, drops runs of empty lines,
            // e.g. "\r\n\r\nA\r\nB" becomes "A" and "B"; lines holding only tabs or spaces are not
            // empty, so they survive and become blank lines after trimming.
            var textLines = htmlTextResult.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            var result = string.Empty;
            foreach (var s in textLines)
            {
                var trimS = s.Trim(new[] {'\t',' ' });
                // Every kept line ends with "\r\n" whatever the platform, so a non-empty result
                // always ends with a line break, while empty or whitespace-only input gives an
                // empty string.
                result = result + trimS + "\r\n";
            }

            return result;
        }

        private static void ConvertContentTo(HtmlNode node, TextWriter outText)
        {
            foreach (var subnode in node.ChildNodes)
            {
                ConvertTo(subnode, outText);
            }
        }

        private static void ConvertTo(HtmlNode node, TextWriter outText)
        {
            switch (node.NodeType)
            {
                case HtmlNodeType.Comment:
                    // don't output comments
                    break;
                case HtmlNodeType.Document:
                    ConvertContentTo(node, outText);
                    break;
                case HtmlNodeType.Text:
                {
                    // script and style must not be output
                    string parentName = node.ParentNode.Name;
                    // Text directly under script or style elements is skipped, so their code never
                    // reaches the output.
                    if ((parentName == "script") || (parentName == "style"))
                        break;

                    // get text
                    string html = ((HtmlTextNode) node).Text;
                    // Text that HtmlAgilityPack treats as a stray closing tag of an overlapped
                    // element is dropped.
                    if (HtmlNode.IsOverlappedClosingElement(html))
                        break;

                    // check the text is meaningful and not a bunch of whitespaces
                    if (html.Trim().Length > 0)
                    {
                        // Entities are decoded and the text's own whitespace is kept;
                        // whitespace-only text was excluded by the check above.
                        outText.Write(HtmlEntity.DeEntitize(html));
                    }

                    break;
                }
                case HtmlNodeType.Element:
                    // Breaks are written before the element's children, so "p", "tr", "ul" and
                    // "li" start a new line and a "td" is prefixed with a tab; nothing is written
                    // when the element closes, and tags such as "br" or "div" add no break.
                    switch (node.Name)
                    {
                        case "p":
                            outText.WriteLine();
                            break;
                        case "tr":
                            outText.WriteLine();
                            break;
                        case "ul":
                            outText.WriteLine();
                            break;
                        case "td":
                            outText.Write("\t");
                            break;
                        case "li":
                            outText.WriteLine();
                            break;
                    }

                    // Any element, known or not, passes on its children's text.
                    if (node.HasChildNodes)
                    {
                        ConvertContentTo(node, outText);
                    }


                    break;
            }
        }
    }
}
