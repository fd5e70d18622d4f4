/*
 * Builds a warehouse JPK export from a site and four lists of closed documents, and returns it as
 * an encoded XML string. ExportWarehouseJpk drives the run: it stores the request's progress
 * observer and zero-price flag in instance state, then calls the private builders in a fixed
 * order. It reports progress after each step. It hands every part to JpkExporter.JPK_MAG and
 * encodes the result. Each builder turns a document into one header entry plus one line entry per
 * qualifying position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.Queries.Jpk;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using DateTime = System.DateTime;
using Messages = ZalmeMex.Resources.Messages;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Logic.Helpers.Jpk
{
    public class WarehouseJpk : IHelper
    {
        /// <summary>
        /// Set at the start of every ExportWarehouseJpk call from request.ProgressChannel; it
        /// receives percentages rising from 50 to 100 as the parts are built.
        /// </summary>
        private IObserver<JpkProgressNotification> _observer;

        /// <summary>
        /// Copied from the request criteria on each export and read by all four builders. When
        /// true, positions with a net unit price of exactly zero are kept; when false, only prices
        /// above zero pass.
        /// </summary>
        private bool AddRowsWithZeroPrice { get; set; }

        /// <summary>
        /// Must be the entry point because it sets _observer and AddRowsWithZeroPrice before any
        /// builder reads them. Any WmsException from a builder ends the run before the 100 percent
        /// notification is sent.
        /// </summary>
        public string ExportWarehouseJpk(GenerateJpkFileQuery request, Site site, IList<ShippingDocument> shippingDocuments,
            IList<DeliveryDocument> deliveryDocuments, IList<ShippingDocument> outcomeDocuments, IList<MovementDocument> movementDocuments)
        {
            _observer = request.ProgressChannel;

            AddRowsWithZeroPrice = request.JpkCriteria.AddRowsWithZeroPrice;

            JpkExporter.Entity jpkEntity = null;
            JpkExporter.Pz jpkPz = null;
            JpkExporter.Wz jpkWz = null;
            JpkExporter.Rw jpkRw = null;
            JpkExporter.Mm jpkMm = null;

            // Site data is checked first, so a missing house number or province fails before any
            // progress message is sent.
            jpkEntity = GetJpkEntity(site);
            _observer.OnNext(new JpkProgressNotification(Messages.GeneratingXmlForDocuments, 50,JpkProgressNotification.NotificationType.msg));
            jpkPz = GetJpkPz(deliveryDocuments);
            _observer.OnNext(new JpkProgressNotification("", 60, JpkProgressNotification.NotificationType.msg));
            jpkWz = GetJpkWz(shippingDocuments);
            _observer.OnNext(new JpkProgressNotification("", 70, JpkProgressNotification.NotificationType.msg));
            jpkRw = GetJpkRw(outcomeDocuments);
            _observer.OnNext(new JpkProgressNotification("", 80, JpkProgressNotification.NotificationType.msg));
            jpkMm = GetJpkMm(movementDocuments);
            _observer.OnNext(new JpkProgressNotification("", 90, JpkProgressNotification.NotificationType.msg));
            // A builder given a null or empty list returns null, so that part reaches JPK_MAG as
            // null rather than as an empty collection.
            var loXmlDoc = JpkExporter.JPK_MAG(request.JpkCriteria.DateFrom, request.JpkCriteria.DateTo,
                request.JpkCriteria.TaxOfficeReference, jpkEntity,
                request.JpkCriteria.Warehouse, jpkPz, jpkWz, jpkRw, jpkMm, 1, "PLN");

            _observer.OnNext(new JpkProgressNotification(Messages.File_generation_has_been_successfully_completed, 100,JpkProgressNotification.NotificationType.msg));

            // The XML document's text is passed to Base64.Encode, and that encoded string is what
            // the caller receives.
            return Base64.Encode(loXmlDoc.ToString());
        }
        /// <summary>
        /// Returns null for a null or empty list. Otherwise it collects one ValueRw per document
        /// and one RowRw per kept position, across all documents, into two flat lists.
        /// </summary>
        private JpkExporter.Rw GetJpkRw(IList<ShippingDocument> outcomeDocuments)
        {
            if (outcomeDocuments==null || !outcomeDocuments.Any()) return null;
            var jRows= new List<JpkExporter.Rw.ValueRw>();
            var jValueRws= new List<JpkExporter.Rw.RowRw>();
            foreach (var outcomeDocument in outcomeDocuments)
            {
                // A missing issue or closure date throws and aborts the whole export, naming the
                // offending document by its number.
                if (outcomeDocument.IssueDate == null) throw new WmsException(string.Format(ErrorMessages.Document0HasNoIssueDate,outcomeDocument.Number));
                if (outcomeDocument.ClosureDate == null) throw new WmsException(string.Format(ErrorMessages.Document0HasNoClosedDate, outcomeDocument.Number));
                // The header takes the document's stored NetValue, not a sum of the position rows
                // built below. Positions dropped by the filter therefore do not change it.
                var jRow = new JpkExporter.Rw.ValueRw(
                    outcomeDocument.Number,
                    (float) outcomeDocument.NetValue.Value,
                     outcomeDocument.IssueDate.Value,
                     outcomeDocument.ClosureDate.Value);
                jRows.Add(jRow);
                IEnumerable<ShippingDocumentPosition> docPositions;
                // Lifted comparisons on nullable values are false when either side is null, so a
                // position with a null quantity or price is skipped in both branches. Positions
                // with zero or negative quantity are skipped too.
                if (AddRowsWithZeroPrice) {
                    docPositions = outcomeDocument.Positions.Where(x => x.Quantity > 0 && x.NetUnitPrice >= 0);
                } else {
                    docPositions = outcomeDocument.Positions.Where(x => x.Quantity > 0 && x.NetUnitPrice > 0);
                } 
                foreach (var position in docPositions)
                {

                    var jRw = new JpkExporter.Rw.RowRw()
                    {
                        number = outcomeDocument.Number,
                        codeMerchandise = position.Material.Reference,
                        nameMerchandise = position.Material.Name,
                        quantity = (float)position.Quantity.Value, 
                        unit= position.MeasurementUnit.Name, 
                        unitPrice =(float)position.NetUnitPrice.Value  
                    };
                    // The line value is computed in float from the already converted quantity and
                    // price; for example, 3 units at 2.5 give 7.5.
                    jRw.value = jRw.quantity * jRw.unitPrice;
                    jValueRws.Add(jRw);
                }
            }
            return new JpkExporter.Rw(jRows,jValueRws);
        }

        /// <summary>
        /// Works like GetJpkRw, except each header also carries the recipient's reference, so every
        /// shipping document needs a Recipient.
        /// </summary>
        private JpkExporter.Wz GetJpkWz(IList<ShippingDocument> shippingDocuments)
        {
            if (shippingDocuments==null || !shippingDocuments.Any()) return null;
            var jRows= new List<JpkExporter.Wz.ValueWz>();
            var jValueWzs= new List<JpkExporter.Wz.RowWz>();
            foreach (var shippingDocument in shippingDocuments)
            {
                if (shippingDocument.IssueDate == null) throw new WmsException(string.Format(ErrorMessages.Document0HasNoIssueDate, shippingDocument.Number));
                if (shippingDocument.ClosureDate == null) throw new WmsException(string.Format(ErrorMessages.Document0HasNoClosedDate, shippingDocument.Number));
                var jRow = new JpkExporter.Wz.ValueWz(
                    shippingDocument.Number,
                    shippingDocument.Recipient.Reference,
                    (float) shippingDocument.NetValue.Value,
                     shippingDocument.IssueDate.Value,
                     shippingDocument.ClosureDate.Value);
                jRows.Add(jRow);
                IEnumerable<ShippingDocumentPosition> docPosisions;
                if (AddRowsWithZeroPrice) {
                    docPosisions = shippingDocument.Positions.Where(x => x.Quantity > 0 && x.NetUnitPrice >= 0);
                } else {
                    docPosisions = shippingDocument.Positions.Where(x => x.Quantity > 0 && x.NetUnitPrice > 0);
                }   
                // Each row repeats the document number, which ties it back to its header entry in
                // jRows.
                foreach (var position in docPosisions)
                {

                    var jWz = new JpkExporter.Wz.RowWz()
                    {
                        number = shippingDocument.Number,
                        codeMerchandise = position.Material.Reference,
                        nameMerchandise = position.Material.Name,
                        quantity = (float)position.Quantity.Value, 
                        unit= position.MeasurementUnit.Name,   
                        unitPrice =(float)position.NetUnitPrice.Value  
                    };
                    jWz.value = jWz.quantity * jWz.unitPrice;
                    jValueWzs.Add(jWz);
                }
            }
            return new JpkExporter.Wz(jRows,jValueWzs);
        }
        
        /// <summary>
        /// Works like GetJpkWz, but for delivery documents, and the header carries the supplier's
        /// reference instead of a recipient.
        /// </summary>
        private JpkExporter.Pz GetJpkPz(IList<DeliveryDocument> deliveryDocuments)
        {
            if (deliveryDocuments==null || !deliveryDocuments.Any()) return null;
            var jRows= new List<JpkExporter.Pz.ValuePz>();
            var jValuePzs= new List<JpkExporter.Pz.RowPz>();
            foreach (var deliveryDocument in deliveryDocuments)
            {
                if (deliveryDocument.IssueDate == null) throw new WmsException(string.Format(ErrorMessages.Document0HasNoIssueDate, deliveryDocument.Number));
                if (deliveryDocument.ClosureDate == null) throw new WmsException(string.Format(ErrorMessages.Document0HasNoClosedDate, deliveryDocument.Number));
                var jRow = new JpkExporter.Pz.ValuePz(
                    deliveryDocument.Number,
                    deliveryDocument.Supplier.Reference,
                    (float) deliveryDocument.NetValue.Value,
                     deliveryDocument.IssueDate.Value,
                     deliveryDocument.ClosureDate.Value);
                jRows.Add(jRow);
                IEnumerable<DeliveryDocumentPosition> docPosisions;
                if (AddRowsWithZeroPrice) {
                    docPosisions = deliveryDocument.Positions.Where(x => x.Quantity > 0 && x.NetUnitPrice >= 0);
                } else {
                    docPosisions = deliveryDocument.Positions.Where(x => x.Quantity > 0 && x.NetUnitPrice > 0);
                } 
                foreach (var position in docPosisions)
                {

                    var jPz = new JpkExporter.Pz.RowPz()
                    {
                        number = deliveryDocument.Number,
                        codeMerchandise = position.Material.Reference,
                        nameMerchandise = position.Material.Name,
                        quantity = (float)position.Quantity.Value, 
                        unit= position.MeasurementUnit.Name, 
                        unitPrice =(float)position.NetUnitPrice.Value  
                    };
                    jPz.value = jPz.quantity * jPz.unitPrice;
                    jValuePzs.Add(jPz);
                }
            }
            return new JpkExporter.Pz(jRows,jValuePzs);
        }
        /// <summary>
        /// Unlike the other builders, it does not check dates, because the movement document
        /// supplies one DocumentDate.
        /// </summary>
        private JpkExporter.Mm GetJpkMm(IList<MovementDocument> movementDocuments)
        {
            if (movementDocuments==null || !movementDocuments.Any()) return null;
            var jRows= new List<JpkExporter.Mm.ValueMm>();
            var jValueMms= new List<JpkExporter.Mm.RowMm>();
            foreach (var movementDocument in movementDocuments)
            {
                // DocumentDate fills both date slots of the header, where the other builders pass
                // separate issue and closure dates.
                var jRow = new JpkExporter.Mm.ValueMm(
                    movementDocument.Number,
                    (float) movementDocument.NetValue.Value,
                     movementDocument.DocumentDate,
                     movementDocument.DocumentDate);
                jRows.Add(jRow);
                IEnumerable<MovementDocumentPosition> docPositions;
                if (AddRowsWithZeroPrice) {
                    // Besides the quantity and price filter, only positions typed
                    // TargetDocumentPosition are kept, so the other position types of a movement
                    // produce no rows.
                    docPositions = movementDocument.Positions.Where(x => x.Quantity > 0 && x.NetUnitPrice >= 0 && x.PositionType == MovementDocumentPositionType.TargetDocumentPosition);
                } else {
                    docPositions = movementDocument.Positions.Where(x => x.Quantity > 0 && x.NetUnitPrice > 0 && x.PositionType == MovementDocumentPositionType.TargetDocumentPosition);
                } 
                foreach (var position in docPositions)
                {

                    // The unit name comes from the material's own measurement unit, not from the
                    // position. Quantity is cast without .Value, unlike the other builders.
                    var jMm = new JpkExporter.Mm.RowMm()
                    {
                        number = movementDocument.Number,
                        codeMerchandise = position.Material.Reference,
                        nameMerchandise = position.Material.Name,
                        quantity = (float)position.Quantity, 
                        unit= position.Material.MeasurementUnit.Name, 
                        unitPrice =(float)position.NetUnitPrice.Value  
                    };
                    jMm.value = jMm.quantity * jMm.unitPrice;
                    jValueMms.Add(jMm);
                }
            }
            return new JpkExporter.Mm(jRows,jValueMms);
        }

        /// <summary>
        /// Throws WmsException when the site address lacks a house number or a province. Other
        /// address fields are copied as they are, without checks.
        /// </summary>
        private JpkExporter.Entity GetJpkEntity(Site site)
        {
            if (string.IsNullOrEmpty(site.Address.HomeNumber))  throw new WmsException(ErrorMessages.NoPropertyNumberInCompanyData);
            if (string.IsNullOrEmpty(site.Address.Province))  throw new WmsException(ErrorMessages.NoRegionInCompanyData);
            var ent = new JpkExporter.Entity()
            {
                entityIdentifier = new JpkExporter.Entity.EntityIdentifier()
                {
                    CompanyName = site.NameLine1 + " " + site.NameLine2,
                    nip = site.Nip.Replace("-", "")
                },
                address = new JpkExporter.Entity.Address()
                {
                    county = "Polska", countryCode = "PL", postCode = site.Address.PostalCode,
                    street = site.Address.Street, homeNumber = site.Address.HomeNumber,
                    postOffice = site.Address.City, locality = site.Address.City, apartmentNumber = null,
                    municipality = site.Address.City, voivodeship = site.Address.Province
                }
            };
            return ent;
        }
    }
}
