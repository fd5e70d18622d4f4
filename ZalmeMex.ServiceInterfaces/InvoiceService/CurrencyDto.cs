/*
 * Currency entity with a Symbol and a Name.
 */
using System.Runtime.Serialization;
using ZalmeMex.Common;

namespace ZalmeMex.ServiceInterfaces.InvoiceService
{
    [DataContract]
    public class CurrencyDto : EntityDto<CurrencyDto>
    {
        #region PublicProperties

        [DataMember]
        public string Symbol { get; set; }

        [DataMember]
        public string Name { get; set; }

        #endregion PublicProperties

        #region PublicMethods

        /// <summary>
        /// Returns only the Symbol, so anything that shows the object through ToString displays the
        /// symbol, and gets null when Symbol is unset.
        /// </summary>
        public override string ToString()
        {
            return Symbol;
        }

        #endregion PublicMethods
    }
}
