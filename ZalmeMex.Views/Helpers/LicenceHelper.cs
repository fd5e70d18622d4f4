/*
 * Decides whether the current licence, read from ViewCache, falls short of a
 * RequiredLicenceAttribute: true means it falls short, false means it suffices. The checks run in
 * a fixed order: missing attribute, licence type, the AllExtensions date, then each named date
 * property.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using ZalmeMex.Common.License;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;

namespace ZalmeMex.Views.Helpers
{
    public class LicenceHelper
    {
        public static async Task<bool> IsLicenceExceeding(RequiredLicenceAttribute requiredLicenceAttribute)
        {
            if (requiredLicenceAttribute == null)
            {
                return false;
            }
            
            var licence = await ViewCache.GetLicence();

            if (requiredLicenceAttribute.LicenceType == LicenceType.Basic && licence.LicenceType == LicenceType.Premium)
            {
                return true;
            }

            DateTime? licenceDateCheck;

            // A non-null AllExtensions date of today or later covers every additional requirement,
            // so the per-property loop is skipped.
            if ((licenceDateCheck = licence.AllExtensions) != null && licenceDateCheck >= DateTime.Now.Date)
            {
                return false;
            }

            // Each entry names a licence property holding a date. The entry fails when the
            // property is missing, null or earlier than today: yesterday fails, today passes. An
            // empty list returns false.
            foreach (var property in requiredLicenceAttribute.Additional)
            {
                // ReSharper disable once PossibleNullReferenceException
                PropertyInfo propInfo = licence.GetType().GetProperty(property);

                if (propInfo == null)
                {
                    return true;
                }

                var value = (DateTime?) propInfo.GetValue(licence);

                if (value == null)
                {
                    return true;
                }

                if (DateTime.Now.Date > value)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
