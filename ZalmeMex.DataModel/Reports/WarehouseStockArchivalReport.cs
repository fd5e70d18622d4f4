/*
 * Keeps one report as raw bytes in Report, stamped with the DateTime it belongs to.
 */
using System;

namespace ZalmeMex.DataModel.Reports
{
    public class WarehouseStockArchivalReport
    {
        public virtual long Id { get; set; }

        public virtual DateTime DateTime { get; set; }

        public virtual byte[] Report { get; set; }
    }
}
