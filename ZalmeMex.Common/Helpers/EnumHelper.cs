using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using ZalmeMex.Common.Attributes;

namespace ZalmeMex.Common.Helpers
{
    public static class EnumHelper
    {
        /// <summary>
        /// The description of an enum value in the current UI culture: its [Description] or
        /// [LocalizedDescription], or its name when it has none.
        /// </summary>
        public static string ToDescription(this Enum value)
        {
            return ToDescription(value, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// The description of an enum value in the given culture.
        /// </summary>
        public static string ToDescription(this Enum value, CultureInfo culture)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field?.GetCustomAttribute<DescriptionAttribute>(false);
            if (attribute == null)
            {
                return value.ToString();
            }

            if (attribute is LocalizedDescriptionAttribute localized)
            {
                return localized.GetDescription(culture);
            }

            return attribute.Description;
        }
    }
}
