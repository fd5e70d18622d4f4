/*
 * Lists stock-taking element statuses with Description texts, numbered 0 to 16 in declaration
 * order and followed by three aliases that reuse earlier values.
 */
using System.ComponentModel;

namespace ZalmeMex.Common.Enums.StockTaking
{
    public enum StockTakingElementStatus
    {
        [Description("New")]
        New,

        [Description("Add log unit")]
        AddLogUnit,

        [Description("Completed")]
        Completed,

        [Description("Archived")]
        Archived,

        [Description("Booked")]
        Booked,

        [Description("Created")]
        Created,

        [Description("To do")]
        ToDo,

        [Description("Done")]
        Done,

        [Description("Inventarisiert")]
        Inventarisiert,

        [Description("Closed")]
        Closed,

        [Description("To process")]
        ToProcess,

        [Description("Checked")]
        Checked,

        [Description("Missing at check")]
        MissingAtCheck,

        [Description("Close")]
        Close,

        [Description("Ad hoc")]
        AdHoc,

        [Description("Physical")]
        Physical,

        [Description("Positional")]
        Positional,

        /// <summary>
        /// Free and Confirmed both equal New (0), which is also the default of an unset field. All
        /// three compare equal and cannot be told apart once stored.
        /// </summary>
        [Description("Free")]
        Free = New,

        [Description("Confirmed")]
        Confirmed = New,

        /// <summary>
        /// Paused equals Booked (4) and carries the Booked description, so it displays as Booked.
        /// </summary>
        [Description("Booked")]
        Paused = Booked
    }
}
