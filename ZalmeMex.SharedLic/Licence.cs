/*
 * Base licence record: holder, issue date, expiry date and a signature kept as raw bytes.
 */
using System;

namespace ZalmeMex.SharedLic
{
    [Serializable]
    public class Licence
    {
        public string IssueTo { get; set; }

        public DateTime IssueDate { get; set; }

        public DateTime ValidTo { get; set; }

        public byte[] Signature { get; set; }
    }
}
