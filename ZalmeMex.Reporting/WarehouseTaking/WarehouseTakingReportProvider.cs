/*
 * Builds the warehouse item-list report from a delivery or shipping document paired with the
 * issuing site. CreateReport checks the runtime type of its argument and fills a typed dataset:
 * one Left row from the site, at most one Right row from the supplier or recipient, one General
 * row of titles and comment, and one Item row per item of every position. It then binds the
 * dataset to the report and sets the two report parameters. A null source gives a report with no
 * data source; a source of any other type gives a report bound to an empty dataset with
 * ShowComment false.
 */
using System;
using DevExpress.XtraReports.UI;
using ZalmeMex.Reporting.Helpers;

using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Reporting.WarehouseTaking
{
    public class WarehouseTakingReportProvider : ReportProvider
    {
        public override XtraReport[] CreateReport(Object dataSource)
        {
            // A null source returns a fresh report with neither a data source nor parameter values
            // set.
            if (dataSource == null)
            {
                return new XtraReport[] { new WarehouseTakingReport() };
            }

            var dataSet = new WarehouseTakingDataSet();

            var showComment = false;

            // Both `as` casts run, but the two tuple types are distinct, so at most one matches;
            // if neither does, showComment keeps its false default.
            var deliveryDocumentTuple = dataSource as Tuple<SiteDto, DeliveryDocumentDto>;
            if (deliveryDocumentTuple != null)
            {
                AddLeftFromSite(dataSet, deliveryDocumentTuple.Item1, "Wystawiający");
                FillDeliveryDataSet(dataSet, deliveryDocumentTuple.Item2, out showComment);
            }

            var shippingDocumentTuple = dataSource as Tuple<SiteDto, ShippingDocumentDto>;
            if (shippingDocumentTuple != null)
            {
                AddLeftFromSite(dataSet, shippingDocumentTuple.Item1, "Wystawiający");
                FillShippingDataSet(dataSet, shippingDocumentTuple.Item2, out showComment);
            }

            var report = new WarehouseTakingReport
                {
                    DataSource = dataSet,
                    VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Smart
                };

            // ShowComment follows the document's comment, while ShowReference is set to true on
            // every report built with data.
            report.Parameters["ShowComment"].Value = showComment;
            report.Parameters["ShowReference"].Value = true;
            return new XtraReport[] { report };
        }

        /// <summary>
        /// Puts the supplier in the right-hand block, adds the single General row and flattens the
        /// positions into Item rows, reporting through showComment whether the document has a
        /// comment.
        /// </summary>
        private void FillDeliveryDataSet(WarehouseTakingDataSet dataSet, DeliveryDocumentDto deliveryDocumentDto,
                                         out bool showComment)
        {
            AddRightFromSupplier(dataSet, deliveryDocumentDto.Supplier, "Dostawca");

            var general = dataSet.General.NewGeneralRow();
            general.LeftSignTitle = "Osoby uprawniona do wystawienia dokumentu";
            general.RightSignTitle = "Osoba uprawniona do odbioru dokumentu";
            general.Title = "Pozycje towaru w magazynie";
            general.Subtitle = @"Dokument " + deliveryDocumentDto.Number;
            general.Comment = deliveryDocumentDto.UserComment;
            // Only null or empty counts as no comment, so a whitespace-only comment still turns
            // the section on.
            showComment = !String.IsNullOrEmpty(deliveryDocumentDto.UserComment);
            // The date is the moment the report is built, not a date taken from the document.
            general.DocumentDate = DateTime.Now;
            dataSet.General.AddGeneralRow(general);

            // Ids run across all positions and restart at 1 on each call: positions with 2 and 3
            // items give Ids 1 to 5, and a position with no items adds no row.
            var id = 1;
            foreach (var position in deliveryDocumentDto.Positions)
            {
                foreach (var item in position.Items)
                {
                    var itemRow = dataSet.Item.NewItemRow();
                    itemRow.Id = id++;
                    // Material data is copied onto every item row of the position, so a material
                    // split over three places appears three times.
                    itemRow.Reference = position.Material.Reference;
                    itemRow.ExternalReference = position.Material.ExternalReference;
                    itemRow.Name = position.Material.Name;
                    itemRow.Quantity = item.Quantity;
                    itemRow.Place = item.PlaceReference;
                    itemRow.LogisticUnitReference = item.LogisticUnitReference;
                    dataSet.Item.AddItemRow(itemRow);
                }
            }
        }

        /// <summary>
        /// Same steps as the delivery fill, except that the right-hand block comes from the
        /// recipient under its own title.
        /// </summary>
        private void FillShippingDataSet(WarehouseTakingDataSet dataSet, ShippingDocumentDto shippingDocumentDto,
                                         out bool showComment)
        {
            AddRightFromRecipient(dataSet, shippingDocumentDto.Recipient, "Odbiorca");

            var general = dataSet.General.NewGeneralRow();
            general.LeftSignTitle = "Osoby uprawniona do wystawienia dokumentu";
            general.RightSignTitle = "Osoba uprawniona do odbioru dokumentu";
            general.Title = "Pozycje towaru w magazynie";
            general.Subtitle = @"Dokument " + shippingDocumentDto.Number;
            general.Comment = shippingDocumentDto.UserComment;
            showComment = !String.IsNullOrEmpty(shippingDocumentDto.UserComment);
            general.DocumentDate = DateTime.Now;
            dataSet.General.AddGeneralRow(general);

            var id = 1;
            foreach (var position in shippingDocumentDto.Positions)
            {
                foreach (var item in position.Items)
                {
                    var itemRow = dataSet.Item.NewItemRow();
                    itemRow.Id = id++;
                    itemRow.Reference = position.Material.Reference;
                    itemRow.ExternalReference = position.Material.ExternalReference;
                    itemRow.Name = position.Material.Name;
                    itemRow.Quantity = item.Quantity;
                    itemRow.Place = item.PlaceReference;
                    itemRow.LogisticUnitReference = item.LogisticUnitReference;
                    dataSet.Item.AddItemRow(itemRow);
                }
            }
        }

        /// <summary>
        /// Fills the single Left row. Name1 joins both name lines with a space, so an empty second
        /// line leaves a trailing space.
        /// </summary>
        private static void AddLeftFromSite(WarehouseTakingDataSet dataSet, SiteDto site, String title)
        {
            var leftRow = dataSet.Left.NewLeftRow();
            leftRow.Title = title;
            leftRow.Name1 = site.NameLine1 + " " + site.NameLine2;
            leftRow.Street = site.Address.Street;
            // The home number is appended only when present: street "Main" with number "5" gives
            // "Main 5", and with no number stays "Main".
            if (!String.IsNullOrEmpty(site.Address.HomeNumber))
                leftRow.Street += " " + site.Address.HomeNumber;
            leftRow.PostalCode = site.Address.PostalCode;
            leftRow.City = site.Address.City;
            leftRow.Phone = site.Phone;
            leftRow.Fax = site.Fax;
            leftRow.VAT = site.Nip;
            dataSet.Left.AddLeftRow(leftRow);
        }

        private static void AddRightFromRecipient(WarehouseTakingDataSet dataSet, RecipientDto recipient, String title)
        {
            // A null recipient adds no Right row, leaving the right-hand block of the report
            // without data.
            if (recipient == null)
            {
                return;
            }
            var rightRow = dataSet.Right.NewRightRow();
            rightRow.Title = title;
            rightRow.Name1 = recipient.NameLine1 + " " + recipient.NameLine2;
            rightRow.Street = recipient.Address.Street;
            if (!String.IsNullOrEmpty(recipient.Address.HomeNumber))
                rightRow.Street += " " + recipient.Address.HomeNumber;
            rightRow.PostalCode = recipient.Address.PostalCode;
            rightRow.City = recipient.Address.City;
            // Unlike the site, phone, fax and VAT number come from the nested CompanyDetail, not
            // from the recipient itself.
            rightRow.Phone = recipient.CompanyDetail.Phone;
            rightRow.Fax = recipient.CompanyDetail.Fax;
            rightRow.VAT = recipient.CompanyDetail.Nip;
            dataSet.Right.AddRightRow(rightRow);
        }

        private static void AddRightFromSupplier(WarehouseTakingDataSet dataSet, SupplierDto supplier, String title)
        {
            // A null supplier likewise adds no Right row; otherwise the row is built exactly as
            // for a recipient.
            if (supplier == null)
            {
                return;
            }
            var rightRow = dataSet.Right.NewRightRow();
            rightRow.Title = title;
            rightRow.Name1 = supplier.NameLine1 + " " + supplier.NameLine2;
            rightRow.Street = supplier.Address.Street;
            if (!String.IsNullOrEmpty(supplier.Address.HomeNumber))
                rightRow.Street += " " + supplier.Address.HomeNumber;
            rightRow.PostalCode = supplier.Address.PostalCode;
            rightRow.City = supplier.Address.City;
            rightRow.Phone = supplier.CompanyDetail.Phone;
            rightRow.Fax = supplier.CompanyDetail.Fax;
            rightRow.VAT = supplier.CompanyDetail.Nip;
            dataSet.Right.AddRightRow(rightRow);
        }
    }
}
