/*
 * Converts EDIFACT model objects to and from byte arrays by pairing XmlSerializer with XSLT
 * stylesheets. Export serializes an object to XML, picks a stylesheet by its runtime type and
 * returns the UTF-8 output of the transform. Import picks a stylesheet and a target type from the
 * root element name, transforms the input and deserializes the result. Only OrderRespEdiFact and
 * ReceivingAdviceEdiFact go both ways, and Export loads stylesheets by file name while Import
 * reads embedded resources.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using ZalmeMex.Views.Helpers.Edi.Model;

namespace ZalmeMex.Views.Helpers.Edi
{
    public class EdiFactConverter
    {
        public static byte[] Export(object item)
        {
            var serializer = new XmlSerializer(item.GetType());
            var textWriter = new StringWriter();

            serializer.Serialize(textWriter, item);

            var xml = textWriter.ToString();
            textWriter.Close();

            var stringReader = new StringReader(xml);
            var xpath = new XPathDocument(stringReader);

            var templates = new Dictionary<Type, string>
            {
                {typeof(InvoiceEdiFact),"ediFact_ToInvoice.xsl"},
                {typeof(OrderRespEdiFact),"ediFact_ToOrderResp.xsl"}  ,
                {typeof(ReceivingAdviceEdiFact),"ediFact_ToRecAdvice.xsl"},
                {typeof(CorrectionEdiFact),"ediFact_ToCorrection.xsl"}
            };


            // The lookup uses the exact runtime type, so a subclass of a listed type is also
            // rejected here, before any stylesheet is loaded.
            if (!templates.ContainsKey(item.GetType()))
            {
                throw new NotImplementedException("Nie można eksportować tego typu!");
            }

            var argsList = new XsltArgumentList();
            var transformator = new XslCompiledTransform();
            // Load(string) treats the name as a file path or URI, not as an embedded resource.
            transformator.Load(templates[item.GetType()]);

            MemoryStream memoryStream = new MemoryStream();
            XmlWriter writer = new XmlTextWriter(memoryStream, Encoding.UTF8);
            transformator.Transform(xpath, argsList, writer, null);


            memoryStream.Position = 0;
            byte[] buffer = null;
            using (BinaryReader brs = new BinaryReader(memoryStream))
            {
                buffer = brs.ReadBytes((Int32)memoryStream.Length);
            }

            writer.Close();
            memoryStream.Close();
            stringReader.Close();

            return buffer;
        }

        public static object Import(byte[] inBytes)
        {
            var ms = new MemoryStream(inBytes);
            var xpath = new XPathDocument(ms);
            var node = xpath.CreateNavigator();
            // This moves from the document root to its first child, which is normally the
            // top-level element. Any other name falls to the default branch and throws, including
            // a leading comment or processing instruction.
            node.MoveToFirstChild();

            string templateName = null;
            Type outType = null;

            switch (node.Name)
            {
                case "Document-Order":
                    {
                        templateName = "ediFact_FromOrder.xsl";
                        outType = typeof(OrderEdiFact);
                        break;
                    }
                case "Document-OrderResponse":
                    {
                        templateName = "ediFact_FromOrderResp.xsl";
                        outType = typeof(OrderRespEdiFact);
                        break;
                    }
                case "Document-ReceivingAdvice":
                    {
                        templateName = "ediFact_FromRecAdvice.xsl";
                        outType = typeof(ReceivingAdviceEdiFact);
                        break;
                    }
                default:
                    {
                        throw new Exception("Plik jest wadliwy lub zawiera nieobsługiwany format!");
                    }
            }

            var argsList = new XsltArgumentList();
            var transformator = new XslCompiledTransform();

            // The resource name is the fixed namespace prefix plus the template name. If no such
            // resource exists, the stream is null and XmlReader.Create throws.
            using (var str = System.Reflection.Assembly
                .GetExecutingAssembly()
                .GetManifestResourceStream(
                    $"ZalmeMex.Views.Helpers.Edi.Templates.{templateName}"))
            using (var xin = System.Xml.XmlReader.Create(str))
            {
                transformator.Load(xin);
            }


            var memoryStream = new MemoryStream();
            System.Xml.XmlWriter writer = new System.Xml.XmlTextWriter(memoryStream, Encoding.UTF8);
            transformator.Transform(xpath, argsList, writer, null);


            ms.Close();
            memoryStream.Position = 0;
            var buffer = new byte[memoryStream.Length];
            memoryStream.Read(buffer, 0, (Int32)memoryStream.Length);

            // usunięcie śmieci
            var stringedOut = Encoding.UTF8.GetString(buffer);
            // Decoding keeps any preamble as characters, for example a byte order mark from the
            // UTF-8 writer, so everything before the first '<' is cut off. Output with no '<'
            // makes IndexOf return -1, and Substring then throws.
            string result = stringedOut.Substring(stringedOut.IndexOf("<"));

            writer.Close();
            memoryStream.Close();

            using (TextReader textReader = new StringReader(result))
            {
                var deserializer = new XmlSerializer(outType);

                return deserializer.Deserialize(textReader);
            }
        }

    }
}
