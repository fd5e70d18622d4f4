using System.Globalization;
using ZalmeMex.Common.Enums;

namespace ZalmeMex.Common.Helpers
{
    public static class LanguageHelper
    {
        /// <summary>
        /// The culture texts in the given language are written in; Polish when the language is
        /// not defined.
        /// </summary>
        public static CultureInfo ToCulture(this Language language)
        {
            switch (language)
            {
                case Language.ENGLISH:
                case Language.English:
                case Language.En:
                    return new CultureInfo("en-GB");
                case Language.German:
                    return new CultureInfo("de-DE");
                case Language.Russian:
                    return new CultureInfo("ru-RU");
                case Language.Ukrainian:
                    return new CultureInfo("uk-UA");
                default:
                    return new CultureInfo("pl-PL");
            }
        }
    }
}
