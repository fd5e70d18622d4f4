using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ZalmeMex.ServiceInterfaces.AnalysisService.Pallet
{
    /// <summary>
    /// Dto do raportu Analiza operacji paletowych – wiersz raportu
    /// </summary>
    [DataContract]
    public class PalletOperationDto
    {
        /// <summary>
        /// Starts with an empty ValuePerDay list, so callers can add days without a null check.
        /// </summary>
        public PalletOperationDto(string name)
        {
            Name = name;
            // The struct has no DataContract attribute, so it is serialized by its public
            // read/write properties Date and Value.
            ValuePerDay = new List<PalletOperationRowDataDto>();
        }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Order of entries follows the order callers add them; nothing here sorts by Date.
        /// </summary>
        [DataMember]
        public List<PalletOperationRowDataDto> ValuePerDay { get; set; }
    }

    /// <summary>
    /// Dto do raportu Analiza operacji paletowych – wartości w wierszu raportu dla danego dnia
    /// </summary>
    public struct PalletOperationRowDataDto
    {
        public PalletOperationRowDataDto(DateTime date, int? value)
        {
            Date = date;
            Value = value;
        }

        /// <summary>
        /// Dzień, którego opis znajduje się tym struct
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// (nieobowiązkowe) Wartość liczbowa, która obowiązuje dla dnia
        /// </summary>
        public int? Value { get; set; }
    }
}
