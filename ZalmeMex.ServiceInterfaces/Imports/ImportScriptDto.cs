/*
 * Describes an import script: its import type and file type, the C# code to run, a template file
 * with its extension, and flags for automatic reading and for treating the first entry as a
 * header.
 */
using System;
using System.Linq;
using ZalmeMex.Common.Enums.Imports;

namespace ZalmeMex.ServiceInterfaces.Imports
{
    public class ImportScriptDto
    {
        #region PublicProperties

        public Guid Id { get; set; }
        public string Name { get; set; }
        public ImportType Type { get; set; }
        public ImportFileType FileType { get; set; }
        public string CsharpCode { get; set; }
        public byte[] TemplateFile { get; set; }
        public string TemplateFileExtension { get; set; }
        public bool AutomaticReading { get; set; }
        public bool FirstIsHeader { get; set; }
        #endregion PublicProperties

        #region PublicMethods

        /// <summary>
        /// Builds an independent copy, using string.Copy for strings and ToArray for the template
        /// bytes, so editing the copy's array leaves this one untouched. Id is not assigned and
        /// stays Guid.Empty. Name, CsharpCode, TemplateFileExtension and TemplateFile must be
        /// non-null, because string.Copy and ToArray throw on null.
        /// </summary>
        public ImportScriptDto Copy()
        {
            return new ImportScriptDto
            {
                CsharpCode = string.Copy(CsharpCode),
                Name = string.Copy(Name),
                Type = Type,
                FileType = FileType,
                TemplateFile = TemplateFile.ToArray(),
                TemplateFileExtension = string.Copy(TemplateFileExtension),
                AutomaticReading = AutomaticReading,
                FirstIsHeader = FirstIsHeader
            };
        }
        #endregion PublicMethods
    }
}
