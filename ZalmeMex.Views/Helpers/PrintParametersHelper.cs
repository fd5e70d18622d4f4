/*
 * Stores print settings per PrintDocumentType as XML files named after the type, such as
 * Invoice.xml, in the printing parameters folder given by FolderHelper. Saving replaces the file
 * with the serialized DTO. Reading deserializes that file, or builds defaults when no file exists.
 * Both entry points first create the folder if it is missing.
 */
using System.IO;
using System.Xml.Serialization;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Views.Helpers
{
    public static class PrintParametersHelper
    {
        private static void EnsureFolderExist()
        {
            if (!Directory.Exists(FolderHelper.FromApplicationInfo.GetPrintingParametersFolderPath()))
            {
                Directory.CreateDirectory(FolderHelper.FromApplicationInfo.GetPrintingParametersFolderPath());
            }
        }

        public static void SaveParameters(PrintDocumentType type, PrintParametersDto item)
        {
            EnsureFolderExist();
            
            string file = Path.Combine(FolderHelper.FromApplicationInfo.GetPrintingParametersFolderPath(), $"{type}.xml");
            
            // The previous file is removed, so the new XML goes to a fresh file.
            if (File.Exists(file))
            {
                File.Delete(file);
            }

            XmlSerializer serializer = new XmlSerializer(item.GetType());
            StreamWriter streamWriter = new StreamWriter(file);
            serializer.Serialize(streamWriter, item);
            streamWriter.Close();
        }

        public static PrintParametersDto GetParameters(PrintDocumentType type)
        {
            EnsureFolderExist();

            string file = Path.Combine(FolderHelper.FromApplicationInfo.GetPrintingParametersFolderPath(), $"{type}.xml"); ;

            // Without a saved file nothing is written and defaults are returned. Only invoices
            // start with VAT and payment details shown.
            if (!File.Exists(file))
            {
                PrintParametersDto defaultParameters = new PrintParametersDto();

                if (type == PrintDocumentType.Invoice)
                {
                    defaultParameters.ShowVatDetails = true;
                    defaultParameters.ShowPaymentDetails = true;
                }

                return defaultParameters;
            }

            // The file is read back as PrintParametersDto.
            XmlSerializer des = new XmlSerializer(typeof(PrintParametersDto));
            FileStream fstream = new FileStream(file, FileMode.Open);
            var result = (PrintParametersDto) des.Deserialize(fstream);
            fstream.Close();
            return result;
        }
    }
}
