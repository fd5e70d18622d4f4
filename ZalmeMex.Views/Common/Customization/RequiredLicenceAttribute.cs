/*
 * Attribute usable on any target, recording a LicenceType plus extra strings from the params list;
 * when no extras are passed, Additional is an empty array.
 */
using System;
using ZalmeMex.Common.License;

namespace ZalmeMex.Views.Common.Customization
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public class RequiredLicenceAttribute : Attribute
    {

        public LicenceType LicenceType { get; }

        public string[] Additional { get; }

        public RequiredLicenceAttribute(LicenceType licenceType, params string[] additional)
        {
            this.LicenceType = licenceType;
            this.Additional = additional;
        }
    }
}
