/*
 * Models a stock movement document header with a number, date, type and status, a source and a
 * destination Warehouse, and a collection of MovementDocumentPosition lines. It can point at a
 * ProductionDocumentPosition and a ShippingDocument, so a movement may be tied to production or
 * shipping records. It also carries a flag and a date for availability on mobile devices.
 */
using System;
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;

namespace ZalmeMex.DataModel.Movement
{
    public class MovementDocument
    {
        public virtual long Id { get; set; }

        public virtual string Number { get; set; }

        public virtual DateTime DocumentDate { get; set; }

        public virtual ICollection<MovementDocumentPosition> Positions { get; set; }

        public virtual MovementDocumentType MovementDocumentType { get; set; }

        public virtual string UserComment { get; set; }

        public virtual MovementDocumentStatus Status { get; set; }

        public virtual string ExternalDocumentNumber { get; set; }

        public virtual string ErrorMessage { get; set; }

        public virtual Warehouse SourceWarehouse { get; set; }

        public virtual Warehouse DestinationWarehouse { get; set; }

        public virtual bool AvailableOnMobileDevices { get; set; }

        public virtual DateTime? AvailableOnMobileDevicesDate { get; set; }

        public virtual decimal? NetValue { get; set; }

        public virtual DocumentNumber DocumentNumber { get; set; }

        public virtual ProductionDocumentPosition ProductionDocumentPosition { get; set; }

        /// <summary>
        /// Priority is a non-nullable int that defaults to 0, unlike ProductionDocument, which
        /// stores both PriorityEnum and Priority.
        /// </summary>
        public virtual int Priority { get; set; }

        public virtual ShippingDocument ShippingDocument { get; set; }

        public virtual int LastNumber { get; set; }
    }
}
