/*
 * Small checks that throw WmsException with a localized message when nothing is selected or a list
 * is empty, plus a wrapper for parsing decimals.
 */
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.Helpers
{
    public static class ValidationHelper
    {
        /// <summary>
        /// Parses with the current culture. TryParse always writes its out parameter, so on failure
        /// result becomes zero and the value passed in is lost.
        /// </summary>
        public static bool IsValidDecimal(string text, ref decimal result)
        {
            return decimal.TryParse(text, out result);
        }

        public static void ValidateNotNull(this object o)
        {
            if (o == null)
            {
                throw new WmsException(ErrorMessages.NoItemSelected);
            }
        }

        public static void ValidatePositionNotNull(this object o)
        {
            if (o == null)
            {
                throw new WmsException(ErrorMessages.NoDocumentPositionSelected);
            }
        }

        public static void ValidateAtLeastOne(this IEnumerable<object> o)
        {
            // A null sequence counts as empty.
            if (o == null || !o.Any())
            {
                throw new WmsException(ErrorMessages.NoItemsInList);
            }
        }
    }
}
