/*
 * Preset date ranges, each with a Polish display label from Description, used as the DateRange
 * property of IDateFilter.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.Common
{
    [DataContract]
    public enum DateRangeEnum
    {
        /// <summary>
        /// Value 0, so an unset DateRange field reads as Custom; every other member names a fixed
        /// period.
        /// </summary>
        [EnumMember]
        [Description("Dowolna")]
        Custom,

        [EnumMember]
        [Description("Dziś")]
        Today,

        [EnumMember]
        [Description("Wczoraj")]
        Yesterday,

        [EnumMember]
        [Description("Ten tydzień")]
        CurrentWeek,

        [EnumMember]
        [Description("Poprzedni tydzień")]
        LastWeek,

        [EnumMember]
        [Description("Ten miesiąc")]
        CurrentMonth,

        [EnumMember]
        [Description("Ostatnie 30 dni")]
        Last30Days,

        [EnumMember]
        [Description("Poprzedni miesiąc")]
        LastMonth,

        [EnumMember]
        [Description("Ten rok")]
        CurrentYear,

        [EnumMember]
        [Description("Poprzedni rok")]
        LastYear,
    }
}
