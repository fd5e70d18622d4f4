/*
 * Keeps a stock-taking document in archived form: a name, opening, closing and booking dates, a
 * text Status, external references, a comment, its DocumentNumber, an owning Supplier and the
 * archived Positions. OpeningDate is required, while the closing and booking dates are nullable.
 */
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Deliveries;
using System;
using System.Collections.Generic;

namespace ZalmeMex.DataModel.StockTaking.Archive
{
    public class ArchivalStockTakingDocument
    {
        public virtual long Id { get; set; }

        public virtual string Name { get; set; }

        public virtual DateTime OpeningDate { get; set; }

        public virtual DateTime? ClosingDate { get; set; }

        public virtual DateTime? BookingStartDate { get; set; }

        public virtual DateTime? BookingEndDate { get; set; }

        public virtual string Status { get; set; }

        public virtual ICollection<ArchivalStockTakingDocumentPosition> Positions { get; set; }

        public virtual string ErrorMessage { get; set; }

        public virtual string ExternalDocumentNumber { get; set; }

        public virtual string ExternalWarehouseReference { get; set; }

        public virtual string Comment { get; set; }

        public virtual DocumentNumber DocumentNumber { get; set; }

        public virtual Supplier Owner { get; set; }

    }
}
